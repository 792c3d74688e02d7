/*
 * Keeps the per-type grid tables and the combined overview grid in step with the sensor objects in
 * the `cidla` array, finds sensors and their rows, and applies state changes and deletions.
 * AktualizujTabulku builds one sensor's row from its fields and then copies that row into
 * `tabulkaVse`, using a text key made from the device name and address. ZmenaStavu works on the
 * sensor at index `akt_cidlo`. It turns a button action and the sensor's current Stav into a "T"
 * code for ZmenCidlo, which stores the state and redraws the row through AktualizujRadek.
 * SmazCidlo shifts every later sensor down one slot so that each Cislo stays equal to its array
 * index. It also renames the tree nodes, because NajdiCidlo finds sensors by a node name made of
 * type plus number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

namespace PocketHome2
{
    public partial class Form1 : Form
    {
        private TreeView strom;
        /// <summary>
        /// Status-bar label that only ZobrazDovolenou writes; it is emptied when no vacation end is
        /// set.
        /// </summary>
        private ToolStripStatusLabel tsDovolena;
        private TabControl tabControl1;
        private ToolStripButton smazat;
        /// <summary>
        /// Overview grid with one row per sensor across all device types. Column 0 holds the key
        /// built from the device name padded to 4 and the address padded to 3; NajdiRadekVse
        /// searches by that key.
        /// </summary>
        private DataGridView tabulkaVse;
        /// <summary>
        /// Overview column used to sort `tabulkaVse`, and only when AktualizujTabulku adds a new
        /// row.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn180;
        private DataGridViewTextBoxColumn cislo;
        private DataGridViewTextBoxColumn Skupina;

        /// <summary>
        /// Array index of the sensor the toolbar actions work on. It is set by NastavAktualniCidlo
        /// and read by ZmenaStavu and by the "P" branch of ZmenCidlo.
        /// </summary>
        public int akt_cidlo;
        /// <summary>
        /// Highest occupied sensor index. SmazCidlo shifts sensors up to this index and lowers it
        /// by one after a delete at an index above 0.
        /// </summary>
        public int pocet_cidel;
        /// <summary>
        /// When true, column 3 shows StejnaTeplota instead of the sensor's own setpoint for
        /// matching sensors. With SpinanaSkupinaSB at -1 every sensor matches, or, if
        /// StejnaTeplotaPouzeTepl is set, only those for which DejJeTeplovodniZarizeni is true.
        /// With SpinanaSkupinaSB at 0 or more, only sensors whose Skupina equals it match.
        /// </summary>
        public bool StejnaTeplotaSB;
        public float StejnaTeplota;
        public bool StejnaTeplotaPouzeTepl;

        #region "aktualizace stavu cidel"

        /// <summary>
        /// Adds, refreshes or removes one sensor's row in its type table and in the overview. The
        /// parameter `smazat` hides the toolbar field of the same name inside this method. A null
        /// `tabulka` is allowed on the update path: no type row and no overview row are written,
        /// but the vacation label is still refreshed.
        /// </summary>
        void AktualizujTabulku(DataGridView tabulka, Cidlo cidlo, bool smazat)
        {
            if (cidlo == null)
                return;

            NastavSudyLichyProgram(cidlo.Cislo);

            string sFiltr = "";

            // Both lookups also set Selected on the row they find. The type table is matched on
            // the address in column 0, so two sensors of one type with the same address would
            // share a row.
            int iRadek = NajdiRadek(cidlo);
            int iRadekVse = NajdiRadekVse(cidlo);
            if (smazat)
            {
                if (iRadek >= 0)
                    tabulka.Rows.RemoveAt(iRadek);
                // On removal the sensor's picture is disposed and its slot cleared, so the slot
                // must hold an image when this runs.
                obrazCidla[cidlo.Cislo].Dispose();
                obrazCidla[cidlo.Cislo] = null;
                if (iRadekVse >= 0)
                    tabulkaVse.Rows.RemoveAt(iRadekVse);
            }
            else
            {
                // A device type without its own table gets no row of its own, nor one in the
                // overview, which copies from that row.
                if (tabulka != null)
                {
                    if (iRadek < 0)
                    {
                        // A new row is appended, so its index is the last one; later sorting is
                        // left to NastavSortTabulky.
                        tabulka.Rows.Add(1);
                        iRadek = tabulka.Rows.Count - 1;
                    }

                    // Column 0 is the row key that NajdiRadek parses back with Convert.ToInt16,
                    // which accepts the leading space; address 5 is stored as " 5".
                    tabulka.Rows[iRadek].Cells[0].Value = cidlo.Adresa.ToString().PadLeft(2, ' ');
                    tabulka.Rows[iRadek].Cells[1].Value = cidlo.Nazev.TrimEnd(' ');
                    tabulka.Rows[iRadek].Cells[2].Value = stavy[cidlo.Stav];

                    // Column 3 is chosen in priority order: the shared temperature when the
                    // StejnaTeplotaSB rules match, then the halved constant "TV" when TeplotaVsech
                    // is set (a stored 43 shows as "21.5°C"), and otherwise the sensor's own
                    // Pozadovana.
                    if (StejnaTeplotaSB && ((SpinanaSkupinaSB == -1 && (!StejnaTeplotaPouzeTepl || GlobNast.DejJeTeplovodniZarizeni(cidlo.Typ))) || (SpinanaSkupinaSB > -1 && SpinanaSkupinaSB == cidlo.Skupina)))
                        tabulka.Rows[iRadek].Cells[3].Value = StejnaTeplota.ToString("N1", format) + "°C";
                    else
                    {
                        if (GlobNast.TeplotaVsech)
                            tabulka.Rows[iRadek].Cells[3].Value = ((Convert.ToDecimal(PrectiKonstantu("TV")) / 2).ToString("N1", format) + "°C");
                        else
                            tabulka.Rows[iRadek].Cells[3].Value = cidlo.Pozadovana.ToString("N1", format) + "°C";
                    }

                    // Column 8 depends on the device behaviour. For 'H' or '1' it shows msgA
                    // unless Nezapina_kotel is set; for 'T' it shows msgA only when Aktivni; any
                    // other behaviour leaves the cell as it was.
                    if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'H' || GlobNast.DejChovaniZarizeni(cidlo.Typ) == '1')
                    {
                        sFiltr = GlobNast.LocRM.GetString("msgA");
                        if (cidlo.Nezapina_kotel)
                            sFiltr = GlobNast.LocRM.GetString("msgN");
                        tabulka.Rows[iRadek].Cells[8].Value = sFiltr;
                    }
                    else if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'T')
                    {
                        sFiltr = GlobNast.LocRM.GetString("msgN");
                        if (cidlo.Aktivni)
                            sFiltr = GlobNast.LocRM.GetString("msgA");
                        tabulka.Rows[iRadek].Cells[8].Value = sFiltr;
                    }

                    sFiltr = "";
                    // Column 6 icon priority: learning required wins over window mode, which wins
                    // over the connection state. Types '1', 'd' and 'c' also show the error icon
                    // when their second channel reports a failure.
                    if (cidlo.Nutne_uceni)
                    {
                        tabulka.Rows[iRadek].Cells[6].Value = Properties.Resources.nutneUceni;
                    }
                    else if (cidlo.Rezim_okno)
                    {
                        tabulka.Rows[iRadek].Cells[6].Value = Properties.Resources.okno;
                    }
                    else
                    {
                        if (cidlo.Chyba_komunikace)
                        {
                            sFiltr = GlobNast.LocRM.GetString("msgA");
                            tabulka.Rows[iRadek].Cells[6].Value = Properties.Resources.spojeni_chyba;
                        }
                        else
                        {
                            tabulka.Rows[iRadek].Cells[6].Value = Properties.Resources.spojeni_ok;
                        }
                        if ((cidlo.Typ == '1') || (cidlo.Typ == 'd') || (cidlo.Typ == 'c'))
                        {
                            if (cidlo.Chyba_komunikace2)
                                tabulka.Rows[iRadek].Cells[6].Value = Properties.Resources.spojeni_chyba;
                        }
                    }

                    if (GlobNast.PocketHomePlus)
                    {
                        if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'H' || GlobNast.DejChovaniZarizeni(cidlo.Typ) == '1')
                        {
                            sFiltr = GlobNast.LocRM.GetString("msgA");
                            if (cidlo.Nezapina_kotel)
                                sFiltr = GlobNast.LocRM.GetString("msgN");
                            tabulka.Rows[iRadek].Cells[8].Value = sFiltr;
                        }
                    }

                    // Measured values are shown only if the last reading is newer than the
                    // validity window. With a window of 10 minutes, a reading 12 minutes old goes
                    // to the else branch. That branch shows "?" and the N/A battery icon, and it
                    // replaces any learning or window icon in column 6.
                    if (cidlo.Datum_precteni > DateTime.Now.AddMinutes(-GlobNast.Pocet_minut_platnosti_stavu_cidla))
                    {
                        // Skutečná teplota
                        tabulka.Rows[iRadek].Cells[4].Value = cidlo.Skutecna.ToString("N1", format) + "°C";
                        // ON / OFF/ poxice ventilu
                        if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'T' || GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'Z' || GlobNast.DejChovaniZarizeni(cidlo.Typ) == '1' || GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'W')
                        {
                            sFiltr = "OFF";
                            if (cidlo.Zapnuto)
                            {
                                sFiltr = "ON";
                                if ((GlobNast.DejChovaniZarizeni(cidlo.Typ) == '1') && cidlo.Sepnute_rele > 0)
                                    sFiltr = sFiltr + Convert.ToString(cidlo.Sepnute_rele);
                            }
                            tabulka.Rows[iRadek].Cells[5].Value = sFiltr;
                        }
                        else
                            tabulka.Rows[iRadek].Cells[5].Value = cidlo.Pozice.ToString("N0", format) + "%";

                        sFiltr = "";
                        if (cidlo.Chyba_baterie)
                        {
                            sFiltr = GlobNast.LocRM.GetString("msgA");
                            tabulka.Rows[iRadek].Cells[7].Value = Properties.Resources.baterieRED;
                        }
                        else
                        {
                            tabulka.Rows[iRadek].Cells[7].Value = Properties.Resources.baterieGREEN;
                        }
                    }
                    else
                    {
                        tabulka.Rows[iRadek].Cells[4].Value = "?";
                        tabulka.Rows[iRadek].Cells[5].Value = "?";
                        if (cidlo.Chyba_komunikace)
                        {
                            tabulka.Rows[iRadek].Cells[6].Value = Properties.Resources.spojeni_chyba;
                        }
                        else
                        {
                            tabulka.Rows[iRadek].Cells[6].Value = Properties.Resources.spojeni_na;
                        }
                        tabulka.Rows[iRadek].Cells[7].Value = Properties.Resources.baterieNA;
                    }

                    // Runs after the freshness check, so these types always end with the N/A
                    // battery icon. Behaviour 'W', and 'T' under PocketHomePlus, also get "-" for
                    // the set and measured temperatures.
                    if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'T' || GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'W' || GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'Z' || cidlo.Typ == 'M')
                    {
                        if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'W' || (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'T' && GlobNast.PocketHomePlus))
                        {
                            tabulka.Rows[iRadek].Cells[3].Value = "-";
                            tabulka.Rows[iRadek].Cells[4].Value = "-";
                        }
                        tabulka.Rows[iRadek].Cells[7].Value = Properties.Resources.baterieNA;
                    }

                    // Column 9 is written for every type before the layout branches below.
                    tabulka.Rows[iRadek].Cells[9].Value = cidlo.Cislo_programu;
                    // The LCD layout uses its own column meanings. Column 10 shows Cas as hours
                    // and minutes (75 gives "1:15"), column 11 shows what it switches with the
                    // group shown 1-based, and floor and room move to columns 13 and 14.
                    if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'L')
                    { //LCD
                        tabulka.Rows[iRadek].Cells[2].Value = "-";
                        tabulka.Rows[iRadek].Cells[3].Value = cidlo.Teplota.ToString("N1", format) + "°C";
                        tabulka.Rows[iRadek].Cells[4].Value = "-";
                        tabulka.Rows[iRadek].Cells[5].Value = "-";
                        tabulka.Rows[iRadek].Cells[10].Value = (cidlo.Cas / 60).ToString("N0", format) + ":" + Convert.ToString(cidlo.Cas % 60).PadLeft(2, '0');
                        if (cidlo.Spina_co == 'V')
                            tabulka.Rows[iRadek].Cells[11].Value = GlobNast.LocRM.GetString("msg117");
                        else if (cidlo.Spina_co == 'T')
                            tabulka.Rows[iRadek].Cells[11].Value = GlobNast.LocRM.GetString("msg118");
                        else
                            tabulka.Rows[iRadek].Cells[11].Value = GlobNast.LocRM.GetString("msg119") + " " + (cidlo.Spinana_skupina + 1).ToString();
                        tabulka.Rows[iRadek].Cells[13].Value = cidlo.Patro.TrimEnd(' ');
                        tabulka.Rows[iRadek].Cells[14].Value = cidlo.Mistnost.TrimEnd(' ');
                        tabulka.Rows[iRadek].Cells[15].Value = "-";

                    }
                    else if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'U')
                    { //prokotel
                        tabulka.Rows[iRadek].Cells[2].Value = "-";
                        tabulka.Rows[iRadek].Cells[3].Value = cidlo.Teplota.ToString("N1", format) + "°C";
                        tabulka.Rows[iRadek].Cells[5].Value = "-";
                        tabulka.Rows[iRadek].Cells[8].Value = "-";
                        sFiltr = GlobNast.LocRM.GetString("msgN");
                        if (cidlo.Prekrocena_teplota)
                            sFiltr = GlobNast.LocRM.GetString("msgA");
                        tabulka.Rows[iRadek].Cells[10].Value = sFiltr;
                        sFiltr = GlobNast.LocRM.GetString("msgN");
                        if (cidlo.Alarm)
                            sFiltr = GlobNast.LocRM.GetString("msgA");
                        tabulka.Rows[iRadek].Cells[11].Value = sFiltr;
                        tabulka.Rows[iRadek].Cells[13].Value = "-";
                        tabulka.Rows[iRadek].Cells[14].Value = cidlo.Patro.TrimEnd(' ');
                        tabulka.Rows[iRadek].Cells[15].Value = cidlo.Mistnost.TrimEnd(' ');
                    }
                    else
                    {
                        // Default layout: floor and room in columns 10 and 11, and the 1-based
                        // group in column 13. Column 13 is shown only when Funkcnost is 11 or
                        // more.
                        tabulka.Rows[iRadek].Cells[10].Value = cidlo.Patro.TrimEnd(' ');
                        tabulka.Rows[iRadek].Cells[11].Value = cidlo.Mistnost.TrimEnd(' ');
                        if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'T' || GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'W')
                            tabulka.Rows[iRadek].Cells[13].Value = "-";
                        else
                        {
                            tabulka.Rows[iRadek].Cells[13].Value = (cidlo.Skupina + 1).ToString().PadLeft(2, ' ');
                            tabulka.Columns[13].Visible = GlobNast.Funkcnost >= 11;
                        }
                    }
                    // Column 12 holds the sensor number that NajdiRadek(string) matches against
                    // tree node names.
                    tabulka.Rows[iRadek].Cells[12].Value = cidlo.Cislo.ToString().PadLeft(2, ' ');

                }

                // The overview copies columns 1 to 13 from the type row, so it depends on that row
                // being filled first. For 'L' and 'U' rows, floor and room are copied from their
                // shifted positions, so the overview always has floor in column 10 and room in
                // column 11.
                if (GlobNast.ZobrazitTabulkuVsech == true && tabulka != null)
                {
                    bool bNoveZarizeni = false;
                    if (iRadekVse < 0)
                    {
                        this.tabulkaVse.Rows.Add(1);
                        iRadekVse = this.tabulkaVse.Rows.Count - 1;
                        bNoveZarizeni = true;
                    }
                    // Must match the key NajdiRadekVse builds. A two-letter name with address 7
                    // gives the name, two padding spaces, two more spaces and "7".
                    tabulkaVse.Rows[iRadekVse].Cells[0].Value = (GlobNast.DejNazevZarizeni(cidlo.Typ).PadRight(4, ' ') + cidlo.Adresa.ToString().PadLeft(3, ' '));
                    for (int i = 1; i <= 13; i++)
                        tabulkaVse.Rows[iRadekVse].Cells[i].Value = tabulka.Rows[iRadek].Cells[i].Value;
                    tabulkaVse.Columns[13].Visible = GlobNast.Funkcnost >= 11;

                    if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'L')
                    {
                        tabulkaVse.Rows[iRadekVse].Cells[10].Value = tabulka.Rows[iRadek].Cells[13].Value;
                        tabulkaVse.Rows[iRadekVse].Cells[11].Value = tabulka.Rows[iRadek].Cells[14].Value;
                        tabulkaVse.Rows[iRadekVse].Cells[13].Value = tabulka.Rows[iRadek].Cells[15].Value;
                    }
                    else if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'U')
                    {
                        tabulkaVse.Rows[iRadekVse].Cells[10].Value = tabulka.Rows[iRadek].Cells[14].Value;
                        tabulkaVse.Rows[iRadekVse].Cells[11].Value = tabulka.Rows[iRadek].Cells[15].Value;
                    }

                    // Only a newly added row triggers a sort, so refreshing an existing row does
                    // not move it.
                    if (bNoveZarizeni)
                        tabulkaVse.Sort(dataGridViewTextBoxColumn180, ListSortDirection.Ascending);
                }
            }
            // Runs on every update and removal, which also clears an expired vacation.
            ZobrazDovolenou();
        }

        /// <summary>
        /// Redraws every occupied slot from 0 through Max_pocet_cidel inclusive, so `cidla` needs
        /// Max_pocet_cidel + 1 slots.
        /// </summary>
        private void AktualizujZobrazeniVsech()
        {
            for (int i = 0; i <= GlobNast.Max_pocet_cidel; i++)
                if (cidla[i] != null)
                    AktualizujRadek(cidla[i], false);
        }

        /// <summary>
        /// The value parsed from the fixed string marks "no vacation". An end time already in the
        /// past is reset to that marker, and the label is then cleared. Both checks parse the same
        /// string the same way, so they agree under any culture. The minute is zero-padded, so 9:05
        /// does not show as 9:5.
        /// </summary>
        private void ZobrazDovolenou()
        {
            if (DateTime.Now > GlobNast.DovolenaDo)
                GlobNast.DovolenaDo = Convert.ToDateTime("1.1.2001");

            if (GlobNast.DovolenaDo != Convert.ToDateTime("1.1.2001"))
                tsDovolena.Text = GlobNast.LocRM.GetString("msg74") + " " +
                Convert.ToString(GlobNast.DovolenaDo.Day) + "." +
                Convert.ToString(GlobNast.DovolenaDo.Month) + "." +
                Convert.ToString(GlobNast.DovolenaDo.Year) + "  " +
                Convert.ToString(GlobNast.DovolenaDo.Hour) + ":" +
                Convert.ToString(GlobNast.DovolenaDo.Minute).PadLeft(2, '0') + "  " +
                Convert.ToString(GlobNast.DovolenaTeplota) + "°C";
            else
                tsDovolena.Text = "";
        }

        #endregion "aktualizace stavu cidel"

        #region "vyhledavani v poli cidel a tabulkach"

        /// <summary>
        /// Najde uzel stromu (cidlo) podle zadaneho textu obsahujiciho typ a cislo... napr. 'S0' pro cidlo z cislem 0 a typem 'S'
        /// </summary>
        /// <param name="nazev">Typ a cislo cidla, ktere se ma vyhledat</param>
        /// <returns></returns>
        private Cidlo NajdiCidlo(string nazev)
        {
            // Accepts 1 to 4 characters: the first is the type and the rest is parsed as a number,
            // so "S12" gives type 'S' and number 12. A one-character name leaves an empty number
            // part, which Convert.ToInt16 rejects with a FormatException. Returns the first match,
            // or null when nothing matches or the length is outside the range.
            Cidlo cidlo = null;
            if (nazev.Length > 0 && nazev.Length < 5)
            {
                char cTyp = Convert.ToChar(nazev.Substring(0, 1));
                int iCislo = Convert.ToInt16(nazev.Substring(1));

                // hledani v poli cidel
                for (int i = 0; cidlo == null && i <= GlobNast.Max_pocet_cidel; i++)
                    if (cidla[i] != null)
                        if (cidla[i].Typ == cTyp && cidla[i].Cislo == iCislo)
                            cidlo = cidla[i];
            }
            return cidlo;
        }

        /// <summary>
        /// najde v tabulke radek s uzlom stromu daneho typu a cisly
        /// </summary>
        /// <param name="nazev">typ, cislo cidla, se kteryma cisly se ma vyhledat v tabulce</param>
        /// <returns></returns>
        private int NajdiRadek(string nazev)
        {
            // Clears the selection in every type table first, then selects the first row whose
            // column 12 equals the number. The match is on sensor number, not address. Returns -1
            // when the type has no table or no row matches.
            int iRadek = -1;
            if (nazev.Length > 0 && nazev.Length < 5)
            {
                char cTyp = Convert.ToChar(nazev.Substring(0, 1));
                int iCislo = Convert.ToInt16(nazev.Substring(1));

                DataGridView tabulka = GlobNast.DejTabulkuZarizeni(cTyp);
                int i = 0;
                OdznacRadky(null);
                if (tabulka != null)
                    for (; iRadek == -1 && tabulka.Rows.Count > i; i++)
                        if (Convert.ToInt16((string)tabulka.Rows[i].Cells[12].Value) == iCislo)
                        {
                            iRadek = i;
                            tabulka.Rows[i].Selected = true;
                        }
            }
            return iRadek;
        }

        /// <summary>
        /// odznaci vsechny radky krome 
        /// </summary>
        /// <param name="tabulkaNeodznac"></param>
        private void OdznacRadky(DataGridView tabulkaNeodznac)
        {
            // Walks the device type slots, skipping empty ones and the given table; passing null
            // clears the selection in all of them.
            for (int t = 0; t < GlobNast.Pocet_typu_zarizeni; t++)
                if (GlobNast.zarizeni[t] != null && GlobNast.zarizeni[t].Tabulka != null && GlobNast.zarizeni[t].Tabulka != tabulkaNeodznac)
                    for (int i = 0; GlobNast.zarizeni[t].Tabulka.Rows.Count > i; i++)
                        GlobNast.zarizeni[t].Tabulka.Rows[i].Selected = false;
        }

        /// <summary>
        /// Sorts each type table ascending by column 0, which holds the address text padded by
        /// AktualizujTabulku, so the order follows that text.
        /// </summary>
        private void NastavSortTabulky()
        {
            for (int t = 0; t < GlobNast.Pocet_typu_zarizeni; t++)
                if (GlobNast.zarizeni[t] != null && GlobNast.zarizeni[t].Tabulka != null)
                    GlobNast.zarizeni[t].Tabulka.Sort(GlobNast.zarizeni[t].Tabulka.Columns[0], ListSortDirection.Ascending);
        }

        /// <summary>
        /// najde v tabulke radek s uzlom stromu daneho typu a cislem cidla
        /// </summary>
        /// <param name="cidlo">uzel stromu (cidlo, které se má najít v tabulce)</param>
        /// <returns></returns>
        private int NajdiRadek(Cidlo cidlo)
        {
            // Unlike the string overload, this one matches the address in column 0 and does not
            // clear other selections before selecting the found row.
            int iCislo = cidlo.Adresa;
            int iRadek = -1;

            DataGridView tabulka = GlobNast.DejTabulkuZarizeni(cidlo.Typ);
            if (tabulka != null)
                for (int i = 0; iRadek == -1 && tabulka.Rows.Count > i; i++)
                    if (Convert.ToInt16((string)tabulka.Rows[i].Cells[0].Value) == iCislo)
                    {
                        iRadek = i;
                        tabulka.Rows[i].Selected = true;
                    }

            return iRadek;
        }

        /// <summary>
        /// Returns -1 without searching when the overview is switched off. The key format must stay
        /// the same as the one written in AktualizujTabulku.
        /// </summary>
        private int NajdiRadekVse(Cidlo cidlo)
        {
            int iCislo = cidlo.Adresa;
            string sNazev = GlobNast.DejNazevZarizeni(cidlo.Typ);
            int iRadek = -1;

            DataGridView tabulka = tabulkaVse;
            if (GlobNast.ZobrazitTabulkuVsech)
            {
                for (int i = 0; iRadek == -1 && tabulka.Rows.Count > i; i++)
                    if ((string)tabulka.Rows[i].Cells[0].Value == (sNazev.PadRight(4, ' ') + iCislo.ToString().PadLeft(3, ' ')))
                    {
                        iRadek = i;
                        tabulka.Rows[i].Selected = true;
                    }
            }
            return iRadek;
        }
        #endregion "vyhledavani v poli cidel a tabulkach"

        #region "zasouvací okna"

        private char ZobrazZpravu1(char typ, string zprava)
        {
            char rozhodnuti = ' ';
            Panel panelOkno = new Panel();
            panelOkno.Width = 348;
            panelOkno.Height = 192;
            panelOkno.BackColor = System.Drawing.Color.Transparent;
            panelOkno.BackgroundImage = Properties.Resources.dialogRamecek;

            Label dialogText = new Label();
            dialogText.BackColor = System.Drawing.Color.Transparent;
            dialogText.Left = 110;
            dialogText.Top = 60;
            dialogText.AutoSize = false;
            dialogText.Width = 180;
            dialogText.Height = 35;
            dialogText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            panelOkno.Controls.Add(dialogText);

            PictureBox dialogObr = new PictureBox();
            dialogObr.BackColor = System.Drawing.Color.Transparent;
            dialogObr.Width = 56;
            dialogObr.Height = 56;
            dialogObr.Left = 45;
            dialogObr.Top = 35;
            // The icon follows the message type: 'E', 'Q' and 'W' get their own images, and any
            // other character gets the info image.
            switch (typ)
            {
                case 'E': dialogObr.Image = Properties.Resources.dialogChyba;
                    break;
                case 'Q': dialogObr.Image = Properties.Resources.dialogDotaz;
                    break;
                case 'W': dialogObr.Image = Properties.Resources.dialogVarovani;
                    break;
                default: dialogObr.Image = Properties.Resources.dialogInfo;
                    break;
            }
            panelOkno.Controls.Add(dialogObr);

            Button dialogOK = new Button();
            dialogOK.FlatStyle = FlatStyle.Flat;
            dialogOK.Left = 140;
            dialogOK.Top = 110;
            dialogOK.Width = 70;
            dialogOK.Height = 30;
            dialogOK.Click += KlikNaOK;

            return rozhodnuti;
        }

        private void KlikNaOK(object sender, EventArgs e)
        {
            this.Close();
        }

        private char ZobrazZpravu(char typ, string zprava)
        {
            // The dialog's result always replaces this initial value. SmazCidlo treats 'A' as the
            // confirmation.
            char ret = 'O';

            Dialog dialog = new Dialog();

            dialog.typ = typ;
            dialog.zobrazText = zprava;
            // ShowDialog blocks until the dialog closes, so vysledek is read only after the user
            // has answered, and the dialog is disposed only after that read.
            dialog.ShowDialog();
            ret = dialog.vysledek;
            dialog.Dispose();


            return ret;
        }

        /// <summary>
        /// pri smazani se ze stromu vymaze uzel, z tabulky radek a smaze se cidlo z pole cidel
        /// </summary>
        /// <param name="cidlo"></param>
        private void SmazCidlo(Cidlo cidlo)
        {
            // After the user confirms, the selected tree node and the sensor's rows are removed.
            // Each later sensor then moves down one slot. For example, with pocet_cidel 5 and
            // sensor 3 deleted, 4 becomes 3 and 5 becomes 4, slot 5 is cleared and pocet_cidel
            // drops to 4. A sensor at index 0 is cleared without shifting the others or changing
            // the counters.
            if (cidlo != null)
            {
                char cCID = cidlo.Typ;
                if (ZobrazZpravu('Q', GlobNast.LocRM.GetString("msg06a") + " " + cidlo.Nazev.Trim() + GlobNast.LocRM.GetString("msg06b")) == 'A')
                {
                    // Removes whatever node is selected, so the caller must have selected this
                    // sensor's node.
                    strom.SelectedNode.Remove();
                    AktualizujRadek(cidlo, true);
                    int cislo = cidlo.Cislo;
                    if (cislo > 0)
                    {
                        while (cislo < this.pocet_cidel)
                        {
                            // Rename the tree node instead of remove/insert
                            var node = strom.Nodes.Find(Convert.ToString(cidla[cislo + 1].Typ) + Convert.ToString(cidla[cislo + 1].Cislo), true);
                            if (node.Length > 0)
                            {
                                node[0].Name = Convert.ToString(cidla[cislo + 1].Typ) + Convert.ToString(cidla[cislo + 1].Cislo - 1);
                            }

                            cidla[cislo] = cidla[cislo + 1];

                            PictureBox obrazek = new PictureBox();
                            obrazek = obrazCidla[cislo + 1];
                            obrazCidla[cislo] = obrazek;

                            // Lowering Cislo keeps it equal to the new array index, which other
                            // methods use to index `cidla` and `obrazCidla`.
                            cidla[cislo].Cislo -= 1;
                            cidla[cislo].NastavSiZmenu();
                            AktualizujRadek(cidla[cislo], false);
                            cislo++;
                        }
                        // When the loop ends, `cislo` equals the old pocet_cidel, which is the
                        // last slot, now empty.
                        obrazCidla[cislo] = null; // smazat na indexu s poslednim cidlem
                    }
                    this.cidla[cislo] = null;
                    if (cislo > 0)
                    {
                        GlobNast.Aktualni_pocet_cidel--;
                        this.pocet_cidel--; // na indexu cidla[cislo] je nyni null
                    }
                    // Marks all sensors from index 1 as changed, because their numbers may have
                    // moved.
                    NastavZmenuVsechCidel(1, this.pocet_cidel);
                    // Each device type is queued for deletion only once.
                    if (!this.seznam_pozadavku_na_smazani.Contains(cCID))
                        this.seznam_pozadavku_na_smazani.Add(cCID);
                    VynulujCitacZmen();
                }
            }
        }

        /// <summary>
        /// rekurzivní funkce, projde uzly ve stromě cidel (typ-cislo - patro - mistnost) a nastaví v polích cidel patro a místnost
        /// </summary>
        /// <param name="uroven">0-typ cidla, 1-cislo cidla, 2-patro, 3-mistnost</param>
        /// <param name="node">rodič child nodu</param>
        /// <param name="patro"></param>
        /// <param name="mistnost">pokud není v parametrech vyplněno, musí se nastavit podle cidla</param>
        private void OpravCidlaPodleStromu(int uroven, TreeNode node, string patro, string mistnost)
        {
            // Each call goes one level deeper. Children processed at level 2 are taken as sensor
            // nodes and get the floor and room passed down. With a start level of 0, those are the
            // grandchildren of the given node. When no room is given, the parent node's text is
            // used and passed on. NajdiCidlo must find a sensor for each such node name.
            uroven++;
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                TreeNode child = node.Nodes[i];
                if (uroven == 2)
                {
                    Cidlo cidlo = NajdiCidlo(child.Name);
                    cidlo.Patro = patro;
                    if (mistnost == null)
                        mistnost = child.Parent.Text;
                    cidlo.Mistnost = mistnost;
                    AktualizujRadek(cidlo, false);
                }
                OpravCidlaPodleStromu(uroven, child, patro, mistnost);
            }
            // Runs at the end of every recursive call and sets akt_cidlo again from the sensor in
            // its own slot, which leaves it unchanged while index and Cislo agree.
            NastavAktualniCidlo(cidla[akt_cidlo]);
        }

        /// <summary>
        /// nastavi general, ze pri poslani udaju do pocketu nebo pri vyslani do ovladace se provede kromě odeslání cidla, cidla i Cidla_min_index - max_index
        /// se všemi, které až od ted v programu nastaveni
        /// </summary>
        /// <param name="min_index"></param>
        /// <param name="max_index"></param>
        private void NastavZmenuVsechCidel(int min_index, int max_index)
        {
            // The range is inclusive at both ends, and empty slots are skipped.
            for (int i = min_index; i <= max_index; i++)
                if (cidla[i] != null)
                    cidla[i].NastavSiZmenu();
        }


        private void NastavAktualniCidlo(Cidlo cidlo)
        {
            // A null sensor leaves the current index unchanged.
            if (cidlo != null)
            {
                this.akt_cidlo = cidlo.Cislo;
            }
        }

        /// <summary>
        /// otevreni okna s aktualnim cidlem
        /// </summary>

        private void ZobrazTabPageAktualnihoCidla(Cidlo cidlo)
        {
            if (cidlo != null)
            {
                // The tab changes only if VratZalozku finds one for the sensor's type.
                TabPage zalozka = VratZalozku(cidlo.Typ);
                if (zalozka != null)
                    this.tabControl1.SelectedTab = zalozka;
            }
        }


        /// <summary>
        /// nastavi beh programu, ostatni stavy predpokladaji minimalni zmenu programu (jen na nejblizsí teplotu, neřeší se dovolená,...)... regulace teploty
        /// </summary>
        /// <param name="stav">T0=AUTO, T1=MANU, T2=ON, T3=OFF, T4=0-Ventil, T+1, T-1,T 10.5</param>
        private bool ZmenaStavu(string stav)
        {
            // Always acts on akt_cidlo. A state with no move for the given action returns false
            // without resetting the change counter. An unknown action, or a Stav outside 0 to 4,
            // changes nothing and still returns true.
            int cislo = this.akt_cidlo;

            switch (stav)
            {
                case "AUTO/MANU":
                    // AUTO and MANU go to ON, except that behaviour 'W' goes to the valve state T4
                    // when not switched on. ON goes back to AUTO and restarts the temperature. OFF
                    // is refused. T4 returns to AUTO only for 'W'.
                    switch (cidla[cislo].Stav)
                    {
                        case 0:
                            if (GlobNast.DejChovaniZarizeni(cidla[cislo].Typ) == 'W')
                            {
                                if (cidla[cislo].Zapnuto == true)
                                    ZmenCidlo(cislo, "T2");
                                else
                                    ZmenCidlo(cislo, "T4");
                            }
                            else
                                ZmenCidlo(cislo, "T2");
                            break;
                        case 1:
                            if (GlobNast.DejChovaniZarizeni(cidla[cislo].Typ) == 'W')
                            {
                                if (cidla[cislo].Zapnuto == true)
                                    ZmenCidlo(cislo, "T2");
                                else
                                    ZmenCidlo(cislo, "T4");
                            }
                            else
                                ZmenCidlo(cislo, "T2");
                            break;
                        case 2:
                            ZmenCidlo(cislo, "T0");
                            // Leaving ON for AUTO clears stavTUV when this is the boiler sensor,
                            // the counterpart of ZmenCidlo setting it.
                            if (cislo == GlobNast.Cislo_cidla_kotel) GlobNast.stavTUV = 0;
                            NastavTeplotuStart(cislo);
                            break;
                        case 3:
                            return false;
                        case 4:
                            if (GlobNast.DejChovaniZarizeni(cidla[cislo].Typ) == 'W')
                            {
                                ZmenCidlo(cislo, "T0");
                                NastavTeplotuStart(cislo);
                            }
                            else
                                return false;
                            break;
                    }
                    break;

                case "ON/OFF":
                    // AUTO and MANU go to OFF. For 'W' they instead go to AUTO when Zapnuto equals
                    // Nastaveno_zapnuto, and to MANU otherwise. ON goes to T4, OFF goes back to
                    // AUTO, and T4 goes to ON.
                    switch (cidla[cislo].Stav)
                    {
                        case 0:
                            if (GlobNast.DejChovaniZarizeni(cidla[cislo].Typ) == 'W')
                            {
                                if (cidla[cislo].Zapnuto == cidla[cislo].Nastaveno_zapnuto)
                                    ZmenCidlo(cislo, "T0");
                                else
                                    ZmenCidlo(cislo, "T1");
                            }
                            else
                                ZmenCidlo(cislo, "T3");
                            break;
                        case 1:
                            if (GlobNast.DejChovaniZarizeni(cidla[cislo].Typ) == 'W')
                            {
                                if (cidla[cislo].Zapnuto == cidla[cislo].Nastaveno_zapnuto)
                                    ZmenCidlo(cislo, "T0");
                                else
                                    ZmenCidlo(cislo, "T1");
                            }
                            else
                                ZmenCidlo(cislo, "T3");
                            break;
                        case 2:
                            ZmenCidlo(cislo, "T4");
                            break;
                        case 3:
                            ZmenCidlo(cislo, "T0");
                            if (cislo == GlobNast.Cislo_cidla_kotel) GlobNast.stavTUV = 0;
                            NastavTeplotuStart(cislo);
                            break;
                        case 4:
                            ZmenCidlo(cislo, "T2");
                            break;
                    }
                    break;

                case "TEPLOTA":
                    // Called by the "P" code before and after the setpoint change. AUTO moves to
                    // MANU. MANU returns to AUTO only when the new Pozadovana equals Nastavena. ON
                    // stays ON, while OFF and T4 are refused, which stops the change.
                    switch (cidla[cislo].Stav)
                    {
                        case 0:
                            ZmenCidlo(cislo, "T1");
                            break;
                        case 1:
                            if (cidla[cislo].Pozadovana == cidla[cislo].Nastavena)
                                ZmenCidlo(cislo, "T0");
                            else
                                ZmenCidlo(cislo, "T1");
                            break;
                        case 2:
                            ZmenCidlo(cislo, "T2");
                            break;
                        case 3:
                            return false;
                        case 4:
                            return false;
                    }
                    break;
                case "CAS":
                    // The time action puts AUTO and MANU back to AUTO and is refused in every
                    // other state.
                    switch (cidla[cislo].Stav)
                    {
                        case 0:
                            ZmenCidlo(cislo, "T0");
                            break;
                        case 1:
                            ZmenCidlo(cislo, "T0");
                            break;
                        case 2:
                            return false;
                        case 3:
                            return false;
                        case 4:
                            return false;
                    }
                    break;
            }
            VynulujCitacZmen();

            return true;
        }

        /// <summary>
        /// podle textu vola funkci ze stromu a upresni dle hodnoty typ
        /// </summary>
        /// <param name="cislo"></param>
        /// <param name="hodnota">T+1 / T0=AUTO, T1=MANU, T2=ON, T3=OFF, T4=0 Ventil; T-1 / P/ T 10.5 / S 42.8</param>
        private void ZmenCidlo(int cislo, string hodnota)
        {
            float stejnaTep;
            // The first character picks the operation: "T" sets the state code, "P" adds a step to
            // the setpoint, and "S" sets the measured temperature. The row is refreshed afterwards
            // whatever the first character was.
            switch (hodnota.Substring(0, 1).ToString())
            {
                case "T":
                    //linearni doplnovani teploty v zavislosti na zatizeni -- teplota kotle se doplnuje stejne jako ostatni cidla a GlobNast.stavTUV = 1 jen pro S8 (upozorneni na zlouceni dohrivani TUV)
                    if (cislo == GlobNast.Cislo_cidla_kotel)
                    {
                        // For the boiler sensor, T0 and T1 set stavTUV to 1, or to 0 when
                        // pozadovanaTUV already equals nastavenaTUV. Higher codes copy the code
                        // itself, so "T3" gives 3.
                        if (Convert.ToInt16(hodnota.Remove(0, 1)) < 2)
                        {
                            GlobNast.stavTUV = 1;
                            if (GlobNast.pozadovanaTUV == GlobNast.nastavenaTUV)
                                GlobNast.stavTUV = 0;
                        }
                        else
                            GlobNast.stavTUV = Convert.ToInt16(hodnota.Remove(0, 1));
                    }
                    cidla[cislo].Stav = Convert.ToInt16(hodnota.Remove(0, 1));
                    break;

                case "P":
                    // Only "T" codes come back from ZmenaStavu, so this calls into ZmenaStavu and
                    // back at most one level deep. The behaviour check uses the current sensor,
                    // not `cislo`.
                    if (GlobNast.DejChovaniZarizeni(cidla[akt_cidlo].Typ) != 'W')
                    {
                        if (!ZmenaStavu("TEPLOTA"))
                            break;

                        // Worked case: in AUTO with Pozadovana and Nastavena both 20, "P+0.5"
                        // first switches to MANU, stores 20.5, and stays in MANU. A later "P-0.5"
                        // stores 20 and the second call returns to AUTO.
                        stejnaTep = cidla[cislo].Pozadovana + Convert.ToSingle(hodnota.Remove(0, 1));

                        // The result is clamped to the halved constants MI and MX; a stored MI of
                        // 10 gives a floor of 5.0.
                        if (stejnaTep < Convert.ToSingle(PrectiKonstantu("MI")) / 2)
                            stejnaTep = Convert.ToSingle(PrectiKonstantu("MI")) / 2;
                        if (stejnaTep > Convert.ToSingle(PrectiKonstantu("MX")) / 2)
                            stejnaTep = Convert.ToSingle(PrectiKonstantu("MX")) / 2;
                        cidla[cislo].Pozadovana = stejnaTep;

                        ZmenaStavu("TEPLOTA");
                    }
                    else
                    {
                        // For 'W' devices the step value is ignored and the on/off flag is toggled
                        // instead.
                        cidla[cislo].Zapnuto = !cidla[cislo].Zapnuto;
                        ZmenaStavu("TEPLOTA");
                    }
                    break;

                case "S":
                    // The value is parsed with the current culture, so its decimal separator must
                    // match that culture.
                    cidla[cislo].Skutecna = Convert.ToSingle(hodnota.Remove(0, 1));
                    break;
            }
            AktualizujRadek(cidla[cislo], false);
        }

        #endregion "zasouvací okna"


        /// <summary>
        /// TOOLSTRIP - ZMENA STAVU TERMOSTATU  -nastaveni dovolene... v promennych globalnich GlobNast.DovolenaDo, GlobNast.DovolenaTeplota, GlobNast.DovolenaZmena
        /// </summary>

        private void dovolena_Click(object sender, EventArgs e)
        {
            // The form is modal and disposed once it closes. The label is then refreshed and
            // DovolenaZmena is set whether or not anything was changed in the form.
            Dovolena dovolenaForm = new Dovolena();
            dovolenaForm.ShowDialog();
            dovolenaForm.Dispose();
            ZobrazDovolenou();
            GlobNast.DovolenaZmena = true;
        }
    }
}
