namespace PocketHome2
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.NodeK4.Controls.Add(this.label21);
            this.NodeK4.Controls.Add(this.label47);
            this.NodeK4.Controls.Add(this.dobaProvozuKotle);
            this.NodeK4.Controls.Add(this.konstDatumServisu);
            this.NodeK4.ForeColor = System.Drawing.Color.White;
            this.NodeK4.Name = "NodeK4";
            this.NodeK4.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            resources.ApplyResources(this.button2, "button2");
            this.button2.ForeColor = System.Drawing.Color.LightGray;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // dobaProvozuUT
            // 
            resources.ApplyResources(this.dobaProvozuUT, "dobaProvozuUT");
            this.dobaProvozuUT.ForeColor = System.Drawing.Color.LightGray;
            this.dobaProvozuUT.Name = "dobaProvozuUT";
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.ForeColor = System.Drawing.Color.LightGray;
            this.label61.Name = "label61";
            // 
            // bt_vynulovatKotel
            // 
            this.bt_vynulovatKotel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            resources.ApplyResources(this.bt_vynulovatKotel, "bt_vynulovatKotel");
            this.bt_vynulovatKotel.ForeColor = System.Drawing.Color.LightGray;
            this.bt_vynulovatKotel.Name = "bt_vynulovatKotel";
            this.bt_vynulovatKotel.UseVisualStyleBackColor = false;
            this.bt_vynulovatKotel.Click += new System.EventHandler(this.bt_vynulovatKotel_Click);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.ForeColor = System.Drawing.Color.LightGray;
            this.label21.Name = "label21";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.ForeColor = System.Drawing.Color.LightGray;
            this.label47.Name = "label47";
            // 
            // dobaProvozuKotle
            // 
            resources.ApplyResources(this.dobaProvozuKotle, "dobaProvozuKotle");
            this.dobaProvozuKotle.ForeColor = System.Drawing.Color.LightGray;
            this.dobaProvozuKotle.Name = "dobaProvozuKotle";
            // 
            // konstDatumServisu
            // 
            resources.ApplyResources(this.konstDatumServisu, "konstDatumServisu");
            this.konstDatumServisu.CalendarForeColor = System.Drawing.Color.White;
            this.konstDatumServisu.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.konstDatumServisu.Name = "konstDatumServisu";
            this.konstDatumServisu.ValueChanged += new System.EventHandler(this.konstDatumServisu_ValueChanged);
            // 
            // NodeK41
            // 
            resources.ApplyResources(this.NodeK41, "NodeK41");
            this.NodeK41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NodeK41.Controls.Add(this.panel4);
            this.NodeK41.Controls.Add(this.gbPHweb);
            this.NodeK41.Controls.Add(this.label44);
            this.NodeK41.Controls.Add(this.konst11TeplotaCidla);
            this.NodeK41.Controls.Add(this.label43);
            this.NodeK41.Controls.Add(this.label49);
            this.NodeK41.ForeColor = System.Drawing.Color.White;
            this.NodeK41.Name = "NodeK41";
            this.NodeK41.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pKonst12);
            this.panel4.Controls.Add(this.lKonst12);
            this.panel4.Controls.Add(this.psKonst12);
            this.panel4.Controls.Add(this.phKonst12);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // pKonst12
            // 
            this.pKonst12.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pKonst12, "pKonst12");
            this.pKonst12.Name = "pKonst12";
            this.pKonst12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseMove);
            this.pKonst12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseDown);
            this.pKonst12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseUp);
            // 
            // lKonst12
            // 
            resources.ApplyResources(this.lKonst12, "lKonst12");
            this.lKonst12.ForeColor = System.Drawing.Color.LightGray;
            this.lKonst12.Name = "lKonst12";
            // 
            // psKonst12
            // 
            this.psKonst12.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.psKonst12, "psKonst12");
            this.psKonst12.Name = "psKonst12";
            // 
            // phKonst12
            // 
            this.phKonst12.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.phKonst12, "phKonst12");
            this.phKonst12.Name = "phKonst12";
            // 
            // gbPHweb
            // 
            this.gbPHweb.Controls.Add(this.label75);
            this.gbPHweb.Controls.Add(this.konstIP);
            this.gbPHweb.Controls.Add(this.label63);
            this.gbPHweb.Controls.Add(this.label60);
            this.gbPHweb.Controls.Add(this.label62);
            this.gbPHweb.Controls.Add(this.konstMaska);
            this.gbPHweb.Controls.Add(this.konstBrana);
            resources.ApplyResources(this.gbPHweb, "gbPHweb");
            this.gbPHweb.Name = "gbPHweb";
            this.gbPHweb.TabStop = false;
            // 
            // label75
            // 
            resources.ApplyResources(this.label75, "label75");
            this.label75.ForeColor = System.Drawing.Color.LightGray;
            this.label75.Name = "label75";
            // 
            // konstIP
            // 
            this.konstIP.BackColor = System.Drawing.Color.Black;
            this.konstIP.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.konstIP, "konstIP");
            this.konstIP.Name = "konstIP";
            this.konstIP.Validating += new System.ComponentModel.CancelEventHandler(this.konstIP_Validating);
            this.konstIP.Validated += new System.EventHandler(this.konstIP_Validated);
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.ForeColor = System.Drawing.Color.LightGray;
            this.label63.Name = "label63";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.ForeColor = System.Drawing.Color.LightGray;
            this.label60.Name = "label60";
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.ForeColor = System.Drawing.Color.LightGray;
            this.label62.Name = "label62";
            // 
            // konstMaska
            // 
            this.konstMaska.BackColor = System.Drawing.Color.Black;
            this.konstMaska.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.konstMaska, "konstMaska");
            this.konstMaska.Name = "konstMaska";
            this.konstMaska.Validating += new System.ComponentModel.CancelEventHandler(this.konstMaska_Validating);
            this.konstMaska.Validated += new System.EventHandler(this.konstMaska_Validated);
            // 
            // konstBrana
            // 
            this.konstBrana.BackColor = System.Drawing.Color.Black;
            this.konstBrana.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.konstBrana, "konstBrana");
            this.konstBrana.Name = "konstBrana";
            this.konstBrana.Validating += new System.ComponentModel.CancelEventHandler(this.konstBrana_Validating);
            this.konstBrana.Validated += new System.EventHandler(this.konstBrana_Validated);
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.ForeColor = System.Drawing.Color.LightGray;
            this.label44.Name = "label44";
            // 
            // konst11TeplotaCidla
            // 
            this.konst11TeplotaCidla.BackColor = System.Drawing.Color.Black;
            this.konst11TeplotaCidla.DecimalPlaces = 1;
            this.konst11TeplotaCidla.ForeColor = System.Drawing.Color.White;
            this.konst11TeplotaCidla.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            resources.ApplyResources(this.konst11TeplotaCidla, "konst11TeplotaCidla");
            this.konst11TeplotaCidla.Maximum = new decimal(new int[] {
            995,
            0,
            0,
            65536});
            this.konst11TeplotaCidla.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.konst11TeplotaCidla.Name = "konst11TeplotaCidla";
            this.konst11TeplotaCidla.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.konst11TeplotaCidla.ValueChanged += new System.EventHandler(this.konst11TeplotaCidla_ValueChanged);
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.ForeColor = System.Drawing.Color.LightGray;
            this.label43.Name = "label43";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.ForeColor = System.Drawing.Color.LightGray;
            this.label49.Name = "label49";
            // 
            // NodeK42
            // 
            resources.ApplyResources(this.NodeK42, "NodeK42");
            this.NodeK42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NodeK42.Controls.Add(this.panel23);
            this.NodeK42.Controls.Add(this.paOTK);
            this.NodeK42.Controls.Add(this.btRE);
            this.NodeK42.Controls.Add(this.btOTK);
            this.NodeK42.Controls.Add(this.lOTK);
            this.NodeK42.Controls.Add(this.lRE);
            this.NodeK42.Controls.Add(this.label48);
            this.NodeK42.ForeColor = System.Drawing.Color.White;
            this.NodeK42.Name = "NodeK42";
            this.NodeK42.UseVisualStyleBackColor = true;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.lKonstCK);
            this.panel23.Controls.Add(this.pKonstCK);
            this.panel23.Controls.Add(this.psKonstCK);
            this.panel23.Controls.Add(this.phKonstCK);
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.Name = "panel23";
            // 
            // lKonstCK
            // 
            resources.ApplyResources(this.lKonstCK, "lKonstCK");
            this.lKonstCK.ForeColor = System.Drawing.Color.LightGray;
            this.lKonstCK.Name = "lKonstCK";
            // 
            // pKonstCK
            // 
            this.pKonstCK.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pKonstCK, "pKonstCK");
            this.pKonstCK.Name = "pKonstCK";
            this.pKonstCK.MouseMove += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseMove);
            this.pKonstCK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseDown);
            this.pKonstCK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseUp);
            // 
            // psKonstCK
            // 
            this.psKonstCK.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.psKonstCK, "psKonstCK");
            this.psKonstCK.Name = "psKonstCK";
            // 
            // phKonstCK
            // 
            this.phKonstCK.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.phKonstCK, "phKonstCK");
            this.phKonstCK.Name = "phKonstCK";
            // 
            // paOTK
            // 
            this.paOTK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))));
            resources.ApplyResources(this.paOTK, "paOTK");
            this.paOTK.Name = "paOTK";
            this.paOTK.MouseClick += new System.Windows.Forms.MouseEventHandler(this.paOTK_MouseClick);
            // 
            // btRE
            // 
            resources.ApplyResources(this.btRE, "btRE");
            this.btRE.ImageList = this.ilCheckbox;
            this.btRE.Name = "btRE";
            this.btRE.UseVisualStyleBackColor = true;
            this.btRE.Click += new System.EventHandler(this.btRE_Click);
            // 
            // btOTK
            // 
            resources.ApplyResources(this.btOTK, "btOTK");
            this.btOTK.ImageList = this.ilCheckbox;
            this.btOTK.Name = "btOTK";
            this.btOTK.UseVisualStyleBackColor = true;
            this.btOTK.Click += new System.EventHandler(this.btOTK_Click);
            // 
            // lOTK
            // 
            resources.ApplyResources(this.lOTK, "lOTK");
            this.lOTK.ForeColor = System.Drawing.Color.LightGray;
            this.lOTK.Name = "lOTK";
            // 
            // lRE
            // 
            resources.ApplyResources(this.lRE, "lRE");
            this.lRE.ForeColor = System.Drawing.Color.LightGray;
            this.lRE.Name = "lRE";
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.ForeColor = System.Drawing.Color.LightGray;
            this.label48.Name = "label48";
            // 
            // NodeK5
            // 
            resources.ApplyResources(this.NodeK5, "NodeK5");
            this.NodeK5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NodeK5.Controls.Add(this.lOvladaniGSM);
            this.NodeK5.Controls.Add(this.btOvladaniGSM);
            this.NodeK5.Controls.Add(this.label68);
            this.NodeK5.Controls.Add(this.konstTelefonniCislo);
            this.NodeK5.Controls.Add(this.cb_go);
            this.NodeK5.Controls.Add(this.konstPINkod);
            this.NodeK5.Controls.Add(this.label22);
            this.NodeK5.Controls.Add(this.label45);
            this.NodeK5.Controls.Add(this.label46);
            this.NodeK5.Controls.Add(this.label23);
            this.NodeK5.ForeColor = System.Drawing.Color.White;
            this.NodeK5.Name = "NodeK5";
            this.NodeK5.UseVisualStyleBackColor = true;
            // 
            // lOvladaniGSM
            // 
            resources.ApplyResources(this.lOvladaniGSM, "lOvladaniGSM");
            this.lOvladaniGSM.ForeColor = System.Drawing.Color.LightGray;
            this.lOvladaniGSM.Name = "lOvladaniGSM";
            // 
            // btOvladaniGSM
            // 
            resources.ApplyResources(this.btOvladaniGSM, "btOvladaniGSM");
            this.btOvladaniGSM.ImageList = this.ilCheckbox;
            this.btOvladaniGSM.Name = "btOvladaniGSM";
            this.btOvladaniGSM.UseVisualStyleBackColor = true;
            this.btOvladaniGSM.Click += new System.EventHandler(this.btOvladaniGSM_Click);
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.ForeColor = System.Drawing.Color.LightGray;
            this.label68.Name = "label68";
            // 
            // konstTelefonniCislo
            // 
            this.konstTelefonniCislo.BackColor = System.Drawing.Color.Black;
            this.konstTelefonniCislo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.konstTelefonniCislo.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.konstTelefonniCislo, "konstTelefonniCislo");
            this.konstTelefonniCislo.Name = "konstTelefonniCislo";
            this.konstTelefonniCislo.TextChanged += new System.EventHandler(this.konstTelefonniCislo_TextChanged);
            // 
            // cb_go
            // 
            this.cb_go.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.cb_go, "cb_go");
            this.cb_go.ForeColor = System.Drawing.Color.White;
            this.cb_go.FormattingEnabled = true;
            this.cb_go.Items.AddRange(new object[] {
            resources.GetString("cb_go.Items"),
            resources.GetString("cb_go.Items1"),
            resources.GetString("cb_go.Items2")});
            this.cb_go.Name = "cb_go";
            this.cb_go.SelectedIndexChanged += new System.EventHandler(this.cb_go_SelectedIndexChanged);
            // 
            // konstPINkod
            // 
            this.konstPINkod.BackColor = System.Drawing.Color.Black;
            this.konstPINkod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.konstPINkod.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.konstPINkod, "konstPINkod");
            this.konstPINkod.Name = "konstPINkod";
            this.konstPINkod.TextChanged += new System.EventHandler(this.konstPINkod_TextChanged);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.ForeColor = System.Drawing.Color.LightGray;
            this.label22.Name = "label22";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.ForeColor = System.Drawing.Color.LightGray;
            this.label45.Name = "label45";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.ForeColor = System.Drawing.Color.LightGray;
            this.label46.Name = "label46";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.ForeColor = System.Drawing.Color.LightGray;
            this.label23.Name = "label23";
            // 
            // NodeK6
            // 
            resources.ApplyResources(this.NodeK6, "NodeK6");
            this.NodeK6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NodeK6.Controls.Add(this.panel3);
            this.NodeK6.Controls.Add(this.lOFFVsech);
            this.NodeK6.Controls.Add(this.lTeplotaVsech);
            this.NodeK6.Controls.Add(this.btOFFVsech);
            this.NodeK6.Controls.Add(this.btTeplotaVsech);
            this.NodeK6.Controls.Add(this.label71);
            this.NodeK6.ForeColor = System.Drawing.Color.White;
            this.NodeK6.Name = "NodeK6";
            this.NodeK6.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lKonstTV);
            this.panel3.Controls.Add(this.pKonstTV);
            this.panel3.Controls.Add(this.psKonstTV);
            this.panel3.Controls.Add(this.phKonstTV);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // lKonstTV
            // 
            resources.ApplyResources(this.lKonstTV, "lKonstTV");
            this.lKonstTV.ForeColor = System.Drawing.Color.LightGray;
            this.lKonstTV.Name = "lKonstTV";
            // 
            // pKonstTV
            // 
            this.pKonstTV.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pKonstTV, "pKonstTV");
            this.pKonstTV.Name = "pKonstTV";
            this.pKonstTV.MouseMove += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseMove);
            this.pKonstTV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseDown);
            this.pKonstTV.MouseUp += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseUp);
            // 
            // psKonstTV
            // 
            this.psKonstTV.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.psKonstTV, "psKonstTV");
            this.psKonstTV.Name = "psKonstTV";
            // 
            // phKonstTV
            // 
            this.phKonstTV.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.phKonstTV, "phKonstTV");
            this.phKonstTV.Name = "phKonstTV";
            // 
            // lOFFVsech
            // 
            resources.ApplyResources(this.lOFFVsech, "lOFFVsech");
            this.lOFFVsech.ForeColor = System.Drawing.Color.LightGray;
            this.lOFFVsech.Name = "lOFFVsech";
            // 
            // lTeplotaVsech
            // 
            resources.ApplyResources(this.lTeplotaVsech, "lTeplotaVsech");
            this.lTeplotaVsech.ForeColor = System.Drawing.Color.LightGray;
            this.lTeplotaVsech.Name = "lTeplotaVsech";
            // 
            // btOFFVsech
            // 
            resources.ApplyResources(this.btOFFVsech, "btOFFVsech");
            this.btOFFVsech.ImageList = this.ilCheckbox;
            this.btOFFVsech.Name = "btOFFVsech";
            this.btOFFVsech.UseVisualStyleBackColor = true;
            this.btOFFVsech.Click += new System.EventHandler(this.btOFFVsech_Click);
            // 
            // btTeplotaVsech
            // 
            resources.ApplyResources(this.btTeplotaVsech, "btTeplotaVsech");
            this.btTeplotaVsech.ImageList = this.ilCheckbox;
            this.btTeplotaVsech.Name = "btTeplotaVsech";
            this.btTeplotaVsech.UseVisualStyleBackColor = true;
            this.btTeplotaVsech.Click += new System.EventHandler(this.btTeplotaVsech_Click);
            // 
            // label71
            // 
            resources.ApplyResources(this.label71, "label71");
            this.label71.ForeColor = System.Drawing.Color.LightGray;
            this.label71.Name = "label71";
            // 
            // NodeK61
            // 
            resources.ApplyResources(this.NodeK61, "NodeK61");
            this.NodeK61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NodeK61.Controls.Add(this.panel22);
            this.NodeK61.Controls.Add(this.label74);
            this.NodeK61.ForeColor = System.Drawing.Color.White;
            this.NodeK61.Name = "NodeK61";
            this.NodeK61.UseVisualStyleBackColor = true;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.lKonstOV);
            this.panel22.Controls.Add(this.pKonstOV);
            this.panel22.Controls.Add(this.psKonstOV);
            this.panel22.Controls.Add(this.phKonstOV);
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.Name = "panel22";
            // 
            // lKonstOV
            // 
            resources.ApplyResources(this.lKonstOV, "lKonstOV");
            this.lKonstOV.ForeColor = System.Drawing.Color.LightGray;
            this.lKonstOV.Name = "lKonstOV";
            // 
            // pKonstOV
            // 
            this.pKonstOV.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pKonstOV, "pKonstOV");
            this.pKonstOV.Name = "pKonstOV";
            this.pKonstOV.MouseMove += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseMove);
            this.pKonstOV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseDown);
            this.pKonstOV.MouseUp += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseUp);
            // 
            // psKonstOV
            // 
            this.psKonstOV.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.psKonstOV, "psKonstOV");
            this.psKonstOV.Name = "psKonstOV";
            // 
            // phKonstOV
            // 
            this.phKonstOV.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.phKonstOV, "phKonstOV");
            this.phKonstOV.Name = "phKonstOV";
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, "label74");
            this.label74.ForeColor = System.Drawing.Color.LightGray;
            this.label74.Name = "label74";
            // 
            // NodeK7
            // 
            resources.ApplyResources(this.NodeK7, "NodeK7");
            this.NodeK7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NodeK7.Controls.Add(this.label41);
            this.NodeK7.Controls.Add(this.label40);
            this.NodeK7.Controls.Add(this.label39);
            this.NodeK7.Controls.Add(this.dgvPrvky);
            this.NodeK7.ForeColor = System.Drawing.Color.White;
            this.NodeK7.Name = "NodeK7";
            this.NodeK7.UseVisualStyleBackColor = true;
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // dgvPrvky
            // 
            this.dgvPrvky.AllowUserToAddRows = false;
            this.dgvPrvky.AllowUserToDeleteRows = false;
            this.dgvPrvky.AllowUserToOrderColumns = true;
            this.dgvPrvky.AllowUserToResizeColumns = false;
            this.dgvPrvky.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvPrvky, "dgvPrvky");
            this.dgvPrvky.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPrvky.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14});
            this.dgvPrvky.Name = "dgvPrvky";
            this.dgvPrvky.RowHeadersVisible = false;
            this.dgvPrvky.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrvky.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrvky_CellEndEdit);
            // 
            // Column10
            // 
            resources.ApplyResources(this.Column10, "Column10");
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column11
            // 
            resources.ApplyResources(this.Column11, "Column11");
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column12
            // 
            resources.ApplyResources(this.Column12, "Column12");
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column13
            // 
            resources.ApplyResources(this.Column13, "Column13");
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column14
            // 
            resources.ApplyResources(this.Column14, "Column14");
            this.Column14.Name = "Column14";
            this.Column14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // NodeK8
            // 
            resources.ApplyResources(this.NodeK8, "NodeK8");
            this.NodeK8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NodeK8.Controls.Add(this.dgvSkupiny);
            this.NodeK8.ForeColor = System.Drawing.Color.White;
            this.NodeK8.Name = "NodeK8";
            this.NodeK8.UseVisualStyleBackColor = true;
            // 
            // dgvSkupiny
            // 
            this.dgvSkupiny.AllowUserToAddRows = false;
            this.dgvSkupiny.AllowUserToDeleteRows = false;
            this.dgvSkupiny.AllowUserToResizeColumns = false;
            this.dgvSkupiny.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvSkupiny, "dgvSkupiny");
            this.dgvSkupiny.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSkupiny.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn346,
            this.dataGridViewTextBoxColumn349});
            this.dgvSkupiny.Name = "dgvSkupiny";
            this.dgvSkupiny.RowHeadersVisible = false;
            this.dgvSkupiny.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSkupiny.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSkupiny_CellEndEdit);
            // 
            // dataGridViewTextBoxColumn346
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn346, "dataGridViewTextBoxColumn346");
            this.dataGridViewTextBoxColumn346.Name = "dataGridViewTextBoxColumn346";
            this.dataGridViewTextBoxColumn346.ReadOnly = true;
            this.dataGridViewTextBoxColumn346.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn346.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn349
            // 
            this.dataGridViewTextBoxColumn349.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn349, "dataGridViewTextBoxColumn349");
            this.dataGridViewTextBoxColumn349.Name = "dataGridViewTextBoxColumn349";
            this.dataGridViewTextBoxColumn349.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn349.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pPudorys
            // 
            resources.ApplyResources(this.pPudorys, "pPudorys");
            this.pPudorys.BackColor = System.Drawing.Color.LightGray;
            this.pPudorys.Controls.Add(this.pudorys);
            this.pPudorys.Name = "pPudorys";
            // 
            // pudorys
            // 
            this.pudorys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pudorys, "pudorys");
            this.pudorys.Name = "pudorys";
            this.pudorys.TabStop = false;
            this.pudorys.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pudorys_MouseMove);
            this.pudorys.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pudorys_MouseDown);
            this.pudorys.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pudorys_MouseUp);
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "patro.png");
            this.imageList3.Images.SetKeyName(1, "mistnost.png");
            this.imageList3.Images.SetKeyName(2, "prvek.png");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "pudorys.png");
            this.imageList2.Images.SetKeyName(1, "statistika.png");
            this.imageList2.Images.SetKeyName(2, "nastaveni.png");
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.souborToolStripMenuItem1,
            this.oAplikaciToolStripMenuItem1,
            this.tsJazyk,
            this.toolStripMenuItem5,
            this.výběrCJToolStripMenuItem,
            this.nastaveníWIFIethernetToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // souborToolStripMenuItem1
            // 
            this.souborToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uložitToolStripMenuItem,
            this.načístToolStripMenuItem,
            this.toolStripSeparator7,
            this.tiskNastaveníToolStripMenuItem,
            this.náhledTiskuToolStripMenuItem,
            this.toolStripSeparator6,
            this.načístPůdorysToolStripMenuItem,
            this.odstranitPůdorysToolStripMenuItem,
            this.toolStripSeparator8,
            this.konecToolStripMenuItem1});
            this.souborToolStripMenuItem1.Name = "souborToolStripMenuItem1";
            resources.ApplyResources(this.souborToolStripMenuItem1, "souborToolStripMenuItem1");
            // 
            // uložitToolStripMenuItem
            // 
            this.uložitToolStripMenuItem.Name = "uložitToolStripMenuItem";
            resources.ApplyResources(this.uložitToolStripMenuItem, "uložitToolStripMenuItem");
            this.uložitToolStripMenuItem.Click += new System.EventHandler(this.uložitToolStripMenuItem_Click);
            // 
            // načístToolStripMenuItem
            // 
            this.načístToolStripMenuItem.Name = "načístToolStripMenuItem";
            resources.ApplyResources(this.načístToolStripMenuItem, "načístToolStripMenuItem");
            this.načístToolStripMenuItem.Click += new System.EventHandler(this.načístToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // tiskNastaveníToolStripMenuItem
            // 
            this.tiskNastaveníToolStripMenuItem.Name = "tiskNastaveníToolStripMenuItem";
            resources.ApplyResources(this.tiskNastaveníToolStripMenuItem, "tiskNastaveníToolStripMenuItem");
            this.tiskNastaveníToolStripMenuItem.Click += new System.EventHandler(this.tiskNastaveníToolStripMenuItem_Click);
            // 
            // náhledTiskuToolStripMenuItem
            // 
            this.náhledTiskuToolStripMenuItem.Name = "náhledTiskuToolStripMenuItem";
            resources.ApplyResources(this.náhledTiskuToolStripMenuItem, "náhledTiskuToolStripMenuItem");
            this.náhledTiskuToolStripMenuItem.Click += new System.EventHandler(this.náhledTiskuToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // načístPůdorysToolStripMenuItem
            // 
            this.načístPůdorysToolStripMenuItem.Name = "načístPůdorysToolStripMenuItem";
            resources.ApplyResources(this.načístPůdorysToolStripMenuItem, "načístPůdorysToolStripMenuItem");
            this.načístPůdorysToolStripMenuItem.Click += new System.EventHandler(this.načístPůdorysToolStripMenuItem_Click);
            // 
            // odstranitPůdorysToolStripMenuItem
            // 
            resources.ApplyResources(this.odstranitPůdorysToolStripMenuItem, "odstranitPůdorysToolStripMenuItem");
            this.odstranitPůdorysToolStripMenuItem.Name = "odstranitPůdorysToolStripMenuItem";
            this.odstranitPůdorysToolStripMenuItem.Click += new System.EventHandler(this.odstranitPůdorysToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // konecToolStripMenuItem1
            // 
            this.konecToolStripMenuItem1.Name = "konecToolStripMenuItem1";
            resources.ApplyResources(this.konecToolStripMenuItem1, "konecToolStripMenuItem1");
            this.konecToolStripMenuItem1.Click += new System.EventHandler(this.konecToolStripMenuItem1_Click);
            // 
            // oAplikaciToolStripMenuItem1
            // 
            this.oAplikaciToolStripMenuItem1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.oAplikaciToolStripMenuItem1.Name = "oAplikaciToolStripMenuItem1";
            resources.ApplyResources(this.oAplikaciToolStripMenuItem1, "oAplikaciToolStripMenuItem1");
            this.oAplikaciToolStripMenuItem1.Click += new System.EventHandler(this.oAplikaciToolStripMenuItem1_Click);
            // 
            // tsJazyk
            // 
            this.tsJazyk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.tsJazyk, "tsJazyk");
            this.tsJazyk.Items.AddRange(new object[] {
            resources.GetString("tsJazyk.Items"),
            resources.GetString("tsJazyk.Items1"),
            resources.GetString("tsJazyk.Items2"),
            resources.GetString("tsJazyk.Items3")});
            this.tsJazyk.Name = "tsJazyk";
            this.tsJazyk.SelectedIndexChanged += new System.EventHandler(this.tsJazyk_SelectedIndexChanged);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            // 
            // výběrCJToolStripMenuItem
            // 
            this.výběrCJToolStripMenuItem.Name = "výběrCJToolStripMenuItem";
            resources.ApplyResources(this.výběrCJToolStripMenuItem, "výběrCJToolStripMenuItem");
            this.výběrCJToolStripMenuItem.Click += new System.EventHandler(this.výběrCJToolStripMenuItem_Click);
            // 
            // nastaveníWIFIethernetToolStripMenuItem
            // 
            this.nastaveníWIFIethernetToolStripMenuItem.Name = "nastaveníWIFIethernetToolStripMenuItem";
            resources.ApplyResources(this.nastaveníWIFIethernetToolStripMenuItem, "nastaveníWIFIethernetToolStripMenuItem");
            this.nastaveníWIFIethernetToolStripMenuItem.Click += new System.EventHandler(this.nastaveníWIFIethernetToolStripMenuItem_Click);
            // 
            // souborToolStripMenuItem
            // 
            this.souborToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.konecToolStripMenuItem});
            this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
            resources.ApplyResources(this.souborToolStripMenuItem, "souborToolStripMenuItem");
            // 
            // konecToolStripMenuItem
            // 
            this.konecToolStripMenuItem.Name = "konecToolStripMenuItem";
            resources.ApplyResources(this.konecToolStripMenuItem, "konecToolStripMenuItem");
            // 
            // oAplikaciToolStripMenuItem
            // 
            this.oAplikaciToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.oAplikaciToolStripMenuItem.Name = "oAplikaciToolStripMenuItem";
            resources.ApplyResources(this.oAplikaciToolStripMenuItem, "oAplikaciToolStripMenuItem");
            // 
            // dataGridViewTextBoxColumn86
            // 
            this.dataGridViewTextBoxColumn86.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn86, "dataGridViewTextBoxColumn86");
            this.dataGridViewTextBoxColumn86.Name = "dataGridViewTextBoxColumn86";
            this.dataGridViewTextBoxColumn86.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn87
            // 
            this.dataGridViewTextBoxColumn87.FillWeight = 139.3228F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn87, "dataGridViewTextBoxColumn87");
            this.dataGridViewTextBoxColumn87.Name = "dataGridViewTextBoxColumn87";
            this.dataGridViewTextBoxColumn87.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn88
            // 
            this.dataGridViewTextBoxColumn88.FillWeight = 60.1553F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn88, "dataGridViewTextBoxColumn88");
            this.dataGridViewTextBoxColumn88.Name = "dataGridViewTextBoxColumn88";
            this.dataGridViewTextBoxColumn88.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn89
            // 
            this.dataGridViewTextBoxColumn89.FillWeight = 94.11173F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn89, "dataGridViewTextBoxColumn89");
            this.dataGridViewTextBoxColumn89.Name = "dataGridViewTextBoxColumn89";
            this.dataGridViewTextBoxColumn89.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn90
            // 
            this.dataGridViewTextBoxColumn90.FillWeight = 95.36652F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn90, "dataGridViewTextBoxColumn90");
            this.dataGridViewTextBoxColumn90.Name = "dataGridViewTextBoxColumn90";
            this.dataGridViewTextBoxColumn90.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn91
            // 
            this.dataGridViewTextBoxColumn91.FillWeight = 80.62222F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn91, "dataGridViewTextBoxColumn91");
            this.dataGridViewTextBoxColumn91.Name = "dataGridViewTextBoxColumn91";
            this.dataGridViewTextBoxColumn91.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn92
            // 
            this.dataGridViewTextBoxColumn92.FillWeight = 89.9849F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn92, "dataGridViewTextBoxColumn92");
            this.dataGridViewTextBoxColumn92.Name = "dataGridViewTextBoxColumn92";
            this.dataGridViewTextBoxColumn92.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn93
            // 
            this.dataGridViewTextBoxColumn93.FillWeight = 184.7681F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn93, "dataGridViewTextBoxColumn93");
            this.dataGridViewTextBoxColumn93.Name = "dataGridViewTextBoxColumn93";
            this.dataGridViewTextBoxColumn93.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn94
            // 
            this.dataGridViewTextBoxColumn94.FillWeight = 176.4058F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn94, "dataGridViewTextBoxColumn94");
            this.dataGridViewTextBoxColumn94.Name = "dataGridViewTextBoxColumn94";
            this.dataGridViewTextBoxColumn94.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn95
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn95, "dataGridViewTextBoxColumn95");
            this.dataGridViewTextBoxColumn95.Name = "dataGridViewTextBoxColumn95";
            this.dataGridViewTextBoxColumn95.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn96
            // 
            this.dataGridViewTextBoxColumn96.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn96, "dataGridViewTextBoxColumn96");
            this.dataGridViewTextBoxColumn96.Name = "dataGridViewTextBoxColumn96";
            this.dataGridViewTextBoxColumn96.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn97
            // 
            this.dataGridViewTextBoxColumn97.FillWeight = 139.3228F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn97, "dataGridViewTextBoxColumn97");
            this.dataGridViewTextBoxColumn97.Name = "dataGridViewTextBoxColumn97";
            this.dataGridViewTextBoxColumn97.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn98
            // 
            this.dataGridViewTextBoxColumn98.FillWeight = 60.1553F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn98, "dataGridViewTextBoxColumn98");
            this.dataGridViewTextBoxColumn98.Name = "dataGridViewTextBoxColumn98";
            this.dataGridViewTextBoxColumn98.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn99
            // 
            this.dataGridViewTextBoxColumn99.FillWeight = 94.11173F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn99, "dataGridViewTextBoxColumn99");
            this.dataGridViewTextBoxColumn99.Name = "dataGridViewTextBoxColumn99";
            this.dataGridViewTextBoxColumn99.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn100
            // 
            this.dataGridViewTextBoxColumn100.FillWeight = 95.36652F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn100, "dataGridViewTextBoxColumn100");
            this.dataGridViewTextBoxColumn100.Name = "dataGridViewTextBoxColumn100";
            this.dataGridViewTextBoxColumn100.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn101
            // 
            this.dataGridViewTextBoxColumn101.FillWeight = 80.62222F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn101, "dataGridViewTextBoxColumn101");
            this.dataGridViewTextBoxColumn101.Name = "dataGridViewTextBoxColumn101";
            this.dataGridViewTextBoxColumn101.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn102
            // 
            this.dataGridViewTextBoxColumn102.FillWeight = 89.9849F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn102, "dataGridViewTextBoxColumn102");
            this.dataGridViewTextBoxColumn102.Name = "dataGridViewTextBoxColumn102";
            this.dataGridViewTextBoxColumn102.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn103
            // 
            this.dataGridViewTextBoxColumn103.FillWeight = 184.7681F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn103, "dataGridViewTextBoxColumn103");
            this.dataGridViewTextBoxColumn103.Name = "dataGridViewTextBoxColumn103";
            this.dataGridViewTextBoxColumn103.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn104
            // 
            this.dataGridViewTextBoxColumn104.FillWeight = 176.4058F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn104, "dataGridViewTextBoxColumn104");
            this.dataGridViewTextBoxColumn104.Name = "dataGridViewTextBoxColumn104";
            this.dataGridViewTextBoxColumn104.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn105
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn105, "dataGridViewTextBoxColumn105");
            this.dataGridViewTextBoxColumn105.Name = "dataGridViewTextBoxColumn105";
            this.dataGridViewTextBoxColumn105.ReadOnly = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "kotel.jpg");
            this.imageList1.Images.SetKeyName(1, "hlavice.jpg");
            this.imageList1.Images.SetKeyName(2, "zasuvky.jpg");
            this.imageList1.Images.SetKeyName(3, "reg_podlah_topeni.jpg");
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 50000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer4
            // 
            this.timer4.Enabled = true;
            this.timer4.Interval = 150000;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // timer5
            // 
            this.timer5.Interval = 4000;
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tslPoslano,
            this.tslCentralni,
            this.tslProcTopi,
            this.tsDovolena,
            this.tsZaznam});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // tslPoslano
            // 
            resources.ApplyResources(this.tslPoslano, "tslPoslano");
            this.tslPoslano.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tslPoslano.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tslPoslano.Name = "tslPoslano";
            // 
            // tslCentralni
            // 
            this.tslCentralni.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tslCentralni.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tslCentralni.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tslCentralni.Name = "tslCentralni";
            resources.ApplyResources(this.tslCentralni, "tslCentralni");
            this.tslCentralni.Spring = true;
            // 
            // tslProcTopi
            // 
            this.tslProcTopi.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tslProcTopi.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tslProcTopi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tslProcTopi.Name = "tslProcTopi";
            resources.ApplyResources(this.tslProcTopi, "tslProcTopi");
            // 
            // tsDovolena
            // 
            resources.ApplyResources(this.tsDovolena, "tsDovolena");
            this.tsDovolena.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsDovolena.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsDovolena.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsDovolena.ForeColor = System.Drawing.Color.Red;
            this.tsDovolena.Name = "tsDovolena";
            // 
            // tsZaznam
            // 
            resources.ApplyResources(this.tsZaznam, "tsZaznam");
            this.tsZaznam.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsZaznam.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
            this.tsZaznam.Image = global::PocketHome2.Properties.Resources.recordStart;
            this.tsZaznam.Name = "tsZaznam";
            this.tsZaznam.Click += new System.EventHandler(this.tsZaznam_Click);
            // 
            // timer3
            // 
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.dataGridView1);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn39,
            this.dataGridViewTextBoxColumn40,
            this.dataGridViewTextBoxColumn41,
            this.dataGridViewImageColumn1,
            this.dataGridViewImageColumn2,
            this.dataGridViewTextBoxColumn42,
            this.dataGridViewTextBoxColumn43,
            this.dataGridViewTextBoxColumn44,
            this.dataGridViewTextBoxColumn45});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle15;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn36, "dataGridViewTextBoxColumn36");
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.FillWeight = 139.3228F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn37, "dataGridViewTextBoxColumn37");
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.FillWeight = 60.1553F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn38, "dataGridViewTextBoxColumn38");
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.FillWeight = 94.11173F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn39, "dataGridViewTextBoxColumn39");
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            this.dataGridViewTextBoxColumn39.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.FillWeight = 95.36652F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn40, "dataGridViewTextBoxColumn40");
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.FillWeight = 80.62222F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn41, "dataGridViewTextBoxColumn41");
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            this.dataGridViewTextBoxColumn41.ReadOnly = true;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 66.25823F;
            resources.ApplyResources(this.dataGridViewImageColumn1, "dataGridViewImageColumn1");
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.FillWeight = 69.12145F;
            resources.ApplyResources(this.dataGridViewImageColumn2, "dataGridViewImageColumn2");
            this.dataGridViewImageColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
            this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.FillWeight = 89.9849F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn42, "dataGridViewTextBoxColumn42");
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.FillWeight = 184.7681F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn43, "dataGridViewTextBoxColumn43");
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn44
            // 
            this.dataGridViewTextBoxColumn44.FillWeight = 176.4058F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn44, "dataGridViewTextBoxColumn44");
            this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            this.dataGridViewTextBoxColumn44.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn45
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn45, "dataGridViewTextBoxColumn45");
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            this.dataGridViewTextBoxColumn45.ReadOnly = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.label25);
            this.tabPage9.Controls.Add(this.label26);
            this.tabPage9.Controls.Add(this.label27);
            this.tabPage9.Controls.Add(this.label28);
            this.tabPage9.Controls.Add(this.label29);
            this.tabPage9.Controls.Add(this.label30);
            this.tabPage9.Controls.Add(this.label31);
            this.tabPage9.Controls.Add(this.label33);
            this.tabPage9.Controls.Add(this.label34);
            this.tabPage9.Controls.Add(this.label35);
            this.tabPage9.Controls.Add(this.label36);
            this.tabPage9.Controls.Add(this.listBox1);
            resources.ApplyResources(this.tabPage9, "tabPage9");
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label27
            // 
            this.label27.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label28
            // 
            this.label28.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // listBox1
            // 
            this.listBox1.Items.AddRange(new object[] {
            resources.GetString("listBox1.Items"),
            resources.GetString("listBox1.Items1"),
            resources.GetString("listBox1.Items2"),
            resources.GetString("listBox1.Items3")});
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.Name = "listBox1";
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.dataGridView2);
            resources.ApplyResources(this.tabPage10, "tabPage10");
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn46,
            this.dataGridViewTextBoxColumn47,
            this.dataGridViewTextBoxColumn48,
            this.dataGridViewTextBoxColumn49,
            this.dataGridViewTextBoxColumn50,
            this.dataGridViewTextBoxColumn51,
            this.dataGridViewImageColumn3,
            this.dataGridViewImageColumn4,
            this.dataGridViewTextBoxColumn52,
            this.dataGridViewTextBoxColumn53,
            this.dataGridViewTextBoxColumn54,
            this.dataGridViewTextBoxColumn55});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle14;
            resources.ApplyResources(this.dataGridView2, "dataGridView2");
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn46
            // 
            this.dataGridViewTextBoxColumn46.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn46, "dataGridViewTextBoxColumn46");
            this.dataGridViewTextBoxColumn46.Name = "dataGridViewTextBoxColumn46";
            this.dataGridViewTextBoxColumn46.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn47
            // 
            this.dataGridViewTextBoxColumn47.FillWeight = 139.3228F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn47, "dataGridViewTextBoxColumn47");
            this.dataGridViewTextBoxColumn47.Name = "dataGridViewTextBoxColumn47";
            this.dataGridViewTextBoxColumn47.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn48
            // 
            this.dataGridViewTextBoxColumn48.FillWeight = 60.1553F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn48, "dataGridViewTextBoxColumn48");
            this.dataGridViewTextBoxColumn48.Name = "dataGridViewTextBoxColumn48";
            this.dataGridViewTextBoxColumn48.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn49
            // 
            this.dataGridViewTextBoxColumn49.FillWeight = 94.11173F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn49, "dataGridViewTextBoxColumn49");
            this.dataGridViewTextBoxColumn49.Name = "dataGridViewTextBoxColumn49";
            this.dataGridViewTextBoxColumn49.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn50
            // 
            this.dataGridViewTextBoxColumn50.FillWeight = 95.36652F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn50, "dataGridViewTextBoxColumn50");
            this.dataGridViewTextBoxColumn50.Name = "dataGridViewTextBoxColumn50";
            this.dataGridViewTextBoxColumn50.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn51
            // 
            this.dataGridViewTextBoxColumn51.FillWeight = 80.62222F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn51, "dataGridViewTextBoxColumn51");
            this.dataGridViewTextBoxColumn51.Name = "dataGridViewTextBoxColumn51";
            this.dataGridViewTextBoxColumn51.ReadOnly = true;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.FillWeight = 66.25823F;
            resources.ApplyResources(this.dataGridViewImageColumn3, "dataGridViewImageColumn3");
            this.dataGridViewImageColumn3.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn3.Image")));
        }
    }
}
