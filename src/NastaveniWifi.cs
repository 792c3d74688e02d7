/*
 * A dialog that edits an IP address and a port as plain text. The constructor fills both boxes
 * from GlobNast.IPadresaWifi and GlobNast.PortWifi, and only OK copies the typed text, unchecked,
 * into GlobNast.WifiIPAdresa and GlobNast.WifiPort.
 */
using System;
using System.Windows.Forms;

namespace PocketHome2
{
  /// <summary>
  /// Zadani IP adresy a portu modulu WiFi/Ethernet; vysledek v GlobNast.WifiIPAdresa a
  /// GlobNast.WifiPort ("" = beze zmeny).
  /// </summary>
  public class NastaveniWifi : System.Windows.Forms.Form
  {
    #region Designer - definice
    private System.Windows.Forms.Label lIP;
    private System.Windows.Forms.TextBox tbIP;
    private System.Windows.Forms.Label lPort;
    private System.Windows.Forms.TextBox tbPort;
    private System.Windows.Forms.Button btOK;
    private System.Windows.Forms.Button btStorno;
    #endregion

    public NastaveniWifi()
    {
      InitializeComponent();
      tbIP.Text = GlobNast.IPadresaWifi;
      tbPort.Text = GlobNast.PortWifi;
    }

    /// <summary>
    /// Storno or Esc (the CancelButton) close the dialog without reaching this handler, so both
    /// GlobNast values keep their earlier contents.
    /// </summary>
    private void btOK_Click(object sender, System.EventArgs e)
    {
      GlobNast.WifiIPAdresa = tbIP.Text;
      GlobNast.WifiPort = tbPort.Text;
    }

    #region Designer
    private void InitializeComponent()
    {
      this.lIP = new System.Windows.Forms.Label();
      this.tbIP = new System.Windows.Forms.TextBox();
      this.lPort = new System.Windows.Forms.Label();
      this.tbPort = new System.Windows.Forms.TextBox();
      this.btOK = new System.Windows.Forms.Button();
      this.btStorno = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lIP
      // 
      this.lIP.Location = new System.Drawing.Point(12, 18);
      this.lIP.Name = "lIP";
      this.lIP.Size = new System.Drawing.Size(90, 20);
      this.lIP.Text = GlobNast.LocRM.GetString("msg140");
      // 
      // tbIP
      // 
      this.tbIP.Location = new System.Drawing.Point(108, 15);
      this.tbIP.Name = "tbIP";
      this.tbIP.Size = new System.Drawing.Size(140, 20);
      this.tbIP.TabIndex = 0;
      // 
      // lPort
      // 
      this.lPort.Location = new System.Drawing.Point(12, 48);
      this.lPort.Name = "lPort";
      this.lPort.Size = new System.Drawing.Size(90, 20);
      this.lPort.Text = "Port:";
      // 
      // tbPort
      // 
      this.tbPort.Location = new System.Drawing.Point(108, 45);
      this.tbPort.Name = "tbPort";
      this.tbPort.Size = new System.Drawing.Size(70, 20);
      this.tbPort.TabIndex = 1;
      // 
      // btOK
      // 
      this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btOK.Location = new System.Drawing.Point(12, 82);
      this.btOK.Name = "btOK";
      this.btOK.Size = new System.Drawing.Size(110, 25);
      this.btOK.TabIndex = 2;
      this.btOK.Text = "OK";
      this.btOK.Click += new EventHandler(this.btOK_Click);
      // 
      // btStorno
      // 
      this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btStorno.Location = new System.Drawing.Point(138, 82);
      this.btStorno.Name = "btStorno";
      this.btStorno.Size = new System.Drawing.Size(110, 25);
      this.btStorno.TabIndex = 3;
      this.btStorno.Text = GlobNast.LocRM.GetString("msg131");
      // 
      // NastaveniWifi
      // 
      this.AcceptButton = this.btOK;
      this.CancelButton = this.btStorno;
      this.ClientSize = new System.Drawing.Size(260, 119);
      this.Controls.Add(this.lIP);
      this.Controls.Add(this.tbIP);
      this.Controls.Add(this.lPort);
      this.Controls.Add(this.tbPort);
      this.Controls.Add(this.btOK);
      this.Controls.Add(this.btStorno);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "NastaveniWifi";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = GlobNast.LocRM.GetString("msg141");
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
