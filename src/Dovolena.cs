using System;
using System.Windows.Forms;

namespace PocketHome2
{
  /// <summary>
  /// Nastaveni dovolene: konec (datum a cas na minuty) a teplota; 1.1.2001 = bez dovolene.
  /// </summary>
  public class Dovolena : System.Windows.Forms.Form
  {
    #region Designer - definice
    private System.Windows.Forms.Label lDo;
    private System.Windows.Forms.DateTimePicker dtDo;
    private System.Windows.Forms.Label lTeplota;
    private System.Windows.Forms.NumericUpDown nudTeplota;
    private System.Windows.Forms.Button btOK;
    private System.Windows.Forms.Button btBez;
    private System.Windows.Forms.Button btStorno;
    #endregion

    public Dovolena()
    {
      InitializeComponent();
      // bez dovolene se nabidne aktualni cas
      if (GlobNast.DovolenaDo != Convert.ToDateTime("1.1.2001")) dtDo.Value = GlobNast.DovolenaDo;
      nudTeplota.Value = GlobNast.DovolenaTeplota;
    }

    private void btOK_Click(object sender, System.EventArgs e)
    {
      DateTime d = dtDo.Value;
      GlobNast.DovolenaDo = new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, 0);
      GlobNast.DovolenaTeplota = nudTeplota.Value;
    }

    // zrusi dovolenou
    private void btBez_Click(object sender, System.EventArgs e)
    {
      GlobNast.DovolenaDo = Convert.ToDateTime("1.1.2001");
    }

    #region Designer
    private void InitializeComponent()
    {
      this.lDo = new System.Windows.Forms.Label();
      this.dtDo = new System.Windows.Forms.DateTimePicker();
      this.lTeplota = new System.Windows.Forms.Label();
      this.nudTeplota = new System.Windows.Forms.NumericUpDown();
      this.btOK = new System.Windows.Forms.Button();
      this.btBez = new System.Windows.Forms.Button();
      this.btStorno = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.nudTeplota)).BeginInit();
      this.SuspendLayout();
      // 
      // lDo
      // 
      this.lDo.Location = new System.Drawing.Point(12, 18);
      this.lDo.Name = "lDo";
      this.lDo.Size = new System.Drawing.Size(110, 20);
      this.lDo.Text = GlobNast.LocRM.GetString("msg74") + ":";
      // 
      // dtDo
      // 
      this.dtDo.CustomFormat = "d.M.yyyy  HH:mm";
      this.dtDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtDo.Location = new System.Drawing.Point(128, 15);
      this.dtDo.MaxDate = new System.DateTime(2127, 12, 31, 23, 59, 0);
      this.dtDo.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0);
      this.dtDo.Name = "dtDo";
      this.dtDo.Size = new System.Drawing.Size(150, 20);
      this.dtDo.TabIndex = 0;
      // 
      // lTeplota
      // 
      this.lTeplota.Location = new System.Drawing.Point(12, 50);
      this.lTeplota.Name = "lTeplota";
      this.lTeplota.Size = new System.Drawing.Size(110, 20);
      this.lTeplota.Text = GlobNast.LocRM.GetString("msg129");
      // 
      // nudTeplota
      // 
      this.nudTeplota.DecimalPlaces = 1;
      this.nudTeplota.Increment = 0.5M;
      this.nudTeplota.Location = new System.Drawing.Point(128, 47);
      this.nudTeplota.Maximum = 127.5M;
      this.nudTeplota.Name = "nudTeplota";
      this.nudTeplota.Size = new System.Drawing.Size(70, 20);
      this.nudTeplota.TabIndex = 1;
      // 
      // btOK
      // 
      this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btOK.Location = new System.Drawing.Point(12, 85);
      this.btOK.Name = "btOK";
      this.btOK.Size = new System.Drawing.Size(84, 25);
      this.btOK.TabIndex = 2;
      this.btOK.Text = "OK";
      this.btOK.Click += new EventHandler(this.btOK_Click);
      // 
      // btBez
      // 
      this.btBez.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btBez.Location = new System.Drawing.Point(103, 85);
      this.btBez.Name = "btBez";
      this.btBez.Size = new System.Drawing.Size(84, 25);
      this.btBez.TabIndex = 3;
      this.btBez.Text = GlobNast.LocRM.GetString("msg130");
      this.btBez.Click += new EventHandler(this.btBez_Click);
      // 
      // btStorno
      // 
      this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btStorno.Location = new System.Drawing.Point(194, 85);
      this.btStorno.Name = "btStorno";
      this.btStorno.Size = new System.Drawing.Size(84, 25);
      this.btStorno.TabIndex = 4;
      this.btStorno.Text = GlobNast.LocRM.GetString("msg131");
      // 
      // Dovolena
      // 
      this.AcceptButton = this.btOK;
      this.CancelButton = this.btStorno;
      this.ClientSize = new System.Drawing.Size(290, 122);
      this.Controls.Add(this.lDo);
      this.Controls.Add(this.dtDo);
      this.Controls.Add(this.lTeplota);
      this.Controls.Add(this.nudTeplota);
      this.Controls.Add(this.btOK);
      this.Controls.Add(this.btBez);
      this.Controls.Add(this.btStorno);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Dovolena";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = GlobNast.LocRM.GetString("msg33");
      ((System.ComponentModel.ISupportInitialize)(this.nudTeplota)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
