/*
 * Drives Form1 end to end against a CentralniJednotka that listens on a loopback port and keeps
 * its state in a cj.txt file. Each test opens a Spojeni, acts on the window through its controls
 * and handlers, and waits until the unit's StavJednotky or the program's Cidlo array shows the
 * result. Spojeni.Otevri writes the state file and PH.set into a fresh folder, starts the unit,
 * opens the window and lets a 25 ms timer answer every modal dialog. Sablona builds once, by a
 * reading start-up, the folder that ZeSablony copies for each test. Waits pump the window rather
 * than sleep, every access to the unit's state takes a lock on it, and a failing wait ends with
 * the last frames of the unit's log.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CJ;
using Xunit;

namespace PocketHome2.Tests
{
    /// <summary>
    /// The jobs that talk to the central unit, run from their controls in Form1 against the
    /// stand-in unit (stubs/CJ) on a free loopback port.
    /// </summary>
    public class JednotkaTests
    {
        // ---------------- start-up ----------------

        [Fact]
        public void StartReadingFromUnit_ShowsItsDevicesProgramsConstantsAndHoliday()
        {
            // Reading direction: the unit holds Semeno and the window opens on an empty folder, so
            // everything shown must have come from the unit.
            using (var s = Spojeni.Otevri(Spojeni.Semeno(), null, zJednotky: true))
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");   // a month-first regional format while reading
                s.CekejNaKlid();
                Form1 f = s.F;

                // the devices in the tree and in the table of all devices
                var uzly = VsechnyUzly(Okno.Pole<TreeView>(f, "strom")).Select(n => n.Text).ToList();
                // The seven names are those of the PRVEK lines in Semeno.
                foreach (string nazev in new[] { "Obyvak PK", "Loznice HD", "Kuchyn HD", "Koupelna TS", "Bojler WS", "Odchod SB", "Vstup DK" })
                    Assert.Contains(nazev, uzly);
                DataGridView vse = Okno.Pole<DataGridView>(f, "tabulkaVse");
                // One row per device; column 1 holds the name, 3 the required temperature and 9
                // the program number.
                Assert.Equal(7, vse.Rows.Count);
                DataGridViewRow loznice = vse.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "Loznice HD");
                Assert.Contains("22", Convert.ToString(loznice.Cells[3].Value));   // required temperature 44/2
                Assert.Equal("2", Convert.ToString(loznice.Cells[9].Value).Trim()); // program 2
                // From the Semeno line PRVEK H 2: 38 half-degrees give 19.0 required, flags 0 give
                // Stav 2, and the group field 2 becomes Skupina.
                Cidlo kuchyn = s.Cidlo('H', 2);
                Assert.Equal(19.0f, kuchyn.Pozadovana);
                Assert.Equal(2, kuchyn.Stav);   // MANU (flags without 1)
                Assert.Equal(2, kuchyn.Skupina);

                // program 1, Monday, in the program editor: the segment dividers stand at 6:00 22, 8:00 18, 16:00 22
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbProgramy"].PerformClick();
                TreeView programy = Okno.Pole<TreeView>(f, "stromProgramy");
                programy.SelectedNode = programy.Nodes[0].Nodes[0];
                Application.DoEvents();
                // Useky gives minutes and temperature per divider: 360 = 6*60, 480 = 8*60, 960 =
                // 16*60, and the last pair, 1430, is 23:50.
                Assert.Equal(new[] { "0 18", "360 22", "480 18", "960 22", "1320 18", "1430 18" }, Useky(f, 0));

                // constants on their settings pages: MI 10 (5.0 degrees), PZ 1
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbNastaveni"].PerformClick();
                TreeView nastaveni = Okno.Pole<TreeView>(f, "stromNastaveni");
                // Nodes.Find searches every level by node name; NodeK1 opens the page that holds
                // the pKonst01 slider.
                nastaveni.SelectedNode = nastaveni.Nodes.Find("NodeK1", true)[0];
                Application.DoEvents();
                // Hodnota reads the first label under the slider's parent whose text starts with
                // 5, so a label showing 5.0 passes.
                Assert.Equal(5.0, Hodnota(Okno.Pole<Panel>(f, "pKonst01").Parent, "5"));
                nastaveni.SelectedNode = nastaveni.Nodes.Find("NodeK2", true)[0];
                Application.DoEvents();
                Assert.Equal(1, Okno.Pole<ComboBox>(f, "konst03Rezim").SelectedIndex);

                // the holiday in the status strip
                Assert.Equal(s.DovolenaDo, GlobNast.DovolenaDo);
                Assert.Contains(s.DovolenaDo.ToString("d.M.yyyy"), Okno.Pole<ToolStripItem>(f, "tsDovolena").Text);
            }
        }

        [Fact]
        public void StartWritingToUnit_NewUnitHoldsThePcDevicesProgramsConstantsTimeAndHoliday()
        {
            // the PC holds Semeno (read once into Sablona); a new unit with another change counter gets all of it
            using (var s = Spojeni.Otevri(null, Spojeni.Sablona(), zJednotky: false, nastaveni: "CIZ5"))
            {
                // The whole start-up transfer must be over before the unit's state is read under
                // its lock.
                s.CekejNaKlid();
                lock (s.CJ.Stav)
                {
                    StavJednotky st = s.CJ.Stav;
                    // The PC's devices are the entries of cidla that are not null.
                    Cidlo[] pc = s.Cidla.Where(c => c != null).ToArray();
                    Assert.Equal(7, pc.Length);
                    Assert.Equal(7, st.Prvky.Count);
                    foreach (Cidlo c in pc)
                    {
                        Prvek x = st.NajdiPrvek(c.Typ, (byte)c.Adresa);
                        Assert.NotNull(x);
                        Assert.Equal(c.Nazev, x.Nazev);
                        Assert.Equal(c.Skupina, x.Skupina);
                        // Program, temperature and AUTO are compared for types T, H and Z only;
                        // the unit keeps the required temperature doubled (22 as 44), and AUTO
                        // corresponds to Stav 0 on the PC.
                        if ("THZ".IndexOf(c.Typ) >= 0)
                        {
                            Assert.Equal(c.Cislo_programu, x.Program);
                            Assert.Equal(c.Pozadovana * 2, x.Teplota2);
                            Assert.Equal(c.Stav == 0, x.Auto);
                        }
                    }
                    Assert.Equal("Loznice HD", st.NajdiPrvek('H', 1).Nazev);
                    Assert.Equal(3, st.NajdiPrvek('W', 1).Program);
                    Assert.Equal(2, st.NajdiPrvek('H', 2).Skupina);

                    // Tyden expands one day's hex string into seven days, 84 bytes, the same
                    // layout ProgramBajty builds from the PC's programs.
                    Assert.Equal(Tyden(Spojeni.Program1), st.Programy[1]);
                    Assert.Equal(Tyden(Spojeni.Program2), st.Programy[2]);
                    // Programs 1 to 22 at the unit must all equal the PC's copy, including those
                    // no PROGRAM line sets.
                    for (int n = 1; n <= 22; n++)
                        Assert.Equal(ProgramBajty(s.F, n), st.Programy[n]);
                    // Program 3 is timed, so these are start and end times: under ProgramBajty's
                    // packing 6:00 is 6*8+0 = 48 (0x30) and 8:00 is 64 (0x40).
                    Assert.Equal(new byte[] { 0x30, 0x40, 0x80, 0xB0 }, st.Programy[3].Take(4).ToArray());
                    Assert.Equal(4, st.CasoveProgramy[0]);   // program 3 timed

                    // The four KONST lines of Semeno must reach the new unit unchanged.
                    Assert.Equal(10, st.Konstanta("MI"));
                    Assert.Equal(60, st.Konstanta("MX"));
                    Assert.Equal(1, st.Konstanta("PZ"));
                    Assert.Equal(45, st.Konstanta("TC"));

                    // The time was sent during start-up: the unit's clock offset is under 10
                    // seconds.
                    Assert.True(st.CasNastaven);
                    Assert.True(Math.Abs(st.PosunCasu.TotalSeconds) < 10);

                    DateTime d = Spojeni.DovolenaSemene;
                    // Year minus 2000, zero-based month, day, hour, minute, and the trailing 30 of
                    // the DOVOLENA line in Semeno.
                    Assert.Equal(new byte[] { (byte)(d.Year - 2000), (byte)(d.Month - 1), (byte)d.Day, (byte)d.Hour, (byte)d.Minute, 30 }, st.Dovolena);
                }
            }
        }

        // ---------------- reading states ----------------

        [Fact]
        public void RefreshAll_ShowsEveryDeviceStateAndTheCentralState()
        {
            // the SB device 1 owns a shared temperature of 20 degrees for group 3
            using (var s = Spojeni.ZeSablony("CENTRALNI 0 1 0 3 40 0\n"))
            {
                Form1 f = s.F;
                DateTime pred = DateTime.Now;
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbPrvky"].PerformClick();
                Okno.Pole<ToolStrip>(f, "toolStrip3").Items["aktualizovat"].PerformClick();
                // A Datum_precteni after pred marks a device read by this refresh; devices of type
                // L are left out of the wait.
                s.Cekej(() => s.Cidla.All(c => c == null || c.Typ == 'L' || c.Datum_precteni > pred), "every device read");
                // The values are those of the Semeno PRVEK lines, compared as floats to three
                // decimals.
                Assert.Equal(20.3f, s.Cidlo('H', 1).Skutecna, 3);
                Assert.Equal(55, s.Cidlo('H', 1).Pozice);
                Assert.Equal(19.1f, s.Cidlo('H', 2).Skutecna, 3);
                Assert.Equal(30, s.Cidlo('H', 2).Pozice);
                Assert.Equal(22.4f, s.Cidlo('Z', 1).Skutecna, 3);
                Assert.True(s.Cidlo('Z', 1).Zapnuto);
                Assert.Equal(21.5f, s.Cidlo('T', 1).Skutecna, 3);
                Assert.True(s.Cidlo('W', 1).Je_zapnuto);
                Assert.Equal(19.5f, s.Cidlo('U', 1).Skutecna, 3);
                DataGridViewRow loznice = Okno.Pole<DataGridView>(f, "tabulkaVse").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "Loznice HD");
                // Column 4 of the Loznice HD row then shows its actual temperature.
                Assert.Contains("20", Convert.ToString(loznice.Cells[4].Value));
                // The status strip texts are set after the answers arrive, so they are waited for
                // rather than asserted at once.
                s.Cekej(() => Okno.Pole<ToolStripItem>(f, "tslCentralni").Text.Contains("Odchod SB"), "the central state in the status strip");
                s.Cekej(() => Okno.Pole<ToolStripItem>(f, "tslProcTopi").Text.Contains("Loznice HD"), "why the boiler heats in the status strip");
            }
        }

        [Fact]
        public void ReadThisDevice_ShowsItsStateInTheDetail()
        {
            using (var s = Spojeni.ZeSablony())
            {
                Form1 f = s.F;
                // H2's values are changed at the unit under its lock before the read, so the
                // detail can only show them if they came over the link.
                lock (s.CJ.Stav) { s.CJ.Stav.NajdiPrvek('H', 2).Skutecna = 23.7; s.CJ.Stav.NajdiPrvek('H', 2).Stav = 65; }
                Detail(s, 'H', 2);
                DateTime pred = DateTime.Now;
                Okno.Pole<ToolStrip>(f, "toolStrip3").Items["stavPrvku"].PerformClick();
                s.Cekej(() => s.Cidlo('H', 2).Datum_precteni > pred, "the device read");
                Assert.Equal(23.7f, s.Cidlo('H', 2).Skutecna, 3);
                Assert.Equal(65, s.Cidlo('H', 2).Pozice);
                // DoEvents lets the detail labels take the new Cidlo values before they are read.
                Application.DoEvents();
                Assert.Contains("23", Okno.Pole<Label>(f, "lDAktualniTeplota").Text);
                Assert.Contains("65", Okno.Pole<Label>(f, "lDProcentoOtevreni").Text);

                // the boiler thermostat's state with the window (64) and second link (16) flags over 3 tenths
                Okno.Volej(f, "ZpracujPrijataData", new byte[] { 5, 0, 1, (byte)'T', 1, 21, 64 + 16 + 3, 0xFD, 0xFE, 0x0D, 0x0A }, false);
                // ZpracujPrijataData is called directly with a received frame: 21 whole degrees
                // with 64 + 16 + 3 must read as 21.3, so the two flag bits stay out of the
                // temperature.
                Assert.Equal(21.3f, s.Cidlo('T', 1).Skutecna, 3);
            }
        }

        [Fact]
        public void ReadThisDeviceWithLastReceiveTime_ShowsTheTimeInTheDetail()
        {
            using (var s = Spojeni.ZeSablony())
            {
                Form1 f = s.F;
                Detail(s, 'U', 1);
                // stav3 must be visible in the detail of U1.
                ToolStripItem stav3 = Okno.Pole<ToolStrip>(f, "toolStrip3").Items["stav3"];
                Assert.True(stav3.Visible);
                DateTime cas;
                lock (s.CJ.Stav)
                {
                    s.CJ.Stav.PosunCasu = TimeSpan.FromMinutes(137);   // the unit's clock, not the PC's
                    // Cas is read under the same lock, so the expected time follows the shifted
                    // clock.
                    cas = s.CJ.Stav.Cas;
                }
                stav3.PerformClick();
                s.Cekej(() => s.Cidlo('U', 1).Posledni_cas_prijmu != "", "the last receive time");
                // Hours without padding and minutes with two digits; the next minute is accepted
                // too, as the clock may roll over before the answer. At 9:59 both 9:59 and 10:00
                // pass.
                string ocekavany = cas.Hour + ":" + cas.Minute.ToString("00");
                string pozdeji = cas.AddMinutes(1).Hour + ":" + cas.AddMinutes(1).Minute.ToString("00");
                Assert.Contains(s.Cidlo('U', 1).Posledni_cas_prijmu, new[] { ocekavany, pozdeji });
                Application.DoEvents();
                Assert.Contains(s.Cidlo('U', 1).Posledni_cas_prijmu, Okno.Pole<Label>(f, "lDStavDK").Text);
            }
        }

        [Fact]
        public void WhyTheBoilerHeats_StatusStripNamesTheDevice()
        {
            using (var s = Spojeni.ZeSablony())
            {
                Form1 f = s.F;
                Detail(s, 'T', 1);
                ToolStripItem stav = Okno.Pole<ToolStrip>(f, "toolStrip3").Items["stavPrvku"];
                ToolStripItem procTopi = Okno.Pole<ToolStripItem>(f, "tslProcTopi");
                stav.PerformClick();
                // Semeno's PROCTOPI 1 H names H1; address 2 must name Kuchyn HD, and address 0
                // with type '\0' must empty the label.
                s.Cekej(() => procTopi.Text.Contains("Loznice HD"), "the device 1 H named in the status strip");
                lock (s.CJ.Stav) { s.CJ.Stav.ProcTopiAdresa = 2; }
                stav.PerformClick();
                s.Cekej(() => procTopi.Text.Contains("Kuchyn HD"), "the device 2 H named in the status strip");
                lock (s.CJ.Stav) { s.CJ.Stav.ProcTopiAdresa = 0; s.CJ.Stav.ProcTopiTyp = '\0'; }
                stav.PerformClick();
                s.Cekej(() => procTopi.Text == "", "an empty label when the boiler heats for nobody");
            }
        }

        // ---------------- device changes ----------------

        [Fact]
        public void DeviceOnOffAutoManuAndIndependent_FromTheDetail_ReachTheUnit()
        {
            using (var s = Spojeni.ZeSablony())
            {
                Form1 f = s.F;
                Detail(s, 'H', 1);
                Prepni(f, "lDOnOff");       // AUTO -> OFF
                // Switching off shows at the unit as a zero temperature; on the PC Stav becomes 3.
                CekejNaPrvek(s, 'H', 1, x => x.Teplota2 == 0, "H1 switched off (temperature 0)");
                Assert.Equal(3, s.Cidlo('H', 1).Stav);

                Detail(s, 'Z', 1);
                Prepni(f, "lDAutoManu");    // AUTO -> MANU
                Prepni(f, "lDZavisly");     // dependent -> independent
                // Z1 must be off AUTO at the unit with bit 32 of Priznaky set.
                CekejNaPrvek(s, 'Z', 1, x => !x.Auto && (x.Priznaky & 32) != 0, "Z1 on MANU and independent");

                Detail(s, 'H', 1);
                Prepni(f, "lDOnOff");       // OFF -> AUTO
                // Back on AUTO, the unit must hold the required temperature doubled, and not zero.
                CekejNaPrvek(s, 'H', 1, x => x.Auto && x.Teplota2 == s.Cidlo('H', 1).Pozadovana * 2 && x.Teplota2 != 0,
                    "H1 back on AUTO with the temperature of its program");
            }
        }

        [Fact]
        public void DeviceTemperatureProgramAndGroup_FromTheDetail_ReachTheUnit()
        {
            // no holiday, so that the temperature slider moves
            using (var s = Spojeni.ZeSablony("DOVOLENA -\n", "DOV1.1.2001"))
            {
                Form1 f = s.F;
                Detail(s, 'H', 2);          // MANU
                // Posun maps the value onto the panel's pixel scale; 23.5 degrees must arrive as
                // 47 half-degrees, and 25 as 50.
                Posun(f, "pDPozadovanaTeplota", 23.5);
                Assert.Equal(23.5f, s.Cidlo('H', 2).Pozadovana);
                CekejNaPrvek(s, 'H', 2, x => x.Teplota2 == 47, "H2 at 23.5 degrees");
                Detail(s, 'Z', 1);          // AUTO, at a temperature of its own
                Posun(f, "pDPozadovanaTeplota", 25);
                CekejNaPrvek(s, 'Z', 1, x => x.Teplota2 == 50, "Z1 at 25 degrees");

                Detail(s, 'H', 1);
                ComboBox program = Okno.Pole<ComboBox>(f, "cbDProgram");
                // The box gets the focus first; the last part of this test relies on it keeping
                // the focus.
                program.Focus();
                // Picks the entry whose trimmed text starts with 1 and a space, that is program 1.
                program.SelectedIndex = program.Items.Cast<object>().ToList().FindIndex(i => Convert.ToString(i).Trim().StartsWith("1 "));
                ComboBox skupina = Okno.Pole<ComboBox>(f, "cbDSkupina");
                // Index 5 of the group box is expected at the unit as Skupina 5.
                skupina.SelectedIndex = 5;
                Assert.Equal(1, s.Cidlo('H', 1).Cislo_programu);
                CekejNaPrvek(s, 'H', 1, x => x.Program == 1 && x.Skupina == 5, "H1 on program 1 in group 6");

                // Z1 opened from the plan while the program box still has the focus: nothing changes or is sent
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbPudorys"].PerformClick();
                // Z1's detail opens by a double click on its picture in the plan while cbDProgram
                // still has the focus; after all pending frames, Z1 must still be at 25 degrees,
                // 50 at the unit.
                Okno.Volej(Okno.Pole<PictureBox[]>(f, "obrazCidla")[s.Cidlo('Z', 1).Cislo], "OnDoubleClick", EventArgs.Empty);
                Assert.Equal("Koupelna TS", Okno.Pole<Label>(f, "lDNazevPrvku").Text.Trim());
                s.CekejNaKlid();
                Assert.Equal(25f, s.Cidlo('Z', 1).Pozadovana);
                Assert.Equal(50, s.CJ.Stav.NajdiPrvek('Z', 1).Teplota2);
            }
        }

        [Fact]
        public void SbSwitchesTimeAndSbOff_FromTheDetail_ReachTheUnit()
        {
            // the unit reports central state 2: the SB device 1 owns a shared temperature
            using (var s = Spojeni.ZeSablony("STAVCENTRALNI 2\nCENTRALNI 0 1 0 3 40 0\n"))
            {
                Form1 f = s.F;
                // The shared-temperature flag comes from the unit's CENTRALNI line and is read
                // from Form1's StejnaTeplotaSB field.
                s.Cekej(() => Okno.Pole<bool>(f, "StejnaTeplotaSB"), "the shared temperature of the SB read");
                Detail(s, 'L', 1);
                // bDVsechny3 chooses switching a group; index 4 of the group box is group 5.
                Okno.Volej(Okno.Pole<Button>(f, "bDVsechny3"), "OnClick", EventArgs.Empty);     // switch a group
                Okno.Pole<ComboBox>(f, "cbDSpinanaSkupina").SelectedIndex = 4;
                Posun(f, "pDCas", 3.5);
                // The slider works in hours and the device keeps minutes: 3.5 * 60 = 210.
                Assert.Equal(210, s.Cidlo('L', 1).Cas);
                // The unit must hold the group as 128 plus its zero-based index 4, 7 in Program
                // for the 3.5 hours, and bit 64 of Priznaky clear.
                CekejNaPrvek(s, 'L', 1, x => x.Rp == 128 + 4 && x.Program == 7 && (x.Priznaky & 64) == 0, "L1 switching group 5 for 3.5 hours");

                Okno.Volej(Okno.Pole<Button>(f, "bDVsechny2"), "OnClick", EventArgs.Empty);     // switch thermostats
                // Switching thermostats sets bit 64 and clears the group.
                CekejNaPrvek(s, 'L', 1, x => (x.Priznaky & 64) != 0 && x.Rp == 0, "L1 switching thermostats");

                Button off = Okno.Pole<Button>(f, "btOffSB");
                Assert.True(off.Visible);
                Okno.Volej(off, "OnClick", EventArgs.Empty);
                // btOffSB must give TeplotaVsech 2 at the unit, and the button hides only after
                // the program has taken the acknowledgement.
                s.CekejNa(st => st.TeplotaVsech == 2, "the SB shared temperature switched off");
                s.Cekej(() => !off.Visible, "the SB off button hidden after the acknowledgement");
            }
        }

        [Fact]
        public void RelayTest_FromTheBoilerDetail_ReachesTheUnit()
        {
            using (var s = Spojeni.ZeSablony())
            {
                Form1 f = s.F;
                Detail(s, 'T', 1);
                Button test = Okno.Pole<Button>(f, "btTestRele");
                Assert.True(test.Visible);
                Okno.Volej(test, "OnClick", EventArgs.Empty);
                // Exactly one relay test must reach the unit, and after the idle frames the count
                // is still 1, so the command is not sent twice.
                s.CekejNa(st => st.PocetTestuRele == 1, "one relay test");
                s.CekejNaKlid();
                lock (s.CJ.Stav) Assert.Equal(1, s.CJ.Stav.PocetTestuRele);
            }
        }

        [Fact]
        public void NewAndDeletedDevice_FromTheTree_ReachTheUnit()
        {
            using (var s = Spojeni.ZeSablony())
            {
                Form1 f = s.F;
                TreeView strom = Okno.Pole<TreeView>(f, "strom");
                // The first node on level 1 is selected before a new HD is added under it.
                TreeNode mistnost = VsechnyUzly(strom).First(n => n.Level == 1);
                strom.SelectedNode = mistnost;
                ToolStripDropDownItem nove = (ToolStripDropDownItem)Okno.Pole<ToolStrip>(f, "toolStrip3").Items["noveZarizeni"];
                ToolStripItem hd = nove.DropDownItems.Cast<ToolStripItem>().Single(i => i.Name == "H");
                hd.PerformClick();
                // EndEdit(true) ends the new node's label edit and discards any typed text.
                strom.SelectedNode.EndEdit(true);
                // The new HD takes address 3, after H1 and H2.
                Cidlo novy = s.Cidlo('H', 3);
                CekejNaPrvek(s, 'H', 3, x => x.Nazev == novy.Nazev, "the new device H3");
                // NutneUceni must be set for the new device at the unit.
                lock (s.CJ.Stav) Assert.True(s.CJ.Stav.NajdiPrvek('H', 3).NutneUceni);

                // delete Kuchyn HD (H2): the unit drops the HD type and gets the remaining HDs again
                TreeNode kuchyn = VsechnyUzly(strom).Single(n => n.Text == "Kuchyn HD");
                strom.SelectedNode = kuchyn;
                Okno.Pole<ToolStrip>(f, "toolStrip3").Items["smazat"].PerformClick();
                // The deletion shows a message naming the device, which Odpoved 'A' answers with
                // yes.
                Assert.Contains(s.Zpravy, z => z.Contains("Kuchyn HD"));
                Assert.DoesNotContain(s.Cidla, c => c != null && c.Nazev == "Kuchyn HD");
                s.CekejNa(st => st.Prvky.All(x => x.Nazev != "Kuchyn HD") && st.PrvkyTypu('H').Count() == 2, "Kuchyn HD deleted");
                s.CekejNaKlid();
                lock (s.CJ.Stav)
                {
                    // The unit's HDs must match the PC's by address and name, both sorted as
                    // strings, and the device counts must agree.
                    var hd2 = s.Cidla.Where(c => c != null && c.Typ == 'H').Select(c => c.Adresa + " " + c.Nazev).OrderBy(x => x);
                    Assert.Equal(hd2, s.CJ.Stav.PrvkyTypu('H').Select(x => x.Adresa + " " + x.Nazev).OrderBy(x => x));
                    Assert.Equal(s.Cidla.Count(c => c != null), s.CJ.Stav.Prvky.Count);
                }
            }
        }

        [Fact]
        public void Recording_AsksTheUnitForTheStateAndWritesTheRow()
        {
            using (var s = Spojeni.ZeSablony())
            {
                Form1 f = s.F;
                s.Cidlo('H', 1).Interval_zaznamu = 1;   // the device's record interval (minutes, kept in PH.txt)
                ToolStripItem zaznam = Okno.Pole<ToolStripItem>(f, "tsZaznam");
                zaznam.PerformClick();
                s.Cekej(() => s.Zpravy.Count == 1, "the recording notice");
                Assert.True(Okno.Pole<bool>(f, "zaznamSpusten"));
                // timer6 drives the recording; its interval is cut so that the first record falls
                // within the wait.
                Timer minuta = Okno.Pole<Timer>(f, "timer6");
                Assert.True(minuta.Enabled);
                minuta.Interval = 300;   // one minute in the program; shortened here
                DateTime pred = DateTime.Now;
                // Both the query in the log and a new read time of H1 are needed, so the answer
                // was processed and not only sent.
                s.Cekej(() => s.Prijato("06 00 01 48 01 20 20") && s.Cidlo('H', 1).Datum_precteni > pred, "a recording status query of H1 (sub-command 1) answered");
                Assert.Equal(20.3f, s.Cidlo('H', 1).Skutecna, 3);
                // The record is a csv in the data folder, named by type, address and today's date,
                // with a header line and at least one row.
                string csv = Path.Combine(s.Slozka, "data", "HD-001_" + DateTime.Now.ToString("yyyyMMdd") + ".csv");
                Assert.True(File.Exists(csv));
                Assert.StartsWith("Cas;Pozadovana;Skutecna", File.ReadAllLines(csv)[0]);
                Assert.True(File.ReadAllLines(csv).Length >= 2);
                zaznam.PerformClick();
                // A second click stops the recording and its timer.
                Assert.False(minuta.Enabled);
            }
        }

        // ---------------- programs ----------------

        [Fact]
        public void ProgramEditSaved_UnitHoldsTheNewDay()
        {
            using (var s = Spojeni.ZeSablony())
            {
                Form1 f = s.F;
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbProgramy"].PerformClick();
                TreeView programy = Okno.Pole<TreeView>(f, "stromProgramy");
                programy.SelectedNode = programy.Nodes[1].Nodes[0];     // program 2, Monday
                Application.DoEvents();
                // Monday's divider 1 holds 420 minutes (7:00) and 21 degrees from Program2.
                Assert.Equal("420 21", Useky(f, 0)[1]);
                // drag the 7:00 divider to 7:30
                Panel delitko = Okno.Pole<Form1.SeznamPanelu[]>(f, "prgDelitko1")[0].Panely[1];
                // The pixel for 7:30 is prgLeft plus 450/1440 of a day's width, made relative to
                // the divider's Left, as mouse coordinates are.
                int x = Okno.Pole<int>(f, "prgLeft") + 450 * Okno.Pole<int>(f, "prgSirkaDne") / 1440 - delitko.Left;
                // Down, move and up go straight to the divider's handlers, as a drag would.
                Okno.Volej(delitko, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                Okno.Volej(delitko, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x, 1, 0));
                Okno.Volej(delitko, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, 1, 0));
                Assert.Equal("450 21", Useky(f, 0)[1]);
                // leaving the day asks whether to save (answered yes)
                programy.SelectedNode = programy.Nodes[1].Nodes[1];
                // Exactly one dialog is shown, the save question, answered 'A'.
                Assert.Single(s.Zpravy);
                // Byte 2 of program 2 is Monday's second start time: 7*8+3 = 59 under
                // ProgramBajty's packing.
                s.CekejNa(st => st.Programy[2][2] == 7 * 8 + 3, "program 2 Monday from 7:30");
                lock (s.CJ.Stav)
                {
                    // Skip(12) passes over Monday's 12 bytes (6 segments of 2), leaving the other
                    // six days.
                    Assert.Equal(Tyden(Spojeni.Program2).Skip(12), s.CJ.Stav.Programy[2].Skip(12));   // the other days as they were
                    Assert.Equal(ProgramBajty(f, 2), s.CJ.Stav.Programy[2]);
                }
            }
        }

        [Fact]
        public void ProgramTypeNormalTimed_UnitHoldsTheTimedPrograms()
        {
            using (var s = Spojeni.ZeSablony())
            {
                Form1 f = s.F;
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbProgramy"].PerformClick();
                TreeView programy = Okno.Pole<TreeView>(f, "stromProgramy");
                programy.SelectedNode = programy.Nodes[9];       // program 10, whole week (types from 10 on; no device uses it)
                Application.DoEvents();
                // Klik raises both the click and MouseClick; rbNormalCasovy[1] is timed.
                Klik(Okno.Pole<RadioButton[]>(f, "rbNormalCasovy")[1]);     // timed
                Assert.True(Okno.Pole<Programy>(f, "programy").prg[10].Casovy);
                // The expected values fit one bit per program: program 3 is bit 2 of byte 0 (4),
                // program 10 bit 1 of byte 1 (2).
                s.CekejNa(st => st.CasoveProgramy[1] == 2 && st.CasoveProgramy[0] == 4, "programs 3 and 10 timed");
                s.CekejNaKlid();
                lock (s.CJ.Stav) Assert.Equal(ProgramBajty(f, 10), s.CJ.Stav.Programy[10]);

                // Back to normal only byte 1 clears; program 3 stays timed.
                Klik(Okno.Pole<RadioButton[]>(f, "rbNormalCasovy")[0]);     // normal again
                Assert.False(Okno.Pole<Programy>(f, "programy").prg[10].Casovy);
                s.CekejNa(st => st.CasoveProgramy[1] == 0 && st.CasoveProgramy[0] == 4, "program 10 normal again");
            }
        }

        // ---------------- settings ----------------

        [Fact]
        public void ConstantsOnEachSettingsPage_ReachTheUnit()
        {
            // an OpenTherm unit, so that its page is in use
            using (var s = Spojeni.ZeSablony("PRIZNAKYV 18\n"))
            {
                Form1 f = s.F;
                Assert.True(GlobNast.OpenTherm);
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbNastaveni"].PerformClick();
                // Opens a settings page by node name and checks that the tab with that name is
                // selected before its controls are changed.
                Action<string> stranka = nazev =>
                {
                    Okno.Strana(f, nazev);
                    Assert.Equal(nazev, Okno.Pole<TabControl>(f, "tcNastaveni").SelectedTab.Name);
                };
                stranka("NodeK1");
                // Each control set here has its entry in ocekavane: pKonst01 at 6.5 gives MI 13
                // and pKonst02 at 28 gives MX 56 (doubled), pKonstTV 21 gives TV 42, and pKonstOV
                // 1.5 gives OV 15.
                Posun(f, "pKonst01", 6.5);
                Posun(f, "pKonst02", 28);
                stranka("NodeK2");
                Okno.Pole<ComboBox>(f, "konst03Rezim").SelectedIndex = 2;
                Okno.Pole<NumericUpDown>(f, "konstTeplLetRez").Value = 18.5M;
                stranka("NodeK3");
                Okno.Pole<ComboBox>(f, "konstHysterez").SelectedIndex = 2;        // 0,5
                stranka("NodeK31");
                Okno.Pole<NumericUpDown>(f, "konstKC").Value = 15;
                Okno.Pole<ComboBox>(f, "konstTB").SelectedIndex = 2;
                stranka("NodeK4");
                Okno.Pole<DateTimePicker>(f, "konstDatumServisu").Value = new DateTime(2031, 3, 14);
                stranka("NodeK41");
                Posun(f, "pKonst12", 25);
                stranka("NodeK42");
                Okno.Volej(Okno.Pole<Button>(f, "btRE"), "OnClick", EventArgs.Empty);
                stranka("NodeK5");
                Okno.Volej(Okno.Pole<Button>(f, "btOvladaniGSM"), "OnClick", EventArgs.Empty);
                Okno.Pole<MaskedTextBox>(f, "konstTelefonniCislo").Text = "604123";
                Okno.Pole<MaskedTextBox>(f, "konstPINkod").Text = "43";
                Okno.Pole<ComboBox>(f, "cb_go").SelectedIndex = 1;
                stranka("NodeK6");
                Posun(f, "pKonstTV", 21);
                stranka("NodeK61");
                Posun(f, "pKonstOV", 1.5);

                // RE and GS expect the character 'A' and T6 and T14 a space, compared as the
                // char's int value.
                var ocekavane = new Dictionary<string, int>
                {
                    { "MI", 13 }, { "MX", 56 }, { "PZ", 2 }, { "TL", 37 }, { "HS", 5 }, { "KC", 15 }, { "TB", 3 },
                    { "RD", 14 }, { "RM", 2 }, { "RR", 31 }, { "ZH", 25 }, { "RE", 'A' }, { "GS", 'A' },
                    { "T0", 6 }, { "T1", 0 }, { "T2", 4 }, { "T5", 3 }, { "T6", ' ' }, { "T14", ' ' },
                    { "P0", 4 }, { "P1", 3 }, { "P2", 0 }, { "P3", 0 }, { "GO", 1 }, { "TV", 42 }, { "OV", 15 },
                };
                // All constants are awaited together, and a timeout lists every expected
                // key=value.
                s.CekejNa(st => ocekavane.All(k => st.Konstanta(k.Key) == k.Value),
                    "the constants " + string.Join(" ", ocekavane.Select(k => k.Key + "=" + k.Value)));
            }
        }

        [Fact]
        public void Holiday_SetAndCancelled_UnitFollows()
        {
            using (var s = Spojeni.ZeSablony())
            {
                Form1 f = s.F;
                // The end is 20 days ahead at 7:45.
                DateTime konec = DateTime.Today.AddDays(20).AddHours(7).AddMinutes(45);
                bool zrusit = false;
                // Obsluha answers the Dovolena dialog from Odpovez's timer: first with the end,
                // 12.5 degrees and OK, and with btBez once zrusit is set.
                s.Obsluha = okno =>
                {
                    if (!(okno is Dovolena)) return false;
                    if (zrusit)
                        ((Button)okno.Controls.Find("btBez", true)[0]).PerformClick();
                    else
                    {
                        ((DateTimePicker)okno.Controls.Find("dtDo", true)[0]).Value = konec;
                        ((NumericUpDown)okno.Controls.Find("nudTeplota", true)[0]).Value = 12.5M;
                        ((Button)okno.Controls.Find("btOK", true)[0]).PerformClick();
                    }
                    return true;
                };
                ToolStripItem dovolena = Okno.Pole<ToolStrip>(f, "toolStrip3").Items["dovolena"];
                dovolena.PerformClick();
                Assert.Equal(konec, GlobNast.DovolenaDo);
                // The last byte is the temperature doubled: 12.5 gives 25.
                s.CekejNa(st => st.Dovolena != null && st.Dovolena.SequenceEqual(new byte[] {
                    (byte)(konec.Year - 2000), (byte)(konec.Month - 1), (byte)konec.Day, 7, 45, 25 }), "the holiday to " + konec);
                Assert.Contains(konec.ToString("d.M.yyyy"), Okno.Pole<ToolStripItem>(f, "tsDovolena").Text);

                zrusit = true;
                dovolena.PerformClick();
                // Cancelling must leave the unit without a holiday and the status label empty.
                s.CekejNa(st => st.Dovolena == null, "no holiday");
                Assert.Equal("", Okno.Pole<ToolStripItem>(f, "tsDovolena").Text);
            }
        }

        [Fact]
        public void ServiceCounterResets_UnitCountersClearedAndRowsWritten()
        {
            // an OpenTherm unit: 5:30 of boiler heating, 2:05 of heating-water operation
            using (var s = Spojeni.ZeSablony("PRIZNAKYV 18\nTOPENI 330\nTUVMINUTY 125\n"))
            {
                Form1 f = s.F;
                // TOPENI 330 reaches GlobNast.Pocet_minut_topeni by the regular poll; 330 minutes
                // show as 5:30 and TUVMINUTY 125 as 2:05.
                s.Cekej(() => GlobNast.Pocet_minut_topeni == 330, "the heating time from the unit's poll");
                Detail(s, 'T', 1);
                Okno.Pole<ToolStrip>(f, "toolStrip3").Items["stavPrvku"].PerformClick();   // the boiler state brings the operation time
                s.Cekej(() => GlobNast.TUVMinutProvozu == 125, "the heating-water operation time");

                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbNastaveni"].PerformClick();
                Okno.Strana(f, "NodeK4");
                Assert.Equal("5:30", Okno.Pole<Label>(f, "dobaProvozuKotle").Text);
                Assert.Equal("2:05", Okno.Pole<Label>(f, "dobaProvozuUT").Text);
                // bt_vynulovatKotel and button2 reset the two counters; each csv then has two
                // lines, the second ending in the old count.
                Okno.Volej(Okno.Pole<Button>(f, "bt_vynulovatKotel"), "OnClick", EventArgs.Empty);
                Okno.Volej(Okno.Pole<Button>(f, "button2"), "OnClick", EventArgs.Empty);
                s.CekejNa(st => st.MinutyTopeni == 0 && st.MinutyTUV == 0, "both counters reset");
                s.Cekej(() => File.Exists(Path.Combine(s.Slozka, "provoz_ut.csv")), "provoz_ut.csv");
                string[] kotel = File.ReadAllLines(Path.Combine(s.Slozka, "provoz_kotle.csv"));
                string[] ut = File.ReadAllLines(Path.Combine(s.Slozka, "provoz_ut.csv"));
                Assert.Equal(2, kotel.Length);
                Assert.EndsWith(";330", kotel[1]);
                Assert.Equal(2, ut.Length);
                Assert.EndsWith(";125", ut[1]);
            }
        }

        [Fact]
        public void PasswordChange_UnitHoldsTheNewPassword()
        {
            using (var s = Spojeni.ZeSablony("", "PWDstare"))
            {
                Form1 f = s.F;
                TextBox heslo = Okno.Pole<TextBox>(f, "tb_heslo");
                // The password box stays locked until btZmenaHesla is clicked.
                Assert.False(heslo.Enabled);
                Okno.Volej(Okno.Pole<Button>(f, "btZmenaHesla"), "OnClick", EventArgs.Empty);
                Assert.True(heslo.Enabled);
                heslo.Text = "nove12";
                var ev = new System.ComponentModel.CancelEventArgs();
                // Validating and Validated are raised by hand, as leaving the box would; an
                // uncancelled validation lets the new text become GlobNast.HesloWifi and go to the
                // unit.
                Okno.Volej(heslo, "OnValidating", ev);
                Assert.False(ev.Cancel);
                Okno.Volej(heslo, "OnValidated", EventArgs.Empty);
                Assert.Equal("nove12", GlobNast.HesloWifi);
                s.CekejNa(st => st.Heslo == "nove12", "the new password");
            }
        }

        [Fact]
        public void ReversedCommunication_UnitFollowsTheSwitch()
        {
            // a PocketHome+ unit (the switch is shown for it)
            using (var s = Spojeni.ZeSablony("PRIZNAKYV 17\n"))
            {
                Form1 f = s.F;
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbNastaveni"].PerformClick();
                Okno.Strana(f, "NodeK42");
                Button otk = Okno.Pole<Button>(f, "btOTK");
                Assert.True(otk.Visible);
                Okno.Volej(otk, "OnClick", EventArgs.Empty);
                // The form's posli_otk goes false once the acknowledgement arrives; a second click
                // turns the setting off at the unit.
                s.CekejNa(st => st.OtocenaKomunikace, "reversed communication on");
                s.Cekej(() => !Okno.Pole<bool>(f, "posli_otk"), "the acknowledgement taken");
                Okno.Volej(otk, "OnClick", EventArgs.Empty);
                s.CekejNa(st => !st.OtocenaKomunikace, "reversed communication off");
            }
        }

        [Fact]
        public void SameTemperatureAndOffForAll_UnitHoldsTheSetting()
        {
            using (var s = Spojeni.ZeSablony())
            {
                Form1 f = s.F;
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbNastaveni"].PerformClick();
                Okno.Strana(f, "NodeK6");
                // btTeplotaVsech must give TeplotaVsech 1 at the unit, and btOFFVsech must clear
                // the PC flag and give 4.
                Okno.Volej(Okno.Pole<Button>(f, "btTeplotaVsech"), "OnClick", EventArgs.Empty);
                Assert.True(GlobNast.TeplotaVsech);
                s.CekejNa(st => st.TeplotaVsech == 1, "the same temperature for all");
                s.Cekej(() => !Okno.Pole<bool>(f, "posli_teplota_off_vsech"), "the acknowledgement taken");

                Okno.Volej(Okno.Pole<Button>(f, "btOFFVsech"), "OnClick", EventArgs.Empty);
                Assert.True(GlobNast.OFFVsech);
                Assert.False(GlobNast.TeplotaVsech);
                s.CekejNa(st => st.TeplotaVsech == 4, "OFF for all");
                s.CekejNaKlid();
                lock (s.CJ.Stav)
                    foreach (var x in s.CJ.Stav.Prvky.Where(x => "HZ".IndexOf(x.Typ) >= 0))
                        Assert.Equal(0, x.Teplota2);    // every thermostat and head switched off
            }
        }

        // ---------------- the link ----------------

        [Fact]
        public void ConnectionLedAndStatus_FollowTheLink_ConnectButtonAfterTimeout()
        {
            using (var s = Spojeni.ZeSablony())
            {
                Form1 f = s.F;
                // the connect button sits on the basic settings page
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbNastaveni"].PerformClick();
                Okno.Strana(f, "zakladniNastaveni");
                Button pripojit = Okno.Pole<Button>(f, "btPripojit");
                // Dioda compares the LED image with the three resources; before the stop it must
                // not be red.
                Assert.NotEqual("chyba", Dioda(f));
                Assert.False(pripojit.Visible);
                Assert.StartsWith("OK", Okno.Pole<ToolStripItem>(f, "tslPoslano").Text);
                // Either a session is running or the unit has already counted idle frames.
                Assert.True(GlobNast.ProbihaKomunikace || s.CJ.PocetNecinnych > 0);

                // the unit falls silent: after the timeout (50 s in the program, shortened here) the LED is red and the connect button shows
                Okno.Pole<Timer>(f, "timer2").Interval = 1500;
                // Once the unit stops, the link fails and timer2 fires after its shortened
                // interval.
                s.CJ.Stop();
                s.Cekej(() => pripojit.Visible, "the connect button");
                Assert.Equal("chyba", Dioda(f));
                Assert.False(GlobNast.ProbihaKomunikace);

                // another unit on another port, typed on the basic settings page, then Připojit
                using (var cj2 = new CentralniJednotka(0, null) { Log = null, PauzaPredVyzvouMs = 60, PauzaNecinnostMs = 200 })
                {
                    // A second unit with no state file on its own free port; its port typed into
                    // tbPort and a click on btPripojit must start a session with it.
                    cj2.Start();
                    Okno.Pole<TextBox>(f, "tbPort").Text = cj2.Port.ToString();
                    Okno.Volej(pripojit, "OnClick", EventArgs.Empty);
                    s.Cekej(() => cj2.PocetNecinnych > 0, "a session with the new unit");
                    Assert.False(pripojit.Visible);
                    s.Cekej(() => Dioda(f) != "chyba", "the LED no longer red");
                    Assert.StartsWith("OK", Okno.Pole<ToolStripItem>(f, "tslPoslano").Text);
                }
            }
        }

        [Fact]
        public void WifiChosenWithoutConnection_SettingsPagesOpenWithoutSocket()
        {
            // WiFi/Ethernet chosen, but "no communication" at start: no socket is ever made
            Form1 f = Okno.Otevri(null, "WIFN", "IPW127.0.0.1", "POW1", "ZPK2");
            try
            {
                // The settings pages open and a constant changes without a link, and CitacZmen
                // stays -1.
                Assert.True(GlobNast.KomunikujePresWifi);
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbNastaveni"].PerformClick();
                foreach (string stranka in new[] { "NodeK1", "NodeK2", "NodeK3", "NodeK6" })
                    Okno.Strana(f, stranka);
                Okno.Pole<ComboBox>(f, "konst03Rezim").SelectedIndex = 0;
                Assert.Equal(-1, GlobNast.CitacZmen);     // no link: the change counter is unknown
            }
            finally
            {
                Okno.Zavri(f);
                // Restores the two static WiFi flags that this test's PH.set turned on.
                GlobNast.WifiKomunikace = false;
                GlobNast.KomunikujePresWifi = false;
            }
        }

        // ---------------- helpers ----------------

        /// <summary>A mouse click on a radio button (its handlers listen to MouseClick).</summary>
        static void Klik(RadioButton rb)
        {
            rb.PerformClick();
            Okno.Volej(rb, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
            Application.DoEvents();
        }

        /// <summary>The connection LED (first item of the status strip): "ok", "na" (yellow) or "chyba" (red).</summary>
        static string Dioda(Form1 f)
        {
            var obrazek = (System.Drawing.Bitmap)Okno.Pole<StatusStrip>(f, "statusStrip1").Items[0].Image;
            var moznosti = new Dictionary<string, System.Drawing.Bitmap>
            {
                { "ok", Properties.Resources.spojeni_ok }, { "na", Properties.Resources.spojeni_na }, { "chyba", Properties.Resources.spojeni_chyba }
            };
            // The first matching resource wins; "?" means none of the three.
            foreach (var m in moznosti)
                if (StejnyObrazek(obrazek, m.Value)) return m.Key;
            return "?";
        }

        static bool StejnyObrazek(System.Drawing.Bitmap a, System.Drawing.Bitmap b)
        {
            // No image or another size is a mismatch; otherwise every second pixel in each
            // direction is compared, a quarter of them.
            if (a == null || a.Size != b.Size) return false;
            for (int x = 0; x < a.Width; x += 2)
                for (int y = 0; y < a.Height; y += 2)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y)) return false;
            return true;
        }

        /// <summary>
        /// Waits until the stand-in holds the device as podminka says and the program has taken
        /// the acknowledgement (a change made before that would be cleared by it).
        /// </summary>
        static void CekejNaPrvek(Spojeni s, char typ, int adresa, Func<Prvek, bool> podminka, string co)
        {
            // In one locked read: the device exists at the unit, meets the condition, and the PC's
            // Cidlo no longer carries Zmena.
            s.CekejNa(st => st.NajdiPrvek(typ, (byte)adresa) != null && podminka(st.NajdiPrvek(typ, (byte)adresa)) && !s.Cidlo(typ, adresa).Zmena, co);
        }

        /// <summary>Clicks the inactive half of a detail switch pair (lDOnOff, lDAutoManu, lDZavisly, lDPrior).</summary>
        static void Prepni(Form1 f, string par)
        {
            foreach (string strana in new[] { "1", "2" })
            {
                // nastavVlastnostiPrepinace returns the geometry of each half; the first half
                // whose first button is no taller than Vyska counts as inactive and is clicked.
                var vp = (VlastnostiPrepinace)Okno.Volej(f, "nastavVlastnostiPrepinace", par + strana);
                if (vp.Tlacitka[0].Height <= vp.Vyska)
                {
                    Okno.Volej(Okno.Pole<Label>(f, par + strana), "OnClick", EventArgs.Empty);
                    Application.DoEvents();
                    return;
                }
            }
            // With neither half inactive, the test fails here.
            throw new InvalidOperationException("no inactive half of " + par);
        }

        /// <summary>Drags a slider to a value with the mouse events of its panel.</summary>
        static void Posun(Form1 f, string nazev, double hodnota)
        {
            Panel p = Okno.Pole<Panel>(f, nazev);
            var per = (VlastnostiPosuvniku)Okno.Volej(f, "nastavVlastnostiPosuvniku", nazev);
            // x is the left edge of the lower scale plus the value times Meritko, made relative to
            // the panel; with an edge of 100 and Meritko 10, 6.5 gives 165 minus the panel's Left.
            int x = (int)Math.Round(per.MeritkoSpodni.Left + hodnota * per.Meritko) - p.Left;
            Okno.Volej(p, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Okno.Volej(p, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x, 1, 0));
            Okno.Volej(p, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, 1, 0));
            Application.DoEvents();
        }

        /// <summary>Program n as the PC holds it, in the layout of the unit's program write.</summary>
        static byte[] ProgramBajty(Form1 f, int n)
        {
            Prog p = Okno.Pole<Programy>(f, "programy").prg[n];
            // Times pack as hour*8 + minute/10: 7:30 gives 59 and 23:50 gives 189.
            Func<DateTime, byte> cas = t => (byte)(t.Hour * 8 + t.Minute / 10);
            var b = new List<byte>();
            for (int d = 0; d < 7; d++)
                for (int u = 0; u < 6; u++)
                {
                    b.Add(cas(p.Useky[d, u].Cas_od));
                    // The second byte of a segment is its end time for a timed program, otherwise
                    // twice the temperature (21.5 gives 43).
                    b.Add(p.Casovy ? cas(p.Useky[d, u].Cas_do) : (byte)(p.Useky[d, u].Teplota * 2));
                }
            return b.ToArray();
        }

        static byte[] Tyden(string den)
        {
            // Seven copies of the day, then every two hex digits become one byte; a 24-digit day
            // gives 84 bytes.
            string hex = string.Concat(Enumerable.Repeat(den, 7));
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
        }

        /// <summary>Opens the detail of a device by a double click on its tree node.</summary>
        static void Detail(Spojeni s, char typ, int adresa)
        {
            Cidlo c = s.Cidlo(typ, adresa);
            TreeView strom = Okno.Pole<TreeView>(s.F, "strom");
            // The node is named by the type letter followed by the device's Cislo.
            TreeNode uzel = VsechnyUzly(strom).Single(n => n.Name == typ.ToString() + c.Cislo);
            Okno.Volej(s.F, "strom_NodeMouseDoubleClick", strom, new TreeNodeMouseClickEventArgs(uzel, MouseButtons.Left, 2, 0, 0));
            Application.DoEvents();
            // akt_cidlo must then point at this same Cidlo object in cidla, so the detail shows
            // this device.
            Assert.Same(c, s.Cidla[Okno.Pole<int>(s.F, "akt_cidlo")]);
        }

        static IEnumerable<TreeNode> VsechnyUzly(TreeView strom)
        {
            // Depth-first with an explicit stack; children are pushed in order, so siblings come
            // out last first.
            var zasobnik = new Stack<TreeNode>(strom.Nodes.Cast<TreeNode>());
            while (zasobnik.Count > 0)
            {
                TreeNode n = zasobnik.Pop();
                yield return n;
                foreach (TreeNode m in n.Nodes) zasobnik.Push(m);
            }
        }

        /// <summary>The segments the program editor shows for a day: "minutes temperature" from the divider tags.</summary>
        static string[] Useky(Form1 f, int den)
        {
            var casy = Okno.Pole<Form1.SeznamPanelu[]>(f, "prgDelitko1")[den].Panely;
            var teploty = Okno.Pole<Form1.SeznamPanelu[]>(f, "prgDelitkoTepl1")[den].Panely;
            // The value sits after the first 10 characters of each Tag; divider i's minutes and
            // temperature are joined, as in "360 22".
            return casy.Select((p, i) => ((string)p.Tag).Substring(10).Trim() + " " + ((string)teploty[i].Tag).Substring(10).Trim()).ToArray();
        }

        static Control Najdi(Control kde, Func<Control, bool> podminka)
        {
            foreach (Control c in kde.Controls)
            {
                // A control is tested before its children, and the first hit anywhere wins.
                if (podminka(c)) return c;
                Control v = Najdi(c, podminka);
                if (v != null) return v;
            }
            return null;
        }

        /// <summary>The number shown by the value label of a slider (the label whose text starts with zacatek).</summary>
        static double Hodnota(Control kde, string zacatek)
        {
            Control l = Najdi(kde, c => c is Label && c.Text.StartsWith(zacatek));
            Assert.NotNull(l);
            // Only the leading digits, commas and dots are kept and a comma becomes a dot, so
            // "5,0" followed by a unit sign parses as 5.0 in any culture.
            return double.Parse(new string(l.Text.TakeWhile(ch => char.IsDigit(ch) || ch == ',' || ch == '.').ToArray()).Replace(',', '.'), CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// One session: the stand-in unit on a free loopback port and Form1 pointed at it, with the
    /// modal dialogs answered from a timer.
    /// </summary>
    sealed class Spojeni : IDisposable
    {
        public CentralniJednotka CJ;
        public Form1 F;
        /// <summary>
        /// The session's folder, holding PH.set, cj.txt and whatever the program saves.
        /// </summary>
        public string Slozka;
        /// <summary>
        /// Set to DovolenaSemene on opening; tests compare the window's holiday against it.
        /// </summary>
        public DateTime DovolenaDo;
        /// <summary>Texts of the program's message dialogs (ZobrazZpravu) in the order shown.</summary>
        public readonly List<string> Zpravy = new List<string>();
        /// <summary>The answer to question dialogs ('A' yes, 'N' no).</summary>
        public char Odpoved = 'A';
        /// <summary>Handles other modal forms (e.g. Dovolena); returns true when it closed the form.</summary>
        public Func<Form, bool> Obsluha;
        /// <summary>
        /// The frame log, handed to the unit as its Log; every read here locks it.
        /// </summary>
        readonly StringWriter log = new StringWriter();
        /// <summary>
        /// A Windows Forms timer, so its ticks run on the UI thread and keep coming while a modal
        /// dialog runs its own message loop.
        /// </summary>
        readonly Timer odpovidac = new Timer { Interval = 25 };
        /// <summary>
        /// Chooses btCJ (from the unit) or btPC in the start-up direction dialog.
        /// </summary>
        bool zJednotky;

        public const string Program1 = "0024302C4024802CB024BD24"; // a day: 0:00 18, 6:00 22, 8:00 18, 16:00 22, 22:00 18, 23:50 18
        public const string Program2 = "0022382A4822882AB822BD22"; // 0:00 17, 7:00 21, 9:00 17, 17:00 21, 23:00 17, 23:50 17
        public const string Program3 = "304080B00000000000000000"; // timed: 6:00-8:00, 16:00-22:00

        /// <summary>
        /// State file of the stand-in: seven devices, programs 1-3 (3 timed), four constants, a
        /// holiday in ten days, change counter 7; dalsi adds or overrides lines.
        /// </summary>
        public static string Semeno(string dalsi = "")
        {
            // The holiday is built from today, so it always lies ahead, and its year and month are
            // written less 2000 and less 1.
            DateTime d = DovolenaSemene;
            Func<string, string> tyden = den => string.Concat(Enumerable.Repeat(den, 7));
            // In each PRVEK line the tests rely on the third field as the program, the fourth as
            // flags (1 AUTO), the fifth as twice the required temperature, the eighth as the
            // group, then actual temperature, position and name; dalsi is appended last.
            return "SERIOVE 66051\nTYP 0\nNAZVY 1\nGSM 1\nFW 10.08\nPRIZNAKYV 16\nCITAC 7\n" +
                string.Format("DOVOLENA {0} {1} {2} {3} {4} 30\n", d.Year - 2000, d.Month - 1, d.Day, d.Hour, d.Minute) +
                "PROCTOPI 1 H\nTYPYPROGRAMU 0 4 0 0\n" +
                "PRVEK T 1 1 1 42 0 0 0 21.5 1 Obyvak PK\n" +
                "PRVEK H 1 2 1 44 0 0 1 20.3 55 Loznice HD\n" +
                "PRVEK H 2 1 0 38 0 0 2 19.1 30 Kuchyn HD\n" +
                "PRVEK Z 1 1 1 40 0 0 0 22.4 1 Koupelna TS\n" +
                "PRVEK W 1 3 1 2 0 0 0 20.0 1 Bojler WS\n" +
                "PRVEK L 1 4 64 36 0 0 0 20.0 0 Odchod SB\n" +
                "PRVEK U 1 0 0 40 0 0 0 19.5 0 Vstup DK\n" +
                "PROGRAM 1 " + tyden(Program1) + "\nPROGRAM 2 " + tyden(Program2) + "\nPROGRAM 3 " + tyden(Program3) + "\n" +
                "KONST MI 10\nKONST MX 60\nKONST PZ 1\nKONST TC 45\n" + dalsi;
        }

        public static DateTime DovolenaSemene
        {
            // Computed on every get from DateTime.Today.
            get { return DateTime.Today.AddDays(10).AddHours(18).AddMinutes(30); }
        }

        /// <summary>
        /// Built once per test run; later sessions copy its files and work on the copy.
        /// </summary>
        static string sablona;

        /// <summary>
        /// A settings folder whose devices, programs and constants are those of Semeno: read from
        /// the stand-in once by a start-up in the reading direction and saved by closing the window.
        /// </summary>
        public static string Sablona()
        {
            // The first caller pays a full reading start-up, and Dispose closes the window, which
            // fills the folder.
            if (sablona == null)
            {
                using (var s = Otevri(Semeno(), null, zJednotky: true))
                {
                    s.CekejNaKlid();
                    sablona = s.Slozka;
                }
            }
            return sablona;
        }

        /// <summary>The PC holds what the stand-in holds (Sablona); start in the writing direction with equal change counters.</summary>
        public static Spojeni ZeSablony(string dalsiStav = "", params string[] nastaveni)
        {
            // The folder is given, so Otevri writes the unit's own change counter as CIZ and the
            // counters match.
            var s = Otevri(Semeno(dalsiStav), Sablona(), zJednotky: false, nastaveni: nastaveni);
            s.CekejNaKlid();
            return s;
        }

        /// <summary>
        /// Starts the stand-in with the state stav (file text; null = a new unit) and Form1 on a
        /// copy of the folder slozka (null = empty), pointed at it by PH.set; answers the
        /// start-up direction dialog with zJednotky.
        /// </summary>
        public static Spojeni Otevri(string stav, string slozka, bool zJednotky, params string[] nastaveni)
        {
            var s = new Spojeni();
            s.zJednotky = zJednotky;
            s.DovolenaDo = DovolenaSemene;
            // A fresh folder per session; a given folder is copied file by file, without its
            // subfolders.
            s.Slozka = Okno.NovaSlozka();
            if (slozka != null)
                foreach (string soubor in Directory.GetFiles(slozka))
                    File.Copy(soubor, Path.Combine(s.Slozka, Path.GetFileName(soubor)));
            string stavCJ = Path.Combine(s.Slozka, "cj.txt");
            // Without state text no cj.txt is written and the unit starts empty.
            if (stav != null)
                File.WriteAllText(stavCJ, stav);
            // The listening port is read back from Port after Start and written to PH.set as POW.
            s.CJ = new CentralniJednotka(0, stavCJ) { Log = s.log, PauzaPredVyzvouMs = 60, PauzaNecinnostMs = 200, OpakovaniVyzvyMs = 600 };
            s.CJ.Start();

            // PH.set: the saved lines without the connection ones, then the connection to the stand-in
            string phset = Path.Combine(s.Slozka, "PH.set");
            var radky = File.Exists(phset) ? File.ReadAllLines(phset).ToList() : new List<string>();
            // Connection lines from a copied PH.set would point at an old port, so they are
            // dropped.
            radky.RemoveAll(r => r.StartsWith("WIF") || r.StartsWith("IPW") || r.StartsWith("POW") || r.StartsWith("ZPK") || r.StartsWith("CIZ"));
            // CIZ is -1 for an empty folder and otherwise the unit's counter; the nastaveni lines
            // are appended after these.
            radky.AddRange(new[] { "WIFN", "IPW127.0.0.1", "POW" + s.CJ.Port, "ZPK0", "CIZ" + (slozka == null ? -1 : s.CJ.Stav.CitacZmen) });
            radky.AddRange(nastaveni);
            File.WriteAllLines(phset, radky);

            // The timer runs before the window opens, so the start-up direction dialog gets its
            // answer.
            s.odpovidac.Tick += s.Odpovez;
            s.odpovidac.Start();
            try
            {
                s.F = Okno.Otevri(s.Slozka);
            }
            catch
            {
                // A failed opening still stops the unit and the timer before the exception goes
                // on.
                s.Dispose();
                throw;
            }
            return s;
        }

        void Odpovez(object sender, EventArgs e)
        {
            // A copy of OpenForms is walked, since closing a dialog changes the collection.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible) continue;
                if (f is VyberSmerKom1)
                    ((Button)f.Controls.Find(zJednotky ? "btCJ" : "btPC", true)[0]).PerformClick();
                else if (f is Dialog)
                {
                    Dialog d = (Dialog)f;
                    Zpravy.Add(d.zobrazText);
                    // Questions ('Q') get Odpoved; any other dialog is acknowledged with 'O'.
                    d.vysledek = d.typ == 'Q' ? Odpoved : 'O';
                    d.Close();
                }
                else if (Obsluha != null && !(f is Form1))
                    Obsluha(f);
            }
        }

        public Cidlo[] Cidla { get { return Okno.Pole<Cidlo[]>(F, "cidla"); } }

        public Cidlo Cidlo(char typ, int adresa)
        {
            // Single throws unless exactly one device has this type and address.
            return Cidla.Single(c => c != null && c.Typ == typ && c.Adresa == adresa);
        }

        /// <summary>Whether the stand-in received a request starting with these bytes (hex, as in its record).</summary>
        public bool Prijato(string hex)
        {
            // Incoming frames are logged after "<- ", so a prefix of the hex matches a longer
            // request.
            lock (log) return log.ToString().Contains("<- " + hex);
        }

        /// <summary>A note in the frame record.</summary>
        public void Znacka(string text)
        {
            lock (log) log.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " ---- " + text);
        }

        /// <summary>The last frames between the program and the stand-in, for failure messages.</summary>
        public string Zaznam(int radku = 40)
        {
            string[] r;
            lock (log) r = log.ToString().Split('\n');
            // Keeps the last radku lines, or all of them when the log is shorter.
            return string.Join("\n", r.Skip(Math.Max(0, r.Length - radku)));
        }

        /// <summary>Pumps the window until the stand-in's state satisfies podminka.</summary>
        public void CekejNa(Func<StavJednotky, bool> podminka, string co, int ms = 15000)
        {
            try
            {
                // The condition is checked under the unit's state lock on each poll.
                Okno.Cekej(() => { lock (CJ.Stav) return podminka(CJ.Stav); }, ms);
            }
            catch (TimeoutException)
            {
                // The message names what was awaited and adds the recent frames.
                throw new TimeoutException("the stand-in never held: " + co + "\n" + Zaznam());
            }
        }

        public void Cekej(Func<bool> podminka, string co, int ms = 15000)
        {
            try
            {
                Okno.Cekej(podminka, ms);
            }
            catch (TimeoutException)
            {
                throw new TimeoutException("never: " + co + "\n" + Zaznam());
            }
        }

        /// <summary>Waits for two more idle frames: whatever was pending has gone out.</summary>
        public void CekejNaKlid(int ms = 60000)
        {
            int n = CJ.PocetNecinnych;
            // Counted from the current value, so two idle frames must come after the call.
            Cekej(() => CJ.PocetNecinnych >= n + 2, "idle frames (the program has nothing more to send)", ms);
        }

        public void Dispose()
        {
            // The unit stops first; ProbihaKomunikace is static, so it is cleared before the next
            // session.
            CJ.Stop();
            GlobNast.ProbihaKomunikace = false;
            if (F != null)
                Okno.Zavri(F);
            // The timer stops last, so it can answer a dialog shown while the window closes.
            odpovidac.Stop();
            odpovidac.Dispose();
        }
    }
}
