namespace PocketHome2
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            resources.ApplyResources(this.lDTUV4h, "lDTUV4h");
            this.lDTUV4h.ForeColor = System.Drawing.Color.LightGray;
            this.lDTUV4h.Name = "lDTUV4h";
            resources.ApplyResources(this.lDTUV3h, "lDTUV3h");
            this.lDTUV3h.ForeColor = System.Drawing.Color.LightGray;
            this.lDTUV3h.Name = "lDTUV3h";
            resources.ApplyResources(this.lDTUV2h, "lDTUV2h");
            this.lDTUV2h.ForeColor = System.Drawing.Color.LightGray;
            this.lDTUV2h.Name = "lDTUV2h";
            resources.ApplyResources(this.lDTUV11, "lDTUV11");
            this.lDTUV11.ForeColor = System.Drawing.Color.LightGray;
            this.lDTUV11.Name = "lDTUV11";
            resources.ApplyResources(this.lDTUV10, "lDTUV10");
            this.lDTUV10.ForeColor = System.Drawing.Color.LightGray;
            this.lDTUV10.Name = "lDTUV10";
            resources.ApplyResources(this.lDTUV9, "lDTUV9");
            this.lDTUV9.ForeColor = System.Drawing.Color.LightGray;
            this.lDTUV9.Name = "lDTUV9";
            resources.ApplyResources(this.lDTUV7, "lDTUV7");
            this.lDTUV7.ForeColor = System.Drawing.Color.LightGray;
            this.lDTUV7.Name = "lDTUV7";
            resources.ApplyResources(this.lDTUV6, "lDTUV6");
            this.lDTUV6.ForeColor = System.Drawing.Color.LightGray;
            this.lDTUV6.Name = "lDTUV6";
            resources.ApplyResources(this.lDTUV5, "lDTUV5");
            this.lDTUV5.ForeColor = System.Drawing.Color.LightGray;
            this.lDTUV5.Name = "lDTUV5";
            resources.ApplyResources(this.lDTUV4, "lDTUV4");
            this.lDTUV4.ForeColor = System.Drawing.Color.LightGray;
            this.lDTUV4.Name = "lDTUV4";
            resources.ApplyResources(this.lDTUV3, "lDTUV3");
            this.lDTUV3.ForeColor = System.Drawing.Color.LightGray;
            this.lDTUV3.Name = "lDTUV3";
            resources.ApplyResources(this.lDTUV2, "lDTUV2");
            this.lDTUV2.ForeColor = System.Drawing.Color.LightGray;
            this.lDTUV2.Name = "lDTUV2";
            resources.ApplyResources(this.lDZapnutoCislo, "lDZapnutoCislo");
            this.lDZapnutoCislo.ForeColor = System.Drawing.Color.LightGray;
            this.lDZapnutoCislo.Name = "lDZapnutoCislo";
            this.pbDZapnuto.Image = global::PocketHome2.Properties.Resources.checkmark;
            resources.ApplyResources(this.pbDZapnuto, "pbDZapnuto");
            this.pbDZapnuto.Name = "pbDZapnuto";
            this.pbDZapnuto.TabStop = false;
            resources.ApplyResources(this.lDZapnuto, "lDZapnuto");
            this.lDZapnuto.ForeColor = System.Drawing.Color.LightGray;
            this.lDZapnuto.Name = "lDZapnuto";
            this.pbDSignal.Image = global::PocketHome2.Properties.Resources.spojeni_chyba;
            resources.ApplyResources(this.pbDSignal, "pbDSignal");
            this.pbDSignal.Name = "pbDSignal";
            this.pbDSignal.TabStop = false;
            this.pbDBaterie.Image = global::PocketHome2.Properties.Resources.baterieGREEN;
            resources.ApplyResources(this.pbDBaterie, "pbDBaterie");
            this.pbDBaterie.Name = "pbDBaterie";
            this.pbDBaterie.TabStop = false;
            resources.ApplyResources(this.lDSignal, "lDSignal");
            this.lDSignal.ForeColor = System.Drawing.Color.LightGray;
            this.lDSignal.Name = "lDSignal";
            resources.ApplyResources(this.lDBaterie, "lDBaterie");
            this.lDBaterie.ForeColor = System.Drawing.Color.LightGray;
            this.lDBaterie.Name = "lDBaterie";
            resources.ApplyResources(this.label80, "label80");
            this.label80.ForeColor = System.Drawing.Color.LightGray;
            this.label80.Name = "label80";
            resources.ApplyResources(this.lDStavCentral, "lDStavCentral");
            this.lDStavCentral.ForeColor = System.Drawing.Color.LightGray;
            this.lDStavCentral.Name = "lDStavCentral";
            this.lDStavCentral.TextChanged += new System.EventHandler(this.lDStavCentral_TextChanged);
            resources.ApplyResources(this.pProgramEdit, "pProgramEdit");
            this.pProgramEdit.BackColor = System.Drawing.Color.Black;
            this.pProgramEdit.Controls.Add(this.panel32);
            this.pProgramEdit.Controls.Add(this.label87);
            this.pProgramEdit.Controls.Add(this.panel31);
            this.pProgramEdit.Controls.Add(this.label86);
            this.pProgramEdit.Controls.Add(this.panel30);
            this.pProgramEdit.Controls.Add(this.label85);
            this.pProgramEdit.Controls.Add(this.panel29);
            this.pProgramEdit.Controls.Add(this.label84);
            this.pProgramEdit.Controls.Add(this.panel28);
            this.pProgramEdit.Controls.Add(this.label83);
            this.pProgramEdit.Controls.Add(this.panel26);
            this.pProgramEdit.Controls.Add(this.label82);
            this.pProgramEdit.Controls.Add(this.panel25);
            this.pProgramEdit.Controls.Add(this.label79);
            this.pProgramEdit.Controls.Add(this.panel24);
            this.pProgramEdit.Controls.Add(this.label78);
            this.pProgramEdit.Controls.Add(this.panel20);
            this.pProgramEdit.Controls.Add(this.label72);
            this.pProgramEdit.Controls.Add(this.panel19);
            this.pProgramEdit.Controls.Add(this.label50);
            this.pProgramEdit.Controls.Add(this.panel15);
            this.pProgramEdit.Controls.Add(this.label42);
            this.pProgramEdit.Controls.Add(this.panel13);
            this.pProgramEdit.Controls.Add(this.label37);
            this.pProgramEdit.Controls.Add(this.cas12);
            this.pProgramEdit.Controls.Add(this.cas11);
            this.pProgramEdit.Controls.Add(this.cas10);
            this.pProgramEdit.Controls.Add(this.cas09);
            this.pProgramEdit.Controls.Add(this.cas08);
            this.pProgramEdit.Controls.Add(this.cas07);
            this.pProgramEdit.Controls.Add(this.cas06);
            this.pProgramEdit.Controls.Add(this.cas05);
            this.pProgramEdit.Controls.Add(this.cas04);
            this.pProgramEdit.Controls.Add(this.cas03);
            this.pProgramEdit.Controls.Add(this.cas02);
            this.pProgramEdit.Controls.Add(this.cas01);
            this.pProgramEdit.Name = "pProgramEdit";
            this.panel32.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.panel32, "panel32");
            this.panel32.Name = "panel32";
            resources.ApplyResources(this.label87, "label87");
            this.label87.ForeColor = System.Drawing.Color.White;
            this.label87.Name = "label87";
            this.panel31.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.panel31, "panel31");
            this.panel31.Name = "panel31";
            resources.ApplyResources(this.label86, "label86");
            this.label86.ForeColor = System.Drawing.Color.White;
            this.label86.Name = "label86";
            this.panel30.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.panel30, "panel30");
            this.panel30.Name = "panel30";
            resources.ApplyResources(this.label85, "label85");
            this.label85.ForeColor = System.Drawing.Color.White;
            this.label85.Name = "label85";
            this.panel29.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.panel29, "panel29");
            this.panel29.Name = "panel29";
            resources.ApplyResources(this.label84, "label84");
            this.label84.ForeColor = System.Drawing.Color.White;
            this.label84.Name = "label84";
            this.panel28.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.panel28, "panel28");
            this.panel28.Name = "panel28";
            resources.ApplyResources(this.label83, "label83");
            this.label83.ForeColor = System.Drawing.Color.White;
            this.label83.Name = "label83";
            this.panel26.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Name = "panel26";
            resources.ApplyResources(this.label82, "label82");
            this.label82.ForeColor = System.Drawing.Color.White;
            this.label82.Name = "label82";
            this.panel25.BackColor = System.Drawing.Color.Lime;
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            resources.ApplyResources(this.label79, "label79");
            this.label79.ForeColor = System.Drawing.Color.White;
            this.label79.Name = "label79";
            this.panel24.BackColor = System.Drawing.Color.Lime;
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Name = "panel24";
            resources.ApplyResources(this.label78, "label78");
            this.label78.ForeColor = System.Drawing.Color.White;
            this.label78.Name = "label78";
            this.panel20.BackColor = System.Drawing.Color.Lime;
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            resources.ApplyResources(this.label72, "label72");
            this.label72.ForeColor = System.Drawing.Color.White;
            this.label72.Name = "label72";
            this.panel19.BackColor = System.Drawing.Color.Lime;
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            resources.ApplyResources(this.label50, "label50");
            this.label50.ForeColor = System.Drawing.Color.White;
            this.label50.Name = "label50";
            this.panel15.BackColor = System.Drawing.Color.Lime;
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            resources.ApplyResources(this.label42, "label42");
            this.label42.ForeColor = System.Drawing.Color.White;
            this.label42.Name = "label42";
            this.panel13.BackColor = System.Drawing.Color.Lime;
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            resources.ApplyResources(this.label37, "label37");
            this.label37.ForeColor = System.Drawing.Color.White;
            this.label37.Name = "label37";
            this.cas12.BackColor = System.Drawing.Color.Black;
            this.cas12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.cas12, "cas12");
            this.cas12.ForeColor = System.Drawing.Color.White;
            this.cas12.HidePromptOnLeave = true;
            this.cas12.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.cas12.Name = "cas12";
            this.cas12.ValidatingType = typeof(System.DateTime);
            this.cas12.Validating += new System.ComponentModel.CancelEventHandler(this.cas_Validating);
            this.cas12.Validated += new System.EventHandler(this.cas_Validated);
            this.cas11.BackColor = System.Drawing.Color.Black;
            this.cas11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.cas11, "cas11");
            this.cas11.ForeColor = System.Drawing.Color.White;
            this.cas11.HidePromptOnLeave = true;
            this.cas11.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.cas11.Name = "cas11";
            this.cas11.ValidatingType = typeof(System.DateTime);
            this.cas11.Validating += new System.ComponentModel.CancelEventHandler(this.cas_Validating);
            this.cas11.Validated += new System.EventHandler(this.cas_Validated);
            this.cas10.BackColor = System.Drawing.Color.Black;
            this.cas10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.cas10, "cas10");
            this.cas10.ForeColor = System.Drawing.Color.White;
            this.cas10.HidePromptOnLeave = true;
            this.cas10.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.cas10.Name = "cas10";
            this.cas10.ValidatingType = typeof(System.DateTime);
            this.cas10.Validating += new System.ComponentModel.CancelEventHandler(this.cas_Validating);
            this.cas10.Validated += new System.EventHandler(this.cas_Validated);
            this.cas09.BackColor = System.Drawing.Color.Black;
            this.cas09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.cas09, "cas09");
            this.cas09.ForeColor = System.Drawing.Color.White;
            this.cas09.HidePromptOnLeave = true;
            this.cas09.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.cas09.Name = "cas09";
            this.cas09.ValidatingType = typeof(System.DateTime);
            this.cas09.Validating += new System.ComponentModel.CancelEventHandler(this.cas_Validating);
            this.cas09.Validated += new System.EventHandler(this.cas_Validated);
            this.cas08.BackColor = System.Drawing.Color.Black;
            this.cas08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.cas08, "cas08");
            this.cas08.ForeColor = System.Drawing.Color.White;
            this.cas08.HidePromptOnLeave = true;
            this.cas08.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.cas08.Name = "cas08";
            this.cas08.ValidatingType = typeof(System.DateTime);
            this.cas08.Validating += new System.ComponentModel.CancelEventHandler(this.cas_Validating);
            this.cas08.Validated += new System.EventHandler(this.cas_Validated);
            this.cas07.BackColor = System.Drawing.Color.Black;
            this.cas07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.cas07, "cas07");
            this.cas07.ForeColor = System.Drawing.Color.White;
            this.cas07.HidePromptOnLeave = true;
            this.cas07.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.cas07.Name = "cas07";
            this.cas07.ValidatingType = typeof(System.DateTime);
            this.cas07.Validating += new System.ComponentModel.CancelEventHandler(this.cas_Validating);
            this.cas07.Validated += new System.EventHandler(this.cas_Validated);
            this.cas06.BackColor = System.Drawing.Color.Black;
            this.cas06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.cas06, "cas06");
            this.cas06.ForeColor = System.Drawing.Color.White;
            this.cas06.HidePromptOnLeave = true;
            this.cas06.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.cas06.Name = "cas06";
            this.cas06.ValidatingType = typeof(System.DateTime);
            this.cas06.Validating += new System.ComponentModel.CancelEventHandler(this.cas_Validating);
            this.cas06.Validated += new System.EventHandler(this.cas_Validated);
            this.cas05.BackColor = System.Drawing.Color.Black;
            this.cas05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.cas05, "cas05");
            this.cas05.ForeColor = System.Drawing.Color.White;
            this.cas05.HidePromptOnLeave = true;
            this.cas05.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.cas05.Name = "cas05";
            this.cas05.ValidatingType = typeof(System.DateTime);
            this.cas05.Validating += new System.ComponentModel.CancelEventHandler(this.cas_Validating);
            this.cas05.Validated += new System.EventHandler(this.cas_Validated);
            this.cas04.BackColor = System.Drawing.Color.Black;
            this.cas04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.cas04, "cas04");
            this.cas04.ForeColor = System.Drawing.Color.White;
            this.cas04.HidePromptOnLeave = true;
            this.cas04.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.cas04.Name = "cas04";
            this.cas04.ValidatingType = typeof(System.DateTime);
            this.cas04.Validating += new System.ComponentModel.CancelEventHandler(this.cas_Validating);
            this.cas04.Validated += new System.EventHandler(this.cas_Validated);
            this.cas03.BackColor = System.Drawing.Color.Black;
            this.cas03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.cas03, "cas03");
            this.cas03.ForeColor = System.Drawing.Color.White;
            this.cas03.HidePromptOnLeave = true;
            this.cas03.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.cas03.Name = "cas03";
            this.cas03.ValidatingType = typeof(System.DateTime);
            this.cas03.Validating += new System.ComponentModel.CancelEventHandler(this.cas_Validating);
            this.cas03.Validated += new System.EventHandler(this.cas_Validated);
            this.cas02.BackColor = System.Drawing.Color.Black;
            this.cas02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.cas02, "cas02");
            this.cas02.ForeColor = System.Drawing.Color.White;
            this.cas02.HidePromptOnLeave = true;
            this.cas02.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.cas02.Name = "cas02";
            this.cas02.ValidatingType = typeof(System.DateTime);
            this.cas02.Validating += new System.ComponentModel.CancelEventHandler(this.cas_Validating);
            this.cas02.Validated += new System.EventHandler(this.cas_Validated);
            this.cas01.BackColor = System.Drawing.Color.Black;
            this.cas01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.cas01, "cas01");
            this.cas01.ForeColor = System.Drawing.Color.White;
            this.cas01.HidePromptOnLeave = true;
            this.cas01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.cas01.Name = "cas01";
            this.cas01.ValidatingType = typeof(System.DateTime);
            this.cas01.Validating += new System.ComponentModel.CancelEventHandler(this.cas_Validating);
            this.cas01.Validated += new System.EventHandler(this.cas_Validated);
            this.tabControl1.Controls.Add(this.tpVse);
            this.tabControl1.Controls.Add(this.tpPK);
            this.tabControl1.Controls.Add(this.tpHD);
            this.tabControl1.Controls.Add(this.tpTS);
            this.tabControl1.Controls.Add(this.tpHT);
            this.tabControl1.Controls.Add(this.tpBP1);
            this.tabControl1.Controls.Add(this.tpBP7);
            this.tabControl1.Controls.Add(this.tpBSP);
            this.tabControl1.Controls.Add(this.tpBHD);
            this.tabControl1.Controls.Add(this.tpBHT);
            this.tabControl1.Controls.Add(this.tpWS);
            this.tabControl1.Controls.Add(this.tpHC);
            this.tabControl1.Controls.Add(this.tpET7);
            this.tabControl1.Controls.Add(this.tpSB);
            this.tabControl1.Controls.Add(this.tpDK);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tpVse.Controls.Add(this.tabulkaVse);
            resources.ApplyResources(this.tpVse, "tpVse");
            this.tpVse.Name = "tpVse";
            this.tpVse.UseVisualStyleBackColor = true;
            this.tabulkaVse.AllowUserToAddRows = false;
            this.tabulkaVse.AllowUserToDeleteRows = false;
            this.tabulkaVse.AllowUserToResizeRows = false;
            this.tabulkaVse.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tabulkaVse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tabulkaVse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn180,
            this.dataGridViewTextBoxColumn181,
            this.dataGridViewTextBoxColumn182,
            this.dataGridViewTextBoxColumn183,
            this.dataGridViewTextBoxColumn184,
            this.dataGridViewTextBoxColumn185,
            this.dataGridViewImageColumn99,
            this.dataGridViewImageColumn100,
            this.dataGridViewTextBoxColumn186,
            this.dataGridViewTextBoxColumn187,
            this.dataGridViewTextBoxColumn188,
            this.dataGridViewTextBoxColumn189,
            this.dataGridViewTextBoxColumn190,
            this.Column15});
            resources.ApplyResources(this.tabulkaVse, "tabulkaVse");
            this.tabulkaVse.MultiSelect = false;
            this.tabulkaVse.Name = "tabulkaVse";
            this.tabulkaVse.ReadOnly = true;
            this.tabulkaVse.RowHeadersVisible = false;
            this.tabulkaVse.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabulkaVse.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabulka_RowEnter);
            this.tabulkaVse.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabulka_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn180
            // 
            this.dataGridViewTextBoxColumn180.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn180.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn180, "dataGridViewTextBoxColumn180");
            this.dataGridViewTextBoxColumn180.Name = "dataGridViewTextBoxColumn180";
            this.dataGridViewTextBoxColumn180.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn181
            // 
            this.dataGridViewTextBoxColumn181.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn181.FillWeight = 139.3228F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn181, "dataGridViewTextBoxColumn181");
            this.dataGridViewTextBoxColumn181.Name = "dataGridViewTextBoxColumn181";
            this.dataGridViewTextBoxColumn181.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn182
            // 
            this.dataGridViewTextBoxColumn182.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn182.FillWeight = 60.1553F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn182, "dataGridViewTextBoxColumn182");
            this.dataGridViewTextBoxColumn182.Name = "dataGridViewTextBoxColumn182";
            this.dataGridViewTextBoxColumn182.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn183
            // 
            this.dataGridViewTextBoxColumn183.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn183.FillWeight = 94.11173F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn183, "dataGridViewTextBoxColumn183");
            this.dataGridViewTextBoxColumn183.Name = "dataGridViewTextBoxColumn183";
            this.dataGridViewTextBoxColumn183.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn184
            // 
            this.dataGridViewTextBoxColumn184.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn184.FillWeight = 95.36652F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn184, "dataGridViewTextBoxColumn184");
            this.dataGridViewTextBoxColumn184.Name = "dataGridViewTextBoxColumn184";
            this.dataGridViewTextBoxColumn184.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn185
            // 
            this.dataGridViewTextBoxColumn185.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn185.FillWeight = 80.62222F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn185, "dataGridViewTextBoxColumn185");
            this.dataGridViewTextBoxColumn185.Name = "dataGridViewTextBoxColumn185";
            this.dataGridViewTextBoxColumn185.ReadOnly = true;
            // 
            // dataGridViewImageColumn99
            // 
            this.dataGridViewImageColumn99.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn99.FillWeight = 66.25823F;
            resources.ApplyResources(this.dataGridViewImageColumn99, "dataGridViewImageColumn99");
            this.dataGridViewImageColumn99.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn99.Image")));
            this.dataGridViewImageColumn99.Name = "dataGridViewImageColumn99";
            this.dataGridViewImageColumn99.ReadOnly = true;
            this.dataGridViewImageColumn99.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn99.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn100
            // 
            this.dataGridViewImageColumn100.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn100.FillWeight = 69.12145F;
            resources.ApplyResources(this.dataGridViewImageColumn100, "dataGridViewImageColumn100");
            this.dataGridViewImageColumn100.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn100.Image")));
            this.dataGridViewImageColumn100.Name = "dataGridViewImageColumn100";
            this.dataGridViewImageColumn100.ReadOnly = true;
            this.dataGridViewImageColumn100.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn100.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn186
            // 
            this.dataGridViewTextBoxColumn186.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn186.FillWeight = 89.9849F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn186, "dataGridViewTextBoxColumn186");
            this.dataGridViewTextBoxColumn186.Name = "dataGridViewTextBoxColumn186";
            this.dataGridViewTextBoxColumn186.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn187
            // 
            this.dataGridViewTextBoxColumn187.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn187, "dataGridViewTextBoxColumn187");
            this.dataGridViewTextBoxColumn187.Name = "dataGridViewTextBoxColumn187";
            this.dataGridViewTextBoxColumn187.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn188
            // 
            this.dataGridViewTextBoxColumn188.FillWeight = 184.7681F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn188, "dataGridViewTextBoxColumn188");
            this.dataGridViewTextBoxColumn188.Name = "dataGridViewTextBoxColumn188";
            this.dataGridViewTextBoxColumn188.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn189
            // 
            this.dataGridViewTextBoxColumn189.FillWeight = 176.4058F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn189, "dataGridViewTextBoxColumn189");
            this.dataGridViewTextBoxColumn189.Name = "dataGridViewTextBoxColumn189";
            this.dataGridViewTextBoxColumn189.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn190
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn190, "dataGridViewTextBoxColumn190");
            this.dataGridViewTextBoxColumn190.Name = "dataGridViewTextBoxColumn190";
            this.dataGridViewTextBoxColumn190.ReadOnly = true;
            // 
            // Column15
            // 
            resources.ApplyResources(this.Column15, "Column15");
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.tpPK.Controls.Add(this.tabulkaPK);
            this.tpPK.Controls.Add(this.label8);
            this.tpPK.Controls.Add(this.label7);
            this.tpPK.Controls.Add(this.label6);
            this.tpPK.Controls.Add(this.label5);
            this.tpPK.Controls.Add(this.label4);
            this.tpPK.Controls.Add(this.label3);
            this.tpPK.Controls.Add(this.label2);
            this.tpPK.Controls.Add(this.label1);
            this.tpPK.Controls.Add(this.f_teplota_vytapeni);
            this.tpPK.Controls.Add(this.f_teplota_vytapeni_skut);
            this.tpPK.Controls.Add(this.f_stav_vytapeni);
            resources.ApplyResources(this.tpPK, "tpPK");
            this.tpPK.Name = "tpPK";
            this.tpPK.UseVisualStyleBackColor = true;
            // 
            // tabulkaPK
            // 
            this.tabulkaPK.AllowUserToAddRows = false;
            this.tabulkaPK.AllowUserToDeleteRows = false;
            this.tabulkaPK.AllowUserToResizeRows = false;
            this.tabulkaPK.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tabulkaPK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tabulkaPK.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PKadr,
            this.PKnazev,
            this.PKrezim,
            this.PKpozadovana,
            this.PKskutecna,
            this.PKpozice,
            this.PKchykom,
            this.PKchybat,
            this.PKaktivni,
            this.Column2,
            this.PKpatro,
            this.PKmistnost,
            this.PKCislo,
            this.Column16});
            resources.ApplyResources(this.tabulkaPK, "tabulkaPK");
            this.tabulkaPK.MultiSelect = false;
            this.tabulkaPK.Name = "tabulkaPK";
            this.tabulkaPK.ReadOnly = true;
            this.tabulkaPK.RowHeadersVisible = false;
            this.tabulkaPK.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabulkaPK.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabulka_RowEnter);
            this.tabulkaPK.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabulka_CellDoubleClick);
            // 
            // PKadr
            // 
            this.PKadr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PKadr.FillWeight = 43.88298F;
            resources.ApplyResources(this.PKadr, "PKadr");
            this.PKadr.Name = "PKadr";
            this.PKadr.ReadOnly = true;
            // 
            // PKnazev
            // 
            this.PKnazev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PKnazev.FillWeight = 139.3228F;
            resources.ApplyResources(this.PKnazev, "PKnazev");
            this.PKnazev.Name = "PKnazev";
            this.PKnazev.ReadOnly = true;
            // 
            // PKrezim
            // 
            this.PKrezim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PKrezim.FillWeight = 60.1553F;
            resources.ApplyResources(this.PKrezim, "PKrezim");
            this.PKrezim.Name = "PKrezim";
            this.PKrezim.ReadOnly = true;
            // 
            // PKpozadovana
            // 
            this.PKpozadovana.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PKpozadovana.FillWeight = 94.11173F;
            resources.ApplyResources(this.PKpozadovana, "PKpozadovana");
            this.PKpozadovana.Name = "PKpozadovana";
            this.PKpozadovana.ReadOnly = true;
            // 
            // PKskutecna
            // 
            this.PKskutecna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PKskutecna.FillWeight = 95.36652F;
            resources.ApplyResources(this.PKskutecna, "PKskutecna");
            this.PKskutecna.Name = "PKskutecna";
            this.PKskutecna.ReadOnly = true;
            // 
            // PKpozice
            // 
            this.PKpozice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PKpozice.FillWeight = 80.62222F;
            resources.ApplyResources(this.PKpozice, "PKpozice");
            this.PKpozice.Name = "PKpozice";
            this.PKpozice.ReadOnly = true;
            // 
            // PKchykom
            // 
            this.PKchykom.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PKchykom.FillWeight = 66.25823F;
            resources.ApplyResources(this.PKchykom, "PKchykom");
            this.PKchykom.Image = ((System.Drawing.Image)(resources.GetObject("PKchykom.Image")));
            this.PKchykom.Name = "PKchykom";
            this.PKchykom.ReadOnly = true;
            this.PKchykom.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PKchykom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PKchybat
            // 
            this.PKchybat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PKchybat.FillWeight = 69.12145F;
            resources.ApplyResources(this.PKchybat, "PKchybat");
            this.PKchybat.Image = ((System.Drawing.Image)(resources.GetObject("PKchybat.Image")));
            this.PKchybat.Name = "PKchybat";
            this.PKchybat.ReadOnly = true;
            this.PKchybat.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PKchybat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PKaktivni
            // 
            this.PKaktivni.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PKaktivni.FillWeight = 89.9849F;
            resources.ApplyResources(this.PKaktivni, "PKaktivni");
            this.PKaktivni.Name = "PKaktivni";
            this.PKaktivni.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // PKpatro
            // 
            this.PKpatro.FillWeight = 184.7681F;
            resources.ApplyResources(this.PKpatro, "PKpatro");
            this.PKpatro.Name = "PKpatro";
            this.PKpatro.ReadOnly = true;
            // 
            // PKmistnost
            // 
            this.PKmistnost.FillWeight = 176.4058F;
            resources.ApplyResources(this.PKmistnost, "PKmistnost");
            this.PKmistnost.Name = "PKmistnost";
            this.PKmistnost.ReadOnly = true;
            // 
            // PKCislo
            // 
            resources.ApplyResources(this.PKCislo, "PKCislo");
            this.PKCislo.Name = "PKCislo";
            this.PKCislo.ReadOnly = true;
            // 
            // Column16
            // 
            resources.ApplyResources(this.Column16, "Column16");
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // f_teplota_vytapeni
            // 
            resources.ApplyResources(this.f_teplota_vytapeni, "f_teplota_vytapeni");
            this.f_teplota_vytapeni.Name = "f_teplota_vytapeni";
            // 
            // f_teplota_vytapeni_skut
            // 
            resources.ApplyResources(this.f_teplota_vytapeni_skut, "f_teplota_vytapeni_skut");
            this.f_teplota_vytapeni_skut.Name = "f_teplota_vytapeni_skut";
            // 
            // f_stav_vytapeni
            // 
            resources.ApplyResources(this.f_stav_vytapeni, "f_stav_vytapeni");
            this.f_stav_vytapeni.Name = "f_stav_vytapeni";
            // 
            // tpHD
            // 
            this.tpHD.Controls.Add(this.tabulkaHD);
            resources.ApplyResources(this.tpHD, "tpHD");
            this.tpHD.Name = "tpHD";
            this.tpHD.UseVisualStyleBackColor = true;
            // 
            // tabulkaHD
            // 
            this.tabulkaHD.AllowUserToAddRows = false;
            this.tabulkaHD.AllowUserToDeleteRows = false;
            this.tabulkaHD.AllowUserToResizeRows = false;
            this.tabulkaHD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tabulkaHD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tabulkaHD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31,
            this.Column3,
            this.dataGridViewTextBoxColumn32,
            this.dataGridViewTextBoxColumn33,
            this.cislo,
            this.Column17});
            resources.ApplyResources(this.tabulkaHD, "tabulkaHD");
            this.tabulkaHD.MultiSelect = false;
            this.tabulkaHD.Name = "tabulkaHD";
            this.tabulkaHD.ReadOnly = true;
            this.tabulkaHD.RowHeadersVisible = false;
            this.tabulkaHD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabulkaHD.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabulka_RowEnter);
            this.tabulkaHD.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabulka_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn23.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn23, "dataGridViewTextBoxColumn23");
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn24.FillWeight = 139.3228F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn24, "dataGridViewTextBoxColumn24");
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn25.FillWeight = 60.1553F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn25, "dataGridViewTextBoxColumn25");
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn26.FillWeight = 94.11173F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn26, "dataGridViewTextBoxColumn26");
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn27.FillWeight = 95.36652F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn27, "dataGridViewTextBoxColumn27");
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn28.FillWeight = 80.62222F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn28, "dataGridViewTextBoxColumn28");
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn29.FillWeight = 66.25823F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn29, "dataGridViewTextBoxColumn29");
            this.dataGridViewTextBoxColumn29.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewTextBoxColumn29.Image")));
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            this.dataGridViewTextBoxColumn29.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn30.FillWeight = 69.12145F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn30, "dataGridViewTextBoxColumn30");
            this.dataGridViewTextBoxColumn30.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewTextBoxColumn30.Image")));
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            this.dataGridViewTextBoxColumn30.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn31.FillWeight = 89.9849F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn31, "dataGridViewTextBoxColumn31");
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.FillWeight = 184.7681F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn32, "dataGridViewTextBoxColumn32");
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.FillWeight = 176.4058F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn33, "dataGridViewTextBoxColumn33");
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.ReadOnly = true;
            // 
            // cislo
            // 
            resources.ApplyResources(this.cislo, "cislo");
            this.cislo.Name = "cislo";
            this.cislo.ReadOnly = true;
            // 
            // Column17
            // 
            resources.ApplyResources(this.Column17, "Column17");
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            // 
            // tpTS
            // 
            this.tpTS.Controls.Add(this.tabulkaZ);
            resources.ApplyResources(this.tpTS, "tpTS");
            this.tpTS.Name = "tpTS";
            this.tpTS.UseVisualStyleBackColor = true;
            // 
            // tabulkaZ
            // 
            this.tabulkaZ.AllowUserToAddRows = false;
            this.tabulkaZ.AllowUserToDeleteRows = false;
            this.tabulkaZ.AllowUserToResizeRows = false;
            this.tabulkaZ.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tabulkaZ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tabulkaZ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.Column1,
            this.Column4,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn34,
            this.Column18});
            resources.ApplyResources(this.tabulkaZ, "tabulkaZ");
            this.tabulkaZ.MultiSelect = false;
            this.tabulkaZ.Name = "tabulkaZ";
            this.tabulkaZ.ReadOnly = true;
            this.tabulkaZ.RowHeadersVisible = false;
            this.tabulkaZ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabulkaZ.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabulka_RowEnter);
            this.tabulkaZ.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabulka_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn12.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn12, "dataGridViewTextBoxColumn12");
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn13.FillWeight = 139.3228F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn13, "dataGridViewTextBoxColumn13");
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn14.FillWeight = 60.1553F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn14, "dataGridViewTextBoxColumn14");
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn15.FillWeight = 94.11173F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn15, "dataGridViewTextBoxColumn15");
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn16.FillWeight = 95.36652F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn16, "dataGridViewTextBoxColumn16");
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn17.FillWeight = 80.62222F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn17, "dataGridViewTextBoxColumn17");
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn18.FillWeight = 66.25823F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn18, "dataGridViewTextBoxColumn18");
            this.dataGridViewTextBoxColumn18.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewTextBoxColumn18.Image")));
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn19.FillWeight = 69.12145F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn19, "dataGridViewTextBoxColumn19");
            this.dataGridViewTextBoxColumn19.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewTextBoxColumn19.Image")));
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.FillWeight = 184.7681F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn21, "dataGridViewTextBoxColumn21");
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.FillWeight = 176.4058F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn22, "dataGridViewTextBoxColumn22");
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn34
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn34, "dataGridViewTextBoxColumn34");
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.ReadOnly = true;
            // 
            // Column18
            // 
            resources.ApplyResources(this.Column18, "Column18");
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.tpHT.Controls.Add(this.tabulkaHT);
            resources.ApplyResources(this.tpHT, "tpHT");
            this.tpHT.Name = "tpHT";
            this.tpHT.UseVisualStyleBackColor = true;
            // 
            // tabulkaHT
            // 
            this.tabulkaHT.AllowUserToAddRows = false;
            this.tabulkaHT.AllowUserToDeleteRows = false;
            this.tabulkaHT.AllowUserToResizeRows = false;
            this.tabulkaHT.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tabulkaHT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tabulkaHT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn115,
            this.dataGridViewTextBoxColumn116,
            this.dataGridViewTextBoxColumn117,
            this.dataGridViewTextBoxColumn118,
            this.dataGridViewTextBoxColumn119,
            this.dataGridViewTextBoxColumn120,
            this.dataGridViewImageColumn25,
            this.dataGridViewImageColumn26,
            this.dataGridViewTextBoxColumn121,
            this.Column5,
            this.dataGridViewTextBoxColumn122,
            this.dataGridViewTextBoxColumn123,
            this.dataGridViewTextBoxColumn124,
            this.Column19});
            resources.ApplyResources(this.tabulkaHT, "tabulkaHT");
            this.tabulkaHT.MultiSelect = false;
            this.tabulkaHT.Name = "tabulkaHT";
            this.tabulkaHT.ReadOnly = true;
            this.tabulkaHT.RowHeadersVisible = false;
            this.tabulkaHT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabulkaHT.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabulka_RowEnter);
            this.tabulkaHT.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabulka_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn115
            // 
            this.dataGridViewTextBoxColumn115.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn115.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn115, "dataGridViewTextBoxColumn115");
            this.dataGridViewTextBoxColumn115.Name = "dataGridViewTextBoxColumn115";
            this.dataGridViewTextBoxColumn115.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn116
            // 
            this.dataGridViewTextBoxColumn116.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn116.FillWeight = 736.3802F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn116, "dataGridViewTextBoxColumn116");
            this.dataGridViewTextBoxColumn116.Name = "dataGridViewTextBoxColumn116";
            this.dataGridViewTextBoxColumn116.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn117
            // 
            this.dataGridViewTextBoxColumn117.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn117.FillWeight = 24.83235F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn117, "dataGridViewTextBoxColumn117");
            this.dataGridViewTextBoxColumn117.Name = "dataGridViewTextBoxColumn117";
            this.dataGridViewTextBoxColumn117.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn118
            // 
            this.dataGridViewTextBoxColumn118.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn118.FillWeight = 38.84971F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn118, "dataGridViewTextBoxColumn118");
            this.dataGridViewTextBoxColumn118.Name = "dataGridViewTextBoxColumn118";
            this.dataGridViewTextBoxColumn118.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn119
            // 
            this.dataGridViewTextBoxColumn119.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn119.FillWeight = 39.36769F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn119, "dataGridViewTextBoxColumn119");
            this.dataGridViewTextBoxColumn119.Name = "dataGridViewTextBoxColumn119";
            this.dataGridViewTextBoxColumn119.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn120
            // 
            this.dataGridViewTextBoxColumn120.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn120.FillWeight = 33.28118F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn120, "dataGridViewTextBoxColumn120");
            this.dataGridViewTextBoxColumn120.Name = "dataGridViewTextBoxColumn120";
            this.dataGridViewTextBoxColumn120.ReadOnly = true;
            // 
            // dataGridViewImageColumn25
            // 
            this.dataGridViewImageColumn25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn25.FillWeight = 27.35167F;
            resources.ApplyResources(this.dataGridViewImageColumn25, "dataGridViewImageColumn25");
            this.dataGridViewImageColumn25.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn25.Image")));
            this.dataGridViewImageColumn25.Name = "dataGridViewImageColumn25";
            this.dataGridViewImageColumn25.ReadOnly = true;
            this.dataGridViewImageColumn25.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn26
            // 
            this.dataGridViewImageColumn26.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn26.FillWeight = 28.53362F;
            resources.ApplyResources(this.dataGridViewImageColumn26, "dataGridViewImageColumn26");
            this.dataGridViewImageColumn26.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn26.Image")));
            this.dataGridViewImageColumn26.Name = "dataGridViewImageColumn26";
            this.dataGridViewImageColumn26.ReadOnly = true;
            this.dataGridViewImageColumn26.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn121
            // 
            this.dataGridViewTextBoxColumn121.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn121.FillWeight = 37.14613F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn121, "dataGridViewTextBoxColumn121");
            this.dataGridViewTextBoxColumn121.Name = "dataGridViewTextBoxColumn121";
            this.dataGridViewTextBoxColumn121.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column5.FillWeight = 41.28041F;
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn122
            // 
            this.dataGridViewTextBoxColumn122.FillWeight = 76.27303F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn122, "dataGridViewTextBoxColumn122");
            this.dataGridViewTextBoxColumn122.Name = "dataGridViewTextBoxColumn122";
            this.dataGridViewTextBoxColumn122.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn123
            // 
            this.dataGridViewTextBoxColumn123.FillWeight = 72.82104F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn123, "dataGridViewTextBoxColumn123");
            this.dataGridViewTextBoxColumn123.Name = "dataGridViewTextBoxColumn123";
            this.dataGridViewTextBoxColumn123.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn124
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn124, "dataGridViewTextBoxColumn124");
            this.dataGridViewTextBoxColumn124.Name = "dataGridViewTextBoxColumn124";
            this.dataGridViewTextBoxColumn124.ReadOnly = true;
            // 
            // Column19
            // 
            resources.ApplyResources(this.Column19, "Column19");
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.tpBP1.Controls.Add(this.tabulkaP1);
            resources.ApplyResources(this.tpBP1, "tpBP1");
            this.tpBP1.Name = "tpBP1";
            this.tpBP1.UseVisualStyleBackColor = true;
            // 
            // tabulkaP1
            // 
            this.tabulkaP1.AllowUserToAddRows = false;
            this.tabulkaP1.AllowUserToDeleteRows = false;
            this.tabulkaP1.AllowUserToResizeRows = false;
            this.tabulkaP1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tabulkaP1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tabulkaP1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.Column6,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn35,
            this.Column20});
            resources.ApplyResources(this.tabulkaP1, "tabulkaP1");
            this.tabulkaP1.MultiSelect = false;
            this.tabulkaP1.Name = "tabulkaP1";
            this.tabulkaP1.ReadOnly = true;
            this.tabulkaP1.RowHeadersVisible = false;
            this.tabulkaP1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabulkaP1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabulka_RowEnter);
            this.tabulkaP1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabulka_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.FillWeight = 139.3228F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.FillWeight = 60.1553F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn4.FillWeight = 94.11173F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn5.FillWeight = 95.36652F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn5, "dataGridViewTextBoxColumn5");
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn6.FillWeight = 80.62222F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn6, "dataGridViewTextBoxColumn6");
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn7.FillWeight = 66.25823F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn7, "dataGridViewTextBoxColumn7");
            this.dataGridViewTextBoxColumn7.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewTextBoxColumn7.Image")));
        }
    }
}
