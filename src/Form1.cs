/*
 * Builds and runs the main window's startup, shutdown and file-menu actions around shared state.
 * The fields hold sensors, programs, constants, group names, program-chart layout values and
 * colours that the rest of the form works with. The constructor must load settings before it
 * creates any controls. It then binds each device type's grid to that device when the type exists,
 * and fills the "new device" menu. Load derives the PC codes from the volume serial and starts
 * timer10. Closing is refused while a link is open; otherwise timers stop and settings are saved.
 * The menu handlers copy the whole settings folder to or from a chosen directory, print, or
 * preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.IO.Ports;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Resources;
using System.Runtime.Remoting;
using System.Windows.Forms;
using FTD2XX_NET;
using System.Drawing.Printing;



namespace PocketHome2
{
    public partial class Form1 : Form
    {
            // Tohle je cast programu, ktera nastavuje ruzne hodnoty a promenne

        public int akt_tlacitko = -1;

        /// <summary>
        /// Has one slot more than Max_pocet_cidel, so indices 0 through Max_pocet_cidel are all
        /// valid, unlike obrazCidla, which stops at Max_pocet_cidel - 1.
        /// </summary>
        public Cidlo[] cidla = new Cidlo[GlobNast.Max_pocet_cidel + 1];
        public Programy programy = new Programy();
        /// <summary>
        /// Filled by InicializaceKonstant in the constructor and then overwritten from the settings
        /// file by NactiNastaveni, so it must be allocated before either call.
        /// </summary>
        public Konstanta[] konstanty = new Konstanta[GlobNast.Pocet_konstant];
        /// <summary>
        /// Sixteen group names, passed to NactiNastaveni together with konstanty and filled from
        /// the settings file.
        /// </summary>
        public string[] skupiny = new string[16];
        /// <summary>
        /// Five fixed state texts; code elsewhere picks them by index, so their order matters.
        /// </summary>
        public string[] stavy = { "AUTO", "AUTO*", "MANU", "OFFA", "OFFM" };

        public bool cekamNaVyberSmeru = true;

        /// <summary>
        /// Fixed 256-byte receive buffer; data longer than that cannot be held in one fill.
        /// </summary>
        public byte[] dataWifiIn = new byte[256];

        public string nazevPortuFTDI = "";

        private bool LzeNastavitWifi = true;

        #region Přidáno 2 - 09-10-2013 


        /// <summary>
        /// The fields from here to poslano_pocitadlo track an ongoing read or send exchange; the
        /// ones starting at -1 begin with no sensor or day selected.
        /// </summary>
        public bool vycitaniCJ = true;
        public string vycitamCo = "";
        public string posilamCo = "";
        public int poslane_cidlo = -1;
        public int poslany_den = -1;
        public int posli_cidlo = -1;
        public int posli_cidlo_rezim = 1;

        /// <summary>
        /// Both lists start empty and grow as items are queued.
        /// </summary>
        public List<int> seznam_pozadovanych_cidel = new List<int>();
        public List<char> seznam_pozadavku_na_smazani = new List<char>();
        public int poslano_pocitadlo = 1000;
        #endregion

        public int poziceYpriVycitani = 30;
        public int SpinanaSkupinaSB = -1;
        public int prvekKvuliKteremuTopi = -1;

        // Obrazky jednotlivych cidel
        public PictureBox[] obrazCidla = new PictureBox[GlobNast.Max_pocet_cidel];

        // Titulky k jednotlivym mistnostem
        public Label[] napisMistnosti = new Label[GlobNast.Max_pocet_mistnosti];

        // Pro kresleni thermalimage cidel
        public Cara[,] cary = new Cara[1000, 1000];
        /// <summary>
        /// Holds one counter for each row of cary's first dimension, so both use 1000.
        /// </summary>
        public int[] pocetCar = new int[1000];
        public Color barvaPozadi = Color.White;
        public Color barvaCary = Color.Black;
        public Color barvaCaryTmp = Color.Black;


        // Programy
        public SeznamPanelu[] prgTeplota1 = new SeznamPanelu[7];
        public SeznamPanelu[] prgDelitko1 = new SeznamPanelu[7];
        public SeznamPanelu[] prgDelitkoTepl1 = new SeznamPanelu[7];
        public SeznamPanelu[] prgDen1 = new SeznamPanelu[7];
        /// <summary>
        /// Both grids have 7 rows, matching the seven-entry SeznamPanelu arrays above; the
        /// temperature grid has 7 columns and the divider grid 6.
        /// </summary>
        public Panel[,] prgTeplota = new Panel[7, 7];
        public Panel[,] prgDelitko = new Panel[7, 6];

        public RadioButton[] rbSudyLichy = new RadioButton[3];
        public RadioButton[] rbNormalCasovy = new RadioButton[2];

        private int puvodniProgram = -1;

        /// <summary>
        /// Current program-chart geometry; the puv* fields below start with the same numbers, so
        /// the chart can go back to its default size after it is scaled.
        /// </summary>
        public int prgLeft = 70;
        public int prgTop = 170;
        public int prgSirkaDne = 576;
        public int prgVyskaDne = 25;
        public int prgVyska = 280;
        public int prgMeritkoTeploty = 7;
        public int prgMeritkoOpentherm = 1;
        public int prgSirkaDelitka = 8;

        public int puvLeft = 70;
        public int puvPoloha = 170;
        public int puvSirka = 576;
        public int puvVyska = 280;
        public int puvMeritkoTeploty = 7;
        public int puvSirkaDelitka = 8;

        /// <summary>
        /// 21 colours that run from pale blue through dark blue, then through reds back to pale
        /// pink, so an index further along gives a different shade band.
        /// </summary>
        public Color[] barva = new Color[] { Color.Lavender, Color.PaleTurquoise, Color.SkyBlue, Color.CornflowerBlue,
            Color.RoyalBlue, Color.Blue, Color.MediumBlue, Color.DarkSlateBlue,  Color.DarkBlue, Color.MidnightBlue,
            Color.Maroon, Color.DarkRed, Color.Crimson, Color.Red, Color.OrangeRed, Color.Tomato, Color.Salmon, Color.LightPink,
            Color.Pink, Color.MistyRose, Color.SeaShell};
        public int prepsanyDen = -1;
        /// <summary>
        /// Sized by Pocet_useku; prepsanyDen stays -1 until a day's segments are copied here.
        /// </summary>
        public Usek[] prepsaneUseky = new Usek[GlobNast.Pocet_useku];

        #region Přidáno 2 - 16-04-2013
        // Pro zápis čísla do double
        private System.Globalization.NumberFormatInfo format = new System.Globalization.CultureInfo("en-US", false).NumberFormat;
        private System.Globalization.DateTimeFormatInfo format_datumu = new System.Globalization.CultureInfo("en-US", false).DateTimeFormat;
        #endregion

        #region Přidáno 3 - 18-03-2014
        // Pocet zadanych casu programu
        private MaskedTextBox[] cas = new MaskedTextBox[13];
        #endregion


        #region Přidáno pro DarkMode
        /// <summary>
        /// Fixed RGB shades for the dark theme, from near-black 26,26,26 up to light 240,240,240.
        /// </summary>
        public Color tmaveSeda = Color.FromArgb(203, 203, 203);
        public Color svetleSeda = Color.FromArgb(240, 240, 240);
        public Color tmavePozadi = Color.FromArgb(38, 38, 38);
        public Color texty = Color.FromArgb(229, 229, 229);
        public Color tlacitka = Color.FromArgb(128, 128, 128);
        public Color tmave = Color.FromArgb(26, 26, 26);
        #endregion


        public Form1()
        {
        // Toto je cast programu, ktera se spousti hned na zacatku

            // Nejprve je nutne zjistit jestli je spuitsteno v UK verzi
            #region Kontrola verze UK nebo ne
            if (GlobNast.VerzeUK)
            {
                // Each Substring cuts the path at its last backslash, so three cuts drop three
                // trailing segments. For example, "C:\A\B\C\" becomes "C:\A\B\C", then "C:\A\B",
                // then "C:\A", and "\Ixmeto\Heating Control\" is then appended. A path with too
                // few backslashes makes LastIndexOf return -1, and Substring then throws.
                GlobNast.CestaNastaveni = GlobNast.CestaNastaveni.Substring(0, GlobNast.CestaNastaveni.LastIndexOf('\\'));
                GlobNast.CestaNastaveni = GlobNast.CestaNastaveni.Substring(0, GlobNast.CestaNastaveni.LastIndexOf('\\'));
                GlobNast.CestaNastaveni = GlobNast.CestaNastaveni.Substring(0, GlobNast.CestaNastaveni.LastIndexOf('\\'));
                GlobNast.CestaNastaveni += "\\Ixmeto\\Heating Control\\";
            }

            // CreateDirectory also creates any missing parent folders, so the nested UK path
            // appears in one call.
            if (!Directory.Exists(GlobNast.CestaNastaveni))
            {
                Directory.CreateDirectory(GlobNast.CestaNastaveni);
            }
            #endregion

            // Copies the UK flag after the path change, so both flags agree from here on.
            GlobNast.VerzeUK_CJ = GlobNast.VerzeUK;

            // Jeste je nutne inicializovat konstanty a predat je ostatnim objektum
            InicializaceKonstant();

            // Nyni je mozne nacist nastaveni ze souboru
            GlobNast.NactiNastaveni(konstanty, skupiny);

            // Nyni se zmapuje otevreni okna v pozadovanem jazyce podle promenne TxtPrekladu, ktera byla naplnena nactenim nastaveni
            ZmenaJazyka();

            // No control exists before this call, so the code above may touch only GlobNast and
            // fields; all control access comes after it.
            InitializeComponent();
            // Mono does not read a TreeNode's Name from the resources; the page name is also its Tag.
            foreach (TreeNode uzel in stromNastaveni.Nodes)
            {
                // Only the top level and one level of child nodes get a Name. The casts throw if a
                // Tag holds something other than a string, and a missing Tag gives a null Name.
                uzel.Name = (string)uzel.Tag;
                foreach (TreeNode podUzel in uzel.Nodes)
                    podUzel.Name = (string)podUzel.Tag;
            }

            // The style must be enabled first; otherwise WinForms rejects a transparent BackColor
            // on the next line.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;



            // Inicializace pro cleneni nektere objekty pres ostatni
            GlobNast.Inicializace();


            // Kontrola zda se bude tabulka vsech zarizeni vubec zobrazovat
            #region Konstrola zobrazovani tabulky zarizeni a pripadne uprava zarucenych
            if (!GlobNast.ZobrazitTabulkuVsech)
            {
                // tpVse is removed only when the flag is off, but its colours are still set just
                // below.
                tabControl1.TabPages.Remove(tpVse);
            }
            #endregion
            NastavBarvuTabulky(tabulkaVse);

            // Nyni je navazeni tabulek na ovladani zarizeni presunuto do Globalni tabulky
            #region Napojeni tabulky pro pokojove cidlo
            if (GlobNast.DejCisloZarizeni('T') >= 0)
            {
                // DejCisloZarizeni returns a negative number when the type letter is not
                // configured. When the type exists, that device gets its grid; when it does not,
                // the page is dropped. Each block below repeats this with its own case-sensitive
                // letter.
                GlobNast.zarizeni[GlobNast.DejCisloZarizeni('T')].Tabulka = tabulkaPK;
            }
            else
            {
                tabControl1.TabPages.Remove(tpPK);
            }
            #endregion
            NastavBarvuTabulky(tabulkaPK);
            #region Napojeni tabulky pro HDO
            // Same pattern for letter 'H'; 'h' further down is a separate type.
            if (GlobNast.DejCisloZarizeni('H') >= 0)
            {
                GlobNast.zarizeni[GlobNast.DejCisloZarizeni('H')].Tabulka = tabulkaHD;
            }
            else
            {
                tabControl1.TabPages.Remove(tpHD);
            }
            #endregion
            NastavBarvuTabulky(tabulkaHD);
            #region Napojeni tabulky pro pokojske cidlo s ZigBee
            if (GlobNast.DejCisloZarizeni('Z') >= 0)
            {
                GlobNast.zarizeni[GlobNast.DejCisloZarizeni('Z')].Tabulka = tabulkaZ;
            }
            else
            {
                tabControl1.TabPages.Remove(tpTS);
            }
            #endregion
            NastavBarvuTabulky(tabulkaZ);
            #region Napojeni zarizeni pro Bidreces
            if (GlobNast.DejCisloZarizeni('1') >= 0)
            {
                GlobNast.zarizeni[GlobNast.DejCisloZarizeni('1')].Tabulka = tabulkaP1;
            }
            else
            {
                tabControl1.TabPages.Remove(tpBP1);
            }
            #endregion
            NastavBarvuTabulky(tabulkaP1);
            #region Napojeni tabulky pro BusPodlahaHDO
            if (GlobNast.DejCisloZarizeni('d') >= 0)
            {
                GlobNast.zarizeni[GlobNast.DejCisloZarizeni('d')].Tabulka = tabulkaBP7;
            }
            else
            {
                tabControl1.TabPages.Remove(tpBP7);
            }
            #endregion
            NastavBarvuTabulky(tabulkaBP7);
            #region Napojeni tabulky pro BushodinoveDO
            if (GlobNast.DejCisloZarizeni('h') >= 0)
            {
                GlobNast.zarizeni[GlobNast.DejCisloZarizeni('h')].Tabulka = tabulkaBHD;
            }
            else
            {
                tabControl1.TabPages.Remove(tpBHD);
            }
            #endregion
            NastavBarvuTabulky(tabulkaBHD);
            #region Napojeni 
            if (GlobNast.DejCisloZarizeni('s') >= 0)
            {
                GlobNast.zarizeni[GlobNast.DejCisloZarizeni('s')].Tabulka = tabulkaBSP;
            }
            else
            {
                tabControl1.TabPages.Remove(tpBSP);
            }
            #endregion
            NastavBarvuTabulky(tabulkaBSP);
            #region Napojeni zarizeni
            if (GlobNast.DejCisloZarizeni('m') >= 0)
            {
                GlobNast.zarizeni[GlobNast.DejCisloZarizeni('m')].Tabulka = tabulkaBHT;
            }
            else
            {
                tabControl1.TabPages.Remove(tpBHT);
            }
            #endregion
            NastavBarvuTabulky(tabulkaBHT);
            #region Napojeni tabulky 
            if (GlobNast.DejCisloZarizeni('M') >= 0)
            {
                GlobNast.zarizeni[GlobNast.DejCisloZarizeni('M')].Tabulka = tabulkaHT;
            }
            else
            {
                tabControl1.TabPages.Remove(tpHT);
            }
            #endregion
            NastavBarvuTabulky(tabulkaHT);
            #region Napojeni tabulky pro WiriSolid
            if (GlobNast.DejCisloZarizeni('W') >= 0)
            {
                GlobNast.zarizeni[GlobNast.DejCisloZarizeni('W')].Tabulka = tabulkaWS;
            }
            else
            {
                tabControl1.TabPages.Remove(tpWS);
            }
            #endregion
            NastavBarvuTabulky(tabulkaWS);
            #region Napojeni ochlazovacich cidel
            if (GlobNast.DejCisloZarizeni('C') >= 0)
            {
                GlobNast.zarizeni[GlobNast.DejCisloZarizeni('C')].Tabulka = tabulkaHC;
            }
            else
            {
                tabControl1.TabPages.Remove(tpHC);
            }
            #endregion
            NastavBarvuTabulky(tabulkaHC);
            #region Napojeni tabulky pro Expert7
            if (GlobNast.DejCisloZarizeni('c') >= 0)
            {
                GlobNast.zarizeni[GlobNast.DejCisloZarizeni('c')].Tabulka = tabulkaET7;
            }
            else
            {
                tabControl1.TabPages.Remove(tpET7);
            }
            #endregion
            NastavBarvuTabulky(tabulkaET7);
            #region Napojeni tabulky pro ServoBus
            if (GlobNast.DejCisloZarizeni('L') >= 0)
            {
                GlobNast.zarizeni[GlobNast.DejCisloZarizeni('L')].Tabulka = tabulkaSB;
            }
            else
            {
                tabControl1.TabPages.Remove(tpSB);
            }
            #endregion
            NastavBarvuTabulky(tabulkaSB);
            #region Napojeni tabulky pro displejovou koncovku
            if (GlobNast.DejCisloZarizeni('U') >= 0)
            {
                GlobNast.zarizeni[GlobNast.DejCisloZarizeni('U')].Tabulka = tabulkaDK;
            }
            else
            {
                tabControl1.TabPages.Remove(tpDK);
            }
            #endregion
            NastavBarvuTabulky(tabulkaDK);




            // Nejprve se vyhodi vsechny drivejsi zaloky

            tabControl1.TabPages.Remove(tpHD);
            // This step and the removals around it run whatever happened above, so the only pages
            // that can remain are tpVse and tpPK. Removing a page that is already gone does
            // nothing, and the grid bindings made above stay in place.
            tabControl1.TabPages.Remove(tpTS);
            tabControl1.TabPages.Remove(tpBP1);
            tabControl1.TabPages.Remove(tpBP7);
            tabControl1.TabPages.Remove(tpBHD);
            tabControl1.TabPages.Remove(tpBSP);
            tabControl1.TabPages.Remove(tpBHT);
            tabControl1.TabPages.Remove(tpHT);
            tabControl1.TabPages.Remove(tpWS);
            tabControl1.TabPages.Remove(tpHC);
            tabControl1.TabPages.Remove(tpET7);
            tabControl1.TabPages.Remove(tpSB);
            tabControl1.TabPages.Remove(tpDK);

            // cis counts only the menu items actually added, because empty device slots are
            // skipped. For example, if zarizeni[0] is null and zarizeni[1] is set, zarizeni[1]
            // becomes item 0. Each item's Name is its type character, so a click handler can find
            // the type again.
            int cis = 0;
            for (int i = 0; i < GlobNast.Pocet_typu_zarizeni; i++)
            {
                if (GlobNast.zarizeni[i] != null)
                {
                    noveZarizeni.DropDownItems.Add(GlobNast.zarizeni[i].Nazev, GlobNast.zarizeni[i].Obrazek);
                    noveZarizeni.DropDownItems[cis].Name = GlobNast.zarizeni[i].Typ.ToString();
                    cis++;
                }
            }

            #region Přidáno 3 - 18-03-2014
            // Pocet zadanych casu programu
            cas[1] = cas01;
            // Slot 0 stays empty, so cas[n] is the nth time box.
            cas[2] = cas02;
            cas[3] = cas03;
            cas[4] = cas04;
            cas[5] = cas05;
            cas[6] = cas06;
            cas[7] = cas07;
            cas[8] = cas08;
            cas[9] = cas09;
            cas[10] = cas10;
            cas[11] = cas11;
            cas[12] = cas12;
            #endregion
            
            nastavMenu(2);
        }
        // Funkce na nastaveeni barvy pozadi tabulek
        public static void NastavBarvuTabulky(DataGridView tabulka)
        {
            // Nastaveni barev bunek
            tabulka.DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            // SelectionBackColor is darker than the normal 64,64,64 background, so the selected
            // row stands out.
            tabulka.DefaultCellStyle.ForeColor = Color.White;
            tabulka.DefaultCellStyle.SelectionBackColor = Color.FromArgb(30, 30, 30);

            // nastaveni vysky radku
            tabulka.RowTemplate.Height = 28;

            // nastaveni fontu bunek

            Font novy_font = new Font(tabulka.DefaultCellStyle.Font.FontFamily, 13, FontStyle.Regular);
            // The same 13-point Font object is shared by the cells and the column headers.
            // RowTemplate only affects rows added after this point, so grids should be styled
            // before they are filled.
            tabulka.DefaultCellStyle.Font = novy_font;

            // nastaveni hlavicky - sloupce
            tabulka.EnableHeadersVisualStyles = false;
            tabulka.ColumnHeadersDefaultCellStyle.BackColor = Color.Gray;
            tabulka.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            tabulka.ColumnHeadersDefaultCellStyle.Font = novy_font;
            // Auto-resize is turned off, so the header keeps the fixed 28 px, the same as the
            // rows.
            tabulka.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            tabulka.ColumnHeadersHeight = 28;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            #region Přidáno 3 - 31-10-2013
            // Nastaveni unikatniho klice pro aktivaci v NotePadu
            // nejprve zjistime serial number disku a ten pak vynasobime nejakym cislem
            ulong serial = Convert.ToUInt64(GetVolumeSerialNumber("c:\\"));
            // The multiplication is ulong, and an overflow wraps silently because the code runs
            // unchecked. The first four digits are then moved to the end. For example, serial
            // 123456 gives 864192, which becomes "92" + "8641" = "928641". A product with fewer
            // than four digits makes Substring throw.
            string kodPC_txt = Convert.ToString(serial * 7UL);
            kodPC_txt = kodPC_txt.Substring(4, kodPC_txt.Length - 4) + kodPC_txt.Substring(0, 4);
            kodPC.Text = kodPC_txt;
            #endregion

            #region Přidáno 3 - 31-10-2013
            // Nastaveni universalniho klice
            string uniklic = Convert.ToString(serial * 9UL);
            // Same scheme with factor 9 and a three-digit rotation. For example, 123456 × 9 =
            // 1111104, which becomes "1104" + "111" = "1104111".
            uniklic = uniklic.Substring(3, uniklic.Length - 3) + uniklic.Substring(0, 3);
            GlobNast.UniverzalniKlicPC = uniklic;
            #endregion

            #region Přidáno 3 - 07-11-2013
            // Nastaveni fontu pro pismo v senzoru pri vykresleni cidla
            this.pismoNapisMistnosti = new Font(this.Font.SystemFontName, 10, FontStyle.Bold);
            #endregion

            // Vyprazdnim aktualni obsah stromu
            strom.Nodes.Clear();
            // Vyprazdnim aktualni obsah vyberoveho patra
            vybranePatro.Items.Clear();

            // Nyni nastavim pripadnou UK verzi
            if (GlobNast.VerzeUK)
            {
                // The UK build uses its own icon and hides the language switch.
                this.Icon = PocketHome2.Properties.Resources.IxmetoIcone;
                tsJazyk.Visible = false;
            }


            // Nastavuji demo verzi
            NastavDemo();

            // Nastavuji parametry okna
            NastavTitulekOkna();
            // The indicator starts in state 0 each time the form loads.
            NastavDiodu(0);

            NastavTlacitka();
            // timer10 is started last, after the tree, demo mode, title and buttons are all set
            // up.
            timer10.Enabled = true;
        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // konektuje becomes false only when communication is flagged and the serial port is
            // open or the socket is connected. In that case closing is cancelled and a message is
            // shown. If the flag is off, an open port does not block closing.
            bool konektuje = true;
            if (GlobNast.ProbihaKomunikace)
            {
                if (serialPort1.IsOpen)
                {
                    konektuje = false;
                }
                if ((client_sock != null) && (client_sock.Connected))
                {
                    konektuje = false;
                }
            }
            if (!konektuje)
            {
                e.Cancel = true;
                ZobrazZpravu('I', GlobNast.LocRM.GetString("msg90"));
            }
            else
            {
                // Zastavim aktivni timery
                timer1.Enabled = false;
                // Timers are stopped before saving, so their handlers cannot change state while it
                // is being written.
                timer4.Enabled = false;
                timer5.Enabled = false;
                timer6.Enabled = false;
                timer8.Enabled = false;
                timer9.Enabled = false;

                // Ulozeni pozice a velikosti okna do nastaveni
                GlobNast.SirkaOkna = this.Width;
                // The window geometry is stored in GlobNast before UlozDoSouboru runs below.
                GlobNast.VyskaOkna = this.Height;
                GlobNast.PoziceX = this.Left;
                GlobNast.PoziceY = this.Top;

                // Ulozim do nastaveni    
                UlozDoSouboru();
                // The "Stop" log entry is written only when the window really closes, never when
                // closing is cancelled.
                GlobNast.LogujVse("Stop");
            }
        }

        #region Soubor - uložit
        private void uložitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves first, so the folder copied below holds the current settings. If the dialog is
            // cancelled, this local save is the only effect.
            UlozDoSouboru();

            this.fbVyberAdresar.Description = GlobNast.LocRM.GetString("msg47");
            this.fbVyberAdresar.ShowNewFolderButton = true;
            DialogResult vysledek = fbVyberAdresar.ShowDialog();

            if (vysledek == DialogResult.OK)
            {
                string cesta = fbVyberAdresar.SelectedPath;
                if (cesta.Length > 0)
                {
                    if (!Directory.Exists(cesta))
                    {
                        Directory.CreateDirectory(cesta);
                    }

                    // The whole settings directory is copied into the chosen folder; a "/" is
                    // appended because SelectedPath has no trailing separator.
                    ZkopirujSoubory(GlobNast.CestaNastaveni, cesta + "/", true);
                }
            }
        }
        #endregion

        #region Soubor - Načíst
        private void načístToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.fbVyberAdresar.Description = GlobNast.LocRM.GetString("msg48"); ;
            this.fbVyberAdresar.ShowNewFolderButton = false;
            DialogResult vysledek = fbVyberAdresar.ShowDialog();

            if (vysledek == DialogResult.OK)
            {
                string cesta = fbVyberAdresar.SelectedPath;
                if (cesta.Length > 0)
                {
                    // The chosen folder is copied into the settings directory, the copy is read
                    // back, and the change counter is reset to -1. NastavZmenuVseho then runs
                    // before Restart, so the next start builds everything from the copied files.
                    ZkopirujSoubory(cesta + "/", GlobNast.CestaNastaveni, true);
                    NactiZeSouboru();
                    // Nastavim dovedne verzovani
                    GlobNast.CitacZmen = -1;
                    NastavZmenuVseho();

                    Application.Restart();
                }
            }
        }
        #endregion

        #region Soubor - Tisk
        private void tiskNastaveníToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDocument pd = new PrintDocument();
            if (GlobNast.VerzeUK)
            {
                // The UK build gives the print job its own document name; preview below always
                // uses "PocketHome".
                pd.DocumentName = "Heating Control";
            }
            else
            {
                pd.DocumentName = "PocketHome";
            }

            // tiskNastaveni_PrintPage produces every page and reads tiskHlavicky and tisteneCidlo
            // between pages.
            pd.PrintPage += new PrintPageEventHandler(tiskNastaveni_PrintPage);

            // Both fields outlive one job, so they are reset here; otherwise a second print would
            // continue from where the last one stopped.
            this.tiskHlavicky = true; // Bude se tisknout hlavicka
            this.tisteneCidlo = 0; // Zaciname ode zacatku u cisla 0

            printDialog1.Document = pd;
            DialogResult vysledek = printDialog1.ShowDialog();
            if (vysledek == DialogResult.OK)
            {
                // Printing starts only after the dialog returns OK; cancelling leaves the document
                // unused.
                pd.Print();
            }
        }
        private void náhledTiskuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDocument pd = new PrintDocument();
            // No printer dialog here; the preview dialog runs the same PrintPage handler to draw
            // the pages on screen.
            pd.DocumentName = "PocketHome";

            pd.PrintPage += new PrintPageEventHandler(tiskNastaveni_PrintPage);

            this.tiskHlavicky = true; // Bude se tisknout hlavicka
            this.tisteneCidlo = 0; // Zaciname ode zacatku u cisla 0

            // The counters reset above mean each preview starts at the header and sensor 0 again.
            printPreviewDialog1.Document = pd;
            printPreviewDialog1.ShowDialog();
        }
        #endregion



    }
}
