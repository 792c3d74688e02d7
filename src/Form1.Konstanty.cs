/*
 * Keeps the controller's settings as a table of named one-byte constants and moves them between
 * that table and the settings form. InicializaceKonstant fills the table with defaults.
 * PrectiKonstantu and NastavKonstantu read and write entries by their two- or three-letter name
 * through NajdiCisloKonstanty, and a write also marks the entry as changed. KonstantyNaForm copies
 * the table into the sliders and into the controls of whichever settings tab is selected, turning
 * each byte into its screen unit: halves, tenths, one-based indexes or character codes. The
 * control handlers convert back and call NastavKonstantu, while the nenastavujZmenuKonstanty flag
 * keeps that refill from writing back.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing.Imaging;
using System.Resources;
using System.Net.Sockets;
using FTD2XX_NET;
using phport;
using System.Net;

namespace PocketHome2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills the sliders first on every call, then only the controls of the settings tab that
        /// is selected. Each stored byte is scaled to its display unit: "/ 2.0" means half-units
        /// and "/ 10.0" means tenths.
        /// </summary>
        private void KonstantyNaForm()
        {

            // Half-unit scaling: the default MI of 4 shows as 2.0 and the default MX of 78 as
            // 39.0.
            nastavPosuvnikPodleHodnoty(pKonst01, Convert.ToInt16(PrectiKonstantu("MI")) / 2.0);
            nastavPosuvnikPodleHodnoty(pKonst02, Convert.ToInt16(PrectiKonstantu("MX")) / 2.0);
            nastavPosuvnikPodleHodnoty(pKonstUI, Convert.ToInt16(PrectiKonstantu("UI")));
            nastavPosuvnikPodleHodnoty(pKonstUX, Convert.ToInt16(PrectiKonstantu("UX")));
            nastavPosuvnikPodleHodnoty(pKonstKC, Convert.ToInt16(PrectiKonstantu("KC")));
            // A stored KP of 0 puts the slider at 1 instead of 0 / 2 = 0. In the OpenTherm tab,
            // the same zero value also turns on btAutoPosun.
            if (Convert.ToInt16(PrectiKonstantu("KP")) == 0)
            {
                nastavPosuvnikPodleHodnoty(pKonstKP, 1);
            }
            else
            {
                nastavPosuvnikPodleHodnoty(pKonstKP, Convert.ToInt16(PrectiKonstantu("KP")) / 2.0);
            }
            nastavPosuvnikPodleHodnoty(pTepLR, Convert.ToInt16(PrectiKonstantu("TL")) / 2.0);

            nastavPosuvnikPodleHodnoty(pKonstMDZH, Convert.ToInt16(PrectiKonstantu("HM")));

            nastavPosuvnikPodleHodnoty(pKonstCUPI, Convert.ToInt16(PrectiKonstantu("PI")));
            nastavPosuvnikPodleHodnoty(pKonstMDZPI, Convert.ToInt16(PrectiKonstantu("PM")));
            // Tenths: the default PP of 20 shows as 2.0.
            nastavPosuvnikPodleHodnoty(pKonstPaPr, Convert.ToInt16(PrectiKonstantu("PP")) / 10.0);

            nastavPosuvnikPodleHodnoty(pKonst12, Convert.ToInt16(PrectiKonstantu("ZH")));
            nastavPosuvnikPodleHodnoty(pKonstOV, Convert.ToInt16(PrectiKonstantu("OV")) / 10.0);
            nastavPosuvnikPodleHodnoty(pKonstCK, Convert.ToInt16(PrectiKonstantu("CK")));
            nastavPosuvnikPodleHodnoty(pKonstTV, Convert.ToInt16(PrectiKonstantu("TV")) / 2.0);

            // While this flag is true, NastavKonstantu returns at once. The change events fired by
            // assigning the controls below therefore neither overwrite entries nor set their zmena
            // flags. It is cleared again after the switch.
            nenastavujZmenuKonstanty = true;
            // Only the tab shown now is refreshed. Controls on the other tabs keep whatever they
            // held before.
            switch (tcNastaveni.SelectedTab.Name) 
            {
                case "NodeK1":
                    break;
                case "NodeK2": //režim teploty
                    // PZ is stored as the combo box index itself: 0, 1, 2 and so on.
                    konst03Rezim.SelectedIndex = Convert.ToInt16(PrectiKonstantu("PZ"));
                    // TL is stored in half-units, so a byte of 41 shows as 20.5. Decimal division
                    // keeps the half exactly.
                    decimal LRT = Convert.ToDecimal(PrectiKonstantu("TL"));
                    LRT /= 2.0M;
                    konstTeplLetRez.Value = LRT;
                    break;
                case "NodeK3": //reulace kotle
                    // On PocketHomePlus the whole boiler-regulation panel is hidden and none of
                    // its values are loaded.
                    if (GlobNast.PocketHomePlus)
                    {
                        pRegulace.Visible = false;
                    }
                    else 
                    {
                        pRegulace.Visible = true;
                        // HS is stored in tenths, so 15 gives 1.5. The text is looked up with a
                        // comma separator, "1,5", so it matches the list items whatever the
                        // culture's decimal point. If the text is not in the list, IndexOf gives
                        // -1, the selection is cleared, SelectedItem becomes null and the
                        // hysteresis look is chosen.
                        decimal hys = Convert.ToDecimal(PrectiKonstantu("HS"));
                        hys /= 10.0M;
                        konstHysterez.SelectedIndex = konstHysterez.Items.IndexOf(Convert.ToString(hys).Replace('.', ','));
                        // The "0" hysteresis item stands for PI regulation, so the tab look
                        // follows the loaded value. The SelectedIndexChanged handler already does
                        // the same, and StiskPIreg and StiskHystereze do nothing when their tab is
                        // already selected, so calling them twice is harmless.
                        if (Convert.ToString(konstHysterez.SelectedItem) == "0")
                        {
                            StiskPIreg();
                        }
                        else
                        {
                            StiskHystereze();
                        }
                    }
                    break;
                case "NodeK31": // OpenTherm
                    // Without OpenTherm the panel is hidden and the switch-off temperature cannot
                    // be edited.
                    pOpenTherm.Visible = GlobNast.OpenTherm; 
                    konstUX.Enabled = GlobNast.OpenTherm;
                    konstKC.Value = Convert.ToInt16(PrectiKonstantu("KC"));
                    // KP in half-units: the default byte 5 shows as 2.5.
                    decimal kp = Convert.ToDecimal(PrectiKonstantu("KP"));
                    kp /= 2.0M;
                    konstKP.Value = kp;
                    // TB is stored one-based and the combo box is zero-based, so the default 2
                    // selects index 1.
                    konstTB.SelectedIndex = Convert.ToInt16(PrectiKonstantu("TB")) - 1;
                    //autopošun
                    if (Convert.ToInt16(PrectiKonstantu("KP")) == 0)
                    {
                        // A stored KP of 0 is how the automatic shift is represented, so the check
                        // box reflects that value rather than a separate constant.
                        NastavCheckBox(btAutoPosun, true);
                    }
                    else
                    {
                        NastavCheckBox(btAutoPosun, false);
                    }
                    ppAutoPosun.Visible = !GlobNast.PocketHomePlus;
                    konstTK.SelectedIndex = Convert.ToInt16(PrectiKonstantu("TK"));
                    break;
                case "NodeK4": //servis
                    // The service date is stored as three bytes: day, zero-based month and a
                    // two-digit year. Day 1, RM 0, RR 30 gives 1 January 2030, whatever the
                    // current culture. konstDatumServisu_ValueChanged writes the same layout
                    // back.
                    konstDatumServisu.Value = new DateTime(2000 + PrectiKonstantu("RR"), PrectiKonstantu("RM") + 1, PrectiKonstantu("RD"));
                    // The boiler run-time display and its reset button are shown only when the
                    // sensor slot configured as the boiler sensor holds a device.
                    label47.Visible = (cidla[GlobNast.Cislo_cidla_kotel] == null) ? false : true;
                    dobaProvozuKotle.Visible = (cidla[GlobNast.Cislo_cidla_kotel] == null) ? false : true;
                    bt_vynulovatKotel.Visible = (cidla[GlobNast.Cislo_cidla_kotel] == null) ? false : true;
                    // Minutes are shown as hours:minutes with the minutes padded to two digits.
                    // For example, 125 gives "2:05" and 1440 gives "24:00".
                    dobaProvozuKotle.Text = Convert.ToString(GlobNast.Pocet_minut_topeni / 60) + ':' + Convert.ToString(GlobNast.Pocet_minut_topeni % 60).PadLeft(2, '0');
                    label61.Visible = GlobNast.OpenTherm;
                    dobaProvozuUT.Visible = GlobNast.OpenTherm;
                    button2.Visible = GlobNast.OpenTherm;
                    dobaProvozuUT.Visible = GlobNast.OpenTherm;
                    // Same hours:minutes format, applied to the hot-water run time: 59 gives
                    // "0:59".
                    dobaProvozuUT.Text = Convert.ToString(GlobNast.TUVMinutProvozu / 60) + ':' + Convert.ToString(GlobNast.TUVMinutProvozu % 60).PadLeft(2, '0');
                    break;
                case "NodeK41": // IP adresa
                    label43.Visible = GlobNast.PocketHomePlus;
                    label44.Visible = GlobNast.PocketHomePlus;
                    label49.Visible = GlobNast.PocketHomePlus;
                    konst11TeplotaCidla.Enabled = GlobNast.PocketHomePlus;
                    panel4.Visible = GlobNast.PocketHomePlus;
                    panel23.Visible = GlobNast.PocketHomePlus;

                    // TC is in half-units and is clamped to the control's range before assignment.
                    // NumericUpDown.Value throws ArgumentOutOfRangeException outside
                    // Minimum..Maximum. With the default TC of 60 the value is 30.0, if that lies
                    // inside the range.
                    decimal TeplotaCidla = Convert.ToDecimal(PrectiKonstantu("TC"));
                    TeplotaCidla /= 2.0M;
                    if (TeplotaCidla < konst11TeplotaCidla.Minimum)
                    {
                        TeplotaCidla = konst11TeplotaCidla.Minimum;
                    }
                    if (TeplotaCidla > konst11TeplotaCidla.Maximum)
                    {
                        TeplotaCidla = konst11TeplotaCidla.Maximum;
                    }
                    konst11TeplotaCidla.Value = TeplotaCidla;
                            label44.Visible = false;
                            label49.Visible = false;
                            konst11TeplotaCidla.Visible = false;
                    // Each octet is written as decimal text padded on the right to three
                    // characters and joined with dots, giving a fixed 15-character layout. For
                    // example, 10, 0, 0, 7 becomes "10 .0  .0  .7  ". konstIP_Validating pads to
                    // the same 15 characters before checking.
                    konstIP.Text = Convert.ToString(Convert.ToInt16(PrectiKonstantu("I0"))).PadRight(3, ' ') + "." + Convert.ToString(Convert.ToInt16(PrectiKonstantu("I1"))).PadRight(3, ' ') + "." + Convert.ToString(Convert.ToInt16(PrectiKonstantu("I2"))).PadRight(3, ' ') + "." + Convert.ToString(Convert.ToInt16(PrectiKonstantu("I3"))).PadRight(3, ' ');
                    konstBrana.Text = Convert.ToString(Convert.ToInt16(PrectiKonstantu("B0"))).PadRight(3, ' ') + "." + Convert.ToString(Convert.ToInt16(PrectiKonstantu("B1"))).PadRight(3, ' ') + "." + Convert.ToString(Convert.ToInt16(PrectiKonstantu("B2"))).PadRight(3, ' ') + "." + Convert.ToString(Convert.ToInt16(PrectiKonstantu("B3"))).PadRight(3, ' ');
                    konstMaska.Text = Convert.ToString(Convert.ToInt16(PrectiKonstantu("M0"))).PadRight(3, ' ') + "." + Convert.ToString(Convert.ToInt16(PrectiKonstantu("M1"))).PadRight(3, ' ') + "." + Convert.ToString(Convert.ToInt16(PrectiKonstantu("M2"))).PadRight(3, ' ') + "." + Convert.ToString(Convert.ToInt16(PrectiKonstantu("M3"))).PadRight(3, ' ');
                    break;
                case "NodeK42": // OTK
                    label48.Visible = GlobNast.PocketHomePlus;
                    panel23.Visible = GlobNast.PocketHomePlus;
                    lOTK.Visible = GlobNast.PocketHomePlus;
                    btOTK.Visible = GlobNast.PocketHomePlus;
                    // The OTK state lives in GlobNast, not in the constant table.
                    NastavCheckBox(btOTK,GlobNast.OtocenaKomunikace);
                        bool reple = new bool();
                    // RE holds a character code: 'A' turns the relay check box on, and any other
                    // value, including the default 'N', turns it off.
                    reple = (Convert.ToChar(PrectiKonstantu("RE"))) == 'A' ? true : false;
                    NastavCheckBox(btRE, reple);
                    break;
                case "NodeK5": // GSM modul
                    bool gsm = new bool();
                    // GS uses the same 'A' or other convention. The check box state also drives
                    // which GSM controls are visible.
                    gsm = (Convert.ToChar(PrectiKonstantu("GS"))) == 'A' ? true : false;
                    NastavCheckBox(btOvladaniGSM, gsm);
                    NastavViditelnostGSM(gsm);
                    string s = "";
                    // The fifteen bytes T0..T14 form the phone number. A value of 0..9 is appended
                    // as its decimal digit, and a larger value is appended as the character with
                    // that code. With the defaults T0=4, T1=2 and the rest 0, the text is
                    // "420000000000000".
                    for (int i = 0; i <= 14; i++)
                    {
                        if (PrectiKonstantu("T" + Convert.ToString(i)) > 9)
                        {
                            s += Convert.ToChar(PrectiKonstantu("T" + Convert.ToString(i)));
                        }
                        else
                        {
                            s += Convert.ToString(PrectiKonstantu("T" + Convert.ToString(i)));
                        }
                    }
                    konstTelefonniCislo.Text = s;
                    // The four PIN bytes are joined as decimal text with no padding, so a byte of
                    // 12 adds two characters and the text can be longer than four.
                    konstPINkod.Text = Convert.ToString(PrectiKonstantu("P0")) + Convert.ToString(PrectiKonstantu("P1")) + Convert.ToString(PrectiKonstantu("P2")) + Convert.ToString(PrectiKonstantu("P3"));
                    cb_go.SelectedIndex = Convert.ToInt16(PrectiKonstantu("GO"));
                    break;
                case "NodeK6": // Teploměry
                    NastavCheckBox(btTeplotaVsech, GlobNast.TeplotaVsech);
                    NastavCheckBox(btOFFVsech, GlobNast.OFFVsech);
                    break;
                case "NodeK7": // záznam hodnot prvků
                    // One row per device: its index into cidla, name, type, address and record
                    // interval (as text, as dgvPrvky_CellEndEdit sets it), which dgvPrvky_CellEndEdit reads
                    // back. Rebuilt on every visit.
                    dgvPrvky.Rows.Clear();
                    // The bound is inclusive, so slot Max_pocet_cidel is listed too. Empty (null)
                    // slots get no row, which is why column 0 stores the slot index rather than
                    // relying on the row position.
                    for (int i = 0; i <= GlobNast.Max_pocet_cidel; i++)
                        if (cidla[i] != null)
                            dgvPrvky.Rows.Add(i, cidla[i].Nazev.Trim(), GlobNast.DejNazevZarizeni(cidla[i].Typ), cidla[i].Adresa, cidla[i].Interval_zaznamu.ToString());
                    break;
                case "NodeK8": // skupiny prvků
                    // The group grid is built only on the first visit. Later visits keep it as it
                    // is, and edits reach skupiny through dgvSkupiny_CellEndEdit. Rows are
                    // numbered 1..16 and row i shows skupiny[i].
                    if (dgvSkupiny.Rows.Count == 0)
                    {
                        NastavBarvuTabulky(dgvSkupiny);
                        dgvSkupiny.Rows.Add(16);
                        for (int i = 0; i < 16; i++)
                        {
                            dgvSkupiny.Rows[i].Cells[0].Value = i + 1;
                            dgvSkupiny.Rows[i].Cells[1].Value = skupiny[i];
                        }
                    }
                    break;
            }

            nenastavujZmenuKonstanty = false;

        }

        /// <summary>
        /// Only raises the reset flag and clears the display. Nothing is sent to the device from
        /// this handler.
        /// </summary>
        private void bt_vynulovatKotel_Click(object sender, EventArgs e)
        {
            posli_vynulovat_kotel = true;
            dobaProvozuKotle.Text = "0:00";
        }

        /// <summary>
        /// Same as the boiler reset, but for the run time shown in dobaProvozuUT.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            posli_vynulovat_kotel_ot = true;
            dobaProvozuUT.Text = "0:00";
        }

        /// <summary>
        /// The timer is stopped first, so a new value restarts the count from zero. A value of 0
        /// leaves logging off. The interval is in milliseconds, so 5 minutes gives 300000.
        /// </summary>
        private void poKolikaMinutachLog_ValueChanged(object sender, EventArgs e)
        {
            timer6.Enabled = false;
            if (poKolikaMinutachLog.Value != 0)
            {
                timer6.Interval = Convert.ToInt16(poKolikaMinutachLog.Value) * 60000;
                timer6.Enabled = true;
            }
        }

        private void cbZpusobKomunikace_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made while the program is starting are ignored, so filling the combo box at
            // startup does not overwrite the stored communication mode.
            if (!GlobNast.Startuji)
            {
                GlobNast.ZpusobKomunikace = cbZpusobKomunikace.SelectedIndex;
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobNast.Port = comboBox1.Text;
            // The chosen port is always stored, but it is opened only when cekamNaVyberSmeru is
            // false.
            if (!cekamNaVyberSmeru)
            {
                OtevriPort();
            }
        }

        /// <summary>
        /// Accepts the code when the typed text equals either universal key, or when it decodes via
        /// Rozkoduj to the serial number. Otherwise the stored key is cleared and trial mode is
        /// set. Either way the settings are saved and loaded back, and the demo state and window
        /// title are refreshed.
        /// </summary>
        private void btAktivovat_Click(object sender, EventArgs e)
        {

            GlobNast.Zakodovany_aktivacni_klic = "";
            string s = tB_kod.Text;
            s = GlobNast.Rozkoduj(s);
            // Rejection needs all three comparisons to fail. The universal keys are compared with
            // the raw text and the serial number with the decoded text.
            if (((tB_kod.Text != GlobNast.UniverzalniKlic) && ((tB_kod.Text != GlobNast.UniverzalniKlicPC) && (s != GlobNast.Seriove_cislo)))) {
                GlobNast.Zakodovany_aktivacni_klic = "";
                GlobNast.Demo = false;
                GlobNast.ZkusebniVerze = true;
                ZobrazZpravu('E', GlobNast.LocRM.GetString("msg10"));
            } else {
                GlobNast.Zakodovany_aktivacni_klic = tB_kod.Text;
                label4.Visible = false;
                GlobNast.Demo = false;
                GlobNast.ZkusebniVerze = false;
                ZobrazPoslano("", false, false, "");
                ZobrazZpravu('I', GlobNast.LocRM.GetString("msg12"));
            }
            NastavDemo();
            // Saving and then loading again makes the constants and groups in memory match what
            // was just stored.
            GlobNast.UlozNastaveni(konstanty, skupiny);
            GlobNast.NactiNastaveni(konstanty, skupiny);
            NastavTitulekOkna();
        }

        /// <summary>
        /// Column 0 holds the cidla slot index and column 4 the record interval typed by the user.
        /// An empty cell converts to 0. Text that is not a number, or is out of Int16 range,
        /// throws; the catch then resets the cell and leaves the device's interval unchanged.
        /// </summary>
        private void dgvPrvky_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                cidla[(int)Convert.ToInt16(dgvPrvky.Rows[e.RowIndex].Cells[0].Value)].Interval_zaznamu = Convert.ToInt16(dgvPrvky.Rows[e.RowIndex].Cells[4].Value);
            }
            catch (Exception)
            {
                dgvPrvky.Rows[e.RowIndex].Cells[4].Value = "0"; // as text: Mono parses the next entry into the type of the cell's value
            }
        }


        private void dgvSkupiny_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The row index equals the group index because the grid was filled in order 0..15. An
            // emptied cell is stored as an empty string, since Convert.ToString of null gives "".
            skupiny[e.RowIndex] = Convert.ToString(dgvSkupiny.Rows[e.RowIndex].Cells[1].Value);
        }

        private void btZmenaHesla_Click(object sender, EventArgs e)
        {
            // The password field stays disabled until this button is pressed, and the button hides
            // itself after one use.
            tb_heslo.Enabled = true;
            btZmenaHesla.Visible = false;
            tb_heslo.Focus();
        }

        /// <summary>
        /// Creates Pocet_konstant empty entries, then names the first 58 in this order and sets
        /// each value. The array and Pocet_konstant must allow at least 58 slots. Lookups go by
        /// name, so the order here matters only for position in the array.
        /// </summary>
        private void InicializaceKonstant()
        {
            int i;
            for (i = 0; i < GlobNast.Pocet_konstant; i++)
            {
                konstanty[i] = new Konstanta();
            }
            i = 0;
            // Every entry starts with zmena false, so nothing counts as changed until
            // NastavKonstantu or NastavZmenuVsechKonstant marks it.
            konstanty[i].oznaceni = "MI"; konstanty[i].hodnota = Convert.ToByte(4); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "MX"; konstanty[i].hodnota = Convert.ToByte(78); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "PZ"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "HM"; konstanty[i].hodnota = Convert.ToByte(1); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "HS"; konstanty[i].hodnota = Convert.ToByte(10); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "PI"; konstanty[i].hodnota = Convert.ToByte(5); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "PM"; konstanty[i].hodnota = Convert.ToByte(1); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "PP"; konstanty[i].hodnota = Convert.ToByte(20); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "RD"; konstanty[i].hodnota = Convert.ToByte(1); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "RM"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "RR"; konstanty[i].hodnota = Convert.ToByte(30); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "TC"; konstanty[i].hodnota = Convert.ToByte(60); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "ZH"; konstanty[i].hodnota = Convert.ToByte(20); konstanty[i++].zmena = false;
            // GS and RE store character codes, here 'N', which KonstantyNaForm tests against 'A'.
            konstanty[i].oznaceni = "GS"; konstanty[i].hodnota = Convert.ToByte('N'); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "T0"; konstanty[i].hodnota = Convert.ToByte(4); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "T1"; konstanty[i].hodnota = Convert.ToByte(2); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "T2"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "T3"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "T4"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "T5"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "T6"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "T7"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "T8"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "T9"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "T10"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "T11"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "T12"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "T13"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "T14"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "P0"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "P1"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "P2"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "P3"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "CK"; konstanty[i].hodnota = Convert.ToByte(10); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "UI"; konstanty[i].hodnota = Convert.ToByte(30); konstanty[i++].zmena = false;  // UI spinaci teplota
            konstanty[i].oznaceni = "UX"; konstanty[i].hodnota = Convert.ToByte(70); konstanty[i++].zmena = false;  // UX vypinaci teplota
            konstanty[i].oznaceni = "KC"; konstanty[i].hodnota = Convert.ToByte(12); konstanty[i++].zmena = false;  // delka cyklu
            // The double 5.0 converts to byte 5, which the form shows as KP 2.5 in half-units.
            konstanty[i].oznaceni = "KP"; konstanty[i].hodnota = Convert.ToByte(5.0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "TB"; konstanty[i].hodnota = Convert.ToByte(2); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "I0"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;   // ip adresa
            konstanty[i].oznaceni = "I1"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "I2"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "I3"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "M0"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;   // maska
            konstanty[i].oznaceni = "M1"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "M2"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "M3"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "B0"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;   // brána
            konstanty[i].oznaceni = "B1"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "B2"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "B3"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "TL"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false; // Teplota pro letní režim
            konstanty[i].oznaceni = "TP"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false;
            konstanty[i].oznaceni = "GO"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false; // při otevřeném kontaktu
            konstanty[i].oznaceni = "RE"; konstanty[i].hodnota = Convert.ToByte('N'); konstanty[i++].zmena = false; // povolené relé
            konstanty[i].oznaceni = "TV"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false; // doba pro vynulování všech teploměrů
            konstanty[i].oznaceni = "OV"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false; // doba pro vypnutí všech relé
            konstanty[i].oznaceni = "TK"; konstanty[i].hodnota = Convert.ToByte(0); konstanty[i++].zmena = false; // typ komunikačního kabelu
        }

        /// <summary>
        /// Ignored while KonstantyNaForm is filling controls, and ignored when the name is not in
        /// the table. A real write stores the byte, marks the entry changed and calls
        /// VynulujCitacZmen.
        /// </summary>
        private void NastavKonstantu(string oznaceni, Byte hodnota)
        {
            if (!nenastavujZmenuKonstanty)
            {
                int cis = NajdiCisloKonstanty(oznaceni);
                if ((cis >= 0))
                {
                    konstanty[cis].hodnota = hodnota;
                    konstanty[cis].zmena = true;
                    VynulujCitacZmen();
                }
            }
        }

        /// <summary>
        /// An unknown name returns the code of a space, 32, instead of failing. Through the
        /// half-unit scaling in KonstantyNaForm, that would show as 16.0.
        /// </summary>
        private Byte PrectiKonstantu(string oznaceni)
        {
            Byte vysl = Convert.ToByte(' ');
            int cis = NajdiCisloKonstanty(oznaceni);
            if ((cis >= 0))
            {
                vysl = konstanty[cis].hodnota;
            }
            return vysl;
        }

        /// <summary>
        /// Linear search by exact, case-sensitive name that stops at the first match. It returns -1
        /// when no entry has the name.
        /// </summary>
        private int NajdiCisloKonstanty(string oznaceni)
        {
            int vysl = -1;
            for (int i = 0; (i <= (GlobNast.Pocet_konstant - 1) && (vysl < 0)); i++)
            {
                if ((konstanty[i].oznaceni == oznaceni))
                {
                    vysl = i;
                }
            }
            return vysl;
        }

        private void NastavZmenuVsechKonstant()
        {
            // Sets zmena on every entry without touching the values.
            for (int i = 0; (i <= (GlobNast.Pocet_konstant - 1)); i++)
            {
                konstanty[i].zmena = true;
            }
        }

        private void konst03Rezim_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On PocketHomePlus, mode index 1 is refused: an error is shown and the selection goes
            // back to 0. That assignment raises this handler again, which stores PZ = 0 before the
            // outer call also stores the reset index.
            if (GlobNast.PocketHomePlus && konst03Rezim.SelectedIndex == 1)
            {
                string zprava = GlobNast.LocRM.GetString("msg13");
                if(GlobNast.VerzeUK )
                {
                    zprava = "This function is not available";
                }
                ZobrazZpravu('E', zprava);
                konst03Rezim.SelectedIndex = 0;
            }
            NastavKonstantu("PZ", Convert.ToByte(konst03Rezim.SelectedIndex));
            // label64 and panel8 are shown only for the VerzeUK build with mode index 2.
            label64.Visible = GlobNast.VerzeUK && konst03Rezim.SelectedIndex == 2;
            panel8.Visible = label64.Visible;
        }

        private void konstTeplLetRez_ValueChanged(object sender, EventArgs e)
        {
            // Converts back to half-units: 20.5 is stored as 41. Convert.ToByte rounds a decimal
            // and throws OverflowException above 255.
            NastavKonstantu("TL", Convert.ToByte(konstTeplLetRez.Value * 2));
        }

        private void panel9_MouseClick(object sender, MouseEventArgs e)
        {
            StiskHystereze();
        }

        private void panel12_MouseClick(object sender, MouseEventArgs e)
        {
            StiskPIreg();
        }

        /// <summary>
        /// Acts only when the hysteresis tab is dark, meaning not selected, so repeated calls do
        /// not keep moving the panels. The selected tab is raised 2 px and made 4 px taller, its
        /// label moves 2 px down to stay in place, and the other tab gets the opposite change.
        /// </summary>
        private void StiskHystereze() 
        {
            if ((panel9.BackColor == tmave))
            {
                panel9.Top = panel9.Top - 2;
                panel9.Height = panel9.Height + 4;
                label51.Top = label51.Top + 2;
                panel9.BackColor = Color.White;
                label51.ForeColor = tmave;
                pHystereze.Visible = true;

                panel12.Top = panel12.Top + 2;
                panel12.Height = panel12.Height - 4;
                label52.Top = label52.Top - 2;
                panel12.BackColor = tmave;
                label52.ForeColor = tmaveSeda;
                pPIregulace.Visible = false;
            }
        }
        /// <summary>
        /// The order inside matters. panel12 turns white before "0" is selected, so the change
        /// handler's nested call to this method finds the tab no longer dark and returns. Selecting
        /// PI also stores HS as 0, so the device receives no hysteresis.
        /// </summary>
        private void StiskPIreg()
        {
            if ((panel12.BackColor == tmave))
            {
                panel12.Top = panel12.Top - 2;
                panel12.Height = panel12.Height + 4;
                label52.Top = label52.Top + 2;
                panel12.BackColor = Color.White;
                label52.ForeColor = tmave;
                pPIregulace.Visible = true;
                konstHysterez.SelectedItem = "0";
                NastavKonstantu("HS", Convert.ToByte(0));

                panel9.Top = panel9.Top + 2;
                panel9.Height = panel9.Height - 4;
                label51.Top = label51.Top - 2;
                panel9.BackColor = tmave;
                label51.ForeColor = tmaveSeda;
                pHystereze.Visible = false;
            }
        }

        private void label52_Click(object sender, EventArgs e)
        {
            StiskPIreg();
        }

        private void label51_Click(object sender, EventArgs e)
        {            
            StiskHystereze();
        }

        private void konstHysterez_SelectedIndexChanged(object sender, EventArgs e)
        {
            // List items are parsed with the current culture and stored in tenths: 1.5 becomes 15.
            // The "0" item stores 0 and switches the look to PI regulation.
            float hys = Convert.ToSingle(konstHysterez.SelectedItem);
            NastavKonstantu("HS", Convert.ToByte(hys*10));
            if (Convert.ToString(konstHysterez.SelectedItem) == "0")
            {
                StiskPIreg();
            }
            else
            {
                StiskHystereze();
            }
        }

        /// <summary>
        /// Stores the day, the zero-based month and the two-digit year: 15 March 2031 becomes 15,
        /// 2, 31.
        /// </summary>
        private void konstDatumServisu_ValueChanged(object sender, EventArgs e)
        {
            NastavKonstantu("RD", Convert.ToByte(konstDatumServisu.Value.Day)); 
            NastavKonstantu("RM", Convert.ToByte(konstDatumServisu.Value.Month - 1));
            NastavKonstantu("RR", Convert.ToByte(konstDatumServisu.Value.Year % 100)); 
        }

        private void konst11TeplotaCidla_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the switch-off value at least 8 above the switch-on value. The value is raised
        /// before Minimum is raised, so the assignment never falls below the new minimum. Raising
        /// konstUX fires konstUX_ValueChanged, which also stores UX and resets konstUI.Maximum.
        /// </summary>
        private void konstUI_ValueChanged(object sender, EventArgs e)
        {
            NastavKonstantu("UI", Convert.ToByte(konstUI.Value));
            if (konstUX.Value < (konstUI.Value+8))
            {
                konstUX.Value = konstUI.Value + 8;
            }
            konstUX.Minimum = konstUI.Value + 8;
        }

        /// <summary>
        /// Mirror of konstUI_ValueChanged. With UX 70, UI can be at most 62; a larger UI is first
        /// lowered to UX − 8 before the maximum is set.
        /// </summary>
        private void konstUX_ValueChanged(object sender, EventArgs e)
        {
            NastavKonstantu("UX", Convert.ToByte(konstUX.Value));
            if (konstUI.Value > (konstUX.Value - 8))
            {
                konstUI.Value = konstUX.Value - 8;
            }
            konstUI.Maximum = konstUX.Value - 8;
        }

        private void konstKC_ValueChanged(object sender, EventArgs e)
        {
            NastavKonstantu("KC", Convert.ToByte(konstKC.Value));
        }

        private void konstKP_ValueChanged(object sender, EventArgs e)
        {
            // Half-units: 2.5 on screen is stored as 5. Setting KP to 0 is the automatic-shift
            // value that KonstantyNaForm reads back.
            NastavKonstantu("KP", Convert.ToByte(konstKP.Value*2));
        }

        private void konstTB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The zero-based index is stored one-based: index 0 is stored as 1.
            float TB = Convert.ToSingle(konstTB.SelectedIndex);
            NastavKonstantu("TB", Convert.ToByte(TB+1));
        }

        private void konstTK_SelectedIndexChanged(object sender, EventArgs e)
        {
            // TK is stored as the zero-based index itself.
            float TK = Convert.ToSingle(konstTK.SelectedIndex);
            NastavKonstantu("TK", Convert.ToByte(TK));
        }

        private void konstTelefonniCislo_TextChanged(object sender, EventArgs e)
        {
            zmenaTelCisla();
        }

        private void konstPINkod_TextChanged(object sender, EventArgs e)
        {
            zmenaPIN();
        }

        private void tbPort_TextChanged(object sender, EventArgs e)
        {

            // Stored as typed, with no validation.
            GlobNast.PortWifi = tbPort.Text;

        }

        private void IPadresa_Validating(object sender, CancelEventArgs e)
        {
            // An empty field is allowed. Otherwise the text must parse as an IPAddress, and Cancel
            // keeps the focus here until it does. TryParse also accepts IPv6 and shortened forms.
            if (tbIPadresa.Text != "")
            {
                // Confirm that the IP address is valid.
                IPAddress testIP;
                e.Cancel = !IPAddress.TryParse(tbIPadresa.Text, out testIP);
            }
        }
        private void tbIPadresa_Validated(object sender, EventArgs e)
        {
            // Runs only when Validating did not cancel, so only text that passed the check is
            // stored.
            GlobNast.IPadresaWifi = tbIPadresa.Text;
        }

        private void konstIP_Validating(object sender, CancelEventArgs e)
        {
            // Padded to the same 15-character, three-per-octet layout that KonstantyNaForm writes,
            // before kontrolaIP checks it.
            if (!kontrolaIP(konstIP.Text.PadRight(15, ' ')))
            {
                e.Cancel = true;
            }
        }

    }
}
