/*
 * Builds an about dialog whose controls and Czech texts come from resources in
 * InitializeComponent; the constructor then switches to the English layout when GlobNast.VerzeUK
 * is set, hiding the Czech labels and link. It then shows a shortened product version and the
 * settings path, which is itself a link. Each link click hands its target to Process.Start, which
 * opens it through the shell.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace PocketHome2
{
    public class OAplikaci : System.Windows.Forms.Form
    {
        private IContainer components;

        private Label label1;
        private Label label2;
        private Label label3;
        private LinkLabel linkLabel1;
        private Label label4;
        private Label label5;
        private Label verze;
        private LinkLabel linkLabel2;
        private Label label6;
        private Panel panel1;
        private LinkLabel llCestaKNastaveni;

        public OAplikaci()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Celej formulář se vytvoří automaticky, čeština je v InitializeComponents,
            // Angličtina se přepíše. Property pro verzi UK už ve Visualu nejsou
            if (GlobNast.VerzeUK)
            {
                this.Text = "About";
                this.BackgroundImageLayout = ImageLayout.Stretch;
                this.BackgroundImage = global::PocketHome2.Properties.Resources.IxmetoAbout;
                this.label1.Text = "Version:";
                // Only the first 20 characters of linkLabel2's text become clickable, and the
                // third argument is the LinkData that linkLabel2_LinkClicked reads back.
                linkLabel2.Links.Add(0, 20, "http:\\\\www.distributor.example\\");
                label2.Visible = false;
                label3.Visible = false;
                label4.Visible = false;
                label5.Visible = false;
                linkLabel1.Visible = false;
            }
            else
            {
                // Here the clickable span is the first 13 characters of linkLabel1.
                linkLabel1.Links.Add(0, 13, "www.manufacturer.example");
                linkLabel2.Visible = false;
            }

            Int32 nDot = System.Windows.Forms.Application.ProductVersion.IndexOf('.', 3);
            verze.Text = System.Windows.Forms.Application.ProductVersion.Substring(0, nDot);
            llCestaKNastaveni.Text = GlobNast.CestaNastaveni;
        }
       
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string s = e.Link.LinkData as string;
            System.Diagnostics.Process.Start(s);
            
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string s = e.Link.LinkData as string;
            System.Diagnostics.Process.Start(s);
        }

       
        private void llCestaKNastaveni_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.ProcessStartInfo procInfo = new System.Diagnostics.ProcessStartInfo();
            // The label's own text is the file name to start, so whatever path is displayed is
            // what opens.
            procInfo.FileName = llCestaKNastaveni.Text;
            System.Diagnostics.Process.Start(procInfo);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OAplikaci));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.verze = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.llCestaKNastaveni = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AccessibleDescription = null;
            this.linkLabel1.AccessibleName = null;
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Name = "label5";
            // 
            // verze
            // 
            this.verze.AccessibleDescription = null;
            this.verze.AccessibleName = null;
            resources.ApplyResources(this.verze, "verze");
            this.verze.BackColor = System.Drawing.Color.Transparent;
            this.verze.Name = "verze";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AccessibleDescription = null;
            this.linkLabel2.AccessibleName = null;
            resources.ApplyResources(this.linkLabel2, "linkLabel2");
            this.linkLabel2.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.TabStop = true;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.llCestaKNastaveni);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // llCestaKNastaveni
            // 
            this.llCestaKNastaveni.AccessibleDescription = null;
            this.llCestaKNastaveni.AccessibleName = null;
            resources.ApplyResources(this.llCestaKNastaveni, "llCestaKNastaveni");
            this.llCestaKNastaveni.Name = "llCestaKNastaveni";
            this.llCestaKNastaveni.TabStop = true;
            this.llCestaKNastaveni.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llCestaKNastaveni_LinkClicked);
            // 
            // OAplikaci
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.verze);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OAplikaci";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
