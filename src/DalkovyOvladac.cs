/*
 * A borderless remote-control window that turns clicks on its picture-box buttons into public
 * events and leaves the handling of those events to subscribers. It also exposes its labels, image
 * lists and device tree as public fields for outside code to fill. Each button checks Enabled and
 * raises its event only when someone is subscribed. Plus and minus also auto-repeat while held,
 * using two timers and the shared stisknuteTlacitko field. Holiday state is read from
 * GlobNast.DovolenaDo, where the value 1.1.2001 means no holiday is set. Closing is turned into
 * hiding, so the same instance is reused.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace PocketHome2
{
    public class DalkovyOvladac : System.Windows.Forms.Form
    {
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label skutecnaTeplota;
        public System.Windows.Forms.Label pozadovanaTeplota;
        public System.Windows.Forms.TreeView stromZarizeni;
        public System.Windows.Forms.Label dovolena;
        public System.Windows.Forms.Label stav;
        public System.Windows.Forms.Label pozice;
        public System.Windows.Forms.Label chybaKomunikace;
        public System.Windows.Forms.Label vybiteBaterie;
        public System.Windows.Forms.PictureBox pbZavrit;
        public System.Windows.Forms.PictureBox pbVyberZarizeni;
        public System.Windows.Forms.PictureBox pbPlus;
        public System.Windows.Forms.PictureBox pbMinus;
        public System.Windows.Forms.ImageList ilMinus;
        public System.Windows.Forms.ImageList ilPlus;
        public System.Windows.Forms.ImageList ilVyberZarizeni;
        public System.Windows.Forms.PictureBox pbOnOff;
        public System.Windows.Forms.ImageList ilOnOff;
        public System.Windows.Forms.PictureBox pbAutoManu;
        public System.Windows.Forms.ImageList ilAutoManu;
        public System.Windows.Forms.PictureBox pbPriorNeprior;
        public System.Windows.Forms.ImageList ilNastaveni;
        public System.Windows.Forms.PictureBox pbNastaveni;
        public System.Windows.Forms.ImageList ilStav;
        public System.Windows.Forms.PictureBox pbStav;
        public System.Windows.Forms.Label lAktualniZarizeni;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.PictureBox pbDovolena;
        private System.Windows.Forms.PictureBox pictureBox2;
        public System.Windows.Forms.ImageList ilDovolena;
        /// <summary>
        /// timer1 is a one-shot delay (400 ms in the designer) between the first press of plus or
        /// minus and the start of auto-repeat, which timer2 then drives.
        /// </summary>
        private System.Windows.Forms.Timer timer1;        
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem vždyNaPopředíToolStripMenuItem;
        public System.Windows.Forms.ComboBox cmb_Programy;

        public event EventHandler KlikNaVyberZarizeniEvent;
        public event EventHandler KlikNaOnOffEvent;
        public event EventHandler KlikNaStavEvent;
        public event EventHandler KlikNaAutoManuEvent;
        public event EventHandler KlikNaPlusEvent;
        public event EventHandler KlikNaMinusEvent;        
        public event EventHandler KlikNaPriorNepriorEvent;
        public event EventHandler KlikNaPriorEvent;        
        public event EventHandler KlikNaZavislyEvent;
        public event EventHandler<OvladacEventArgs> ZmenaProgramuEvent;
        public event EventHandler<OvladacEventArgs> ZmenaAktualnihoZarizeniEvent;
        public event EventHandler ZmenaDovoleneEvent;
        public System.Windows.Forms.ImageList ilZavisly;
        public System.Windows.Forms.PictureBox pbZavisly;
        public System.Windows.Forms.PictureBox pbPrior;
        public System.Windows.Forms.ImageList ilPrioritni;
        public System.Windows.Forms.ImageList ilPrioNeprio;
        
        /// <summary>
        /// Sized Max_pocet_cidel + 1, so indices 0 through Max_pocet_cidel inclusive are valid; the
        /// device lookup loop relies on this with its &lt;= bound. Entries may be null and are
        /// skipped.
        /// </summary>
        public Cidlo[] cidla = new Cidlo[GlobNast.Max_pocet_cidel + 1];
        /// <summary>
        /// posun is true between MouseDown and MouseUp on the form surface; mysX and mysY hold the
        /// grab point in client coordinates while dragging.
        /// </summary>
        public bool posun=false;
        public int mysX=0;
        public int mysY=0;
        /// <summary>
        /// Holds '+' or '-' for the last held button; timer2_Tick reads it. The initial space
        /// matches neither case, so a stray tick does nothing.
        /// </summary>
        public char stisknuteTlacitko=' ';
        public System.Windows.Forms.Label nutneUceni;
        //TUV
        public System.Windows.Forms.Label lTUV2;
        public System.Windows.Forms.Label lTUV3;
        public System.Windows.Forms.Label lTUV5;
        public System.Windows.Forms.Label lTUV4;
        public System.Windows.Forms.Label lTUV6;
        public System.Windows.Forms.Label lTUV7;
        public System.Windows.Forms.Label TUVvenku;
        public System.Windows.Forms.Label TVprutok;
        public System.Windows.Forms.Label TUVprocento;
        public System.Windows.Forms.Label TUVprovoz;
        public System.Windows.Forms.Label TUVkotel;
        public System.Windows.Forms.Label TUVpozadovana;
        public System.Windows.Forms.DataGridView dgvTUV;
        private System.Windows.Forms.DataGridViewTextBoxColumn popis;
        private System.Windows.Forms.DataGridViewTextBoxColumn hodnota;
        public System.Windows.Forms.CheckBox cbJeTUV;
        public System.Windows.Forms.Label lTUV8;
        public System.Windows.Forms.Label pozadovanaTUV;
        public System.Windows.Forms.Label TUVteplotaZpatecky;
        public System.Windows.Forms.Label lTUV9;
        public System.Windows.Forms.Label UTprovoz;
        public System.Windows.Forms.Label lTUV10;
        public System.Windows.Forms.Label lTUV11;
        public System.Windows.Forms.Label TUVKamTopi;
        private System.ComponentModel.IContainer components = null;

        public DalkovyOvladac()
        {
            // The UI culture must be set before InitializeComponent, because ApplyResources there
            // picks the localized texts and layout for the current UI culture; setting it later
            // would leave the default resources in place.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(GlobNast.Jazyk);
            InitializeComponent();
            // These run after InitializeComponent on purpose: the designer sets BackgroundImage to
            // null and BackColor to Control, and these lines override both.
            this.BackgroundImage = global::PocketHome2.Properties.Resources.sw_podkl_hrany_close;
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;
            // 420 is the collapsed height; pbNastaveni_MouseDown toggles between 420 and 530 by
            // comparing the exact height.
            this.Height = 420;
            // In each image list, index 0 is the released or closed look and index 1 the pressed
            // or open look.
            pbVyberZarizeni.Image = ilVyberZarizeni.Images[0];
            pbDovolena.Image = ilDovolena.Images[0];
            pbNastaveni.Image = ilNastaveni.Images[0];
            pbStav.Image = ilStav.Images[0];
        }

        private void DalkovyOvladac_Load(object sender, EventArgs e)
        {
            // Running this on Load clears a holiday that expired while the application was not
            // showing the form.
            NastavDovolenou();            
        }

        public void NastavDovolenou()
        {
            // An end time already in the past is reset to the 1.1.2001 value, which stands for no
            // holiday. Both lines parse the same string, so the comparison below matches that
            // reset value exactly.
            if (System.DateTime.Now > GlobNast.DovolenaDo) GlobNast.DovolenaDo = System.Convert.ToDateTime("1.1.2001");
            if (GlobNast.DovolenaDo != System.Convert.ToDateTime("1.1.2001"))
            {
                pbDovolena.Image = ilDovolena.Images[1];  
                // Day, month and hour are not padded, but minutes are padded to two digits. For
                // example, hour 8 and minute 5 give "8:05", followed by the holiday temperature
                // and °C.
                dovolena.Text = GlobNast.LocRM.GetString("msg74") + " " + Convert.ToString(GlobNast.DovolenaDo.Day) + "." + Convert.ToString(GlobNast.DovolenaDo.Month)
                    + "." + Convert.ToString(GlobNast.DovolenaDo.Year) + "  " + Convert.ToString(GlobNast.DovolenaDo.Hour) + ":" + Convert.ToString(GlobNast.DovolenaDo.Minute).PadLeft(2, '0')
                    + "  " + Convert.ToString(GlobNast.DovolenaTeplota) + "°C";
                dovolena.Visible = true;
            }
            else
            {
                pbDovolena.Image = ilDovolena.Images[0];
                dovolena.Visible = false;
            }
            // Raised with null sender and null args on every call, whether or not the state
            // changed, so handlers must not read either argument.
            if (ZmenaDovoleneEvent != null)
            {
                ZmenaDovoleneEvent(null, null);
            }
        }

        private void pbNastaveni_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only an exact height of 530 counts as expanded; any other height takes the expand
            // branch.
            if (this.Height == 530)
            {                
                pbNastaveni.Image = ilNastaveni.Images[0];
                this.Height = 420;

                this.BackgroundImage = global::PocketHome2.Properties.Resources.sw_podkl_hrany_close;
            }
            else
            {
                
                pbNastaveni.Image = ilNastaveni.Images[1];
                BackgroundImage = global::PocketHome2.Properties.Resources.sw_podkl_hrany_open;
                this.Height = 530;
            }
        }

        private void cmb_Programy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ZmenaProgramuEvent != null)
            {
                OvladacEventArgs args = new OvladacEventArgs();
                // The first two characters of the item text are read as a 1-based program number,
                // so "3 xyz" becomes "3 ", trimmed to 3, giving Radek 2. Text shorter than two
                // characters or a non-numeric prefix throws. Nothing is computed when there is no
                // subscriber.
                args.Radek = Convert.ToInt16(cmb_Programy.Text.Substring(0, 2).Trim()) - 1;
                ZmenaProgramuEvent(sender, args);
            }
        }

        private void stromZarizeni_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (stromZarizeni.SelectedNode != null)
            {
                // Only level-2 nodes, the grandchildren of root nodes, select a device. The node
                // Name encodes a one-character type followed by a number: "T12" gives type 'T' and
                // number 12. A one-character name leaves an empty number string, and
                // Convert.ToInt16 throws on it.
                if (stromZarizeni.SelectedNode.Level == 2)
                {
                    string stav = stromZarizeni.SelectedNode.Name;
                    Cidlo noveCidlo = null;
                    if (stav.Length > 0 && stav.Length < 5)
                    {
                        char typ = Convert.ToChar(stav.Substring(0, 1));
                        int cislo = Convert.ToInt16(stav.Substring(1));
                        int i = 0;
                        // The scan stops at the first matching type and number. If nothing
                        // matches, noveCidlo stays null and the event below is still raised with a
                        // null Cidlo.
                        while (noveCidlo == null && i <= GlobNast.Max_pocet_cidel)
                        {
                            if (cidla[i] != null) if (cidla[i].Typ == typ && cidla[i].Cislo == cislo) noveCidlo = cidla[i];
                            i++;
                        }
                    }
                    if (ZmenaAktualnihoZarizeniEvent != null)
                    {
                        OvladacEventArgs args = new OvladacEventArgs();
                        args.Cidlo = noveCidlo;
                        ZmenaAktualnihoZarizeniEvent(sender, args);
                    }
                    stromZarizeni.Visible = false;
                }
            }            
        }

        private void DalkovyOvladac_Deactivate(object sender, EventArgs e)
        {
            // Hiding the tree when the form loses focus closes the picker on any outside click;
            // the tree's VisibleChanged handler then restores the button image.
            stromZarizeni.Visible = false;
        }

        private void pbVyberZarizeni_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (stromZarizeni.Visible)
            {
                stromZarizeni.Visible = false;
            }
            else
            {

                // The event is raised before the tree is shown, so a subscriber can fill
                // stromZarizeni before it appears.
                if (KlikNaVyberZarizeniEvent != null)
                {
                    KlikNaVyberZarizeniEvent(sender, e);
                }
                ((System.Windows.Forms.PictureBox)sender).Image = ilVyberZarizeni.Images[1];
                stromZarizeni.Visible = true;
            }   
        }

        private void stromZarizeni_VisibleChanged(object sender, EventArgs e)
        {
            // This keeps the picker button image in step with the tree's visibility, whichever
            // code changes it.
            if (stromZarizeni.Visible) pbVyberZarizeni.Image = ilVyberZarizeni.Images[1]; else pbVyberZarizeni.Image = ilVyberZarizeni.Images[0];
        }

        private void pbDovolena_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dovolena pom = new Dovolena();
            // The dialog is modal; once it closes, the holiday display is rebuilt from GlobNast.
            // DovolenaZmena is set even if the dialog changed nothing.
            pom.ShowDialog();
            pom.Dispose();
            NastavDovolenou();
            GlobNast.DovolenaZmena = true;
        }

        private void pbPlus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (pbPlus.Enabled)
            {
                // The first press counts immediately. Auto-repeat is armed only when a subscriber
                // exists, so without one the button neither changes its image nor repeats.
                if (KlikNaPlusEvent!=null) 
                {                    
                    KlikNaPlusEvent(sender, e);
                    pbPlus.Image = ilPlus.Images[1];
                    stisknuteTlacitko='+';
                    timer1.Enabled=true;
                }            
            }
        }

        private void pbPlus_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Both timers are stopped on release, so repeating ends whether it is still in the
            // initial delay or already running.
            timer1.Enabled = false;
            timer2.Enabled = false;
            if (pbPlus.Enabled)
            {
                pbPlus.Image = ilPlus.Images[0];
            }
        }

        private void pbMinus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (pbMinus.Enabled)
            {
                if (KlikNaMinusEvent!= null)
                {                    
                    KlikNaMinusEvent( sender, e );
                    pbMinus.Image = ilMinus.Images[1];
                    stisknuteTlacitko='-';
                    timer1.Enabled=true;
                }
            }
        }

        private void pbMinus_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {            
            timer1.Enabled = false;
            timer2.Enabled = false;
            if (pbMinus.Enabled)
            {
                pbMinus.Image = ilMinus.Images[0];
            }
        }

        private void pbOnOff_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (pbOnOff.Enabled)            
            {
                if (KlikNaOnOffEvent != null)
                {
                    KlikNaOnOffEvent(sender, e);
                }                    
            }            
        }

        private void pbAutoManu_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (pbAutoManu.Enabled)
            {
                if (KlikNaAutoManuEvent != null)
                {
                    KlikNaAutoManuEvent(sender, e);
                }                    
            }            
        }

        private void pbPriorNeprior_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (pbPriorNeprior.Enabled)
            {
                if (KlikNaPriorNepriorEvent != null)
                {
                    KlikNaPriorNepriorEvent(sender, e);
                }                    
            }
        }

        private void pbPrior_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (pbPrior.Enabled)
            {
                if (KlikNaPriorEvent != null)
                {
                    KlikNaPriorEvent(sender, e);
                }
            }
        }

        private void pbZavisly_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (pbZavisly.Enabled)
            {
                if (KlikNaZavislyEvent != null)
                {
                    KlikNaZavislyEvent(sender, e);
                }
            }
        }

        private void pbStav_MouseDown(object sender, MouseEventArgs e)
        {
            if (pbStav.Enabled)
            {
                if (KlikNaStavEvent != null)
                {
                    KlikNaStavEvent(sender, e);
                }
            }
        }        

        private void timer1_Tick(object sender, EventArgs e)
        {
            // timer1 fires once and disables itself, handing over to timer2 with a 500 ms starting
            // interval.
            timer2.Interval = 500;
            timer2.Enabled = true;
            timer1.Enabled = false;
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Repeating needs both plus and minus subscribers; with only one, holding the button
            // yields just the first press.
            if (KlikNaPlusEvent != null && KlikNaMinusEvent != null)
            {
                // The interval drops by 50 ms on each tick: 500, 450, …, 100, then 50. Since 50 is
                // not greater than 50, the next tick sets 5 ms, so a long hold speeds up to
                // near-continuous repeats.
                if (timer2.Interval > 50) timer2.Interval -= 50; else timer2.Interval = 5;
                switch (stisknuteTlacitko)
                {
                    case '+':
                        pbPlus.Image = ilPlus.Images[1];
                        KlikNaPlusEvent(sender, e);
                        pbPlus.Image = ilPlus.Images[1];
                        break;
                    case '-':
                        pbMinus.Image = ilMinus.Images[1];
                        KlikNaMinusEvent(sender, e);
                        pbMinus.Image = ilMinus.Images[1];
                        break;
                }
            }
        }

        private void DalkovyOvladac_TextChanged(object sender, EventArgs e)
        {
            // The label mirrors the form Text, so setting Text is enough to update the displayed
            // device name.
            lAktualniZarizeni.Text = this.Text;
        }

        private void pbZavrit_MouseDown(object sender, MouseEventArgs e)
        {
            // The picker image is reset before hiding, so the button shows closed on the next
            // show.
            pbVyberZarizeni.Image = ilVyberZarizeni.Images[0];
            this.Hide();
        }

        private void DalkovyOvladac_MouseDown(object sender, MouseEventArgs e)
        {
            // The grab point is stored only when a drag starts. MouseMove then shifts the form by
            // the cursor's offset from it: grabbing at (10,5) and moving to (14,5) moves the form
            // 4 pixels right, which brings the cursor back to (10,5) in client coordinates.
            if (!posun)
            {
                mysX = e.X;
                mysY = e.Y;
            }
            posun = true;
        }

        private void DalkovyOvladac_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the mouse ends the drag, so later moves no longer shift the form.
            posun = false;
        }

        private void DalkovyOvladac_MouseMove(object sender, MouseEventArgs e)
        {
            if (posun)
            {
                this.Left = this.Left + e.X - mysX;
                this.Top = this.Top + e.Y - mysY;
            }
        }

        private void DalkovyOvladac_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled except on application exit or Windows shutdown, so otherwise the
            // form is only ever hidden and keeps its state for the next show.
            if (e.CloseReason != CloseReason.ApplicationExitCall && e.CloseReason != CloseReason.WindowsShutDown)
            {
                e.Cancel = true;
            }
        }

        private void vždyNaPopředíToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The designer starts both the checkmark and TopMost as true, so toggling the check
            // together with TopMost keeps them in step.
            vždyNaPopředíToolStripMenuItem.Checked = !vždyNaPopředíToolStripMenuItem.Checked;
            TopMost = vždyNaPopředíToolStripMenuItem.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the image lists, timers and context menu created in
            // InitializeComponent, so disposing it releases them along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód Windows Form Designeru

        /// <summary>
        /// Metoda vyžadovaná pro podporu Designeru - neupravujte
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DalkovyOvladac));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.stromZarizeni = new System.Windows.Forms.TreeView();
            this.dgvTUV = new System.Windows.Forms.DataGridView();
            this.popis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hodnota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TUVKamTopi = new System.Windows.Forms.Label();
            this.lTUV11 = new System.Windows.Forms.Label();
            this.UTprovoz = new System.Windows.Forms.Label();
            this.lTUV10 = new System.Windows.Forms.Label();
            this.TUVteplotaZpatecky = new System.Windows.Forms.Label();
            this.lTUV9 = new System.Windows.Forms.Label();
            this.pozadovanaTUV = new System.Windows.Forms.Label();
            this.lTUV8 = new System.Windows.Forms.Label();
            this.TUVpozadovana = new System.Windows.Forms.Label();
            this.TUVvenku = new System.Windows.Forms.Label();
            this.TVprutok = new System.Windows.Forms.Label();
            this.TUVprocento = new System.Windows.Forms.Label();
            this.TUVprovoz = new System.Windows.Forms.Label();
            this.lTUV7 = new System.Windows.Forms.Label();
            this.lTUV6 = new System.Windows.Forms.Label();
            this.lTUV5 = new System.Windows.Forms.Label();
            this.nutneUceni = new System.Windows.Forms.Label();
            this.lTUV4 = new System.Windows.Forms.Label();
            this.lTUV3 = new System.Windows.Forms.Label();
            this.lTUV2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.vybiteBaterie = new System.Windows.Forms.Label();
            this.chybaKomunikace = new System.Windows.Forms.Label();
            this.dovolena = new System.Windows.Forms.Label();
            this.stav = new System.Windows.Forms.Label();
            this.pozice = new System.Windows.Forms.Label();
            this.pozadovanaTeplota = new System.Windows.Forms.Label();
            this.skutecnaTeplota = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TUVkotel = new System.Windows.Forms.Label();
            this.ilMinus = new System.Windows.Forms.ImageList(this.components);
            this.ilPlus = new System.Windows.Forms.ImageList(this.components);
            this.ilVyberZarizeni = new System.Windows.Forms.ImageList(this.components);
            this.ilOnOff = new System.Windows.Forms.ImageList(this.components);
            this.ilAutoManu = new System.Windows.Forms.ImageList(this.components);
            this.ilNastaveni = new System.Windows.Forms.ImageList(this.components);
            this.ilStav = new System.Windows.Forms.ImageList(this.components);
            this.lAktualniZarizeni = new System.Windows.Forms.Label();
            this.pbStav = new System.Windows.Forms.PictureBox();
            this.pbNastaveni = new System.Windows.Forms.PictureBox();
            this.pbPriorNeprior = new System.Windows.Forms.PictureBox();
            this.cmb_Programy = new System.Windows.Forms.ComboBox();
            this.pbAutoManu = new System.Windows.Forms.PictureBox();
            this.pbOnOff = new System.Windows.Forms.PictureBox();
            this.pbMinus = new System.Windows.Forms.PictureBox();
            this.pbPlus = new System.Windows.Forms.PictureBox();
            this.pbVyberZarizeni = new System.Windows.Forms.PictureBox();
            this.pbZavrit = new System.Windows.Forms.PictureBox();
            this.pbDovolena = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.ilDovolena = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.vždyNaPopředíToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ilZavisly = new System.Windows.Forms.ImageList(this.components);
            this.pbZavisly = new System.Windows.Forms.PictureBox();
            this.pbPrior = new System.Windows.Forms.PictureBox();
            this.ilPrioritni = new System.Windows.Forms.ImageList(this.components);
            this.ilPrioNeprio = new System.Windows.Forms.ImageList(this.components);
            this.cbJeTUV = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTUV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNastaveni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPriorNeprior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutoManu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOnOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVyberZarizeni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZavrit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDovolena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbZavisly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrior)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.stromZarizeni);
            this.panel1.Controls.Add(this.dgvTUV);
            this.panel1.Controls.Add(this.TUVKamTopi);
            this.panel1.Controls.Add(this.lTUV11);
            this.panel1.Controls.Add(this.UTprovoz);
            this.panel1.Controls.Add(this.lTUV10);
            this.panel1.Controls.Add(this.TUVteplotaZpatecky);
            this.panel1.Controls.Add(this.lTUV9);
            this.panel1.Controls.Add(this.pozadovanaTUV);
            this.panel1.Controls.Add(this.lTUV8);
            this.panel1.Controls.Add(this.TUVpozadovana);
            this.panel1.Controls.Add(this.TUVvenku);
            this.panel1.Controls.Add(this.TVprutok);
            this.panel1.Controls.Add(this.TUVprocento);
            this.panel1.Controls.Add(this.TUVprovoz);
            this.panel1.Controls.Add(this.lTUV7);
            this.panel1.Controls.Add(this.lTUV6);
            this.panel1.Controls.Add(this.lTUV5);
            this.panel1.Controls.Add(this.nutneUceni);
            this.panel1.Controls.Add(this.lTUV4);
            this.panel1.Controls.Add(this.lTUV3);
            this.panel1.Controls.Add(this.lTUV2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.vybiteBaterie);
            this.panel1.Controls.Add(this.chybaKomunikace);
            this.panel1.Controls.Add(this.dovolena);
            this.panel1.Controls.Add(this.stav);
            this.panel1.Controls.Add(this.pozice);
            this.panel1.Controls.Add(this.pozadovanaTeplota);
            this.panel1.Controls.Add(this.skutecnaTeplota);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.TUVkotel);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // stromZarizeni
            // 
            this.stromZarizeni.AccessibleDescription = null;
            this.stromZarizeni.AccessibleName = null;
            resources.ApplyResources(this.stromZarizeni, "stromZarizeni");
            this.stromZarizeni.BackgroundImage = null;
            this.stromZarizeni.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stromZarizeni.Font = null;
            this.stromZarizeni.Name = "stromZarizeni";
            this.stromZarizeni.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.stromZarizeni_MouseDoubleClick);
            this.stromZarizeni.VisibleChanged += new System.EventHandler(this.stromZarizeni_VisibleChanged);
            // 
            // dgvTUV
            // 
            this.dgvTUV.AccessibleDescription = null;
            this.dgvTUV.AccessibleName = null;
            this.dgvTUV.AllowUserToAddRows = false;
            this.dgvTUV.AllowUserToDeleteRows = false;
            this.dgvTUV.AllowUserToResizeColumns = false;
            this.dgvTUV.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvTUV, "dgvTUV");
            this.dgvTUV.BackgroundImage = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTUV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTUV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTUV.ColumnHeadersVisible = false;
            this.dgvTUV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.popis,
            this.hodnota});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTUV.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTUV.Font = null;
            this.dgvTUV.MultiSelect = false;
            this.dgvTUV.Name = "dgvTUV";
            this.dgvTUV.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTUV.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTUV.RowHeadersVisible = false;
            this.dgvTUV.RowTemplate.Height = 17;
            this.dgvTUV.RowTemplate.ReadOnly = true;
            // 
            // popis
            // 
            this.popis.Frozen = true;
            resources.ApplyResources(this.popis, "popis");
            this.popis.Name = "popis";
            this.popis.ReadOnly = true;
            this.popis.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // hodnota
            // 
            resources.ApplyResources(this.hodnota, "hodnota");
            this.hodnota.Name = "hodnota";
            this.hodnota.ReadOnly = true;
            this.hodnota.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // TUVKamTopi
            // 
            this.TUVKamTopi.AccessibleDescription = null;
            this.TUVKamTopi.AccessibleName = null;
            resources.ApplyResources(this.TUVKamTopi, "TUVKamTopi");
            this.TUVKamTopi.ForeColor = System.Drawing.Color.Blue;
            this.TUVKamTopi.Name = "TUVKamTopi";
            // 
            // lTUV11
            // 
            this.lTUV11.AccessibleDescription = null;
            this.lTUV11.AccessibleName = null;
            resources.ApplyResources(this.lTUV11, "lTUV11");
            this.lTUV11.ForeColor = System.Drawing.Color.Blue;
            this.lTUV11.Name = "lTUV11";
            // 
            // UTprovoz
            // 
            this.UTprovoz.AccessibleDescription = null;
            this.UTprovoz.AccessibleName = null;
            resources.ApplyResources(this.UTprovoz, "UTprovoz");
            this.UTprovoz.ForeColor = System.Drawing.Color.Blue;
            this.UTprovoz.Name = "UTprovoz";
            // 
            // lTUV10
            // 
            this.lTUV10.AccessibleDescription = null;
            this.lTUV10.AccessibleName = null;
            resources.ApplyResources(this.lTUV10, "lTUV10");
            this.lTUV10.ForeColor = System.Drawing.Color.Blue;
            this.lTUV10.Name = "lTUV10";
            // 
            // TUVteplotaZpatecky
            // 
            this.TUVteplotaZpatecky.AccessibleDescription = null;
            this.TUVteplotaZpatecky.AccessibleName = null;
            resources.ApplyResources(this.TUVteplotaZpatecky, "TUVteplotaZpatecky");
            this.TUVteplotaZpatecky.ForeColor = System.Drawing.Color.Blue;
            this.TUVteplotaZpatecky.Name = "TUVteplotaZpatecky";
            // 
            // lTUV9
            // 
            this.lTUV9.AccessibleDescription = null;
            this.lTUV9.AccessibleName = null;
            resources.ApplyResources(this.lTUV9, "lTUV9");
            this.lTUV9.ForeColor = System.Drawing.Color.Blue;
            this.lTUV9.Name = "lTUV9";
            // 
            // pozadovanaTUV
            // 
            this.pozadovanaTUV.AccessibleDescription = null;
            this.pozadovanaTUV.AccessibleName = null;
            resources.ApplyResources(this.pozadovanaTUV, "pozadovanaTUV");
            this.pozadovanaTUV.ForeColor = System.Drawing.Color.Blue;
            this.pozadovanaTUV.Name = "pozadovanaTUV";
            // 
            // lTUV8
            // 
            this.lTUV8.AccessibleDescription = null;
            this.lTUV8.AccessibleName = null;
            resources.ApplyResources(this.lTUV8, "lTUV8");
            this.lTUV8.ForeColor = System.Drawing.Color.Blue;
            this.lTUV8.Name = "lTUV8";
            // 
            // TUVpozadovana
            // 
            this.TUVpozadovana.AccessibleDescription = null;
            this.TUVpozadovana.AccessibleName = null;
            resources.ApplyResources(this.TUVpozadovana, "TUVpozadovana");
            this.TUVpozadovana.ForeColor = System.Drawing.Color.Blue;
            this.TUVpozadovana.Name = "TUVpozadovana";
            // 
            // TUVvenku
            // 
            this.TUVvenku.AccessibleDescription = null;
            this.TUVvenku.AccessibleName = null;
            resources.ApplyResources(this.TUVvenku, "TUVvenku");
            this.TUVvenku.ForeColor = System.Drawing.Color.Blue;
            this.TUVvenku.Name = "TUVvenku";
            // 
            // TVprutok
            // 
            this.TVprutok.AccessibleDescription = null;
            this.TVprutok.AccessibleName = null;
            resources.ApplyResources(this.TVprutok, "TVprutok");
            this.TVprutok.ForeColor = System.Drawing.Color.Blue;
            this.TVprutok.Name = "TVprutok";
            // 
            // TUVprocento
            // 
            this.TUVprocento.AccessibleDescription = null;
            this.TUVprocento.AccessibleName = null;
            resources.ApplyResources(this.TUVprocento, "TUVprocento");
            this.TUVprocento.ForeColor = System.Drawing.Color.Blue;
            this.TUVprocento.Name = "TUVprocento";
            // 
            // TUVprovoz
            // 
            this.TUVprovoz.AccessibleDescription = null;
            this.TUVprovoz.AccessibleName = null;
            resources.ApplyResources(this.TUVprovoz, "TUVprovoz");
            this.TUVprovoz.ForeColor = System.Drawing.Color.Blue;
            this.TUVprovoz.Name = "TUVprovoz";
            // 
            // lTUV7
            // 
            this.lTUV7.AccessibleDescription = null;
            this.lTUV7.AccessibleName = null;
            resources.ApplyResources(this.lTUV7, "lTUV7");
            this.lTUV7.ForeColor = System.Drawing.Color.Blue;
            this.lTUV7.Name = "lTUV7";
            // 
            // lTUV6
            // 
            this.lTUV6.AccessibleDescription = null;
            this.lTUV6.AccessibleName = null;
            resources.ApplyResources(this.lTUV6, "lTUV6");
            this.lTUV6.ForeColor = System.Drawing.Color.Blue;
            this.lTUV6.Name = "lTUV6";
            // 
            // lTUV5
            // 
            this.lTUV5.AccessibleDescription = null;
            this.lTUV5.AccessibleName = null;
            resources.ApplyResources(this.lTUV5, "lTUV5");
            this.lTUV5.ForeColor = System.Drawing.Color.Blue;
            this.lTUV5.Name = "lTUV5";
            // 
            // nutneUceni
            // 
            this.nutneUceni.AccessibleDescription = null;
            this.nutneUceni.AccessibleName = null;
            resources.ApplyResources(this.nutneUceni, "nutneUceni");
            this.nutneUceni.ForeColor = System.Drawing.Color.Red;
            this.nutneUceni.Name = "nutneUceni";
            // 
            // lTUV4
            // 
            this.lTUV4.AccessibleDescription = null;
            this.lTUV4.AccessibleName = null;
            resources.ApplyResources(this.lTUV4, "lTUV4");
            this.lTUV4.ForeColor = System.Drawing.Color.Blue;
            this.lTUV4.Name = "lTUV4";
            // 
            // lTUV3
            // 
            this.lTUV3.AccessibleDescription = null;
            this.lTUV3.AccessibleName = null;
            resources.ApplyResources(this.lTUV3, "lTUV3");
            this.lTUV3.ForeColor = System.Drawing.Color.Blue;
            this.lTUV3.Name = "lTUV3";
            // 
            // lTUV2
            // 
            this.lTUV2.AccessibleDescription = null;
            this.lTUV2.AccessibleName = null;
            resources.ApplyResources(this.lTUV2, "lTUV2");
            this.lTUV2.ForeColor = System.Drawing.Color.Blue;
            this.lTUV2.Name = "lTUV2";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // vybiteBaterie
            // 
            this.vybiteBaterie.AccessibleDescription = null;
            this.vybiteBaterie.AccessibleName = null;
            resources.ApplyResources(this.vybiteBaterie, "vybiteBaterie");
            this.vybiteBaterie.Name = "vybiteBaterie";
            // 
            // chybaKomunikace
            // 
            this.chybaKomunikace.AccessibleDescription = null;
            this.chybaKomunikace.AccessibleName = null;
            resources.ApplyResources(this.chybaKomunikace, "chybaKomunikace");
            this.chybaKomunikace.Name = "chybaKomunikace";
            // 
            // dovolena
            // 
            this.dovolena.AccessibleDescription = null;
            this.dovolena.AccessibleName = null;
            resources.ApplyResources(this.dovolena, "dovolena");
            this.dovolena.Name = "dovolena";
            // 
            // stav
            // 
            this.stav.AccessibleDescription = null;
            this.stav.AccessibleName = null;
            resources.ApplyResources(this.stav, "stav");
            this.stav.Name = "stav";
            // 
            // pozice
            // 
            this.pozice.AccessibleDescription = null;
            this.pozice.AccessibleName = null;
            resources.ApplyResources(this.pozice, "pozice");
            this.pozice.Name = "pozice";
            // 
            // pozadovanaTeplota
            // 
            this.pozadovanaTeplota.AccessibleDescription = null;
            this.pozadovanaTeplota.AccessibleName = null;
            resources.ApplyResources(this.pozadovanaTeplota, "pozadovanaTeplota");
            this.pozadovanaTeplota.Name = "pozadovanaTeplota";
            // 
            // skutecnaTeplota
            // 
            this.skutecnaTeplota.AccessibleDescription = null;
            this.skutecnaTeplota.AccessibleName = null;
            resources.ApplyResources(this.skutecnaTeplota, "skutecnaTeplota");
            this.skutecnaTeplota.Name = "skutecnaTeplota";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // TUVkotel
            // 
            this.TUVkotel.AccessibleDescription = null;
            this.TUVkotel.AccessibleName = null;
            resources.ApplyResources(this.TUVkotel, "TUVkotel");
            this.TUVkotel.ForeColor = System.Drawing.Color.Blue;
            this.TUVkotel.Name = "TUVkotel";
            // 
            // ilMinus
            // 
            this.ilMinus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMinus.ImageStream")));
            this.ilMinus.TransparentColor = System.Drawing.Color.Transparent;
            this.ilMinus.Images.SetKeyName(0, "minus_1.png");
            this.ilMinus.Images.SetKeyName(1, "minus_2.png");
            this.ilMinus.Images.SetKeyName(2, "minus_3.png");
            // 
            // ilPlus
            // 
            this.ilPlus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilPlus.ImageStream")));
            this.ilPlus.TransparentColor = System.Drawing.Color.Transparent;
            this.ilPlus.Images.SetKeyName(0, "plus_1.png");
            this.ilPlus.Images.SetKeyName(1, "plus_2.png");
            this.ilPlus.Images.SetKeyName(2, "plus_3.png");
            // 
            // ilVyberZarizeni
            // 
            this.ilVyberZarizeni.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilVyberZarizeni.ImageStream")));
            this.ilVyberZarizeni.TransparentColor = System.Drawing.Color.Transparent;
            this.ilVyberZarizeni.Images.SetKeyName(0, "zarizeni_1_pl.png");
            this.ilVyberZarizeni.Images.SetKeyName(1, "zarizeni_2_pl.png");
            // 
            // ilOnOff
            // 
            this.ilOnOff.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilOnOff.ImageStream")));
            this.ilOnOff.TransparentColor = System.Drawing.Color.Transparent;
            this.ilOnOff.Images.SetKeyName(0, "onoff_1.png");
            this.ilOnOff.Images.SetKeyName(1, "onoff_2.png");
            this.ilOnOff.Images.SetKeyName(2, "onoff_3.png");
            // 
            // ilAutoManu
            // 
            this.ilAutoManu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilAutoManu.ImageStream")));
            this.ilAutoManu.TransparentColor = System.Drawing.Color.Transparent;
            this.ilAutoManu.Images.SetKeyName(0, "automanu_1.png");
            this.ilAutoManu.Images.SetKeyName(1, "automanu_2.png");
            this.ilAutoManu.Images.SetKeyName(2, "automanu_3.png");
            // 
            // ilNastaveni
            // 
            this.ilNastaveni.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilNastaveni.ImageStream")));
            this.ilNastaveni.TransparentColor = System.Drawing.Color.Transparent;
            this.ilNastaveni.Images.SetKeyName(0, "nastaveni_1_pl.png");
            this.ilNastaveni.Images.SetKeyName(1, "nastaveni_2_pl.png");
            this.ilNastaveni.Images.SetKeyName(2, "nastaveni_3_pl.png");
            // 
            // ilStav
            // 
            this.ilStav.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilStav.ImageStream")));
            this.ilStav.TransparentColor = System.Drawing.Color.Transparent;
            this.ilStav.Images.SetKeyName(0, "stav_1_pl.png");
            this.ilStav.Images.SetKeyName(1, "stav_2_pl.png");
            this.ilStav.Images.SetKeyName(2, "stav_3_pl.png");
            // 
            // lAktualniZarizeni
            // 
            this.lAktualniZarizeni.AccessibleDescription = null;
            this.lAktualniZarizeni.AccessibleName = null;
            resources.ApplyResources(this.lAktualniZarizeni, "lAktualniZarizeni");
            this.lAktualniZarizeni.BackColor = System.Drawing.Color.Transparent;
            this.lAktualniZarizeni.ForeColor = System.Drawing.Color.Black;
            this.lAktualniZarizeni.Name = "lAktualniZarizeni";
            // 
            // pbStav
            // 
            this.pbStav.AccessibleDescription = null;
            this.pbStav.AccessibleName = null;
            resources.ApplyResources(this.pbStav, "pbStav");
            this.pbStav.BackColor = System.Drawing.Color.Transparent;
            this.pbStav.BackgroundImage = null;
            this.pbStav.Font = null;
            this.pbStav.ImageLocation = null;
            this.pbStav.Name = "pbStav";
            this.pbStav.TabStop = false;
            this.pbStav.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbStav_MouseDown);
            // 
            // pbNastaveni
            // 
            this.pbNastaveni.AccessibleDescription = null;
            this.pbNastaveni.AccessibleName = null;
            resources.ApplyResources(this.pbNastaveni, "pbNastaveni");
            this.pbNastaveni.BackColor = System.Drawing.Color.Transparent;
            this.pbNastaveni.BackgroundImage = null;
            this.pbNastaveni.Font = null;
            this.pbNastaveni.ImageLocation = null;
            this.pbNastaveni.Name = "pbNastaveni";
            this.pbNastaveni.TabStop = false;
            this.pbNastaveni.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbNastaveni_MouseDown);
            // 
            // pbPriorNeprior
            // 
            this.pbPriorNeprior.AccessibleDescription = null;
            this.pbPriorNeprior.AccessibleName = null;
            resources.ApplyResources(this.pbPriorNeprior, "pbPriorNeprior");
            this.pbPriorNeprior.BackColor = System.Drawing.Color.Transparent;
            this.pbPriorNeprior.BackgroundImage = null;
            this.pbPriorNeprior.Font = null;
            this.pbPriorNeprior.ImageLocation = null;
            this.pbPriorNeprior.Name = "pbPriorNeprior";
            this.pbPriorNeprior.TabStop = false;
            this.pbPriorNeprior.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbPriorNeprior_MouseDown);
            // 
            // cmb_Programy
            // 
            this.cmb_Programy.AccessibleDescription = null;
            this.cmb_Programy.AccessibleName = null;
            resources.ApplyResources(this.cmb_Programy, "cmb_Programy");
            this.cmb_Programy.BackColor = System.Drawing.SystemColors.Window;
            this.cmb_Programy.BackgroundImage = null;
            this.cmb_Programy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Programy.Name = "cmb_Programy";
            this.cmb_Programy.SelectedIndexChanged += new System.EventHandler(this.cmb_Programy_SelectedIndexChanged);
            // 
            // pbAutoManu
            // 
            this.pbAutoManu.AccessibleDescription = null;
            this.pbAutoManu.AccessibleName = null;
            resources.ApplyResources(this.pbAutoManu, "pbAutoManu");
            this.pbAutoManu.BackColor = System.Drawing.Color.Transparent;
            this.pbAutoManu.BackgroundImage = null;
            this.pbAutoManu.Font = null;
            this.pbAutoManu.ImageLocation = null;
            this.pbAutoManu.Name = "pbAutoManu";
            this.pbAutoManu.TabStop = false;
            this.pbAutoManu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbAutoManu_MouseDown);
            // 
            // pbOnOff
            // 
            this.pbOnOff.AccessibleDescription = null;
            this.pbOnOff.AccessibleName = null;
            resources.ApplyResources(this.pbOnOff, "pbOnOff");
            this.pbOnOff.BackColor = System.Drawing.Color.Transparent;
            this.pbOnOff.BackgroundImage = null;
            this.pbOnOff.Font = null;
            this.pbOnOff.ImageLocation = null;
            this.pbOnOff.Name = "pbOnOff";
            this.pbOnOff.TabStop = false;
            this.pbOnOff.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbOnOff_MouseDown);
            // 
            // pbMinus
            // 
            this.pbMinus.AccessibleDescription = null;
            this.pbMinus.AccessibleName = null;
            resources.ApplyResources(this.pbMinus, "pbMinus");
            this.pbMinus.BackColor = System.Drawing.Color.Transparent;
            this.pbMinus.BackgroundImage = null;
            this.pbMinus.Font = null;
            this.pbMinus.ImageLocation = null;
            this.pbMinus.Name = "pbMinus";
            this.pbMinus.TabStop = false;
            this.pbMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbMinus_MouseDown);
            this.pbMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbMinus_MouseUp);
            // 
            // pbPlus
            // 
            this.pbPlus.AccessibleDescription = null;
            this.pbPlus.AccessibleName = null;
            resources.ApplyResources(this.pbPlus, "pbPlus");
            this.pbPlus.BackColor = System.Drawing.Color.Transparent;
            this.pbPlus.BackgroundImage = null;
            this.pbPlus.Font = null;
            this.pbPlus.ImageLocation = null;
            this.pbPlus.Name = "pbPlus";
            this.pbPlus.TabStop = false;
            this.pbPlus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbPlus_MouseDown);
            this.pbPlus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbPlus_MouseUp);
            // 
            // pbVyberZarizeni
            // 
            this.pbVyberZarizeni.AccessibleDescription = null;
            this.pbVyberZarizeni.AccessibleName = null;
            resources.ApplyResources(this.pbVyberZarizeni, "pbVyberZarizeni");
            this.pbVyberZarizeni.BackColor = System.Drawing.Color.Transparent;
            this.pbVyberZarizeni.BackgroundImage = null;
            this.pbVyberZarizeni.Font = null;
            this.pbVyberZarizeni.ImageLocation = null;
            this.pbVyberZarizeni.Name = "pbVyberZarizeni";
            this.pbVyberZarizeni.TabStop = false;
            this.pbVyberZarizeni.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbVyberZarizeni_MouseDown);
            // 
            // pbZavrit
            // 
            this.pbZavrit.AccessibleDescription = null;
            this.pbZavrit.AccessibleName = null;
            resources.ApplyResources(this.pbZavrit, "pbZavrit");
            this.pbZavrit.BackColor = System.Drawing.Color.Transparent;
            this.pbZavrit.BackgroundImage = null;
            this.pbZavrit.Font = null;
            this.pbZavrit.ImageLocation = null;
            this.pbZavrit.Name = "pbZavrit";
            this.pbZavrit.TabStop = false;
            this.pbZavrit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbZavrit_MouseDown);
            // 
            // pbDovolena
            // 
            this.pbDovolena.AccessibleDescription = null;
            this.pbDovolena.AccessibleName = null;
            resources.ApplyResources(this.pbDovolena, "pbDovolena");
            this.pbDovolena.BackColor = System.Drawing.Color.Transparent;
            this.pbDovolena.BackgroundImage = null;
            this.pbDovolena.Font = null;
            this.pbDovolena.ImageLocation = null;
            this.pbDovolena.Name = "pbDovolena";
            this.pbDovolena.TabStop = false;
            this.pbDovolena.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbDovolena_MouseDown);
            // 
            // pictureBox2
            // 
            this.pictureBox2.AccessibleDescription = null;
            this.pictureBox2.AccessibleName = null;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Font = null;
            this.pictureBox2.ImageLocation = null;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // ilDovolena
            // 
            this.ilDovolena.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilDovolena.ImageStream")));
            this.ilDovolena.TransparentColor = System.Drawing.Color.Transparent;
            this.ilDovolena.Images.SetKeyName(0, "dovolena_1_pl.png");
            this.ilDovolena.Images.SetKeyName(1, "dovolena_2_pl.png");
            // 
            // timer1
            // 
            this.timer1.Interval = 400;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 200;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.AccessibleDescription = null;
            this.contextMenuStrip1.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.BackgroundImage = null;
            this.contextMenuStrip1.Font = null;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vždyNaPopředíToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // vždyNaPopředíToolStripMenuItem
            // 
            this.vždyNaPopředíToolStripMenuItem.AccessibleDescription = null;
            this.vždyNaPopředíToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.vždyNaPopředíToolStripMenuItem, "vždyNaPopředíToolStripMenuItem");
            this.vždyNaPopředíToolStripMenuItem.BackgroundImage = null;
            this.vždyNaPopředíToolStripMenuItem.Checked = true;
            this.vždyNaPopředíToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vždyNaPopředíToolStripMenuItem.Name = "vždyNaPopředíToolStripMenuItem";
            this.vždyNaPopředíToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.vždyNaPopředíToolStripMenuItem.Click += new System.EventHandler(this.vždyNaPopředíToolStripMenuItem_Click);
            // 
            // ilZavisly
            // 
            this.ilZavisly.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilZavisly.ImageStream")));
            this.ilZavisly.TransparentColor = System.Drawing.Color.Transparent;
            this.ilZavisly.Images.SetKeyName(0, "2c.png");
            this.ilZavisly.Images.SetKeyName(1, "2b.png");
            this.ilZavisly.Images.SetKeyName(2, "2a.png");
            // 
            // pbZavisly
            // 
            this.pbZavisly.AccessibleDescription = null;
            this.pbZavisly.AccessibleName = null;
            resources.ApplyResources(this.pbZavisly, "pbZavisly");
            this.pbZavisly.BackColor = System.Drawing.Color.Transparent;
            this.pbZavisly.BackgroundImage = null;
            this.pbZavisly.Font = null;
            this.pbZavisly.ImageLocation = null;
            this.pbZavisly.Name = "pbZavisly";
            this.pbZavisly.TabStop = false;
            this.pbZavisly.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbZavisly_MouseDown);
            // 
            // pbPrior
            // 
            this.pbPrior.AccessibleDescription = null;
            this.pbPrior.AccessibleName = null;
            resources.ApplyResources(this.pbPrior, "pbPrior");
            this.pbPrior.BackColor = System.Drawing.Color.Transparent;
            this.pbPrior.BackgroundImage = null;
            this.pbPrior.Font = null;
            this.pbPrior.ImageLocation = null;
            this.pbPrior.Name = "pbPrior";
            this.pbPrior.TabStop = false;
            this.pbPrior.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbPrior_MouseDown);
            // 
            // ilPrioritni
            // 
            this.ilPrioritni.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilPrioritni.ImageStream")));
            this.ilPrioritni.TransparentColor = System.Drawing.Color.Transparent;
            this.ilPrioritni.Images.SetKeyName(0, "5c.png");
            this.ilPrioritni.Images.SetKeyName(1, "5b.png");
            this.ilPrioritni.Images.SetKeyName(2, "5a.png");
            // 
            // ilPrioNeprio
            // 
            this.ilPrioNeprio.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilPrioNeprio.ImageStream")));
            this.ilPrioNeprio.TransparentColor = System.Drawing.Color.Transparent;
            this.ilPrioNeprio.Images.SetKeyName(0, "5c.png");
            this.ilPrioNeprio.Images.SetKeyName(1, "5a.png");
            this.ilPrioNeprio.Images.SetKeyName(2, "5b.png");
            this.ilPrioNeprio.Images.SetKeyName(3, "aktivneaktiv_3.png");
            this.ilPrioNeprio.Images.SetKeyName(4, "aktivneaktiv_1.png");
            this.ilPrioNeprio.Images.SetKeyName(5, "aktivneaktiv_2.png");
            // 
            // cbJeTUV
            // 
            this.cbJeTUV.AccessibleDescription = null;
            this.cbJeTUV.AccessibleName = null;
            resources.ApplyResources(this.cbJeTUV, "cbJeTUV");
            this.cbJeTUV.BackColor = System.Drawing.Color.Transparent;
            this.cbJeTUV.BackgroundImage = null;
            this.cbJeTUV.Name = "cbJeTUV";
            this.cbJeTUV.UseVisualStyleBackColor = false;
            // 
            // DalkovyOvladac
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = null;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlBox = false;
            this.Controls.Add(this.cmb_Programy);
            this.Controls.Add(this.pbDovolena);
            this.Controls.Add(this.cbJeTUV);
            this.Controls.Add(this.lAktualniZarizeni);
            this.Controls.Add(this.pbZavisly);
            this.Controls.Add(this.pbStav);
            this.Controls.Add(this.pbNastaveni);
            this.Controls.Add(this.pbPrior);
            this.Controls.Add(this.pbAutoManu);
            this.Controls.Add(this.pbPriorNeprior);
            this.Controls.Add(this.pbOnOff);
            this.Controls.Add(this.pbMinus);
            this.Controls.Add(this.pbPlus);
            this.Controls.Add(this.pbVyberZarizeni);
            this.Controls.Add(this.pbZavrit);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox2);
            this.Font = null;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "DalkovyOvladac";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.DalkovyOvladac_Deactivate);
            this.Load += new System.EventHandler(this.DalkovyOvladac_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DalkovyOvladac_MouseUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DalkovyOvladac_MouseDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DalkovyOvladac_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DalkovyOvladac_MouseMove);
            this.TextChanged += new System.EventHandler(this.DalkovyOvladac_TextChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTUV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNastaveni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPriorNeprior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutoManu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOnOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVyberZarizeni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZavrit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDovolena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbZavisly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrior)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
