/*
 * Shows a borderless message window that displays zobrazText, picks its icon and buttons from typ,
 * and records which button was clicked in vysledek. Callers set typ and zobrazText before the form
 * loads, because Dialog_Load reads them only once. The 'E', 'W' and 'Q' types get their own icons,
 * and any other value gets the info icon. Only 'Q' offers Yes/No. After the form closes, vysledek
 * is 'A' or 'N', or stays 'O' when OK was clicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PocketHome2
{
  public class Dialog : System.Windows.Forms.Form
  {
    #region Designer - definice

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Label lText;
    private System.Windows.Forms.Panel ano; 
    private System.Windows.Forms.Label anoNapis; 
    private System.Windows.Forms.Panel ne; 
    private System.Windows.Forms.Label neNapis; 
    private System.Windows.Forms.Panel ok; 
    private System.Windows.Forms.Label okNapis; 
    #endregion

    // typ dialogu
    public char typ = 'I';
    // vstupni retezec
    public string zobrazText = "";
    // vysledek vstupu
    public char vysledek = 'O'; 

    public Dialog()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Nastavi obrazek a tlacitka podle typu dialogu - dotaz, info, chyba nebo varovani.
    /// </summary>
    private void Dialog_Load(object sender, System.EventArgs e)
    {
      lText.Text = zobrazText;
      // Pixels in the system Control colour become see-through, so only the frame image and the
      // controls on it stay visible.
      SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      TransparencyKey = Color.FromKnownColor(KnownColor.Control);
      BackColor = Color.Transparent;

      BackgroundImage = PocketHome2.Properties.Resources.dialogRamecek;
      char c = typ;
      switch (c)
      {
        default:
          pictureBox1.Image = PocketHome2.Properties.Resources.dialogInfo;
          break;
        case 'E':
          pictureBox1.Image = PocketHome2.Properties.Resources.dialogChyba;
          break;
        case 'W':
          pictureBox1.Image = PocketHome2.Properties.Resources.dialogVarovani;
          break;
        case 'Q':
          pictureBox1.Image = PocketHome2.Properties.Resources.dialogDotaz;
          break;
      }
      // Only the question type shows the Yes/No pair; every other type shows the single OK panel
      // in the middle.
      if (typ == 'Q')
      {
        ano.Visible = true;
        ne.Visible = true;
        ok.Visible = false;
      }
      else
      {
        ano.Visible = false;
        ne.Visible = false;
        ok.Visible = true;
      }
      // This grey is the same resting colour that OpusteniTlacitka restores, so hovering and
      // leaving a caption brings it back to this look.
      anoNapis.BackColor = Color.FromArgb(167, 169, 171);
      neNapis.BackColor = Color.FromArgb(167, 169, 171);
      okNapis.BackColor = Color.FromArgb(167, 169, 171);

      // Only the Yes/No captions are localised; OK keeps the text set in InitializeComponent.
      anoNapis.Text = GlobNast.LocRM.GetString("msgANO");
      neNapis.Text = GlobNast.LocRM.GetString("msgNE");
    }

    #region Událostní funkce tlačítok
    // zvyrazni napis na tlacitku Ano, Ne nebo OK
    private void VstupNaTlacitko(object sender, System.EventArgs e)
    {
      ((Label)sender).BackColor = Color.FromArgb(109, 110, 112);
    }

    private void OpusteniTlacitka(object sender, System.EventArgs e)
    {
      ((Label)sender).BackColor = Color.FromArgb(167, 169, 171);
    }

    /// <summary>
    /// detekuje, kde uzivatel klikal
    /// </summary> 
    private void KlikNaTlacitko(object sender, System.EventArgs e)
    {
      // OK matches neither name, so vysledek keeps its initial 'O'; every click closes the form.
      if (((Label)sender).Name == "anoNapis") vysledek = 'A';
      if (((Label)sender).Name == "neNapis") vysledek = 'N';
      Close();
    }
    #endregion

    #region Designer
    protected override void Dispose(bool disposing)
    {
      if (disposing) if (components != null) components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.lText = new System.Windows.Forms.Label();
      this.ano = new System.Windows.Forms.Panel();
      this.anoNapis = new System.Windows.Forms.Label();
      this.ne = new System.Windows.Forms.Panel();
      this.neNapis = new System.Windows.Forms.Label();
      this.ok = new System.Windows.Forms.Panel();
      this.okNapis = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.ano.SuspendLayout();
      this.ne.SuspendLayout();
      this.ok.SuspendLayout();
      this.SuspendLayout();
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox1.Location = new System.Drawing.Point(33, 49);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(56, 56);
      this.pictureBox1.TabIndex = 0x1;
      this.pictureBox1.TabStop = false;
      // 
      // lText
      // 
      this.lText.BackColor = System.Drawing.Color.Transparent;
      this.lText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lText.Location = new System.Drawing.Point(108, 26);
      this.lText.Name = "lText";
      this.lText.Size = new System.Drawing.Size(213, 97);
      this.lText.TabIndex = 0x2;
      this.lText.Text = "lText";
      this.lText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ano
      // 
      this.ano.Controls.Add(this.anoNapis);
      this.ano.Location = new System.Drawing.Point(56, 141);
      this.ano.Name = "ano";
      this.ano.Size = new System.Drawing.Size(100, 30);
      this.ano.TabIndex = 0x3;
      // 
      // anoNapis
      // 
      this.anoNapis.Dock = System.Windows.Forms.DockStyle.Fill;
      this.anoNapis.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.anoNapis.Location = new System.Drawing.Point(0, 0);
      this.anoNapis.Name = "anoNapis";
      this.anoNapis.Size = new System.Drawing.Size(100, 30);
      this.anoNapis.TabIndex = 0;
      this.anoNapis.Text = "Ano";
      this.anoNapis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.anoNapis.MouseLeave += new EventHandler(this.OpusteniTlacitka);
      this.anoNapis.Click += new EventHandler(this.KlikNaTlacitko);
      this.anoNapis.MouseEnter += new EventHandler(this.VstupNaTlacitko);
      // 
      // ne
      // 
      this.ne.Controls.Add(this.neNapis);
      this.ne.Location = new System.Drawing.Point(192, 141);
      this.ne.Name = "ne";
      this.ne.Size = new System.Drawing.Size(100, 30);
      this.ne.TabIndex = 0x4;
      // 
      // neNapis
      // 
      this.neNapis.Dock = System.Windows.Forms.DockStyle.Fill;
      this.neNapis.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.neNapis.Location = new System.Drawing.Point(0, 0);
      this.neNapis.Name = "neNapis";
      this.neNapis.Size = new System.Drawing.Size(100, 30);
      this.neNapis.TabIndex = 0;
      this.neNapis.Text = "Ne";
      this.neNapis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.neNapis.MouseLeave += new EventHandler(this.OpusteniTlacitka);
      this.neNapis.Click += new EventHandler(this.KlikNaTlacitko);
      this.neNapis.MouseEnter += new EventHandler(this.VstupNaTlacitko);
      // 
      // ok
      // 
      this.ok.Controls.Add(this.okNapis);
      this.ok.Location = new System.Drawing.Point(129, 141);
      this.ok.Name = "ok";
      this.ok.Size = new System.Drawing.Size(100, 30);
      this.ok.TabIndex = 0x5;
      // 
      // okNapis
      // 
      this.okNapis.Dock = System.Windows.Forms.DockStyle.Fill;
      this.okNapis.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.okNapis.Location = new System.Drawing.Point(0, 0);
      this.okNapis.Name = "okNapis";
      this.okNapis.Size = new System.Drawing.Size(100, 30);
      this.okNapis.TabIndex = 0;
      this.okNapis.Text = "OK";
      this.okNapis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.okNapis.MouseLeave += new EventHandler(this.OpusteniTlacitka);
      this.okNapis.Click += new EventHandler(this.KlikNaTlacitko);
      this.okNapis.MouseEnter += new EventHandler(this.VstupNaTlacitko);
      // 
      // Dialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.BackgroundImage = PocketHome2.Properties.Resources.dialogRamecek;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.ClientSize = new System.Drawing.Size(348, 192);
      this.ControlBox = false;
      this.Controls.Add(this.ok);
      this.Controls.Add(this.ne);
      this.Controls.Add(this.ano);
      this.Controls.Add(this.lText);
      this.Controls.Add(this.pictureBox1);
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Dialog";
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Dialog";
      this.TopMost = true;
      this.Load += new EventHandler(this.Dialog_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ano.ResumeLayout(false);
      this.ne.ResumeLayout(false);
      this.ok.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

  }
}
