/*
 * Modal dialog that lists the programs from programy and returns the chosen program's number in
 * VybranyProgram, or -1 if nothing is selected or the dialog is cancelled. The caller must set
 * programy before showing the dialog, because Load reads it.
 */
using System;
using System.Windows.Forms;

namespace PocketHome2
{
  /// <summary>
  /// Vyber programu, do ktereho se zkopiruje aktualni program; VybranyProgram = -1 pri zruseni.
  /// </summary>
  public class KopieProgramu : System.Windows.Forms.Form
  {
    #region Designer - definice
    private System.Windows.Forms.Label lText;
    private System.Windows.Forms.ListBox lbProgramy;
    private System.Windows.Forms.Button btOK;
    private System.Windows.Forms.Button btStorno;
    #endregion

    // vstupni programy
    public Programy programy;
    // vysledek - cislo programu
    public int VybranyProgram = -1;

    public KopieProgramu()
    {
      InitializeComponent();
    }

    // polozka i odpovida programu i + 1
    private void KopieProgramu_Load(object sender, System.EventArgs e)
    {
      // Program 0 is never listed, and numbers are padded to two characters, so program 3 named X
      // shows as " 3 X".
      for (int p = 1; p <= GlobNast.Pocet_programu; p++)
        lbProgramy.Items.Add(p.ToString().PadLeft(2, ' ') + " " + programy.prg[p].Nazev);
    }

    private void btOK_Click(object sender, System.EventArgs e)
    {
      // With no selection SelectedIndex is -1, which gives 0 here, and the next line turns that
      // back into -1.
      VybranyProgram = lbProgramy.SelectedIndex + 1;
      if (VybranyProgram == 0) VybranyProgram = -1;
    }

    #region Designer
    private void InitializeComponent()
    {
      this.lText = new System.Windows.Forms.Label();
      this.lbProgramy = new System.Windows.Forms.ListBox();
      this.btOK = new System.Windows.Forms.Button();
      this.btStorno = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lText
      // 
      this.lText.Location = new System.Drawing.Point(12, 9);
      this.lText.Name = "lText";
      this.lText.Size = new System.Drawing.Size(236, 20);
      this.lText.Text = GlobNast.LocRM.GetString("msg136");
      // 
      // lbProgramy
      // 
      this.lbProgramy.Location = new System.Drawing.Point(12, 32);
      this.lbProgramy.Name = "lbProgramy";
      this.lbProgramy.Size = new System.Drawing.Size(236, 264);
      this.lbProgramy.TabIndex = 0;
      // 
      // btOK
      // 
      this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btOK.Location = new System.Drawing.Point(12, 305);
      this.btOK.Name = "btOK";
      this.btOK.Size = new System.Drawing.Size(110, 25);
      this.btOK.TabIndex = 1;
      this.btOK.Text = "OK";
      this.btOK.Click += new EventHandler(this.btOK_Click);
      // 
      // btStorno
      // 
      this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btStorno.Location = new System.Drawing.Point(138, 305);
      this.btStorno.Name = "btStorno";
      this.btStorno.Size = new System.Drawing.Size(110, 25);
      this.btStorno.TabIndex = 2;
      this.btStorno.Text = GlobNast.LocRM.GetString("msg131");
      // 
      // KopieProgramu
      // 
      this.AcceptButton = this.btOK;
      this.CancelButton = this.btStorno;
      this.ClientSize = new System.Drawing.Size(260, 342);
      this.Controls.Add(this.lText);
      this.Controls.Add(this.lbProgramy);
      this.Controls.Add(this.btOK);
      this.Controls.Add(this.btStorno);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "KopieProgramu";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = GlobNast.LocRM.GetString("msg137");
      this.Load += new EventHandler(this.KopieProgramu_Load);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
