/*
 * A startup dialog whose two buttons both close it with DialogResult.OK; the button pressed only
 * sets GlobNast.ZvolilVycitaniCJ, true for btCJ and false for btPC. Enter presses btPC. With no
 * CancelButton, closing the window any other way sets neither value.
 */
using System;
using System.Windows.Forms;

namespace PocketHome2
{
  /// <summary>
  /// Vyber smeru komunikace pri startu: vycist vse z centralni jednotky (ZvolilVycitaniCJ = true)
  /// nebo pouzit data z PC a zapsat je do jednotky (false).
  /// </summary>
  public class VyberSmerKom1 : System.Windows.Forms.Form
  {
    #region Designer - definice
    private System.Windows.Forms.Label lText;
    private System.Windows.Forms.Button btCJ;
    private System.Windows.Forms.Button btPC;
    #endregion

    public VyberSmerKom1()
    {
      InitializeComponent();
    }

    private void btCJ_Click(object sender, System.EventArgs e)
    {
      GlobNast.ZvolilVycitaniCJ = true;
    }

    private void btPC_Click(object sender, System.EventArgs e)
    {
      GlobNast.ZvolilVycitaniCJ = false;
    }

    #region Designer
    private void InitializeComponent()
    {
      this.lText = new System.Windows.Forms.Label();
      this.btCJ = new System.Windows.Forms.Button();
      this.btPC = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lText
      // 
      this.lText.Location = new System.Drawing.Point(12, 12);
      this.lText.Name = "lText";
      this.lText.Size = new System.Drawing.Size(336, 36);
      this.lText.Text = GlobNast.LocRM.GetString("msg132");
      // 
      // btCJ
      // 
      this.btCJ.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btCJ.Location = new System.Drawing.Point(12, 55);
      this.btCJ.Name = "btCJ";
      this.btCJ.Size = new System.Drawing.Size(336, 28);
      this.btCJ.TabIndex = 0;
      this.btCJ.Text = GlobNast.LocRM.GetString("msg133");
      this.btCJ.Click += new EventHandler(this.btCJ_Click);
      // 
      // btPC
      // 
      this.btPC.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btPC.Location = new System.Drawing.Point(12, 90);
      this.btPC.Name = "btPC";
      this.btPC.Size = new System.Drawing.Size(336, 28);
      this.btPC.TabIndex = 1;
      this.btPC.Text = GlobNast.LocRM.GetString("msg134");
      this.btPC.Click += new EventHandler(this.btPC_Click);
      // 
      // VyberSmerKom1
      // 
      this.AcceptButton = this.btPC;
      this.ClientSize = new System.Drawing.Size(360, 130);
      this.Controls.Add(this.lText);
      this.Controls.Add(this.btCJ);
      this.Controls.Add(this.btPC);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "VyberSmerKom1";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = GlobNast.LocRM.GetString("msg135");
      this.ResumeLayout(false);
    }
    #endregion
  }
}
