/*
 * Builds read-only, single-selection grids on tab pages, loading column layouts and images from
 * form resources.
 */
using System.IO.Ports;

namespace PocketHome2
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        #region ******************** TAB 7 ********************

        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.dataGridView9.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn246,
            this.dataGridViewTextBoxColumn247,
            this.dataGridViewTextBoxColumn248,
            this.dataGridViewTextBoxColumn249,
            this.dataGridViewTextBoxColumn250,
            this.dataGridViewTextBoxColumn251,
            this.dataGridViewImageColumn111,
            this.dataGridViewImageColumn112,
            this.dataGridViewTextBoxColumn252,
            this.dataGridViewTextBoxColumn253,
            this.dataGridViewTextBoxColumn254,
            this.dataGridViewTextBoxColumn255,
            this.dataGridViewTextBoxColumn256});
            resources.ApplyResources(this.dataGridView9, "dataGridView9");
            this.dataGridView9.MultiSelect = false;
            this.dataGridView9.Name = "dataGridView9";
            this.dataGridView9.ReadOnly = true;
            this.dataGridView9.RowHeadersVisible = false;
            this.dataGridView9.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn246
            // 
            this.dataGridViewTextBoxColumn246.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn246.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn246, "dataGridViewTextBoxColumn246");
            this.dataGridViewTextBoxColumn246.Name = "dataGridViewTextBoxColumn246";
            this.dataGridViewTextBoxColumn246.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn247
            // 
            this.dataGridViewTextBoxColumn247.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn247.FillWeight = 139.3228F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn247, "dataGridViewTextBoxColumn247");
            this.dataGridViewTextBoxColumn247.Name = "dataGridViewTextBoxColumn247";
            this.dataGridViewTextBoxColumn247.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn248
            // 
            this.dataGridViewTextBoxColumn248.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn248.FillWeight = 60.1553F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn248, "dataGridViewTextBoxColumn248");
            this.dataGridViewTextBoxColumn248.Name = "dataGridViewTextBoxColumn248";
            this.dataGridViewTextBoxColumn248.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn249
            // 
            this.dataGridViewTextBoxColumn249.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn249.FillWeight = 94.11173F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn249, "dataGridViewTextBoxColumn249");
            this.dataGridViewTextBoxColumn249.Name = "dataGridViewTextBoxColumn249";
            this.dataGridViewTextBoxColumn249.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn250
            // 
            this.dataGridViewTextBoxColumn250.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn250.FillWeight = 95.36652F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn250, "dataGridViewTextBoxColumn250");
            this.dataGridViewTextBoxColumn250.Name = "dataGridViewTextBoxColumn250";
            this.dataGridViewTextBoxColumn250.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn251
            // 
            this.dataGridViewTextBoxColumn251.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn251.FillWeight = 80.62222F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn251, "dataGridViewTextBoxColumn251");
            this.dataGridViewTextBoxColumn251.Name = "dataGridViewTextBoxColumn251";
            this.dataGridViewTextBoxColumn251.ReadOnly = true;
            // 
            // dataGridViewImageColumn111
            // 
            this.dataGridViewImageColumn111.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn111.FillWeight = 66.25823F;
            resources.ApplyResources(this.dataGridViewImageColumn111, "dataGridViewImageColumn111");
            this.dataGridViewImageColumn111.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn111.Image")));
            this.dataGridViewImageColumn111.Name = "dataGridViewImageColumn111";
            this.dataGridViewImageColumn111.ReadOnly = true;
            this.dataGridViewImageColumn111.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn111.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn112
            // 
            this.dataGridViewImageColumn112.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn112.FillWeight = 69.12145F;
            resources.ApplyResources(this.dataGridViewImageColumn112, "dataGridViewImageColumn112");
            this.dataGridViewImageColumn112.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn112.Image")));
            this.dataGridViewImageColumn112.Name = "dataGridViewImageColumn112";
            this.dataGridViewImageColumn112.ReadOnly = true;
            this.dataGridViewImageColumn112.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn112.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn252
            // 
            this.dataGridViewTextBoxColumn252.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn252.FillWeight = 89.9849F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn252, "dataGridViewTextBoxColumn252");
            this.dataGridViewTextBoxColumn252.Name = "dataGridViewTextBoxColumn252";
            this.dataGridViewTextBoxColumn252.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn253
            // 
            this.dataGridViewTextBoxColumn253.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn253, "dataGridViewTextBoxColumn253");
            this.dataGridViewTextBoxColumn253.Name = "dataGridViewTextBoxColumn253";
            this.dataGridViewTextBoxColumn253.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn254
            // 
            this.dataGridViewTextBoxColumn254.FillWeight = 184.7681f;
            resources.ApplyResources(this.dataGridViewTextBoxColumn254, "dataGridViewTextBoxColumn254");
            this.dataGridViewTextBoxColumn254.Name = "dataGridViewTextBoxColumn254";
            this.dataGridViewTextBoxColumn254.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn255
            // 
            this.dataGridViewTextBoxColumn255.FillWeight = 176.4058F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn255, "dataGridViewTextBoxColumn255");
            this.dataGridViewTextBoxColumn255.Name = "dataGridViewTextBoxColumn255";
            this.dataGridViewTextBoxColumn255.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn256
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn256, "dataGridViewTextBoxColumn256");
            this.dataGridViewTextBoxColumn256.Name = "dataGridViewTextBoxColumn256";
            this.dataGridViewTextBoxColumn256.ReadOnly = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.dataGridView10);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // dataGridView10
            // 
            this.dataGridView10.AllowUserToAddRows = false;
            this.dataGridView10.AllowUserToDeleteRows = false;
            this.dataGridView10.AllowUserToResizeRows = false;
            this.dataGridView10.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView10.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView10.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn257,
            this.dataGridViewTextBoxColumn258,
            this.dataGridViewTextBoxColumn259,
            this.dataGridViewTextBoxColumn260,
            this.dataGridViewTextBoxColumn261,
            this.dataGridViewTextBoxColumn262,
            this.dataGridViewImageColumn113,
            this.dataGridViewImageColumn114,
            this.dataGridViewTextBoxColumn263,
            this.dataGridViewTextBoxColumn264,
            this.dataGridViewTextBoxColumn265,
            this.dataGridViewTextBoxColumn266,
            this.dataGridViewTextBoxColumn267});
            resources.ApplyResources(this.dataGridView10, "dataGridView10");
            this.dataGridView10.MultiSelect = false;
            this.dataGridView10.Name = "dataGridView10";
            this.dataGridView10.ReadOnly = true;
            this.dataGridView10.RowHeadersVisible = false;
            this.dataGridView10.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn257
            // 
            this.dataGridViewTextBoxColumn257.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn257.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn257, "dataGridViewTextBoxColumn257");
            this.dataGridViewTextBoxColumn257.Name = "dataGridViewTextBoxColumn257";
            this.dataGridViewTextBoxColumn257.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn258
            // 
            this.dataGridViewTextBoxColumn258.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn258.FillWeight = 139.3228F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn258, "dataGridViewTextBoxColumn258");
            this.dataGridViewTextBoxColumn258.Name = "dataGridViewTextBoxColumn258";
            this.dataGridViewTextBoxColumn258.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn259
            // 
            this.dataGridViewTextBoxColumn259.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn259.FillWeight = 60.1553F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn259, "dataGridViewTextBoxColumn259");
            this.dataGridViewTextBoxColumn259.Name = "dataGridViewTextBoxColumn259";
            this.dataGridViewTextBoxColumn259.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn260
            // 
            this.dataGridViewTextBoxColumn260.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn260.FillWeight = 94.11173F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn260, "dataGridViewTextBoxColumn260");
            this.dataGridViewTextBoxColumn260.Name = "dataGridViewTextBoxColumn260";
            this.dataGridViewTextBoxColumn260.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn261
            // 
            this.dataGridViewTextBoxColumn261.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn261.FillWeight = 95.36652F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn261, "dataGridViewTextBoxColumn261");
            this.dataGridViewTextBoxColumn261.Name = "dataGridViewTextBoxColumn261";
            this.dataGridViewTextBoxColumn261.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn262
            // 
            this.dataGridViewTextBoxColumn262.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn262.FillWeight = 80.62222F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn262, "dataGridViewTextBoxColumn262");
            this.dataGridViewTextBoxColumn262.Name = "dataGridViewTextBoxColumn262";
            this.dataGridViewTextBoxColumn262.ReadOnly = true;
            // 
            // dataGridViewImageColumn113
            // 
            this.dataGridViewImageColumn113.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn113.FillWeight = 66.25823F;
            resources.ApplyResources(this.dataGridViewImageColumn113, "dataGridViewImageColumn113");
            this.dataGridViewImageColumn113.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn113.Image")));
            this.dataGridViewImageColumn113.Name = "dataGridViewImageColumn113";
            this.dataGridViewImageColumn113.ReadOnly = true;
            this.dataGridViewImageColumn113.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn113.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn114
            // 
            this.dataGridViewImageColumn114.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn114.FillWeight = 69.12145F;
            resources.ApplyResources(this.dataGridViewImageColumn114, "dataGridViewImageColumn114");
            this.dataGridViewImageColumn114.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn114.Image")));
            this.dataGridViewImageColumn114.Name = "dataGridViewImageColumn114";
            this.dataGridViewImageColumn114.ReadOnly = true;
            this.dataGridViewImageColumn114.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn114.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn263
            // 
            this.dataGridViewTextBoxColumn263.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn263, "dataGridViewTextBoxColumn263");
            this.dataGridViewTextBoxColumn263.Name = "dataGridViewTextBoxColumn263";
            this.dataGridViewTextBoxColumn263.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn264
            // 
            this.dataGridViewTextBoxColumn264.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn264.FillWeight = 98.71498F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn264, "dataGridViewTextBoxColumn264");
            this.dataGridViewTextBoxColumn264.Name = "dataGridViewTextBoxColumn264";
            this.dataGridViewTextBoxColumn264.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn265
            // 
            this.dataGridViewTextBoxColumn265.FillWeight = 184.7681F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn265, "dataGridViewTextBoxColumn265");
            this.dataGridViewTextBoxColumn265.Name = "dataGridViewTextBoxColumn265";
            this.dataGridViewTextBoxColumn265.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn266
            // 
            this.dataGridViewTextBoxColumn266.FillWeight = 176.4058F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn266, "dataGridViewTextBoxColumn266");
            this.dataGridViewTextBoxColumn266.Name = "dataGridViewTextBoxColumn266";
            this.dataGridViewTextBoxColumn266.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn267
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn267, "dataGridViewTextBoxColumn267");
            this.dataGridViewTextBoxColumn267.Name = "dataGridViewTextBoxColumn267";
            this.dataGridViewTextBoxColumn267.ReadOnly = true;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.dataGridView11);
            resources.ApplyResources(this.tabPage12, "tabPage12");
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // dataGridView11
            // 
            this.dataGridView11.AllowUserToAddRows = false;
            this.dataGridView11.AllowUserToDeleteRows = false;
            this.dataGridView11.AllowUserToResizeRows = false;
            this.dataGridView11.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView11.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView11.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn268,
            this.dataGridViewTextBoxColumn269,
            this.dataGridViewTextBoxColumn270,
            this.dataGridViewTextBoxColumn271,
            this.dataGridViewTextBoxColumn272,
            this.dataGridViewTextBoxColumn273,
            this.dataGridViewImageColumn115,
            this.dataGridViewImageColumn116,
            this.dataGridViewTextBoxColumn274,
            this.dataGridViewTextBoxColumn275,
            this.dataGridViewTextBoxColumn276,
            this.dataGridViewTextBoxColumn277,
            this.dataGridViewTextBoxColumn278});
            resources.ApplyResources(this.dataGridView11, "dataGridView11");
            this.dataGridView11.MultiSelect = false;
            this.dataGridView11.Name = "dataGridView11";
            this.dataGridView11.ReadOnly = true;
            this.dataGridView11.RowHeadersVisible = false;
            this.dataGridView11.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn268
            // 
            this.dataGridViewTextBoxColumn268.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn268.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn268, "dataGridViewTextBoxColumn268");
            this.dataGridViewTextBoxColumn268.Name = "dataGridViewTextBoxColumn268";
            this.dataGridViewTextBoxColumn268.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn269
            // 
            this.dataGridViewTextBoxColumn269.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn269.FillWeight = 139.3228F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn269, "dataGridViewTextBoxColumn269");
            this.dataGridViewTextBoxColumn269.Name = "dataGridViewTextBoxColumn269";
            this.dataGridViewTextBoxColumn269.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn270
            // 
            this.dataGridViewTextBoxColumn270.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn270.FillWeight = 60.1553F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn270, "dataGridViewTextBoxColumn270");
            this.dataGridViewTextBoxColumn270.Name = "dataGridViewTextBoxColumn270";
            this.dataGridViewTextBoxColumn270.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn271
            // 
            this.dataGridViewTextBoxColumn271.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn271.FillWeight = 94.11173F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn271, "dataGridViewTextBoxColumn271");
            this.dataGridViewTextBoxColumn271.Name = "dataGridViewTextBoxColumn271";
            this.dataGridViewTextBoxColumn271.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn272
            // 
            this.dataGridViewTextBoxColumn272.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn272.FillWeight = 95.36652F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn272, "dataGridViewTextBoxColumn272");
            this.dataGridViewTextBoxColumn272.Name = "dataGridViewTextBoxColumn272";
            this.dataGridViewTextBoxColumn272.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn273
            // 
            this.dataGridViewTextBoxColumn273.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn273.FillWeight = 80.62222F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn273, "dataGridViewTextBoxColumn273");
            this.dataGridViewTextBoxColumn273.Name = "dataGridViewTextBoxColumn273";
            this.dataGridViewTextBoxColumn273.ReadOnly = true;
            // 
            // dataGridViewImageColumn115
            // 
            this.dataGridViewImageColumn115.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn115.FillWeight = 66.25823F;
            resources.ApplyResources(this.dataGridViewImageColumn115, "dataGridViewImageColumn115");
            this.dataGridViewImageColumn115.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn115.Image")));
            this.dataGridViewImageColumn115.Name = "dataGridViewImageColumn115";
            this.dataGridViewImageColumn115.ReadOnly = true;
            this.dataGridViewImageColumn115.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn115.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn116
            // 
            this.dataGridViewImageColumn116.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn116.FillWeight = 69.12145F;
            resources.ApplyResources(this.dataGridViewImageColumn116, "dataGridViewImageColumn116");
            this.dataGridViewImageColumn116.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn116.Image")));
            this.dataGridViewImageColumn116.Name = "dataGridViewImageColumn116";
            this.dataGridViewImageColumn116.ReadOnly = true;
            this.dataGridViewImageColumn116.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn116.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn274
            // 
            this.dataGridViewTextBoxColumn274.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn274.FillWeight = 89.9849F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn274, "dataGridViewTextBoxColumn274");
            this.dataGridViewTextBoxColumn274.Name = "dataGridViewTextBoxColumn274";
            this.dataGridViewTextBoxColumn274.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn275
            // 
            this.dataGridViewTextBoxColumn275.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn275.FillWeight = 98.87033F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn275, "dataGridViewTextBoxColumn275");
            this.dataGridViewTextBoxColumn275.Name = "dataGridViewTextBoxColumn275";
            this.dataGridViewTextBoxColumn275.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn276
            // 
            this.dataGridViewTextBoxColumn276.FillWeight = 184.7681F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn276, "dataGridViewTextBoxColumn276");
            this.dataGridViewTextBoxColumn276.Name = "dataGridViewTextBoxColumn276";
            this.dataGridViewTextBoxColumn276.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn277
            // 
            this.dataGridViewTextBoxColumn277.FillWeight = 176.4058F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn277, "dataGridViewTextBoxColumn277");
            this.dataGridViewTextBoxColumn277.Name = "dataGridViewTextBoxColumn277";
            this.dataGridViewTextBoxColumn277.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn278
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn278, "dataGridViewTextBoxColumn278");
            this.dataGridViewTextBoxColumn278.Name = "dataGridViewTextBoxColumn278";
            this.dataGridViewTextBoxColumn278.ReadOnly = true;
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.dataGridView12);
            resources.ApplyResources(this.tabPage13, "tabPage13");
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // dataGridView12
            // 
            this.dataGridView12.AllowUserToAddRows = false;
            this.dataGridView12.AllowUserToDeleteRows = false;
            this.dataGridView12.AllowUserToResizeRows = false;
            this.dataGridView12.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView12.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView12.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn279,
            this.dataGridViewTextBoxColumn280,
            this.dataGridViewTextBoxColumn281,
            this.dataGridViewTextBoxColumn282,
            this.dataGridViewTextBoxColumn283,
            this.dataGridViewTextBoxColumn284,
            this.dataGridViewImageColumn117,
            this.dataGridViewImageColumn118,
            this.dataGridViewTextBoxColumn285,
            this.dataGridViewTextBoxColumn286,
            this.dataGridViewTextBoxColumn287,
            this.dataGridViewTextBoxColumn288,
            this.dataGridViewTextBoxColumn289});
            resources.ApplyResources(this.dataGridView12, "dataGridView12");
            this.dataGridView12.MultiSelect = false;
            this.dataGridView12.Name = "dataGridView12";
            this.dataGridView12.ReadOnly = true;
            this.dataGridView12.RowHeadersVisible = false;
            this.dataGridView12.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn279
            // 
            this.dataGridViewTextBoxColumn279.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn279.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn279, "dataGridViewTextBoxColumn279");
            this.dataGridViewTextBoxColumn279.Name = "dataGridViewTextBoxColumn279";
            this.dataGridViewTextBoxColumn279.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn280
            // 
            this.dataGridViewTextBoxColumn280.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn280.FillWeight = 139.3228F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn280, "dataGridViewTextBoxColumn280");
            this.dataGridViewTextBoxColumn280.Name = "dataGridViewTextBoxColumn280";
            this.dataGridViewTextBoxColumn280.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn281
            // 
            this.dataGridViewTextBoxColumn281.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn281.FillWeight = 60.1553F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn281, "dataGridViewTextBoxColumn281");
            this.dataGridViewTextBoxColumn281.Name = "dataGridViewTextBoxColumn281";
            this.dataGridViewTextBoxColumn281.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn282
            // 
            this.dataGridViewTextBoxColumn282.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn282.FillWeight = 94.11173F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn282, "dataGridViewTextBoxColumn282");
            this.dataGridViewTextBoxColumn282.Name = "dataGridViewTextBoxColumn282";
            this.dataGridViewTextBoxColumn282.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn283
            // 
            this.dataGridViewTextBoxColumn283.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn283.FillWeight = 95.36652F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn283, "dataGridViewTextBoxColumn283");
            this.dataGridViewTextBoxColumn283.Name = "dataGridViewTextBoxColumn283";
            this.dataGridViewTextBoxColumn283.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn284
            // 
            this.dataGridViewTextBoxColumn284.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn284.FillWeight = 80.62222F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn284, "dataGridViewTextBoxColumn284");
            this.dataGridViewTextBoxColumn284.Name = "dataGridViewTextBoxColumn284";
            this.dataGridViewTextBoxColumn284.ReadOnly = true;
            // 
            // dataGridViewImageColumn117
            // 
            this.dataGridViewImageColumn117.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn117.FillWeight = 66.25823F;
            resources.ApplyResources(this.dataGridViewImageColumn117, "dataGridViewImageColumn117");
            this.dataGridViewImageColumn117.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn117.Image")));
            this.dataGridViewImageColumn117.Name = "dataGridViewImageColumn117";
            this.dataGridViewImageColumn117.ReadOnly = true;
            this.dataGridViewImageColumn117.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn117.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn118
            // 
            this.dataGridViewImageColumn118.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn118.FillWeight = 69.12145F;
            resources.ApplyResources(this.dataGridViewImageColumn118, "dataGridViewImageColumn118");
            this.dataGridViewImageColumn118.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn118.Image")));
            this.dataGridViewImageColumn118.Name = "dataGridViewImageColumn118";
            this.dataGridViewImageColumn118.ReadOnly = true;
            this.dataGridViewImageColumn118.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn118.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn285
            // 
            this.dataGridViewTextBoxColumn285.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn285.FillWeight = 89.9849F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn285, "dataGridViewTextBoxColumn285");
            this.dataGridViewTextBoxColumn285.Name = "dataGridViewTextBoxColumn285";
            this.dataGridViewTextBoxColumn285.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn286
            // 
            this.dataGridViewTextBoxColumn286.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn286.FillWeight = 98.87033F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn286, "dataGridViewTextBoxColumn286");
            this.dataGridViewTextBoxColumn286.Name = "dataGridViewTextBoxColumn286";
            this.dataGridViewTextBoxColumn286.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn287
            // 
            this.dataGridViewTextBoxColumn287.FillWeight = 184.7681F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn287, "dataGridViewTextBoxColumn287");
            this.dataGridViewTextBoxColumn287.Name = "dataGridViewTextBoxColumn287";
            this.dataGridViewTextBoxColumn287.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn288
            // 
            this.dataGridViewTextBoxColumn288.FillWeight = 176.4058F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn288, "dataGridViewTextBoxColumn288");
            this.dataGridViewTextBoxColumn288.Name = "dataGridViewTextBoxColumn288";
            this.dataGridViewTextBoxColumn288.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn289
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn289, "dataGridViewTextBoxColumn289");
            this.dataGridViewTextBoxColumn289.Name = "dataGridViewTextBoxColumn289";
            this.dataGridViewTextBoxColumn289.ReadOnly = true;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.dataGridView13);
            resources.ApplyResources(this.tabPage14, "tabPage14");
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // dataGridView13
            // 
            this.dataGridView13.AllowUserToAddRows = false;
            this.dataGridView13.AllowUserToDeleteRows = false;
            this.dataGridView13.AllowUserToResizeRows = false;
            this.dataGridView13.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView13.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView13.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn290,
            this.dataGridViewTextBoxColumn291,
            this.dataGridViewTextBoxColumn292,
            this.dataGridViewTextBoxColumn293,
            this.dataGridViewTextBoxColumn294,
            this.dataGridViewTextBoxColumn295,
            this.dataGridViewImageColumn119,
            this.dataGridViewImageColumn120,
            this.dataGridViewTextBoxColumn296,
            this.dataGridViewTextBoxColumn297,
            this.dataGridViewTextBoxColumn298,
            this.dataGridViewTextBoxColumn299,
            this.dataGridViewTextBoxColumn300});
            resources.ApplyResources(this.dataGridView13, "dataGridView13");
            this.dataGridView13.MultiSelect = false;
            this.dataGridView13.Name = "dataGridView13";
            this.dataGridView13.ReadOnly = true;
            this.dataGridView13.RowHeadersVisible = false;
            this.dataGridView13.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn290
            // 
            this.dataGridViewTextBoxColumn290.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn290.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn290, "dataGridViewTextBoxColumn290");
            this.dataGridViewTextBoxColumn290.Name = "dataGridViewTextBoxColumn290";
            this.dataGridViewTextBoxColumn290.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn291
            // 
            this.dataGridViewTextBoxColumn291.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn291.FillWeight = 139.3228F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn291, "dataGridViewTextBoxColumn291");
            this.dataGridViewTextBoxColumn291.Name = "dataGridViewTextBoxColumn291";
            this.dataGridViewTextBoxColumn291.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn292
            // 
            this.dataGridViewTextBoxColumn292.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn292.FillWeight = 60.1553F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn292, "dataGridViewTextBoxColumn292");
            this.dataGridViewTextBoxColumn292.Name = "dataGridViewTextBoxColumn292";
            this.dataGridViewTextBoxColumn292.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn293
            // 
            this.dataGridViewTextBoxColumn293.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn293.FillWeight = 94.11173F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn293, "dataGridViewTextBoxColumn293");
            this.dataGridViewTextBoxColumn293.Name = "dataGridViewTextBoxColumn293";
            this.dataGridViewTextBoxColumn293.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn294
            // 
            this.dataGridViewTextBoxColumn294.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn294.FillWeight = 95.36652F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn294, "dataGridViewTextBoxColumn294");
            this.dataGridViewTextBoxColumn294.Name = "dataGridViewTextBoxColumn294";
            this.dataGridViewTextBoxColumn294.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn295
            // 
            this.dataGridViewTextBoxColumn295.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn295.FillWeight = 80.62222F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn295, "dataGridViewTextBoxColumn295");
            this.dataGridViewTextBoxColumn295.Name = "dataGridViewTextBoxColumn295";
            this.dataGridViewTextBoxColumn295.ReadOnly = true;
            // 
            // dataGridViewImageColumn119
            // 
            this.dataGridViewImageColumn119.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn119.FillWeight = 66.25823F;
            resources.ApplyResources(this.dataGridViewImageColumn119, "dataGridViewImageColumn119");
            this.dataGridViewImageColumn119.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn119.Image")));
            this.dataGridViewImageColumn119.Name = "dataGridViewImageColumn119";
            this.dataGridViewImageColumn119.ReadOnly = true;
            this.dataGridViewImageColumn119.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn119.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn120
            // 
            this.dataGridViewImageColumn120.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn120.FillWeight = 69.12145F;
            resources.ApplyResources(this.dataGridViewImageColumn120, "dataGridViewImageColumn120");
            this.dataGridViewImageColumn120.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn120.Image")));
            this.dataGridViewImageColumn120.Name = "dataGridViewImageColumn120";
            this.dataGridViewImageColumn120.ReadOnly = true;
            this.dataGridViewImageColumn120.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn120.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn296
            // 
            this.dataGridViewTextBoxColumn296.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn296, "dataGridViewTextBoxColumn296");
            this.dataGridViewTextBoxColumn296.Name = "dataGridViewTextBoxColumn296";
            this.dataGridViewTextBoxColumn296.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn297
            // 
            this.dataGridViewTextBoxColumn297.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn297.FillWeight = 98.71498F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn297, "dataGridViewTextBoxColumn297");
            this.dataGridViewTextBoxColumn297.Name = "dataGridViewTextBoxColumn297";
            this.dataGridViewTextBoxColumn297.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn298
            // 
            this.dataGridViewTextBoxColumn298.FillWeight = 184.7681F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn298, "dataGridViewTextBoxColumn298");
            this.dataGridViewTextBoxColumn298.Name = "dataGridViewTextBoxColumn298";
            this.dataGridViewTextBoxColumn298.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn299
            // 
            this.dataGridViewTextBoxColumn299.FillWeight = 176.4058F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn299, "dataGridViewTextBoxColumn299");
            this.dataGridViewTextBoxColumn299.Name = "dataGridViewTextBoxColumn299";
            this.dataGridViewTextBoxColumn299.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn300
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn300, "dataGridViewTextBoxColumn300");
            this.dataGridViewTextBoxColumn300.Name = "dataGridViewTextBoxColumn300";
            this.dataGridViewTextBoxColumn300.ReadOnly = true;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.dataGridView14);
            resources.ApplyResources(this.tabPage15, "tabPage15");
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // dataGridView14
            // 
            this.dataGridView14.AllowUserToAddRows = false;
            this.dataGridView14.AllowUserToDeleteRows = false;
            this.dataGridView14.AllowUserToResizeRows = false;
            this.dataGridView14.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView14.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView14.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn301,
            this.dataGridViewTextBoxColumn302,
            this.dataGridViewTextBoxColumn303,
            this.dataGridViewTextBoxColumn304,
            this.dataGridViewTextBoxColumn305,
            this.dataGridViewTextBoxColumn306,
            this.dataGridViewImageColumn121,
            this.dataGridViewImageColumn122,
            this.dataGridViewTextBoxColumn307,
            this.dataGridViewTextBoxColumn308,
            this.dataGridViewTextBoxColumn309,
            this.dataGridViewTextBoxColumn310,
            this.dataGridViewTextBoxColumn311});
            resources.ApplyResources(this.dataGridView14, "dataGridView14");
            this.dataGridView14.MultiSelect = false;
            this.dataGridView14.Name = "dataGridView14";
            this.dataGridView14.ReadOnly = true;
            this.dataGridView14.RowHeadersVisible = false;
            this.dataGridView14.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn301
            // 
            this.dataGridViewTextBoxColumn301.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn301.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn301, "dataGridViewTextBoxColumn301");
            this.dataGridViewTextBoxColumn301.Name = "dataGridViewTextBoxColumn301";
            this.dataGridViewTextBoxColumn301.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn302
            // 
            this.dataGridViewTextBoxColumn302.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn302.FillWeight = 139.3228F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn302, "dataGridViewTextBoxColumn302");
            this.dataGridViewTextBoxColumn302.Name = "dataGridViewTextBoxColumn302";
            this.dataGridViewTextBoxColumn302.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn303
            // 
            this.dataGridViewTextBoxColumn303.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn303.FillWeight = 60.1553F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn303, "dataGridViewTextBoxColumn303");
            this.dataGridViewTextBoxColumn303.Name = "dataGridViewTextBoxColumn303";
            this.dataGridViewTextBoxColumn303.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn304
            // 
            this.dataGridViewTextBoxColumn304.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn304.FillWeight = 94.11173F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn304, "dataGridViewTextBoxColumn304");
            this.dataGridViewTextBoxColumn304.Name = "dataGridViewTextBoxColumn304";
            this.dataGridViewTextBoxColumn304.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn305
            // 
            this.dataGridViewTextBoxColumn305.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn305.FillWeight = 95.36652F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn305, "dataGridViewTextBoxColumn305");
            this.dataGridViewTextBoxColumn305.Name = "dataGridViewTextBoxColumn305";
            this.dataGridViewTextBoxColumn305.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn306
            // 
            this.dataGridViewTextBoxColumn306.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn306.FillWeight = 80.62222F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn306, "dataGridViewTextBoxColumn306");
            this.dataGridViewTextBoxColumn306.Name = "dataGridViewTextBoxColumn306";
            this.dataGridViewTextBoxColumn306.ReadOnly = true;
            // 
            // dataGridViewImageColumn121
            // 
            this.dataGridViewImageColumn121.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn121.FillWeight = 66.25823F;
            resources.ApplyResources(this.dataGridViewImageColumn121, "dataGridViewImageColumn121");
            this.dataGridViewImageColumn121.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn121.Image")));
            this.dataGridViewImageColumn121.Name = "dataGridViewImageColumn121";
            this.dataGridViewImageColumn121.ReadOnly = true;
            this.dataGridViewImageColumn121.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn121.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn122
            // 
            this.dataGridViewImageColumn122.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn122.FillWeight = 69.12145F;
            resources.ApplyResources(this.dataGridViewImageColumn122, "dataGridViewImageColumn122");
            this.dataGridViewImageColumn122.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn122.Image")));
            this.dataGridViewImageColumn122.Name = "dataGridViewImageColumn122";
            this.dataGridViewImageColumn122.ReadOnly = true;
            this.dataGridViewImageColumn122.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn122.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn307
            // 
            this.dataGridViewTextBoxColumn307.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn307.FillWeight = 89.9849F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn307, "dataGridViewTextBoxColumn307");
            this.dataGridViewTextBoxColumn307.Name = "dataGridViewTextBoxColumn307";
            this.dataGridViewTextBoxColumn307.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn308
            // 
            this.dataGridViewTextBoxColumn308.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn308, "dataGridViewTextBoxColumn308");
            this.dataGridViewTextBoxColumn308.Name = "dataGridViewTextBoxColumn308";
            this.dataGridViewTextBoxColumn308.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn309
            // 
            this.dataGridViewTextBoxColumn309.FillWeight = 184.7681F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn309, "dataGridViewTextBoxColumn309");
            this.dataGridViewTextBoxColumn309.Name = "dataGridViewTextBoxColumn309";
            this.dataGridViewTextBoxColumn309.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn310
            // 
            this.dataGridViewTextBoxColumn310.FillWeight = 176.4058F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn310, "dataGridViewTextBoxColumn310");
            this.dataGridViewTextBoxColumn310.Name = "dataGridViewTextBoxColumn310";
            this.dataGridViewTextBoxColumn310.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn311
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn311, "dataGridViewTextBoxColumn311");
            this.dataGridViewTextBoxColumn311.Name = "dataGridViewTextBoxColumn311";
            this.dataGridViewTextBoxColumn311.ReadOnly = true;
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.dataGridView15);
            resources.ApplyResources(this.tabPage16, "tabPage16");
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // dataGridView15
            // 
            this.dataGridView15.AllowUserToAddRows = false;
            this.dataGridView15.AllowUserToDeleteRows = false;
            this.dataGridView15.AllowUserToResizeRows = false;
            this.dataGridView15.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView15.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView15.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn312,
            this.dataGridViewTextBoxColumn313,
            this.dataGridViewTextBoxColumn314,
            this.dataGridViewTextBoxColumn315,
            this.dataGridViewTextBoxColumn316,
            this.dataGridViewTextBoxColumn317,
            this.dataGridViewImageColumn123,
            this.dataGridViewImageColumn124,
            this.dataGridViewTextBoxColumn318,
            this.dataGridViewTextBoxColumn319,
            this.dataGridViewTextBoxColumn320,
            this.dataGridViewTextBoxColumn321,
            this.dataGridViewTextBoxColumn322});
            resources.ApplyResources(this.dataGridView15, "dataGridView15");
            this.dataGridView15.MultiSelect = false;
            this.dataGridView15.Name = "dataGridView15";
            this.dataGridView15.ReadOnly = true;
            this.dataGridView15.RowHeadersVisible = false;
            this.dataGridView15.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn312
            // 
            this.dataGridViewTextBoxColumn312.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn312.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn312, "dataGridViewTextBoxColumn312");
            this.dataGridViewTextBoxColumn312.Name = "dataGridViewTextBoxColumn312";
            this.dataGridViewTextBoxColumn312.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn313
            // 
            this.dataGridViewTextBoxColumn313.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn313.FillWeight = 139.3228F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn313, "dataGridViewTextBoxColumn313");
            this.dataGridViewTextBoxColumn313.Name = "dataGridViewTextBoxColumn313";
            this.dataGridViewTextBoxColumn313.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn314
            // 
            this.dataGridViewTextBoxColumn314.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn314.FillWeight = 60.1553F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn314, "dataGridViewTextBoxColumn314");
            this.dataGridViewTextBoxColumn314.Name = "dataGridViewTextBoxColumn314";
            this.dataGridViewTextBoxColumn314.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn315
            // 
            this.dataGridViewTextBoxColumn315.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn315.FillWeight = 94.11173F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn315, "dataGridViewTextBoxColumn315");
            this.dataGridViewTextBoxColumn315.Name = "dataGridViewTextBoxColumn315";
            this.dataGridViewTextBoxColumn315.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn316
            // 
            this.dataGridViewTextBoxColumn316.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn316.FillWeight = 95.36652F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn316, "dataGridViewTextBoxColumn316");
            this.dataGridViewTextBoxColumn316.Name = "dataGridViewTextBoxColumn316";
            this.dataGridViewTextBoxColumn316.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn317
            // 
            this.dataGridViewTextBoxColumn317.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn317.FillWeight = 80.62222F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn317, "dataGridViewTextBoxColumn317");
            this.dataGridViewTextBoxColumn317.Name = "dataGridViewTextBoxColumn317";
            this.dataGridViewTextBoxColumn317.ReadOnly = true;
            // 
            // dataGridViewImageColumn123
            // 
            this.dataGridViewImageColumn123.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn123.FillWeight = 66.25823F;
            resources.ApplyResources(this.dataGridViewImageColumn123, "dataGridViewImageColumn123");
            this.dataGridViewImageColumn123.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn123.Image")));
            this.dataGridViewImageColumn123.Name = "dataGridViewImageColumn123";
            this.dataGridViewImageColumn123.ReadOnly = true;
            this.dataGridViewImageColumn123.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn123.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn124
            // 
            this.dataGridViewImageColumn124.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn124.FillWeight = 69.12145F;
            resources.ApplyResources(this.dataGridViewImageColumn124, "dataGridViewImageColumn124");
            this.dataGridViewImageColumn124.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn124.Image")));
            this.dataGridViewImageColumn124.Name = "dataGridViewImageColumn124";
            this.dataGridViewImageColumn124.ReadOnly = true;
            this.dataGridViewImageColumn124.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn124.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn318
            // 
            this.dataGridViewTextBoxColumn318.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn318.FillWeight = 89.9849F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn318, "dataGridViewTextBoxColumn318");
            this.dataGridViewTextBoxColumn318.Name = "dataGridViewTextBoxColumn318";
            this.dataGridViewTextBoxColumn318.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn319
            // 
            this.dataGridViewTextBoxColumn319.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn319, "dataGridViewTextBoxColumn319");
            this.dataGridViewTextBoxColumn319.Name = "dataGridViewTextBoxColumn319";
            this.dataGridViewTextBoxColumn319.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn320
            // 
            this.dataGridViewTextBoxColumn320.FillWeight = 184.7681F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn320, "dataGridViewTextBoxColumn320");
            this.dataGridViewTextBoxColumn320.Name = "dataGridViewTextBoxColumn320";
            this.dataGridViewTextBoxColumn320.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn321
            // 
            this.dataGridViewTextBoxColumn321.FillWeight = 176.4058F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn321, "dataGridViewTextBoxColumn321");
            this.dataGridViewTextBoxColumn321.Name = "dataGridViewTextBoxColumn321";
            this.dataGridViewTextBoxColumn321.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn322
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn322, "dataGridViewTextBoxColumn322");
            this.dataGridViewTextBoxColumn322.Name = "dataGridViewTextBoxColumn322";
            this.dataGridViewTextBoxColumn322.ReadOnly = true;
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.dataGridView16);
            resources.ApplyResources(this.tabPage17, "tabPage17");
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // dataGridView16
            // 
            this.dataGridView16.AllowUserToAddRows = false;
            this.dataGridView16.AllowUserToDeleteRows = false;
            this.dataGridView16.AllowUserToResizeRows = false;
            this.dataGridView16.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView16.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView16.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn323,
            this.dataGridViewTextBoxColumn324,
            this.dataGridViewTextBoxColumn325,
            this.dataGridViewTextBoxColumn326,
            this.dataGridViewTextBoxColumn327,
            this.dataGridViewTextBoxColumn328,
            this.dataGridViewImageColumn125,
            this.dataGridViewImageColumn126,
            this.dataGridViewTextBoxColumn329,
            this.dataGridViewTextBoxColumn330,
            this.dataGridViewTextBoxColumn331,
            this.dataGridViewImageColumn127,
            this.dataGridViewTextBoxColumn332,
            this.dataGridViewTextBoxColumn333,
            this.dataGridViewTextBoxColumn334});
            resources.ApplyResources(this.dataGridView16, "dataGridView16");
            this.dataGridView16.MultiSelect = false;
            this.dataGridView16.Name = "dataGridView16";
            this.dataGridView16.ReadOnly = true;
            this.dataGridView16.RowHeadersVisible = false;
            this.dataGridView16.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn323
            // 
            this.dataGridViewTextBoxColumn323.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn323.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn323, "dataGridViewTextBoxColumn323");
            this.dataGridViewTextBoxColumn323.Name = "dataGridViewTextBoxColumn323";
            this.dataGridViewTextBoxColumn323.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn324
            // 
            this.dataGridViewTextBoxColumn324.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn324.FillWeight = 139.3228F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn324, "dataGridViewTextBoxColumn324");
            this.dataGridViewTextBoxColumn324.Name = "dataGridViewTextBoxColumn324";
            this.dataGridViewTextBoxColumn324.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn325
            // 
            this.dataGridViewTextBoxColumn325.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn325.FillWeight = 60.1553F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn325, "dataGridViewTextBoxColumn325");
            this.dataGridViewTextBoxColumn325.Name = "dataGridViewTextBoxColumn325";
            this.dataGridViewTextBoxColumn325.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn326
            // 
            this.dataGridViewTextBoxColumn326.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn326.FillWeight = 94.11173F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn326, "dataGridViewTextBoxColumn326");
            this.dataGridViewTextBoxColumn326.Name = "dataGridViewTextBoxColumn326";
            this.dataGridViewTextBoxColumn326.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn327
            // 
            this.dataGridViewTextBoxColumn327.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn327.FillWeight = 95.36652F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn327, "dataGridViewTextBoxColumn327");
            this.dataGridViewTextBoxColumn327.Name = "dataGridViewTextBoxColumn327";
            this.dataGridViewTextBoxColumn327.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn328
            // 
            this.dataGridViewTextBoxColumn328.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn328.FillWeight = 80.62222F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn328, "dataGridViewTextBoxColumn328");
            this.dataGridViewTextBoxColumn328.Name = "dataGridViewTextBoxColumn328";
            this.dataGridViewTextBoxColumn328.ReadOnly = true;
            // 
            // dataGridViewImageColumn125
            // 
            this.dataGridViewImageColumn125.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn125.FillWeight = 66.25823F;
            resources.ApplyResources(this.dataGridViewImageColumn125, "dataGridViewImageColumn125");
            this.dataGridViewImageColumn125.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn125.Image")));
            this.dataGridViewImageColumn125.Name = "dataGridViewImageColumn125";
            this.dataGridViewImageColumn125.ReadOnly = true;
            this.dataGridViewImageColumn125.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn125.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn126
            // 
            this.dataGridViewImageColumn126.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn126.FillWeight = 69.12145F;
            resources.ApplyResources(this.dataGridViewImageColumn126, "dataGridViewImageColumn126");
            this.dataGridViewImageColumn126.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn126.Image")));
            this.dataGridViewImageColumn126.Name = "dataGridViewImageColumn126";
            this.dataGridViewImageColumn126.ReadOnly = true;
            this.dataGridViewImageColumn126.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn126.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn329
            // 
            this.dataGridViewTextBoxColumn329.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn329.FillWeight = 89.9849F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn329, "dataGridViewTextBoxColumn329");
            this.dataGridViewTextBoxColumn329.Name = "dataGridViewTextBoxColumn329";
            this.dataGridViewTextBoxColumn329.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn330
            // 
            this.dataGridViewTextBoxColumn330.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn330, "dataGridViewTextBoxColumn330");
            this.dataGridViewTextBoxColumn330.Name = "dataGridViewTextBoxColumn330";
            this.dataGridViewTextBoxColumn330.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn331
            // 
            this.dataGridViewTextBoxColumn331.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn331, "dataGridViewTextBoxColumn331");
            this.dataGridViewTextBoxColumn331.Name = "dataGridViewTextBoxColumn331";
            this.dataGridViewTextBoxColumn331.ReadOnly = true;
            // 
            // dataGridViewImageColumn127
            // 
            this.dataGridViewImageColumn127.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewImageColumn127, "dataGridViewImageColumn127");
            this.dataGridViewImageColumn127.Name = "dataGridViewImageColumn127";
            this.dataGridViewImageColumn127.ReadOnly = true;
            this.dataGridViewImageColumn127.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn127.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn332
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn332, "dataGridViewTextBoxColumn332");
            this.dataGridViewTextBoxColumn332.Name = "dataGridViewTextBoxColumn332";
            this.dataGridViewTextBoxColumn332.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn333
            // 
            this.dataGridViewTextBoxColumn333.FillWeight = 184.7681F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn333, "dataGridViewTextBoxColumn333");
            this.dataGridViewTextBoxColumn333.Name = "dataGridViewTextBoxColumn333";
            this.dataGridViewTextBoxColumn333.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn334
            // 
            this.dataGridViewTextBoxColumn334.FillWeight = 176.4058F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn334, "dataGridViewTextBoxColumn334");
            this.dataGridViewTextBoxColumn334.Name = "dataGridViewTextBoxColumn334";
            this.dataGridViewTextBoxColumn334.ReadOnly = true;

            tabPage18.Controls.Add(this.dataGridView17);
            resources.ApplyResources(this.tabPage18, "tabPage18");
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // dataGridView17
            // 
            this.dataGridView17.AllowUserToAddRows = false;
            this.dataGridView17.AllowUserToDeleteRows = false;
            this.dataGridView17.AllowUserToResizeRows = false;
            this.dataGridView17.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView17.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView17.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn335,
            this.dataGridViewTextBoxColumn336,
            this.dataGridViewTextBoxColumn337,
            this.dataGridViewTextBoxColumn338,
            this.dataGridViewTextBoxColumn339,
            this.dataGridViewTextBoxColumn340,
            this.dataGridViewImageColumn128,
            this.dataGridViewImageColumn129,
            this.dataGridViewTextBoxColumn341,
            this.dataGridViewTextBoxColumn342,
            this.dataGridViewTextBoxColumn343,
            this.dataGridViewTextBoxColumn344,
            this.dataGridViewTextBoxColumn345});
            resources.ApplyResources(this.dataGridView17, "dataGridView17");
            this.dataGridView17.MultiSelect = false;
            this.dataGridView17.Name = "dataGridView17";
            this.dataGridView17.ReadOnly = true;
            this.dataGridView17.RowHeadersVisible = false;
            this.dataGridView17.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn335
            // 
            this.dataGridViewTextBoxColumn335.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn335.FillWeight = 43.88298F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn335, "dataGridViewTextBoxColumn335");
            this.dataGridViewTextBoxColumn335.Name = "dataGridViewTextBoxColumn335";
            this.dataGridViewTextBoxColumn335.ReadOnly = true;
            // 
        }
        #endregion
    }
}
