/*
 * Lets the user pick or add a central unit listed in the seznamCJ file under
 * GlobNast.CestaNastaveni. On load, every line that is not a "V:" line is added in file order both
 * to jednotky and to the list box, so a list box index always points at the same entry in
 * jednotky. Only OK with a selection saves anything: it writes the chosen number to
 * GlobNast.VybranaCJzmena and rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace PocketHome2
{
  /// <summary>
  /// Vyber centralni jednotky ze souboru seznamCJ: radek "V:n" = vybrana jednotka, dalsi radky
  /// "nnnNazev" = jednotky. Zapise vybranou do V: a do GlobNast.VybranaCJzmena.
  /// </summary>
  public class ViceCJ : System.Windows.Forms.Form
  {
    #region Designer - definice
    private System.Windows.Forms.ListBox lbJednotky;
    private System.Windows.Forms.TextBox tbNazev;
    private System.Windows.Forms.Button btPridat;
    private System.Windows.Forms.Button btOK;
    private System.Windows.Forms.Button btStorno;
    #endregion

    private string cesta = GlobNast.CestaNastaveni + "seznamCJ";
    // radky jednotek ze souboru, ve stejnem poradi jako v seznamu
    private List<string> jednotky = new List<string>();

    public ViceCJ()
    {
      InitializeComponent();
    }

    private void ViceCJ_Load(object sender, System.EventArgs e)
    {
      // z menu je predvybrana VybranaCJzmena, pri startu jednotka z radku V:
      int vybrana = GlobNast.VybranaCJzmena;
      if (File.Exists(cesta))
        foreach (string radek in File.ReadAllLines(cesta))
        {
          if (radek.StartsWith("V:"))
          {
            // A nonzero VybranaCJzmena wins, and the V: line is used only when it is 0;
            // Convert.ToInt16 throws if the rest of that line is not a number.
            if (vybrana == 0) vybrana = Convert.ToInt16(radek.Substring(2));
          }
          else PridejJednotku(radek);
        }
      // Each line must start with three digits, so "003Kuchyn" matches vybrana 3; if nothing
      // matches, no item is selected.
      for (int i = 0; i < jednotky.Count; i++)
        if (Convert.ToInt16(jednotky[i].Substring(0, 3)) == vybrana) lbJednotky.SelectedIndex = i;
    }

    private void PridejJednotku(string radek)
    {
      jednotky.Add(radek);
      // The shown name runs from after the three-digit number to the first '|', or to the end of
      // the line, so "002Garaz|x" is shown as "002  Garaz"; lines shorter than three characters
      // make Substring throw.
      int j = radek.IndexOf('|');
      if (j < 0) j = radek.Length;
      lbJednotky.Items.Add(radek.Substring(0, 3) + "  " + radek.Substring(3, j - 3));
    }

    // nova jednotka dostane cislo o 1 vyssi nez nejvyssi
    private void btPridat_Click(object sender, System.EventArgs e)
    {
      // Starts at 0, so the first unit in an empty list gets 001, and with 001 and 004 present the
      // new one gets 005.
      int n = 0;
      foreach (string radek in jednotky) n = Math.Max(n, Convert.ToInt16(radek.Substring(0, 3)));
      // The name is used exactly as typed, even if empty, and the new line stays only in memory
      // until OK rewrites the file.
      PridejJednotku((n + 1).ToString("000") + tbNazev.Text);
      lbJednotky.SelectedIndex = jednotky.Count - 1;
      tbNazev.Text = "";
    }

    private void btOK_Click(object sender, System.EventArgs e)
    {
      // With nothing selected, OK still closes the dialog but changes neither GlobNast nor the
      // file.
      if (lbJednotky.SelectedIndex >= 0)
      {
        GlobNast.VybranaCJzmena = Convert.ToInt16(jednotky[lbJednotky.SelectedIndex].Substring(0, 3));
        // bez souboru se dosavadni data berou jako jednotka 1 (ulozi se do slozky 001)
        if (!File.Exists(cesta) && GlobNast.VybranaCJ == 0) GlobNast.VybranaCJ = 1;
        List<string> radky = new List<string>(jednotky);
        // The V: line comes first and the units follow in list order, which is the layout
        // ViceCJ_Load reads back.
        radky.Insert(0, "V:" + GlobNast.VybranaCJzmena);
        File.WriteAllLines(cesta, radky.ToArray());
      }
    }

    #region Designer
    private void InitializeComponent()
    {
      this.lbJednotky = new System.Windows.Forms.ListBox();
      this.tbNazev = new System.Windows.Forms.TextBox();
      this.btPridat = new System.Windows.Forms.Button();
      this.btOK = new System.Windows.Forms.Button();
      this.btStorno = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lbJednotky
      // 
      this.lbJednotky.Location = new System.Drawing.Point(12, 12);
      this.lbJednotky.Name = "lbJednotky";
      this.lbJednotky.Size = new System.Drawing.Size(266, 160);
      this.lbJednotky.TabIndex = 0;
      // 
      // tbNazev
      // 
      this.tbNazev.Location = new System.Drawing.Point(12, 182);
      this.tbNazev.Name = "tbNazev";
      this.tbNazev.Size = new System.Drawing.Size(170, 20);
      this.tbNazev.TabIndex = 1;
      // 
      // btPridat
      // 
      this.btPridat.Location = new System.Drawing.Point(188, 180);
      this.btPridat.Name = "btPridat";
      this.btPridat.Size = new System.Drawing.Size(90, 24);
      this.btPridat.TabIndex = 2;
      this.btPridat.Text = GlobNast.LocRM.GetString("msg138");
      this.btPridat.Click += new EventHandler(this.btPridat_Click);
      // 
      // btOK
      // 
      this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btOK.Location = new System.Drawing.Point(12, 215);
      this.btOK.Name = "btOK";
      this.btOK.Size = new System.Drawing.Size(125, 25);
      this.btOK.TabIndex = 3;
      this.btOK.Text = "OK";
      this.btOK.Click += new EventHandler(this.btOK_Click);
      // 
      // btStorno
      // 
      this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btStorno.Location = new System.Drawing.Point(153, 215);
      this.btStorno.Name = "btStorno";
      this.btStorno.Size = new System.Drawing.Size(125, 25);
      this.btStorno.TabIndex = 4;
      this.btStorno.Text = GlobNast.LocRM.GetString("msg131");
      // 
      // ViceCJ
      // 
      this.AcceptButton = this.btOK;
      this.CancelButton = this.btStorno;
      this.ClientSize = new System.Drawing.Size(290, 252);
      this.Controls.Add(this.lbJednotky);
      this.Controls.Add(this.tbNazev);
      this.Controls.Add(this.btPridat);
      this.Controls.Add(this.btOK);
      this.Controls.Add(this.btStorno);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ViceCJ";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = GlobNast.LocRM.GetString("msg139");
      this.Load += new EventHandler(this.ViceCJ_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
