/*
 * Configures grid columns, the DK table tab and the settings tab pages, loading layout and text
 * from form resources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using System.Media;
using phport;
using System.Timers;

namespace PocketHome2
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Every slider panel here is wired to the same three posuvnik mouse handlers.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // dataGridViewImageColumn98
            // 
            this.dataGridViewImageColumn98.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn98.Image")));
            this.dataGridViewImageColumn98.Name = "dataGridViewImageColumn98";
            this.dataGridViewImageColumn98.ReadOnly = true;
            this.dataGridViewImageColumn98.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn98.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn175
            // 
            this.dataGridViewTextBoxColumn175.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn175.FillWeight = 89.9849F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn175, "dataGridViewTextBoxColumn175");
            this.dataGridViewTextBoxColumn175.Name = "dataGridViewTextBoxColumn175";
            this.dataGridViewTextBoxColumn175.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn176
            // 
            this.dataGridViewTextBoxColumn176.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn176, "dataGridViewTextBoxColumn176");
            this.dataGridViewTextBoxColumn176.Name = "dataGridViewTextBoxColumn176";
            this.dataGridViewTextBoxColumn176.ReadOnly = true;
            // 
            // Column21
            // 
            this.Column21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Column21, "Column21");
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            // 
            // Column22
            // 
            this.Column22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Column22, "Column22");
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn179
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn179, "dataGridViewTextBoxColumn179");
            this.dataGridViewTextBoxColumn179.Name = "dataGridViewTextBoxColumn179";
            this.dataGridViewTextBoxColumn179.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn177
            // 
            this.dataGridViewTextBoxColumn177.FillWeight = 184.7681F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn177, "dataGridViewTextBoxColumn177");
            this.dataGridViewTextBoxColumn177.Name = "dataGridViewTextBoxColumn177";
            this.dataGridViewTextBoxColumn177.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn178
            // 
            this.dataGridViewTextBoxColumn178.FillWeight = 176.4058F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn178, "dataGridViewTextBoxColumn178");
            this.dataGridViewTextBoxColumn178.Name = "dataGridViewTextBoxColumn178";
            this.dataGridViewTextBoxColumn178.ReadOnly = true;
            // 
            // Column29
            // 
            resources.ApplyResources(this.Column29, "Column29");
            this.Column29.Name = "Column29";
            this.Column29.ReadOnly = true;
            // 
            // tpDK
            // 
            this.tpDK.Controls.Add(this.tabulkaDK);
            resources.ApplyResources(this.tpDK, "tpDK");
            this.tpDK.Name = "tpDK";
            this.tpDK.UseVisualStyleBackColor = true;
            // 
            // tabulkaDK
            // 
            this.tabulkaDK.AllowUserToAddRows = false;
            this.tabulkaDK.AllowUserToDeleteRows = false;
            this.tabulkaDK.AllowUserToResizeRows = false;
            this.tabulkaDK.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tabulkaDK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tabulkaDK.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn347,
            this.dataGridViewTextBoxColumn348,
            this.dataGridViewTextBoxColumn350,
            this.dataGridViewTextBoxColumn351,
            this.dataGridViewTextBoxColumn352,
            this.dataGridViewTextBoxColumn353,
            this.dataGridViewImageColumn130,
            this.dataGridViewImageColumn131,
            this.dataGridViewTextBoxColumn354,
            this.dataGridViewTextBoxColumn355,
            this.Column30,
            this.Column31,
            this.dataGridViewTextBoxColumn358,
            this.dataGridViewTextBoxColumn359,
            this.dataGridViewTextBoxColumn356,
            this.dataGridViewTextBoxColumn357});
            resources.ApplyResources(this.tabulkaDK, "tabulkaDK");
            this.tabulkaDK.MultiSelect = false;
            this.tabulkaDK.Name = "tabulkaDK";
            this.tabulkaDK.ReadOnly = true;
            this.tabulkaDK.RowHeadersVisible = false;
            this.tabulkaDK.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabulkaDK.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabulka_RowEnter);
            this.tabulkaDK.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabulka_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn347
            // 
            this.dataGridViewTextBoxColumn347.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn347.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn347, "dataGridViewTextBoxColumn347");
            this.dataGridViewTextBoxColumn347.Name = "dataGridViewTextBoxColumn347";
            this.dataGridViewTextBoxColumn347.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn348
            // 
            this.dataGridViewTextBoxColumn348.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn348.FillWeight = 139.3228F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn348, "dataGridViewTextBoxColumn348");
            this.dataGridViewTextBoxColumn348.Name = "dataGridViewTextBoxColumn348";
            this.dataGridViewTextBoxColumn348.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn350
            // 
            this.dataGridViewTextBoxColumn350.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn350.FillWeight = 60.1553F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn350, "dataGridViewTextBoxColumn350");
            this.dataGridViewTextBoxColumn350.Name = "dataGridViewTextBoxColumn350";
            this.dataGridViewTextBoxColumn350.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn351
            // 
            this.dataGridViewTextBoxColumn351.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn351.FillWeight = 94.11173F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn351, "dataGridViewTextBoxColumn351");
            this.dataGridViewTextBoxColumn351.Name = "dataGridViewTextBoxColumn351";
            this.dataGridViewTextBoxColumn351.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn352
            // 
            this.dataGridViewTextBoxColumn352.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn352.FillWeight = 95.36652F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn352, "dataGridViewTextBoxColumn352");
            this.dataGridViewTextBoxColumn352.Name = "dataGridViewTextBoxColumn352";
            this.dataGridViewTextBoxColumn352.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn353
            // 
            this.dataGridViewTextBoxColumn353.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn353.FillWeight = 80.62222F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn353, "dataGridViewTextBoxColumn353");
            this.dataGridViewTextBoxColumn353.Name = "dataGridViewTextBoxColumn353";
            this.dataGridViewTextBoxColumn353.ReadOnly = true;
            // 
            // dataGridViewImageColumn130
            // 
            this.dataGridViewImageColumn130.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn130.FillWeight = 66.25823F;
            resources.ApplyResources(this.dataGridViewImageColumn130, "dataGridViewImageColumn130");
            this.dataGridViewImageColumn130.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn130.Image")));
            this.dataGridViewImageColumn130.Name = "dataGridViewImageColumn130";
            this.dataGridViewImageColumn130.ReadOnly = true;
            this.dataGridViewImageColumn130.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn130.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn131
            // 
            this.dataGridViewImageColumn131.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn131.FillWeight = 69.12145F;
            resources.ApplyResources(this.dataGridViewImageColumn131, "dataGridViewImageColumn131");
            this.dataGridViewImageColumn131.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn131.Image")));
            this.dataGridViewImageColumn131.Name = "dataGridViewImageColumn131";
            this.dataGridViewImageColumn131.ReadOnly = true;
            this.dataGridViewImageColumn131.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn131.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn354
            // 
            this.dataGridViewTextBoxColumn354.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn354.FillWeight = 89.9849F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn354, "dataGridViewTextBoxColumn354");
            this.dataGridViewTextBoxColumn354.Name = "dataGridViewTextBoxColumn354";
            this.dataGridViewTextBoxColumn354.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn355
            // 
            this.dataGridViewTextBoxColumn355.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn355, "dataGridViewTextBoxColumn355");
            this.dataGridViewTextBoxColumn355.Name = "dataGridViewTextBoxColumn355";
            this.dataGridViewTextBoxColumn355.ReadOnly = true;
            // 
            // Column30
            // 
            this.Column30.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Column30, "Column30");
            this.Column30.Name = "Column30";
            this.Column30.ReadOnly = true;
            this.Column30.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column31
            // 
            this.Column31.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Column31, "Column31");
            this.Column31.Name = "Column31";
            this.Column31.ReadOnly = true;
            this.Column31.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn358
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn358, "dataGridViewTextBoxColumn358");
            this.dataGridViewTextBoxColumn358.Name = "dataGridViewTextBoxColumn358";
            this.dataGridViewTextBoxColumn358.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn359
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn359, "dataGridViewTextBoxColumn359");
            this.dataGridViewTextBoxColumn359.Name = "dataGridViewTextBoxColumn359";
            this.dataGridViewTextBoxColumn359.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn356
            // 
            this.dataGridViewTextBoxColumn356.FillWeight = 184.7681F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn356, "dataGridViewTextBoxColumn356");
            this.dataGridViewTextBoxColumn356.Name = "dataGridViewTextBoxColumn356";
            this.dataGridViewTextBoxColumn356.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn357
            // 
            this.dataGridViewTextBoxColumn357.FillWeight = 176.4058F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn357, "dataGridViewTextBoxColumn357");
            this.dataGridViewTextBoxColumn357.Name = "dataGridViewTextBoxColumn357";
            this.dataGridViewTextBoxColumn357.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // pProgramy
            // 
            resources.ApplyResources(this.pProgramy, "pProgramy");
            this.pProgramy.BackColor = System.Drawing.Color.Black;
            this.pProgramy.Name = "pProgramy";
            this.pProgramy.Paint += new System.Windows.Forms.PaintEventHandler(this.pProgramy_Paint);
            // 
            // pNastaveni
            // 
            this.pNastaveni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pNastaveni.Controls.Add(this.panel1);
            this.pNastaveni.Controls.Add(this.tcNastaveni);
            resources.ApplyResources(this.pNastaveni, "pNastaveni");
            this.pNastaveni.Name = "pNastaveni";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.panel1.Name = "panel1";
            // 
            // tcNastaveni
            // 
            resources.ApplyResources(this.tcNastaveni, "tcNastaveni");
            this.tcNastaveni.Controls.Add(this.zakladniNastaveni);
            this.tcNastaveni.Controls.Add(this.NodeK1);
            this.tcNastaveni.Controls.Add(this.NodeK2);
            this.tcNastaveni.Controls.Add(this.NodeK3);
            this.tcNastaveni.Controls.Add(this.NodeK31);
            this.tcNastaveni.Controls.Add(this.NodeK4);
            this.tcNastaveni.Controls.Add(this.NodeK41);
            this.tcNastaveni.Controls.Add(this.NodeK42);
            this.tcNastaveni.Controls.Add(this.NodeK5);
            this.tcNastaveni.Controls.Add(this.NodeK6);
            this.tcNastaveni.Controls.Add(this.NodeK61);
            this.tcNastaveni.Controls.Add(this.NodeK7);
            this.tcNastaveni.Controls.Add(this.NodeK8);
            this.tcNastaveni.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tcNastaveni.Name = "tcNastaveni";
            this.tcNastaveni.SelectedIndex = 0;
            this.tcNastaveni.SelectedIndexChanged += new System.EventHandler(this.tcNastaveni_SelectedIndexChanged);
            // 
            // zakladniNastaveni
            // 
            resources.ApplyResources(this.zakladniNastaveni, "zakladniNastaveni");
            this.zakladniNastaveni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.zakladniNastaveni.Controls.Add(this.lTypCJ);
            this.zakladniNastaveni.Controls.Add(this.btPripojit);
            this.zakladniNastaveni.Controls.Add(this.label89);
            this.zakladniNastaveni.Controls.Add(this.cbZpusobKomunikace);
            this.zakladniNastaveni.Controls.Add(this.lCitPosl);
            this.zakladniNastaveni.Controls.Add(this.lCitGlob);
            this.zakladniNastaveni.Controls.Add(this.lWIFI);
            this.zakladniNastaveni.Controls.Add(this.btWIFI);
            this.zakladniNastaveni.Controls.Add(this.button7);
            this.zakladniNastaveni.Controls.Add(this.label12);
            this.zakladniNastaveni.Controls.Add(this.konstVerzeFirmware);
            this.zakladniNastaveni.Controls.Add(this.comboBox1);
            this.zakladniNastaveni.Controls.Add(this.label24);
            this.zakladniNastaveni.Controls.Add(this.label11);
            this.zakladniNastaveni.Controls.Add(this.btZmenaHesla);
            this.zakladniNastaveni.Controls.Add(this.label10);
            this.zakladniNastaveni.Controls.Add(this.btSmazatKomunikaci);
            this.zakladniNastaveni.Controls.Add(this.tB_kod);
            this.zakladniNastaveni.Controls.Add(this.tbVypisKomunikace);
            this.zakladniNastaveni.Controls.Add(this.btAktivovat);
            this.zakladniNastaveni.Controls.Add(this.tbIPadresa);
            this.zakladniNastaveni.Controls.Add(this.label9);
            this.zakladniNastaveni.Controls.Add(this.tbPort);
            this.zakladniNastaveni.Controls.Add(this.label38);
            this.zakladniNastaveni.Controls.Add(this.label70);
            this.zakladniNastaveni.Controls.Add(this.poKolikaMinutachLog);
            this.zakladniNastaveni.Controls.Add(this.label69);
            this.zakladniNastaveni.Controls.Add(this.button3);
            this.zakladniNastaveni.Controls.Add(this.label67);
            this.zakladniNastaveni.Controls.Add(this.kodPC);
            this.zakladniNastaveni.Controls.Add(this.cb_typCJ);
            this.zakladniNastaveni.Controls.Add(this.button4);
            this.zakladniNastaveni.Controls.Add(this.tb_heslo);
            this.zakladniNastaveni.Controls.Add(this.label66);
            this.zakladniNastaveni.ForeColor = System.Drawing.Color.White;
            this.zakladniNastaveni.Name = "zakladniNastaveni";
            this.zakladniNastaveni.UseVisualStyleBackColor = true;
            // 
            // lTypCJ
            // 
            resources.ApplyResources(this.lTypCJ, "lTypCJ");
            this.lTypCJ.Name = "lTypCJ";
            // 
            // btPripojit
            // 
            this.btPripojit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            resources.ApplyResources(this.btPripojit, "btPripojit");
            this.btPripojit.Name = "btPripojit";
            this.btPripojit.UseVisualStyleBackColor = false;
            this.btPripojit.Click += new System.EventHandler(this.btPripojit_Click);
            // 
            // label89
            // 
            resources.ApplyResources(this.label89, "label89");
            this.label89.Name = "label89";
            // 
            // cbZpusobKomunikace
            // 
            this.cbZpusobKomunikace.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.cbZpusobKomunikace, "cbZpusobKomunikace");
            this.cbZpusobKomunikace.ForeColor = System.Drawing.Color.White;
            this.cbZpusobKomunikace.FormattingEnabled = true;
            this.cbZpusobKomunikace.Items.AddRange(new object[] {
            resources.GetString("cbZpusobKomunikace.Items"),
            resources.GetString("cbZpusobKomunikace.Items1"),
            resources.GetString("cbZpusobKomunikace.Items2")});
            this.cbZpusobKomunikace.Name = "cbZpusobKomunikace";
            this.cbZpusobKomunikace.SelectedIndexChanged += new System.EventHandler(this.cbZpusobKomunikace_SelectedIndexChanged);
            // 
            // lCitPosl
            // 
            resources.ApplyResources(this.lCitPosl, "lCitPosl");
            this.lCitPosl.Name = "lCitPosl";
            // 
            // lCitGlob
            // 
            resources.ApplyResources(this.lCitGlob, "lCitGlob");
            this.lCitGlob.Name = "lCitGlob";
            // 
            // lWIFI
            // 
            resources.ApplyResources(this.lWIFI, "lWIFI");
            this.lWIFI.Name = "lWIFI";
            // 
            // btWIFI
            // 
            resources.ApplyResources(this.btWIFI, "btWIFI");
            this.btWIFI.ImageList = this.ilCheckbox;
            this.btWIFI.Name = "btWIFI";
            this.btWIFI.UseVisualStyleBackColor = true;
            this.btWIFI.Click += new System.EventHandler(this.btWIFI_Click);
            // 
            // button7
            // 
            resources.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // konstVerzeFirmware
            // 
            resources.ApplyResources(this.konstVerzeFirmware, "konstVerzeFirmware");
            this.konstVerzeFirmware.Name = "konstVerzeFirmware";
            // 
            // comboBox1
            // 
            this.comboBox1.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.ForeColor = System.Drawing.Color.White;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2"),
            resources.GetString("comboBox1.Items3"),
            resources.GetString("comboBox1.Items4"),
            resources.GetString("comboBox1.Items5"),
            resources.GetString("comboBox1.Items6"),
            resources.GetString("comboBox1.Items7"),
            resources.GetString("comboBox1.Items8"),
            resources.GetString("comboBox1.Items9"),
            resources.GetString("comboBox1.Items10"),
            resources.GetString("comboBox1.Items11"),
            resources.GetString("comboBox1.Items12"),
            resources.GetString("comboBox1.Items13"),
            resources.GetString("comboBox1.Items14"),
            resources.GetString("comboBox1.Items15"),
            resources.GetString("comboBox1.Items16"),
            resources.GetString("comboBox1.Items17"),
            resources.GetString("comboBox1.Items18"),
            resources.GetString("comboBox1.Items19"),
            resources.GetString("comboBox1.Items20"),
            resources.GetString("comboBox1.Items21"),
            resources.GetString("comboBox1.Items22"),
            resources.GetString("comboBox1.Items23"),
            resources.GetString("comboBox1.Items24"),
            resources.GetString("comboBox1.Items25"),
            resources.GetString("comboBox1.Items26"),
            resources.GetString("comboBox1.Items27"),
            resources.GetString("comboBox1.Items28"),
            resources.GetString("comboBox1.Items29"),
            resources.GetString("comboBox1.Items30"),
            resources.GetString("comboBox1.Items31"),
            resources.GetString("comboBox1.Items32"),
            resources.GetString("comboBox1.Items33"),
            resources.GetString("comboBox1.Items34"),
            resources.GetString("comboBox1.Items35"),
            resources.GetString("comboBox1.Items36"),
            resources.GetString("comboBox1.Items37"),
            resources.GetString("comboBox1.Items38"),
            resources.GetString("comboBox1.Items39"),
            resources.GetString("comboBox1.Items40"),
            resources.GetString("comboBox1.Items41"),
            resources.GetString("comboBox1.Items42"),
            resources.GetString("comboBox1.Items43"),
            resources.GetString("comboBox1.Items44"),
            resources.GetString("comboBox1.Items45"),
            resources.GetString("comboBox1.Items46"),
            resources.GetString("comboBox1.Items47"),
            resources.GetString("comboBox1.Items48"),
            resources.GetString("comboBox1.Items49")});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedValueChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // btZmenaHesla
            // 
            this.btZmenaHesla.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            resources.ApplyResources(this.btZmenaHesla, "btZmenaHesla");
            this.btZmenaHesla.Name = "btZmenaHesla";
            this.btZmenaHesla.UseVisualStyleBackColor = false;
            this.btZmenaHesla.Click += new System.EventHandler(this.btZmenaHesla_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // btSmazatKomunikaci
            // 
            resources.ApplyResources(this.btSmazatKomunikaci, "btSmazatKomunikaci");
            this.btSmazatKomunikaci.Name = "btSmazatKomunikaci";
            this.btSmazatKomunikaci.UseVisualStyleBackColor = true;
            this.btSmazatKomunikaci.Click += new System.EventHandler(this.btSmazatKomunikaci_Click);
            // 
            // tB_kod
            // 
            this.tB_kod.BackColor = System.Drawing.Color.Black;
            this.tB_kod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tB_kod, "tB_kod");
            this.tB_kod.ForeColor = System.Drawing.Color.White;
            this.tB_kod.Name = "tB_kod";
            // 
            // tbVypisKomunikace
            // 
            this.tbVypisKomunikace.AcceptsReturn = true;
            resources.ApplyResources(this.tbVypisKomunikace, "tbVypisKomunikace");
            this.tbVypisKomunikace.Name = "tbVypisKomunikace";
            // 
            // btAktivovat
            // 
            resources.ApplyResources(this.btAktivovat, "btAktivovat");
            this.btAktivovat.Name = "btAktivovat";
            this.btAktivovat.Click += new System.EventHandler(this.btAktivovat_Click);
            // 
            // tbIPadresa
            // 
            this.tbIPadresa.BackColor = System.Drawing.Color.Black;
            this.tbIPadresa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbIPadresa, "tbIPadresa");
            this.tbIPadresa.ForeColor = System.Drawing.Color.White;
            this.tbIPadresa.Name = "tbIPadresa";
            this.tbIPadresa.Validated += new System.EventHandler(this.tbIPadresa_Validated);
            this.tbIPadresa.Validating += new System.ComponentModel.CancelEventHandler(this.IPadresa_Validating);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // tbPort
            // 
            this.tbPort.BackColor = System.Drawing.Color.Black;
            this.tbPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbPort, "tbPort");
            this.tbPort.ForeColor = System.Drawing.Color.White;
            this.tbPort.Name = "tbPort";
            this.tbPort.TextChanged += new System.EventHandler(this.tbPort_TextChanged);
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label70
            // 
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // poKolikaMinutachLog
            // 
            this.poKolikaMinutachLog.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.poKolikaMinutachLog, "poKolikaMinutachLog");
            this.poKolikaMinutachLog.ForeColor = System.Drawing.Color.White;
            this.poKolikaMinutachLog.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.poKolikaMinutachLog.Name = "poKolikaMinutachLog";
            this.poKolikaMinutachLog.ValueChanged += new System.EventHandler(this.poKolikaMinutachLog_ValueChanged);
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // kodPC
            // 
            this.kodPC.BackColor = System.Drawing.Color.Black;
            this.kodPC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.kodPC, "kodPC");
            this.kodPC.ForeColor = System.Drawing.Color.White;
            this.kodPC.Name = "kodPC";
            this.kodPC.ReadOnly = true;
            // 
            // cb_typCJ
            // 
            this.cb_typCJ.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.cb_typCJ, "cb_typCJ");
            this.cb_typCJ.ForeColor = System.Drawing.Color.White;
            this.cb_typCJ.FormattingEnabled = true;
            this.cb_typCJ.Items.AddRange(new object[] {
            resources.GetString("cb_typCJ.Items"),
            resources.GetString("cb_typCJ.Items1"),
            resources.GetString("cb_typCJ.Items2"),
            resources.GetString("cb_typCJ.Items3")});
            this.cb_typCJ.Name = "cb_typCJ";
            this.cb_typCJ.SelectedIndexChanged += new System.EventHandler(this.cb_typCJ_SelectedIndexChanged);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.toolTip1.SetToolTip(this.button4, resources.GetString("button4.ToolTip"));
            this.ttTeplota.SetToolTip(this.button4, resources.GetString("button4.ToolTip1"));
            this.ttDelitko.SetToolTip(this.button4, resources.GetString("button4.ToolTip2"));
            this.ttObrazuCidla.SetToolTip(this.button4, resources.GetString("button4.ToolTip3"));
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // tb_heslo
            // 
            this.tb_heslo.BackColor = System.Drawing.Color.Black;
            this.tb_heslo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tb_heslo, "tb_heslo");
            this.tb_heslo.ForeColor = System.Drawing.Color.White;
            this.tb_heslo.Name = "tb_heslo";
            this.tb_heslo.Validated += new System.EventHandler(this.tb_heslo_Validated);
            this.tb_heslo.Validating += new System.ComponentModel.CancelEventHandler(this.tb_heslo_Validating);
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // NodeK1
            // 
            resources.ApplyResources(this.NodeK1, "NodeK1");
            this.NodeK1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NodeK1.Controls.Add(this.label76);
            this.NodeK1.Controls.Add(this.panel5);
            this.NodeK1.Controls.Add(this.label13);
            this.NodeK1.Controls.Add(this.label14);
            this.NodeK1.ForeColor = System.Drawing.Color.White;
            this.NodeK1.Name = "NodeK1";
            this.NodeK1.UseVisualStyleBackColor = true;
            // 
            // label76
            // 
            resources.ApplyResources(this.label76, "label76");
            this.label76.ForeColor = System.Drawing.Color.LightGray;
            this.label76.Name = "label76";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.phKonst0102);
            this.panel5.Controls.Add(this.lKonst01);
            this.panel5.Controls.Add(this.pKonst02);
            this.panel5.Controls.Add(this.lKonst02);
            this.panel5.Controls.Add(this.pKonst01);
            this.panel5.Controls.Add(this.psKonst0102);
            this.panel5.Controls.Add(this.pKonst0102);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // phKonst0102
            // 
            this.phKonst0102.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.phKonst0102, "phKonst0102");
            this.phKonst0102.Name = "phKonst0102";
            // 
            // lKonst01
            // 
            resources.ApplyResources(this.lKonst01, "lKonst01");
            this.lKonst01.ForeColor = System.Drawing.Color.LightGray;
            this.lKonst01.Name = "lKonst01";
            // 
            // pKonst02
            // 
            this.pKonst02.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pKonst02, "pKonst02");
            this.pKonst02.Name = "pKonst02";
            this.pKonst02.MouseMove += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseMove);
            this.pKonst02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseDown);
            this.pKonst02.MouseUp += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseUp);
            // 
            // lKonst02
            // 
            resources.ApplyResources(this.lKonst02, "lKonst02");
            this.lKonst02.ForeColor = System.Drawing.Color.LightGray;
            this.lKonst02.Name = "lKonst02";
            // 
            // pKonst01
            // 
            this.pKonst01.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pKonst01, "pKonst01");
            this.pKonst01.Name = "pKonst01";
            this.pKonst01.MouseMove += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseMove);
            this.pKonst01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseDown);
            this.pKonst01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseUp);
            // 
            // psKonst0102
            // 
            this.psKonst0102.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.psKonst0102, "psKonst0102");
            this.psKonst0102.Name = "psKonst0102";
            // 
            // pKonst0102
            // 
            this.pKonst0102.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.pKonst0102, "pKonst0102");
            this.pKonst0102.Name = "pKonst0102";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // NodeK2
            // 
            resources.ApplyResources(this.NodeK2, "NodeK2");
            this.NodeK2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NodeK2.Controls.Add(this.panel8);
            this.NodeK2.Controls.Add(this.label65);
            this.NodeK2.Controls.Add(this.konst03Rezim);
            this.NodeK2.Controls.Add(this.konstTeplLetRez);
            this.NodeK2.Controls.Add(this.label15);
            this.NodeK2.Controls.Add(this.label64);
            this.NodeK2.ForeColor = System.Drawing.Color.White;
            this.NodeK2.Name = "NodeK2";
            this.NodeK2.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lTepLR);
            this.panel8.Controls.Add(this.pTepLR);
            this.panel8.Controls.Add(this.psTepLR);
            this.panel8.Controls.Add(this.phTepLR);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // lTepLR
            // 
            resources.ApplyResources(this.lTepLR, "lTepLR");
            this.lTepLR.ForeColor = System.Drawing.Color.LightGray;
            this.lTepLR.Name = "lTepLR";
            // 
            // pTepLR
            // 
            this.pTepLR.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pTepLR, "pTepLR");
            this.pTepLR.Name = "pTepLR";
            this.pTepLR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseMove);
            this.pTepLR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseDown);
            this.pTepLR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseUp);
            // 
            // psTepLR
            // 
            this.psTepLR.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.psTepLR, "psTepLR");
            this.psTepLR.Name = "psTepLR";
            // 
            // phTepLR
            // 
            this.phTepLR.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.phTepLR, "phTepLR");
            this.phTepLR.Name = "phTepLR";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.ForeColor = System.Drawing.Color.LightGray;
            this.label65.Name = "label65";
            // 
            // konst03Rezim
            // 
            this.konst03Rezim.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.konst03Rezim, "konst03Rezim");
            this.konst03Rezim.ForeColor = System.Drawing.Color.White;
            this.konst03Rezim.FormattingEnabled = true;
            this.konst03Rezim.Items.AddRange(new object[] {
            resources.GetString("konst03Rezim.Items"),
            resources.GetString("konst03Rezim.Items1"),
            resources.GetString("konst03Rezim.Items2")});
            this.konst03Rezim.Name = "konst03Rezim";
            this.konst03Rezim.SelectedIndexChanged += new System.EventHandler(this.konst03Rezim_SelectedIndexChanged);
            // 
            // konstTeplLetRez
            // 
            this.konstTeplLetRez.BackColor = System.Drawing.Color.Black;
            this.konstTeplLetRez.DecimalPlaces = 1;
            resources.ApplyResources(this.konstTeplLetRez, "konstTeplLetRez");
            this.konstTeplLetRez.ForeColor = System.Drawing.Color.White;
            this.konstTeplLetRez.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.konstTeplLetRez.Maximum = new decimal(new int[] {
            39,
            0,
            0,
            0});
            this.konstTeplLetRez.Name = "konstTeplLetRez";
            this.konstTeplLetRez.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.konstTeplLetRez.ValueChanged += new System.EventHandler(this.konstTeplLetRez_ValueChanged);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.LightGray;
            this.label15.Name = "label15";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.ForeColor = System.Drawing.Color.LightGray;
            this.label64.Name = "label64";
            // 
            // NodeK3
            // 
            resources.ApplyResources(this.NodeK3, "NodeK3");
            this.NodeK3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NodeK3.Controls.Add(this.pRegulace);
            this.NodeK3.ForeColor = System.Drawing.Color.White;
            this.NodeK3.Name = "NodeK3";
            this.NodeK3.UseVisualStyleBackColor = true;
            // 
            // pRegulace
            // 
            this.pRegulace.Controls.Add(this.panel9);
            this.pRegulace.Controls.Add(this.pPIregulace);
            this.pRegulace.Controls.Add(this.panel12);
            this.pRegulace.Controls.Add(this.pHystereze);
            resources.ApplyResources(this.pRegulace, "pRegulace");
            this.pRegulace.Name = "pRegulace";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.LightGray;
            this.panel9.Controls.Add(this.label51);
            this.panel9.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            this.panel9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel9_MouseClick);
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            this.label51.Click += new System.EventHandler(this.label51_Click);
            // 
            // pPIregulace
            // 
            this.pPIregulace.Controls.Add(this.panel18);
            this.pPIregulace.Controls.Add(this.panel14);
            this.pPIregulace.Controls.Add(this.panel10);
            this.pPIregulace.Controls.Add(this.label20);
            this.pPIregulace.Controls.Add(this.label18);
            this.pPIregulace.Controls.Add(this.label19);
            this.pPIregulace.Controls.Add(this.lPI1);
            resources.ApplyResources(this.pPIregulace, "pPIregulace");
            this.pPIregulace.Name = "pPIregulace";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.panel7);
            this.panel18.Controls.Add(this.lKonstPaPr);
            this.panel18.Controls.Add(this.pKonstPaPr);
            this.panel18.Controls.Add(this.psKonstPaPr);
            this.panel18.Controls.Add(this.phKonstPaPr);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // lKonstPaPr
            // 
            resources.ApplyResources(this.lKonstPaPr, "lKonstPaPr");
            this.lKonstPaPr.ForeColor = System.Drawing.Color.LightGray;
            this.lKonstPaPr.Name = "lKonstPaPr";
            // 
            // pKonstPaPr
            // 
            this.pKonstPaPr.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pKonstPaPr, "pKonstPaPr");
            this.pKonstPaPr.Name = "pKonstPaPr";
            this.pKonstPaPr.MouseMove += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseMove);
            this.pKonstPaPr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseDown);
            this.pKonstPaPr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseUp);
            // 
            // psKonstPaPr
            // 
            this.psKonstPaPr.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.psKonstPaPr, "psKonstPaPr");
            this.psKonstPaPr.Name = "psKonstPaPr";
            // 
            // phKonstPaPr
            // 
            this.phKonstPaPr.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.phKonstPaPr, "phKonstPaPr");
            this.phKonstPaPr.Name = "phKonstPaPr";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.lKonstCUPI);
            this.panel14.Controls.Add(this.pKonstCUPI);
            this.panel14.Controls.Add(this.psKonstCUPI);
            this.panel14.Controls.Add(this.phKonstCUPI);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // lKonstCUPI
            // 
            resources.ApplyResources(this.lKonstCUPI, "lKonstCUPI");
            this.lKonstCUPI.ForeColor = System.Drawing.Color.LightGray;
            this.lKonstCUPI.Name = "lKonstCUPI";
            // 
            // pKonstCUPI
            // 
            this.pKonstCUPI.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pKonstCUPI, "pKonstCUPI");
            this.pKonstCUPI.Name = "pKonstCUPI";
            this.pKonstCUPI.MouseMove += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseMove);
            this.pKonstCUPI.MouseDown += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseDown);
            this.pKonstCUPI.MouseUp += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseUp);
            // 
            // psKonstCUPI
            // 
            this.psKonstCUPI.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.psKonstCUPI, "psKonstCUPI");
            this.psKonstCUPI.Name = "psKonstCUPI";
            // 
            // phKonstCUPI
            // 
            this.phKonstCUPI.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.phKonstCUPI, "phKonstCUPI");
            this.phKonstCUPI.Name = "phKonstCUPI";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.lKonstMDZPI);
            this.panel10.Controls.Add(this.pKonstMDZPI);
            this.panel10.Controls.Add(this.psKonstMDZPI);
            this.panel10.Controls.Add(this.phKonstMDZPI);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // lKonstMDZPI
            // 
            resources.ApplyResources(this.lKonstMDZPI, "lKonstMDZPI");
            this.lKonstMDZPI.ForeColor = System.Drawing.Color.LightGray;
            this.lKonstMDZPI.Name = "lKonstMDZPI";
            // 
            // pKonstMDZPI
            // 
            this.pKonstMDZPI.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pKonstMDZPI, "pKonstMDZPI");
            this.pKonstMDZPI.Name = "pKonstMDZPI";
            this.pKonstMDZPI.MouseMove += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseMove);
            this.pKonstMDZPI.MouseDown += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseDown);
            this.pKonstMDZPI.MouseUp += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseUp);
            // 
            // psKonstMDZPI
            // 
            this.psKonstMDZPI.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.psKonstMDZPI, "psKonstMDZPI");
            this.psKonstMDZPI.Name = "psKonstMDZPI";
            // 
            // phKonstMDZPI
            // 
            this.phKonstMDZPI.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.phKonstMDZPI, "phKonstMDZPI");
            this.phKonstMDZPI.Name = "phKonstMDZPI";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.ForeColor = System.Drawing.Color.LightGray;
            this.label20.Name = "label20";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.ForeColor = System.Drawing.Color.LightGray;
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.ForeColor = System.Drawing.Color.LightGray;
            this.label19.Name = "label19";
            // 
            // lPI1
            // 
            resources.ApplyResources(this.lPI1, "lPI1");
            this.lPI1.Name = "lPI1";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))));
            this.panel12.Controls.Add(this.label52);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            this.panel12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel12_MouseClick);
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            this.label52.Click += new System.EventHandler(this.label52_Click);
            // 
            // pHystereze
            // 
            this.pHystereze.Controls.Add(this.konstHysterez);
            this.pHystereze.Controls.Add(this.panel6);
            this.pHystereze.Controls.Add(this.lHyst1);
            this.pHystereze.Controls.Add(this.label16);
            this.pHystereze.Controls.Add(this.label17);
            resources.ApplyResources(this.pHystereze, "pHystereze");
            this.pHystereze.Name = "pHystereze";
            // 
            // konstHysterez
            // 
            this.konstHysterez.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("konstHysterez.AutoCompleteCustomSource"),
            resources.GetString("konstHysterez.AutoCompleteCustomSource1"),
            resources.GetString("konstHysterez.AutoCompleteCustomSource2"),
            resources.GetString("konstHysterez.AutoCompleteCustomSource3"),
            resources.GetString("konstHysterez.AutoCompleteCustomSource4"),
            resources.GetString("konstHysterez.AutoCompleteCustomSource5"),
            resources.GetString("konstHysterez.AutoCompleteCustomSource6")});
            this.konstHysterez.BackColor = System.Drawing.Color.Black;
            this.konstHysterez.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.konstHysterez, "konstHysterez");
            this.konstHysterez.ForeColor = System.Drawing.Color.White;
            this.konstHysterez.FormattingEnabled = true;
            this.konstHysterez.Items.AddRange(new object[] {
            resources.GetString("konstHysterez.Items"),
            resources.GetString("konstHysterez.Items1"),
            resources.GetString("konstHysterez.Items2"),
            resources.GetString("konstHysterez.Items3"),
            resources.GetString("konstHysterez.Items4"),
            resources.GetString("konstHysterez.Items5"),
            resources.GetString("konstHysterez.Items6"),
            resources.GetString("konstHysterez.Items7")});
            this.konstHysterez.Name = "konstHysterez";
            this.konstHysterez.SelectedIndexChanged += new System.EventHandler(this.konstHysterez_SelectedIndexChanged);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lKonstMDZH);
            this.panel6.Controls.Add(this.pKonstMDZH);
            this.panel6.Controls.Add(this.psKonstMDZH);
            this.panel6.Controls.Add(this.phKonstMDZH);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // lKonstMDZH
            // 
            resources.ApplyResources(this.lKonstMDZH, "lKonstMDZH");
            this.lKonstMDZH.ForeColor = System.Drawing.Color.LightGray;
            this.lKonstMDZH.Name = "lKonstMDZH";
            // 
            // pKonstMDZH
            // 
            this.pKonstMDZH.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pKonstMDZH, "pKonstMDZH");
            this.pKonstMDZH.Name = "pKonstMDZH";
            this.pKonstMDZH.MouseMove += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseMove);
            this.pKonstMDZH.MouseDown += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseDown);
            this.pKonstMDZH.MouseUp += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseUp);
            // 
            // psKonstMDZH
            // 
            this.psKonstMDZH.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.psKonstMDZH, "psKonstMDZH");
            this.psKonstMDZH.Name = "psKonstMDZH";
            // 
            // phKonstMDZH
            // 
            this.phKonstMDZH.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.phKonstMDZH, "phKonstMDZH");
            this.phKonstMDZH.Name = "phKonstMDZH";
            // 
            // lHyst1
            // 
            resources.ApplyResources(this.lHyst1, "lHyst1");
            this.lHyst1.ForeColor = System.Drawing.Color.LightGray;
            this.lHyst1.Name = "lHyst1";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.Color.LightGray;
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.Color.LightGray;
            this.label17.Name = "label17";
            // 
            // NodeK31
            // 
            resources.ApplyResources(this.NodeK31, "NodeK31");
            this.NodeK31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NodeK31.Controls.Add(this.pOpenTherm);
            this.NodeK31.ForeColor = System.Drawing.Color.White;
            this.NodeK31.Name = "NodeK31";
            this.NodeK31.UseVisualStyleBackColor = true;
            // 
            // pOpenTherm
            // 
            this.pOpenTherm.Controls.Add(this.konstTK);
            this.pOpenTherm.Controls.Add(this.label107);
            this.pOpenTherm.Controls.Add(this.ppAutoPosun);
            this.pOpenTherm.Controls.Add(this.panel27);
            this.pOpenTherm.Controls.Add(this.panel21);
            this.pOpenTherm.Controls.Add(this.panel16);
            this.pOpenTherm.Controls.Add(this.panel11);
            this.pOpenTherm.Controls.Add(this.label53);
            this.pOpenTherm.Controls.Add(this.konstKC);
            this.pOpenTherm.Controls.Add(this.label57);
            this.pOpenTherm.Controls.Add(this.konstUI);
            this.pOpenTherm.Controls.Add(this.label58);
            this.pOpenTherm.Controls.Add(this.label55);
            this.pOpenTherm.Controls.Add(this.label54);
            this.pOpenTherm.Controls.Add(this.konstKP);
            this.pOpenTherm.Controls.Add(this.konstTB);
            this.pOpenTherm.Controls.Add(this.konstUX);
            this.pOpenTherm.Controls.Add(this.label56);
            this.pOpenTherm.Controls.Add(this.label59);
            resources.ApplyResources(this.pOpenTherm, "pOpenTherm");
            this.pOpenTherm.Name = "pOpenTherm";
            // 
            // konstTK
            // 
            this.konstTK.BackColor = System.Drawing.Color.Black;
            this.konstTK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.konstTK, "konstTK");
            this.konstTK.ForeColor = System.Drawing.Color.White;
            this.konstTK.FormattingEnabled = true;
            this.konstTK.Items.AddRange(new object[] {
            resources.GetString("konstTK.Items"),
            resources.GetString("konstTK.Items1"),
            resources.GetString("konstTK.Items2"),
            resources.GetString("konstTK.Items3"),
            resources.GetString("konstTK.Items4"),
            resources.GetString("konstTK.Items5")});
            this.konstTK.Name = "konstTK";
            this.konstTK.SelectedIndexChanged += new System.EventHandler(this.konstTK_SelectedIndexChanged);
            // 
            // label107
            // 
            resources.ApplyResources(this.label107, "label107");
            this.label107.ForeColor = System.Drawing.Color.LightGray;
            this.label107.Name = "label107";
            // 
            // ppAutoPosun
            // 
            this.ppAutoPosun.Controls.Add(this.btAutoPosun);
            this.ppAutoPosun.Controls.Add(this.lAutoPosun);
            resources.ApplyResources(this.ppAutoPosun, "ppAutoPosun");
            this.ppAutoPosun.Name = "ppAutoPosun";
            // 
            // btAutoPosun
            // 
            resources.ApplyResources(this.btAutoPosun, "btAutoPosun");
            this.btAutoPosun.ImageList = this.ilCheckbox;
            this.btAutoPosun.Name = "btAutoPosun";
            this.btAutoPosun.UseVisualStyleBackColor = true;
            this.btAutoPosun.Click += new System.EventHandler(this.btAutoPosun_Click);
            // 
            // lAutoPosun
            // 
            resources.ApplyResources(this.lAutoPosun, "lAutoPosun");
            this.lAutoPosun.ForeColor = System.Drawing.Color.LightGray;
            this.lAutoPosun.Name = "lAutoPosun";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.pKonstKP);
            this.panel27.Controls.Add(this.lKonstKP);
            this.panel27.Controls.Add(this.psKonstKP);
            this.panel27.Controls.Add(this.phKonstKP);
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.Name = "panel27";
            // 
            // pKonstKP
            // 
            this.pKonstKP.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pKonstKP, "pKonstKP");
            this.pKonstKP.Name = "pKonstKP";
            this.pKonstKP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseMove);
            this.pKonstKP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseDown);
            this.pKonstKP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseUp);
            // 
            // lKonstKP
            // 
            resources.ApplyResources(this.lKonstKP, "lKonstKP");
            this.lKonstKP.ForeColor = System.Drawing.Color.LightGray;
            this.lKonstKP.Name = "lKonstKP";
            // 
            // psKonstKP
            // 
            this.psKonstKP.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.psKonstKP, "psKonstKP");
            this.psKonstKP.Name = "psKonstKP";
            // 
            // phKonstKP
            // 
            this.phKonstKP.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.phKonstKP, "phKonstKP");
            this.phKonstKP.Name = "phKonstKP";
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.pKonstKC);
            this.panel21.Controls.Add(this.lKonstKC);
            this.panel21.Controls.Add(this.psKonstKC);
            this.panel21.Controls.Add(this.phKonstKC);
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Name = "panel21";
            // 
            // pKonstKC
            // 
            this.pKonstKC.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pKonstKC, "pKonstKC");
            this.pKonstKC.Name = "pKonstKC";
            this.pKonstKC.MouseMove += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseMove);
            this.pKonstKC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseDown);
            this.pKonstKC.MouseUp += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseUp);
            // 
            // lKonstKC
            // 
            resources.ApplyResources(this.lKonstKC, "lKonstKC");
            this.lKonstKC.ForeColor = System.Drawing.Color.LightGray;
            this.lKonstKC.Name = "lKonstKC";
            // 
            // psKonstKC
            // 
            this.psKonstKC.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.psKonstKC, "psKonstKC");
            this.psKonstKC.Name = "psKonstKC";
            // 
            // phKonstKC
            // 
            this.phKonstKC.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.phKonstKC, "phKonstKC");
            this.phKonstKC.Name = "phKonstKC";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.lKonstUX);
            this.panel16.Controls.Add(this.pKonstUX);
            this.panel16.Controls.Add(this.psKonstUX);
            this.panel16.Controls.Add(this.phKonstUX);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // lKonstUX
            // 
            resources.ApplyResources(this.lKonstUX, "lKonstUX");
            this.lKonstUX.ForeColor = System.Drawing.Color.LightGray;
            this.lKonstUX.Name = "lKonstUX";
            // 
            // pKonstUX
            // 
            this.pKonstUX.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pKonstUX, "pKonstUX");
            this.pKonstUX.Name = "pKonstUX";
            this.pKonstUX.MouseMove += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseMove);
            this.pKonstUX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseDown);
            this.pKonstUX.MouseUp += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseUp);
            // 
            // psKonstUX
            // 
            this.psKonstUX.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.psKonstUX, "psKonstUX");
            this.psKonstUX.Name = "psKonstUX";
            // 
            // phKonstUX
            // 
            this.phKonstUX.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.phKonstUX, "phKonstUX");
            this.phKonstUX.Name = "phKonstUX";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.lKonstUI);
            this.panel11.Controls.Add(this.pKonstUI);
            this.panel11.Controls.Add(this.psKonstUI);
            this.panel11.Controls.Add(this.phKonstUI);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // lKonstUI
            // 
            resources.ApplyResources(this.lKonstUI, "lKonstUI");
            this.lKonstUI.ForeColor = System.Drawing.Color.LightGray;
            this.lKonstUI.Name = "lKonstUI";
            // 
            // pKonstUI
            // 
            this.pKonstUI.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pKonstUI, "pKonstUI");
            this.pKonstUI.Name = "pKonstUI";
            this.pKonstUI.MouseMove += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseMove);
            this.pKonstUI.MouseDown += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseDown);
            this.pKonstUI.MouseUp += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseUp);
            // 
            // psKonstUI
            // 
            this.psKonstUI.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.psKonstUI, "psKonstUI");
            this.psKonstUI.Name = "psKonstUI";
            // 
            // phKonstUI
            // 
            this.phKonstUI.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.phKonstUI, "phKonstUI");
            this.phKonstUI.Name = "phKonstUI";
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.ForeColor = System.Drawing.Color.LightGray;
            this.label53.Name = "label53";
            // 
            // konstKC
            // 
            this.konstKC.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.konstKC, "konstKC");
            this.konstKC.ForeColor = System.Drawing.Color.White;
            this.konstKC.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.konstKC.Name = "konstKC";
            this.konstKC.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.konstKC.ValueChanged += new System.EventHandler(this.konstKC_ValueChanged);
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.ForeColor = System.Drawing.Color.LightGray;
            this.label57.Name = "label57";
            // 
            // konstUI
            // 
            this.konstUI.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.konstUI, "konstUI");
            this.konstUI.ForeColor = System.Drawing.Color.White;
            this.konstUI.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.konstUI.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.konstUI.Name = "konstUI";
            this.konstUI.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.konstUI.ValueChanged += new System.EventHandler(this.konstUI_ValueChanged);
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.ForeColor = System.Drawing.Color.LightGray;
            this.label58.Name = "label58";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label55.ForeColor = System.Drawing.Color.White;
            this.label55.Name = "label55";
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label54.ForeColor = System.Drawing.Color.White;
            this.label54.Name = "label54";
            // 
            // konstKP
            // 
            this.konstKP.BackColor = System.Drawing.Color.Black;
            this.konstKP.DecimalPlaces = 1;
            resources.ApplyResources(this.konstKP, "konstKP");
            this.konstKP.ForeColor = System.Drawing.Color.White;
            this.konstKP.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.konstKP.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.konstKP.Name = "konstKP";
            this.konstKP.ValueChanged += new System.EventHandler(this.konstKP_ValueChanged);
            // 
            // konstTB
            // 
            this.konstTB.BackColor = System.Drawing.Color.Black;
            this.konstTB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.konstTB, "konstTB");
            this.konstTB.ForeColor = System.Drawing.Color.White;
            this.konstTB.FormattingEnabled = true;
            this.konstTB.Items.AddRange(new object[] {
            resources.GetString("konstTB.Items"),
            resources.GetString("konstTB.Items1"),
            resources.GetString("konstTB.Items2")});
            this.konstTB.Name = "konstTB";
            this.konstTB.SelectedIndexChanged += new System.EventHandler(this.konstTB_SelectedIndexChanged);
            // 
            // konstUX
            // 
            this.konstUX.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.konstUX, "konstUX");
            this.konstUX.ForeColor = System.Drawing.Color.White;
            this.konstUX.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.konstUX.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.konstUX.Name = "konstUX";
            this.konstUX.Value = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.konstUX.ValueChanged += new System.EventHandler(this.konstUX_ValueChanged);
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.ForeColor = System.Drawing.Color.LightGray;
            this.label56.Name = "label56";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.ForeColor = System.Drawing.Color.LightGray;
            this.label59.Name = "label59";
            // 
            // NodeK4
            // 
            resources.ApplyResources(this.NodeK4, "NodeK4");
            this.NodeK4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NodeK4.Controls.Add(this.button2);
            this.NodeK4.Controls.Add(this.dobaProvozuUT);
            this.NodeK4.Controls.Add(this.label61);
            this.NodeK4.Controls.Add(this.bt_vynulovatKotel);
        }
    }
}
