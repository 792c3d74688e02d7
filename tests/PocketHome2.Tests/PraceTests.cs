/*
 * Drives Form1 through its own controls, reached by reflection through Okno, to check the jobs
 * that need no central unit: the house tree and floor plan, device detail, program editor,
 * settings pages, backup and restore, print preview, recording, the choice of central units, About
 * and Exit. Each test opens the window through the local Otevri, which first turns on automatic
 * answers to message boxes, so confirmations get 'A' and their texts collect in Okno.Zpravy for
 * the asserts. Modal windows are answered by Okno.Odpovez, which must be registered before the
 * click that opens them. Several tests close and reopen the same settings folder to check that
 * what was saved on close comes back, and clicks that end in Application.Exit or Restart run
 * inside Okno.VeVlastnimVlakne or Okno.BezRestartu.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace PocketHome2.Tests
{
    /// <summary>The jobs that need no central unit, run from their controls in Form1.</summary>
    public class PraceTests
    {
        // ---------------- 1. house tree and floor plan ----------------

        [Fact]
        public void Dum_PatroMistnostZarizeniKazdehoTypu_PrejmenovaniPosunSmazaniKresleniPudorys()
        {
            // With no folder given, the window starts on a fresh temporary settings folder, so
            // nothing from another test is loaded.
            Form1 f = Otevri();
            try
            {
                // Fields are read by name through reflection; if a field is renamed, GetField
                // returns null and Pole fails with a NullReferenceException instead of a clear
                // assert.
                TreeView strom = Okno.Pole<TreeView>(f, "strom");
                DataGridView vse = Okno.Pole<DataGridView>(f, "tabulkaVse");
                PictureBox pudorys = Okno.Pole<PictureBox>(f, "pudorys");
                // The names are typed with diacritics, and the checks below expect the tree to
                // show them without.
                Dum(f, "Přízemí", "Obývák");
                // Each drop-down item's Name is passed as the device type; Zarizeni returns null
                // for a type the program refuses, without typing a name.
                foreach (ToolStripItem typ in ((ToolStripDropDownButton)Tlacitko(f, "noveZarizeni")).DropDownItems)
                    Zarizeni(f, typ.Name, "Prvek " + typ.Text);
                // WS needs a timed program first; every other type gets a node, a row and a plan icon
                Assert.Contains(Text("msg59"), Okno.Zpravy);
                // The first floor's first room, under which every accepted device was added.
                TreeNode obyvak = strom.Nodes[0].Nodes[0];
                Assert.Equal("Prizemi", strom.Nodes[0].Text);
                Assert.Equal("Obyvak", obyvak.Text);
                // Twelve nodes, table rows and plan icons are expected, one for each type that was
                // accepted, so WS is the only refused one.
                Assert.Equal(12, obyvak.Nodes.Count);
                Assert.Equal(12, vse.Rows.Count);
                Assert.Equal(12, pudorys.Controls.OfType<PictureBox>().Count());

                // Rename, move and delete act on the selected node, here the second device.
                strom.SelectedNode = obyvak.Nodes[1];
                Cidlo hd = NajdiCidlo(f, obyvak.Nodes[1].Name);
                // Rename starts a label edit on the selected node; Popis types the text into it
                // and ends the edit, and the table row follows the new name.
                Tlacitko(f, "prejmenovat").PerformClick();
                Okno.Popis(strom, "Kuchyň");
                Assert.Equal("Kuchyn", obyvak.Nodes[1].Text);
                Assert.Equal("Kuchyn", Radek(f, hd).Cells[1].Value);
                // Down moves the selected node one place lower and Up back, so it ends where it
                // was.
                Tlacitko(f, "dolu").PerformClick();
                Assert.Equal("Kuchyn", obyvak.Nodes[2].Text);
                Tlacitko(f, "nahoru").PerformClick();
                Assert.Equal("Kuchyn", obyvak.Nodes[1].Text);
                // Delete asks first with msg06a and the device name; the automatic 'A' answer
                // confirms, so one node and one row go.
                Tlacitko(f, "smazat").PerformClick();
                Assert.Contains(Okno.Zpravy, z => z.StartsWith(Text("msg06a")) && z.Contains("Kuchyn"));
                Assert.Equal(11, obyvak.Nodes.Count);
                Assert.Equal(11, vse.Rows.Count);

                // a second floor: the selector lists both and shows the icons of the chosen one only
                ToolStripComboBox patra = Okno.Pole<ToolStripComboBox>(f, "vybranePatro");
                // After the second floor is added, no icon is visible, so the plan shows the new,
                // empty floor until the selector is set back to index 0.
                Tlacitko(f, "novePatro").PerformClick();
                Okno.Popis(strom, "Patro");
                Assert.Equal(new object[] { "Prizemi", "Patro" }, patra.Items.Cast<object>());
                Assert.DoesNotContain(pudorys.Controls.OfType<PictureBox>(), i => i.Visible);
                patra.SelectedIndex = 0;
                Assert.All(pudorys.Controls.OfType<PictureBox>(), i => Assert.True(i.Visible));

                // drawing: two walls, one deleted by right click (yes), one by the undo button
                int[] pocetCar = Okno.Pole<int[]>(f, "pocetCar");
                // Switches drawing mode on; the same button switches it off after the drags below.
                Tlacitko(f, "kreslitNekreslit").PerformClick();
                // A wall from (100,300) to (300,300), then one going down from its end to
                // (300,400).
                Zed(pudorys, 100, 300, 300, 300);
                Zed(pudorys, 300, 300, 300, 400);
                Assert.Equal(2, pocetCar[0]);
                // A right click at (200,300) lies on the first wall; msg01 asks whether to delete
                // it, the answer is yes, and one wall is left.
                Okno.Mys(pudorys, "Down", 200, 300, MouseButtons.Right);
                Assert.Contains(Text("msg01"), Okno.Zpravy);
                Assert.Equal(1, pocetCar[0]);
                // Removes the last remaining wall, leaving none.
                Tlacitko(f, "smazatPosledniCaru").PerformClick();
                Assert.Equal(0, pocetCar[0]);
                // a wall ended off the grid is drawn on it, and a click one pixel beside it finds it
                Zed(pudorys, 100, 300, 296, 302);
                // The wall count going back to zero shows that the click beside the wall found it.
                Okno.Mys(pudorys, "Down", 298, 301, MouseButtons.Right);
                Assert.Equal(0, pocetCar[0]);

                // an icon and the room label dragged to where the mouse lets go
                Cidlo prvni = NajdiCidlo(f, obyvak.Nodes[0].Name);
                PictureBox ikona = Okno.Pole<PictureBox[]>(f, "obrazCidla")[prvni.Cislo];
                // The stored icon position is the drop point shifted by (-30,-45): a drop at plan
                // point (400,300) is expected to store (370,255).
                Point cil = Tahni(pudorys, ikona, 0);
                Assert.Equal(new Point(cil.X - 30, cil.Y - 45), new Point(prvni.Poloha_x, prvni.Poloha_y));
                // The room node's Tag is the index of its label on the plan.
                Label napis = Okno.Pole<Label[]>(f, "napisMistnosti")[(int)obyvak.Tag];
                // The label is dropped 40 px lower than the icon, and its Left must then centre it
                // on the drop point within two pixels.
                cil = Tahni(pudorys, napis, 40);
                Assert.InRange(napis.Left, cil.X - napis.Width / 2 - 2, cil.X - napis.Width / 2 + 2);   // its border
                Tlacitko(f, "kreslitNekreslit").PerformClick();

                // a floor-plan image loaded and removed from the File menu
                string obrazek = Okno.NovaSlozka() + "plan.png";
                new Bitmap(40, 30).Save(obrazek);
                // Set before the menu click, so the file dialog opens with this file already
                // chosen.
                Okno.Pole<OpenFileDialog>(f, "openFileDialog1").FileName = obrazek;
                DateTime? ukazan = null;   // Mono's file dialog is still reading the folder for a moment after it shows
                // The ready check stores the time of its first call and is true only once half a
                // second has passed since, so OK is pressed that late.
                Okno.Odpovez<Form>(d => d.AcceptButton.PerformClick(), d => (ukazan ?? (ukazan = DateTime.Now)) < DateTime.Now.AddMilliseconds(-500));
                // The loaded path is kept for floor 0, the floor shown.
                Menu(f, "načístPůdorysToolStripMenuItem");
                Assert.Equal(obrazek, GlobNast.pudorysPozadi[0]);
                Assert.NotNull(pudorys.BackgroundImage);
                Menu(f, "odstranitPůdorysToolStripMenuItem");
                Assert.Null(pudorys.BackgroundImage);
            }
            finally { Zavri(f); }
        }

        // ---------------- 2. device detail ----------------

        [Fact]
        public void Detail_ZeStromuTabulkyAPudorysu_PrepinaceAPosuvnikMeniPrvekIRadek()
        {
            // Two devices in one room: the zone device opened from the tree and the SB device
            // opened from the table.
            Form1 f = Otevri();
            try
            {
                TreeView strom = Okno.Pole<TreeView>(f, "strom");
                Dum(f, "Prizemi", "Obyvak");
                Cidlo ts = Zarizeni(f, "Z", "Zona");
                Cidlo sb = Zarizeni(f, "L", "Spinac");
                Label nazev = Okno.Pole<Label>(f, "lDNazevPrvku");

                // Raises the tree's protected double-click handler for the first device node, as a
                // real double click would.
                Okno.Volej(strom, "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(strom.Nodes[0].Nodes[0].Nodes[0], MouseButtons.Left, 2, 0, 0));
                Assert.True(Okno.Pole<Panel>(f, "pDetail").Visible);
                Assert.Equal("Zona", nazev.Text);
                // Each switch has two labels; the second of each turns the mode on and the first
                // back off. OFF stores Stav 3, manual stores 2, auto 0.
                Okno.Klikni(Okno.Pole<Label>(f, "lDOnOff2"));
                Assert.Equal(3, ts.Stav);
                // The table row shows the same state text at once.
                Assert.StartsWith("OFF", (string)Radek(f, ts).Cells[2].Value);
                Okno.Klikni(Okno.Pole<Label>(f, "lDOnOff1"));
                Okno.Klikni(Okno.Pole<Label>(f, "lDAutoManu2"));
                Assert.Equal(2, ts.Stav);
                Assert.StartsWith("MAN", (string)Radek(f, ts).Cells[2].Value);
                Okno.Klikni(Okno.Pole<Label>(f, "lDAutoManu1"));
                Assert.Equal(0, ts.Stav);
                // The second label sets the device independent; the first sets it back.
                Okno.Klikni(Okno.Pole<Label>(f, "lDZavisly2"));
                Assert.True(ts.Nezavisle);
                Okno.Klikni(Okno.Pole<Label>(f, "lDZavisly1"));

                // the required-temperature slider dragged 20 px right: 5 px a degree
                float pred = ts.Pozadovana;
                Panel jezdec = Okno.Pole<Panel>(f, "pDPozadovanaTeplota");
                Okno.Mys(jezdec, "Down", 9, 5);
                Okno.Mys(jezdec, "Move", 29, 5);
                Okno.Mys(jezdec, "Up", 29, 5);
                Assert.Equal(pred + 4, ts.Pozadovana);
                // The cell's separator depends on the culture, so either is accepted; with pred 21
                // under cs-CZ the cell reads "25,0".
                Assert.Matches((pred + 4).ToString("0") + "[.,]0", (string)Radek(f, ts).Cells[3].Value);

                // The program list is zero-based and the device keeps the program number, so index
                // 1 stores program 2.
                Okno.Pole<ComboBox>(f, "cbDProgram").SelectedIndex = 1;
                Assert.Equal(2, ts.Cislo_programu);
                Assert.Equal("2", Convert.ToString(Radek(f, ts).Cells[9].Value).Trim());
                // The group is stored as the index itself, while the table's column 13 shows it
                // one higher: index 3 stores 3 and displays "4".
                Okno.Pole<ComboBox>(f, "cbDSkupina").SelectedIndex = 3;
                Assert.Equal(3, ts.Skupina);
                Assert.Equal("4", Convert.ToString(Radek(f, ts).Cells[13].Value).Trim());

                // the SB device opened from the table: its switches
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbPrvky"].PerformClick();
                DataGridView vse = Okno.Pole<DataGridView>(f, "tabulkaVse");
                int r = Radek(f, sb).Index;
                vse.CurrentCell = vse.Rows[r].Cells[1];
                Okno.Volej(vse, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, r));
                Assert.Equal("Spinac", nazev.Text);
                // The second of these buttons makes the SB switch on 'T', the third on 'S', and
                // only then the switched-group list is shown.
                Okno.Pole<Button>(f, "bDVsechny2").PerformClick();
                Assert.Equal('T', sb.Spina_co);
                Okno.Pole<Button>(f, "bDVsechny3").PerformClick();
                Assert.Equal('S', sb.Spina_co);
                Assert.True(Okno.Pole<ComboBox>(f, "cbDSpinanaSkupina").Visible);
                Okno.Pole<ComboBox>(f, "cbDSpinanaSkupina").SelectedIndex = 2;
                Assert.Equal(2, sb.Spinana_skupina);

                // and the TS device opened from its plan icon
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbPudorys"].PerformClick();
                Okno.Volej(Okno.Pole<PictureBox[]>(f, "obrazCidla")[ts.Cislo], "OnDoubleClick", EventArgs.Empty);
                Assert.True(Okno.Pole<Panel>(f, "pDetail").Visible);
                Assert.Equal("Zona", nazev.Text);
            }
            finally { Zavri(f); }
        }

        [Fact]
        public void Tabulky_DvojklikOtevreZarizeniSvehoRadku()
        {
            Form1 f = Otevri();
            try
            {
                Dum(f, "Prizemi", "Obyvak");
                Cidlo hd = Zarizeni(f, "H", "Topeni");
                Cidlo sb = Zarizeni(f, "L", "Spinac");
                Label nazev = Okno.Pole<Label>(f, "lDNazevPrvku");
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbPrvky"].PerformClick();
                TabControl zalozky = Okno.Pole<TabControl>(f, "tabControl1");
                DataGridView vse = Okno.Pole<DataGridView>(f, "tabulkaVse");
                // The current cell on Vše is placed on the HD row first and left there while the
                // SB tab is used.
                int r = Radek(f, hd).Index;
                vse.CurrentCell = vse.Rows[r].Cells[1];

                // the SB row on its own tab, then the HD row, still the current one on Vše
                DataGridView tabulkaSB = GlobNast.DejTabulkuZarizeni(sb.Typ);
                zalozky.SelectedTab = (TabPage)tabulkaSB.Parent;
                Okno.Volej(tabulkaSB, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 0));
                Assert.Equal("Spinac", nazev.Text);
                // The double click opened the detail, so the tables view is chosen again before
                // the next double click.
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbPrvky"].PerformClick();
                zalozky.SelectedTab = (TabPage)vse.Parent;
                Okno.Volej(vse, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, r));
                Assert.Equal("Topeni", nazev.Text);
            }
            finally { Zavri(f); }
        }

        // ---------------- 3. program editor ----------------

        [Fact]
        public void Programy_NazevTydnyUsekyCasyKopieAZpet()
        {
            // The folder is kept so that the saved program file can be read after the window
            // closes.
            string slozka = Okno.NovaSlozka();
            Form1 f = Otevri(slozka);
            try
            {
                // prg is indexed by program number: node 0 of the program tree is program 1, node
                // 9 program 10.
                Programy programy = Okno.Pole<Programy>(f, "programy");
                TreeView sp = Okno.Pole<TreeView>(f, "stromProgramy");
                Panel pProgramy = Okno.Pole<Panel>(f, "pProgramy");
                Dum(f, "Prizemi", "Obyvak");
                Zarizeni(f, "H", "Topeni");
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbProgramy"].PerformClick();

                // week view of program 1: name and the odd-week pairing with program 2
                sp.SelectedNode = sp.Nodes[0];
                Prvky<TextBox>(pProgramy).First().Text = "Obyvak";
                Assert.Equal("Obyvak", programy.prg[1].Nazev);
                Assert.EndsWith("Obyvak", sp.Nodes[0].Text);
                // Choosing odd weeks pairs programs 1 and 2: program 1 gets 'L' and program 2 'S'.
                Prvky<RadioButton>(pProgramy).First(b => b.Name == "rbLichy").Checked = true;
                Assert.Equal('L', programy.prg[1].Typ);
                Assert.Equal('S', programy.prg[2].Typ);

                // Monday: the second divider dragged an hour right, saved on leaving the day
                sp.SelectedNode = sp.Nodes[0].Nodes[0];
                DateTime pred = programy.prg[1].Useky[0, 1].Cas_od;
                Panel delitko = Okno.Pole<Form1.SeznamPanelu[]>(f, "prgDelitko1")[0].Panely[1];
                // The day width is read as object and converted, and a 24th of it is the pixels
                // for an hour: 720 px a day gives 30 px an hour.
                int hodina = Convert.ToInt32(Okno.Pole<object>(f, "prgSirkaDne")) / 24;
                Okno.Mys(delitko, "Down", delitko.Width / 2, 50);
                Okno.Mys(delitko, "Move", delitko.Width / 2 + hodina, 50);
                Okno.Mys(delitko, "Up", delitko.Width / 2 + hodina, 50);
                // Leaving the day asks msg54 to save; the 'A' answer saves, so the second segment
                // starts one hour later.
                sp.SelectedNode = sp.Nodes[0].Nodes[1];
                Assert.Contains(Text("msg54"), Okno.Zpravy);
                Assert.Equal(pred.AddHours(1).TimeOfDay, programy.prg[1].Useky[0, 1].Cas_od.TimeOfDay);

                // copy Monday to Tuesday, then the whole program to program 3
                sp.SelectedNode = sp.Nodes[0].Nodes[0];
                // With Monday selected, the day copy makes Tuesday's second segment start at the
                // same time.
                Tlacitko(f, "kopieDne").PerformClick();
                sp.SelectedNode = sp.Nodes[0];
                Assert.Equal(programy.prg[1].Useky[0, 1].Cas_od, programy.prg[1].Useky[1, 1].Cas_od);
                // Registered before the click: list index 2 is program 3, which then takes program
                // 1's times and its odd-week type.
                Okno.Odpovez<KopieProgramu>(k => { Okno.Pole<ListBox>(k, "lbProgramy").SelectedIndex = 2; Okno.Pole<Button>(k, "btOK").PerformClick(); });
                Tlacitko(f, "kopieProgramu").PerformClick();
                Assert.Equal(programy.prg[1].Useky[0, 1].Cas_od, programy.prg[3].Useky[0, 1].Cas_od);
                Assert.Equal('L', programy.prg[3].Typ);

                // program 10 made timed, its Monday's first interval typed in
                sp.SelectedNode = sp.Nodes[9];
                RadioButton casovy = Prvky<RadioButton>(pProgramy).First(b => b.Name == "rbCasovy");
                casovy.Checked = true;
                Okno.Mys(casovy, "Click", 5, 5);
                Assert.True(programy.prg[10].Casovy);
                sp.SelectedNode = sp.Nodes[9].Nodes[0];
                // The label with text msg115 switches time editing on and, clicked again, stores
                // the typed times; cas[1] and cas[2] are the start and end of Monday's first
                // interval.
                Label editace = Prvky<Label>(pProgramy).First(l => l.Text == Text("msg115"));
                Okno.Klikni(editace);
                MaskedTextBox[] cas = Okno.Pole<MaskedTextBox[]>(f, "cas");
                cas[1].Text = "06:30";
                cas[2].Text = "08:40";
                Okno.Klikni(editace);
                Assert.Equal(new TimeSpan(6, 30, 0), programy.prg[10].Useky[0, 0].Cas_od.TimeOfDay);
                Assert.Equal(new TimeSpan(8, 40, 0), programy.prg[10].Useky[0, 0].Cas_do.TimeOfDay);

                // from the device detail into its program and back
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbPudorys"].PerformClick();
                TreeView strom = Okno.Pole<TreeView>(f, "strom");
                Okno.Volej(strom, "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(strom.Nodes[0].Nodes[0].Nodes[0], MouseButtons.Left, 2, 0, 0));
                Panel den = Prvky<Form1.DBPanel>(Okno.Pole<Panel>(f, "pDProgram")).First();
                Okno.Mys(den, "Down", 10, 10);
                Assert.True(pProgramy.Visible);
                // a redraw (a change not saved) keeps Back on the header in front
                Panel delitko2 = Okno.Pole<Form1.SeznamPanelu[]>(f, "prgDelitko1")[GlobNast.Aktualni_program_den].Panely[1];
                Okno.Mys(delitko2, "Down", delitko2.Width / 2, 50);
                Okno.Mys(delitko2, "Move", delitko2.Width / 2 + hodina, 50);
                Okno.Mys(delitko2, "Up", delitko2.Width / 2 + hodina, 50);
                // Leaving the program tree asks to save; this one answer is 'N', and the default
                // 'A' is restored at once for later boxes.
                Okno.Odpoved = 'N';
                Okno.Volej(sp, "OnLeave", EventArgs.Empty);
                Okno.Odpoved = 'A';
                // GetChildAtPoint returns the control on top at (500,25); the Back label, text
                // msg116, must be found among that control's children.
                Okno.Klikni(Prvky<Label>(pProgramy.GetChildAtPoint(new Point(500, 25))).First(l => l.Text == Text("msg116")));
                Assert.True(Okno.Pole<Panel>(f, "pDetail").Visible);
            }
            finally { Zavri(f); }
            // Checked after the window closed, so the program name reached the program file on
            // close.
            Assert.Contains("Obyvak", File.ReadAllText(slozka + "PH-PRG.txt"));
        }

        // ---------------- 4. settings pages ----------------

        [Fact]
        public void Nastaveni_StrankyZKonstant_ZmenaSkupinaIntervalPrezijiRestart()
        {
            // Settings changed here are checked in PH.set after closing and again after reopening
            // the same folder.
            string slozka = Okno.NovaSlozka();
            Form1 f = Otevri(slozka);
            try
            {
                Dum(f, "Prizemi", "Obyvak");
                Cidlo hd = Zarizeni(f, "H", "Topeni");
                Zarizeni(f, "Z", "Zona");
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbNastaveni"].PerformClick();

                // The constant labels show the stored value halved: MI 4 gives 2.0 °C and MX 78
                // gives 39.0 °C.
                Okno.Strana(f, "NodeK1");
                Assert.Equal(Stupne(2), Okno.Pole<Label>(f, "lKonst01").Text);     // MI 4
                Assert.Equal(Stupne(39), Okno.Pole<Label>(f, "lKonst02").Text);    // MX 78
                Okno.Strana(f, "NodeK2");
                Assert.Equal(0, Okno.Pole<ComboBox>(f, "konst03Rezim").SelectedIndex);
                // the PI regulation tab sets hysteresis 0
                Okno.Strana(f, "NodeK3");
                Okno.Klikni(Okno.Pole<Label>(f, "label52"));
                Okno.Strana(f, "NodeK4");
                // Defaults of an empty settings folder: the service date and the start of the
                // telephone number.
                Assert.Equal(new DateTime(2030, 1, 1), Okno.Pole<DateTimePicker>(f, "konstDatumServisu").Value.Date);
                Okno.Strana(f, "NodeK5");
                Assert.StartsWith("42", Okno.Pole<MaskedTextBox>(f, "konstTelefonniCislo").Text);
                Okno.Strana(f, "NodeK7");
                // The device list on this page follows the tree order, name in column 1 and
                // recording interval in column 4.
                DataGridView prvky = Okno.Pole<DataGridView>(f, "dgvPrvky");
                Assert.Equal(new[] { "Topeni", "Zona" }, prvky.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
                // a wrong entry, twice: the cell shows 0 and leaves edit, the device keeps its interval
                Okno.Zapis(prvky, 0, 4, "3");
                Okno.Zapis(prvky, 0, 4, "abc");
                Okno.Zapis(prvky, 0, 4, "abc");
                Assert.False(prvky.IsCurrentCellInEditMode);
                Assert.Equal("0", Convert.ToString(prvky.Rows[0].Cells[4].Value));
                Assert.Equal(3, hd.Interval_zaznamu);
                // A valid value is still taken after the wrong ones.
                Okno.Zapis(prvky, 0, 4, "5");
                Assert.Equal(5, hd.Interval_zaznamu);
                Okno.Strana(f, "NodeK8");
                DataGridView skupiny = Okno.Pole<DataGridView>(f, "dgvSkupiny");
                // Sixteen group rows; row 2 is named here and checked after reopening.
                Assert.Equal(16, skupiny.Rows.Count);
                Okno.Zapis(skupiny, 2, 1, "Podkrovi");

                // MI dragged 16 px right: 4 px a degree
                Okno.Strana(f, "NodeK1");
                Panel mi = Okno.Pole<Panel>(f, "pKonst01");
                Okno.Mys(mi, "Down", 9, 5);
                Okno.Mys(mi, "Move", 25, 5);
                Okno.Mys(mi, "Up", 25, 5);
                // 2.0 °C plus four degrees gives 6.0 °C, stored doubled as 12, which PH.set holds
                // as "MI0C", 12 in hex.
                Assert.Equal(Stupne(6), Okno.Pole<Label>(f, "lKonst01").Text);
            }
            finally { Zavri(f); }

            // Read after the window closed, so these lines were written on close.
            string[] phset = File.ReadAllLines(slozka + "PH.set");
            Assert.Contains("MI0C", phset);
            Assert.Contains("HS00", phset);
            Assert.Contains(phset, r => r.StartsWith("SKU") && r.EndsWith("Podkrovi"));
            // Reopening the same folder brings the constant, the group name and the interval back.
            f = Otevri(slozka);
            try
            {
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbNastaveni"].PerformClick();
                Okno.Strana(f, "NodeK1");
                Assert.Equal(Stupne(6), Okno.Pole<Label>(f, "lKonst01").Text);
                Okno.Strana(f, "NodeK8");
                Assert.Equal("Podkrovi", Okno.Pole<DataGridView>(f, "dgvSkupiny").Rows[2].Cells[1].Value);
                Okno.Strana(f, "NodeK7");
                Assert.Equal("5", Convert.ToString(Okno.Pole<DataGridView>(f, "dgvPrvky").Rows[0].Cells[4].Value));
            }
            finally { Zavri(f); }
        }

        // ---------------- 5. backup and restore ----------------

        [Fact]
        public void Soubory_ZalohaDoSlozky_NacteniZNiARestartSeZalohou()
        {
            // The backup goes to a second fresh folder, chosen through the folder dialog answered
            // OK.
            string slozka = Okno.NovaSlozka();
            string zaloha = Okno.NovaSlozka();
            Form1 f = Otevri(slozka);
            try
            {
                Dum(f, "Prizemi", "Obyvak");
                Zarizeni(f, "Z", "Zona");
                // The path is given without its trailing slash, which the file comparison below
                // adds back.
                Okno.Pole<FolderBrowserDialog>(f, "fbVyberAdresar").SelectedPath = zaloha.TrimEnd('/');
                Okno.Odpovez<Form>(d => d.DialogResult = DialogResult.OK);
                Menu(f, "uložitToolStripMenuItem");
                // Each of these files in the backup must have the same text as in the settings
                // folder.
                foreach (string soubor in new[] { "PH.set", "PH.txt", "PH-PRG.txt", "strom", "pudorys" })
                    Assert.Equal(File.ReadAllText(slozka + soubor), File.ReadAllText(zaloha + soubor));

                // changed after the backup, then restored: the program restarts with the backup
                Zarizeni(f, "H", "Topeni");
                Tlacitko(f, "novePatro").PerformClick();
                Okno.Popis(Okno.Pole<TreeView>(f, "strom"), "Sklep");
                Okno.Odpovez<Form>(d => d.DialogResult = DialogResult.OK);
                // The restore's folder dialog is answered OK, and the click must reach
                // Application.Restart.
                Assert.True(Okno.BezRestartu(() => Menu(f, "načístToolStripMenuItem")));
            }
            finally { Zavri(f); }   // the restart closes the window first
            // Reopened on the settings folder, the state is the backup's: one floor and only the
            // zone device.
            f = Otevri(slozka);
            try
            {
                TreeView strom = Okno.Pole<TreeView>(f, "strom");
                Assert.Equal(new[] { "Prizemi" }, strom.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "Zona" }, strom.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "Zona" }, Okno.Pole<DataGridView>(f, "tabulkaVse").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
            }
            finally { Zavri(f); }
        }

        // ---------------- 6. print preview ----------------

        [Fact]
        public void Tisk_NahledUkazujeStrankySeSeznamemPrvku()
        {
            // Devices of every type except W and T, one each, fit on a single preview page.
            Form1 f = Otevri();
            try
            {
                Dum(f, "Prizemi", "Obyvak");
                string[] typy = ((ToolStripDropDownButton)Tlacitko(f, "noveZarizeni")).DropDownItems.Cast<ToolStripItem>()
                    .Select(t => t.Name).Where(t => t != "W" && t != "T").ToArray();
                foreach (string t in typy)
                    Zarizeni(f, t, "Prvek " + t);
                Assert.Equal(1, StrankyNahledu(f));
                // Two more rounds of the same types make the 33 devices of the check below.
                for (int kolo = 2; kolo <= 3; kolo++)
                    foreach (string t in typy)
                        Zarizeni(f, t, "Prvek " + kolo + t);
                Assert.Equal(2, StrankyNahledu(f));   // 33 devices: the list runs onto a second page
            }
            finally { Zavri(f); }
        }

        // ---------------- 7. recording ----------------

        [Fact]
        public void Zaznam_ZapisujeRadkyPrvkuSIntervalem()
        {
            // The zone device is row 0 of the device list and gets a recording interval of 1; the
            // heating device is left without one.
            string slozka = Okno.NovaSlozka();
            Form1 f = Otevri(slozka);
            try
            {
                Dum(f, "Prizemi", "Obyvak");
                Zarizeni(f, "Z", "Zona");
                Zarizeni(f, "H", "Topeni");
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbNastaveni"].PerformClick();
                Okno.Strana(f, "NodeK7");
                Okno.Zapis(Okno.Pole<DataGridView>(f, "dgvPrvky"), 0, 4, "1");

                // Shortened so that a record is written within the wait below rather than after a
                // minute.
                Okno.Pole<Timer>(f, "timer6").Interval = 50;   // the period is set in whole minutes
                ToolStripItem zaznam = Okno.Pole<ToolStripItem>(f, "tsZaznam");
                // The first click starts recording and shows msg68; the second, once the file
                // exists, stops it.
                zaznam.PerformClick();
                Assert.Contains(Okno.Zpravy, z => z.StartsWith(Text("msg68")));
                string den = DateTime.Now.ToString("yyyyMMdd");
                // The file is named after the device and today's date, inside a data folder of the
                // settings folder.
                string ts = slozka + "data/TS-001_" + den + ".csv";
                Okno.Cekej(() => File.Exists(ts));
                zaznam.PerformClick();
                string[] radky = File.ReadAllLines(ts);
                // The header line, then a record with the required temperature 22.0 in either
                // decimal separator.
                Assert.Equal("Cas;Pozadovana;Skutecna;Chyba komunikace;Chyba baterie;Zapnuto", radky[0]);
                Assert.Matches(@"^\d\d:\d\d;22[.,]0;", radky[1]);
                // The heating device, whose interval was never set here, gets no file.
                Assert.False(File.Exists(slozka + "data/HD-001_" + den + ".csv"));
            }
            finally { Zavri(f); }
        }

        // ---------------- 8. central units, WiFi/Ethernet ----------------

        [Fact]
        public void VyberCJ_DveJednotkyKazdaVeSveSlozce_WifiVyplniAdresuAPort()
        {
            // The same root folder holds the unit list and a numbered folder for each unit.
            string slozka = Okno.NovaSlozka();
            // the menu's choice ends the window's thread and restarts the program
            Okno.VeVlastnimVlakne(() =>
            {
                Form1 dum = Otevri(slozka);
                Dum(dum, "Dum", "Obyvak");
                // Registered before the menu click: two units are added, Dum and Chata, and the
                // list is confirmed.
                Okno.Odpovez<ViceCJ>(v => { Pridej(v, "Dum"); Pridej(v, "Chata"); Okno.Pole<Button>(v, "btOK").PerformClick(); });
                Assert.True(Okno.BezRestartu(() => Menu(dum, "výběrCJToolStripMenuItem")));
                // The restart closed and disposed the window before it threw.
                Assert.True(dum.IsDisposed);
            });
            // The list file holds a first line with the unit number and one line per unit, its
            // three-digit number before the name.
            Assert.Equal(new[] { "V:2", "001Dum", "002Chata" }, File.ReadAllLines(slozka + "seznamCJ"));
            // The house built before the choice now lies in unit 1's folder.
            Assert.Contains("0:Dum", File.ReadAllLines(slozka + "001/strom"));

            // the new start asks again, with the chosen unit selected: unit 2 starts empty
            Okno.Odpovez<ViceCJ>(v => Okno.Pole<Button>(v, "btOK").PerformClick());
            Okno.Odpovez<VyberSmerKom1>(v => ((Button)v.Controls.Find("btPC", true)[0]).PerformClick());
            Form1 f = Otevri(slozka);
            try
            {
                // Unit 2 has never been used, so its tree is empty.
                Assert.Empty(Okno.Pole<TreeView>(f, "strom").Nodes);
                // Address and port typed into the WiFi window are shown in the main window's
                // fields.
                Okno.Odpovez<NastaveniWifi>(w =>
                {
                    Okno.Pole<TextBox>(w, "tbIP").Text = "192.168.1.20";
                    Okno.Pole<TextBox>(w, "tbPort").Text = "5001";
                    Okno.Pole<Button>(w, "btOK").PerformClick();
                });
                Menu(f, "nastaveníWIFIethernetToolStripMenuItem");
                Assert.Equal("192.168.1.20", Okno.Pole<TextBox>(f, "tbIPadresa").Text);
                Assert.Equal("5001", Okno.Pole<TextBox>(f, "tbPort").Text);
            }
            finally { Zavri(f); }
            // The address line lands in unit 2's PH.set only, not in unit 1's.
            Assert.Contains("IPW192.168.1.20", File.ReadAllLines(slozka + "002/PH.set"));
            Assert.DoesNotContain("IPW192.168.1.20", File.ReadAllLines(slozka + "001/PH.set"));
        }

        // ---------------- 9. about and exit ----------------

        [Fact]
        public void OAplikaci_AKonec_OdmitnutPriKomunikaciJinakUlozi()
        {
            // Exit is checked twice: refused while communicating, then saving everything when it
            // may close.
            string slozka = Okno.NovaSlozka();
            Form1 f = Otevri(slozka);
            try
            {
                string verze = null, cesta = null;
                Okno.Odpovez<OAplikaci>(o => { verze = Okno.Pole<Label>(o, "verze").Text; cesta = Okno.Pole<LinkLabel>(o, "llCestaKNastaveni").Text; o.Close(); });
                Menu(f, "oAplikaciToolStripMenuItem1");
                // The About window shows the version and the settings folder, trailing slash
                // included.
                Assert.Equal("3.4", verze);
                Assert.Equal(slozka, cesta);

                // while a connection is open and communicating, Exit is refused
                TcpListener jednotka = new TcpListener(IPAddress.Loopback, 0);
                jednotka.Start();
                Socket spojeni = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                spojeni.Connect((IPEndPoint)jednotka.LocalEndpoint);
                typeof(Form1).GetField("client_sock", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(f, spojeni);
                GlobNast.ProbihaKomunikace = true;
                Menu(f, "konecToolStripMenuItem1");
                // The flag and the sockets are undone before the asserts, so a failing assert
                // leaves none of them behind.
                GlobNast.ProbihaKomunikace = false;
                spojeni.Close();
                jednotka.Stop();
                Assert.Contains(Text("msg90"), Okno.Zpravy);
                // The refusal shows msg90 and the window stays open.
                Assert.False(f.IsDisposed);
            }
            finally { Zavri(f); }

            // otherwise Exit saves what was typed: tree, device, wall, program name, constant
            Okno.VeVlastnimVlakne(() =>
            {
                // In a thread of its own, because the Exit at its end ends that thread's message
                // loop.
                Form1 g = Otevri(slozka);
                Dum(g, "Patro", "Pokoj");
                Zarizeni(g, "Z", "Zona");
                PictureBox pudorys = Okno.Pole<PictureBox>(g, "pudorys");
                Tlacitko(g, "kreslitNekreslit").PerformClick();
                // One wall on the new floor, checked as pocetCar[0] after reopening.
                Zed(pudorys, 100, 100, 300, 100);
                Okno.Pole<ToolStrip>(g, "toolStrip1").Items["tsbProgramy"].PerformClick();
                TreeView sp = Okno.Pole<TreeView>(g, "stromProgramy");
                // Node 4 is program 5, whose name is set here and read back from prg[5].
                sp.SelectedNode = sp.Nodes[4];
                Prvky<TextBox>(Okno.Pole<Panel>(g, "pProgramy")).First().Text = "Chodba";
                Okno.Pole<ToolStrip>(g, "toolStrip1").Items["tsbNastaveni"].PerformClick();
                Okno.Strana(g, "NodeK8");
                // Group row 0 is named Hlavni, read back from the skupiny array.
                Okno.Zapis(Okno.Pole<DataGridView>(g, "dgvSkupiny"), 0, 1, "Hlavni");
                Menu(g, "konecToolStripMenuItem1");
                Assert.True(g.IsDisposed);
            });
            // Reopening shows everything typed before Exit: the device, its table row, the wall,
            // the program name and the group name.
            f = Otevri(slozka);
            try
            {
                TreeView strom = Okno.Pole<TreeView>(f, "strom");
                Assert.Equal("Zona", strom.Nodes[0].Nodes[0].Nodes[0].Text);
                Assert.Equal(1, Okno.Pole<DataGridView>(f, "tabulkaVse").Rows.Count);
                Assert.Equal(1, Okno.Pole<int[]>(f, "pocetCar")[0]);
                Assert.Equal("Chodba", Okno.Pole<Programy>(f, "programy").prg[5].Nazev.Trim());
                Assert.Equal("Hlavni", Okno.Pole<string[]>(f, "skupiny")[0]);
            }
            finally { Zavri(f); }
        }

        // ---------------- helpers ----------------

        static Form1 Otevri(string slozka = null)
        {
            // Starting the answerer first clears Zpravy and sets the answer to 'A', so boxes shown
            // while the window starts are answered too.
            Okno.OdpovidejZpravam();
            return Okno.Otevri(slozka);
        }

        static void Zavri(Form1 f)
        {
            // A window already closed by Exit or a restart is skipped; the answering stops in
            // either case.
            if (!f.IsDisposed)
                Okno.Zavri(f);
            Okno.PrestanOdpovidat();
        }

        static string Text(string klic)
        {
            // Texts from the program's resources in the Czech UI culture that Okno.Otevri sets, so
            // they equal what the message boxes show.
            return GlobNast.LocRM.GetString(klic);
        }

        static ToolStripItem Tlacitko(Form1 f, string nazev)
        {
            // The house and plan buttons are items of toolStrip3, found by item name.
            return Okno.Pole<ToolStrip>(f, "toolStrip3").Items[nazev];
        }

        static void Menu(Form1 f, string nazev)
        {
            // The events raised by the click are pumped before the caller checks anything.
            Okno.Pole<ToolStripMenuItem>(f, nazev).PerformClick();
            Application.DoEvents();
        }

        /// <summary>A new floor with a new room, both named by label edit.</summary>
        static void Dum(Form1 f, string patro, string mistnost)
        {
            // The room is added under the new floor, which is the selected node once its label
            // edit ends.
            TreeView strom = Okno.Pole<TreeView>(f, "strom");
            Tlacitko(f, "novePatro").PerformClick();
            Okno.Popis(strom, patro);
            Tlacitko(f, "novaMistnost").PerformClick();
            Okno.Popis(strom, mistnost);
        }

        /// <summary>A device of the type (drop-down item name) after the selected room or device; null if refused.</summary>
        static Cidlo Zarizeni(Form1 f, string typ, string nazev)
        {
            TreeView strom = Okno.Pole<TreeView>(f, "strom");
            ((ToolStripDropDownButton)Tlacitko(f, "noveZarizeni")).DropDownItems[typ].PerformClick();
            // A refused type starts no label edit, so no name is typed and no device is returned.
            if (!strom.SelectedNode.IsEditing)
                return null;
            Okno.Popis(strom, nazev);
            // The new device's node stays selected after the edit, and its Name finds the device.
            return NajdiCidlo(f, strom.SelectedNode.Name);
        }

        static Cidlo NajdiCidlo(Form1 f, string jmenoUzlu)
        {
            // The device array has empty slots; a node Name is the type letter and number
            // together, so type Z number 3 is sought as "Z3".
            return Okno.Pole<Cidlo[]>(f, "cidla").First(c => c != null && c.Typ + c.Cislo.ToString() == jmenoUzlu);
        }

        static DataGridViewRow Radek(Form1 f, Cidlo c)
        {
            // Column 12 holds the device number; Single throws if no row or several rows match.
            return Okno.Pole<DataGridView>(f, "tabulkaVse").Rows.Cast<DataGridViewRow>()
                .Single(r => Convert.ToString(r.Cells[12].Value).Trim() == c.Cislo.ToString());
        }

        /// <summary>
        /// Depth-first and lazy: each matching child is yielded before the matches inside it.
        /// </summary>
        static System.Collections.Generic.IEnumerable<T> Prvky<T>(Control c) where T : Control
        {
            foreach (Control k in c.Controls)
            {
                if (k is T t)
                    yield return t;
                foreach (T v in Prvky<T>(k))
                    yield return v;
            }
        }

        /// <summary>Two left clicks on the plan in drawing mode: a wall from the first point to the second.</summary>
        static void Zed(PictureBox pudorys, int x1, int y1, int x2, int y2)
        {
            // The first press starts the wall, the move reaches the end point, and the second
            // press ends the wall there.
            Okno.Mys(pudorys, "Down", x1, y1);
            Okno.Mys(pudorys, "Move", x2, y2);
            Okno.Mys(pudorys, "Down", x2, y2);
        }

        /// <summary>
        /// Presses the mouse on the control and lets go over a point of the plan that is on the screen
        /// (odsazeni pixels below the middle of its visible part); returns that point of the plan.
        /// </summary>
        static Point Tahni(PictureBox pudorys, Control c, int odsazeni)
        {
            // The visible part of the plan in screen coordinates, cut to the primary screen; the
            // drop point lies at its middle, moved down by odsazeni.
            Rectangle videt = Rectangle.Intersect(pudorys.RectangleToScreen(pudorys.ClientRectangle), Screen.PrimaryScreen.Bounds);
            Point cil = new Point(videt.Left + videt.Width / 2, videt.Top + videt.Height / 2 + odsazeni);
            Okno.Mys(c, "Down", 5, 5);
            // The Up event still carries (5,5) on the dragged control, while the checks that
            // follow expect the drop at the cursor position set here.
            Cursor.Position = cil;
            Application.DoEvents();
            Okno.Mys(c, "Up", 5, 5);
            // The drop point in plan coordinates, which the callers compare with the stored
            // positions.
            return pudorys.PointToClient(cil);
        }

        static string Stupne(double hodnota)
        {
            // Formatted in the thread's culture, so under cs-CZ 6 gives "6,0 °C", the form of the
            // constant labels.
            return hodnota.ToString("##0.0") + " °C";
        }

        static void Pridej(ViceCJ v, string nazev)
        {
            // Types a unit name and presses Add in the unit list window.
            Okno.Pole<TextBox>(v, "tbNazev").Text = nazev;
            Okno.Pole<Button>(v, "btPridat").PerformClick();
        }

        /// <summary>Opens File › Print preview and counts the pages its document prints.</summary>
        static int StrankyNahledu(Form1 f)
        {
            // Stays -1 if the preview window never showed.
            int strany = -1;
            Okno.Odpovez<PrintPreviewDialog>(d =>
            {
                // The preview controller collects the printed pages instead of sending them to a
                // printer, so their number is the page count.
                PreviewPrintController nahled = new PreviewPrintController();
                d.Document.PrintController = nahled;
                d.Document.Print();
                strany = nahled.GetPreviewPageInfo().Length;
                d.Close();
            });
            Menu(f, "náhledTiskuToolStripMenuItem");
            return strany;
        }
    }
}
