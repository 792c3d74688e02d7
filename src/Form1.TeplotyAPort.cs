/*
 * Part of the main form: it adjusts the window title and visible controls to the configured
 * edition and central-unit type, and works out each sensor's current setpoint or on/off state from
 * its weekly program. A program holds six segments per day, with days indexed 0 for Monday to 6
 * for Sunday. NastavTeplotuStart sets every sensor (or one) from the segment in force right now,
 * while NastavTeplotu is the repeated pass that reacts only at segment boundaries or on/off
 * changes, so manual overrides in between survive. Both passes work on the shared cidla array,
 * programy, akt_cidlo and the GlobNast settings. The rest opens and closes either a serial port or
 * a TCP socket and collects serial replies, whose expected length depends on vycitamCo, before
 * handing them to the UI thread.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;


namespace PocketHome2
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Re-applies the column layout only when start is true or the PKrezim column's visibility
        /// disagrees with the current mode. For example, with PocketHomePlus on and PKrezim still
        /// visible, true != !true, so the block runs.
        /// </summary>
        private void NastavKotelNaPocketHomePlus(bool start)
        {
            if (start || (tabulkaPK.Columns["PKrezim"].Visible != !GlobNast.PocketHomePlus))
            {
                tabulkaPK.Columns["PKrezim"].Visible = !GlobNast.PocketHomePlus;
                tabulkaPK.Columns["PKpozadovana"].Visible = !GlobNast.PocketHomePlus;
                tabulkaPK.Columns["PKskutecna"].Visible = !GlobNast.PocketHomePlus;

                // In plus mode the boiler sensor is forced active; the null test skips an empty
                // slot at Cislo_cidla_kotel.
                if (GlobNast.PocketHomePlus && cidla[GlobNast.Cislo_cidla_kotel] != null)
                {
                    cidla[GlobNast.Cislo_cidla_kotel].Aktivni = true;
                }

                foreach (Zarizeni zarizeni in GlobNast.zarizeni)
                {
                    // Devices whose behaviour letter is T, W, Z, L or U keep column 8 as it is.
                    // Every other non-null device shows it only in plus mode.
                    if (zarizeni != null && (GlobNast.DejChovaniZarizeni(zarizeni.Typ) != 'T' && GlobNast.DejChovaniZarizeni(zarizeni.Typ) != 'W' && GlobNast.DejChovaniZarizeni(zarizeni.Typ) != 'Z' && GlobNast.DejChovaniZarizeni(zarizeni.Typ) != 'L' && GlobNast.DejChovaniZarizeni(zarizeni.Typ) != 'U'))
                    {
                        // The column is picked by position, so it depends on the device table's
                        // column order.
                        zarizeni.Tabulka.Columns[8].Visible = GlobNast.PocketHomePlus;
                    }
                }
                // PKaktivni is shown in both modes.
                tabulkaPK.Columns["PKaktivni"].Visible = true;
            }
        }

        /// <summary>
        /// Builds the title from a base name plus suffixes in a fixed order. For example, non-UK,
        /// plus, WiFi and nothing else gives "PocketHome 2 plus WIFI". It ends by refreshing the
        /// controls that depend on the central-unit type, so each title change also re-syncs them.
        /// </summary>
        private void NastavTitulekOkna()
        {
            this.Text = "PocketHome 2";

            if (GlobNast.VerzeUK)
            {
                this.Text = "Heating Control";
            }

            // The UK base name never gets the " plus" suffix.
            if (GlobNast.PocketHomePlus && !GlobNast.VerzeUK)
            {
                this.Text += " plus";
            }

            if (GlobNast.OpenTherm)
            {
                this.Text += " OpenTherm";
            }

            if (GlobNast.KomunikujePresWifi)
            {
                this.Text += " WIFI";
            }

            if (GlobNast.Demo)
            {
                this.Text += " DEMO";
            }

            if (GlobNast.ZkusebniVerze)
            {
                // The resource text is appended with no separator of its own, so any spacing must
                // come from the resource.
                this.Text += GlobNast.LocRM.GetString("msg27");
            }

            // The selected unit's name always goes last, after " - ".
            if (GlobNast.NazevVybraneCJ != "")
            {
                this.Text += " - " + GlobNast.NazevVybraneCJ;
            }

            NastaveniDleTypuCJ();
        }

        /// <summary>
        /// Maps TypCJ to control visibility. -1 and 4 hide the type selector, 4 alone shows
        /// gbPHweb, and 0 or 1 show the WiFi button, password, address and port fields. Any other
        /// value, such as 2, shows the selector but none of the WiFi fields.
        /// </summary>
        private void NastaveniDleTypuCJ()
        {            
            label67.Visible = (GlobNast.TypCJ != -1) && (GlobNast.TypCJ != 4);
            cb_typCJ.Visible = (GlobNast.TypCJ != -1) && (GlobNast.TypCJ != 4);

            gbPHweb.Visible = GlobNast.TypCJ == 4;

            lWIFI.Visible = (GlobNast.TypCJ == 0) || (GlobNast.TypCJ == 1);
            btWIFI.Visible = (GlobNast.TypCJ == 0) || (GlobNast.TypCJ == 1);
            label66.Visible = (GlobNast.TypCJ == 0) || (GlobNast.TypCJ == 1);
            tb_heslo.Visible = (GlobNast.TypCJ == 0) || (GlobNast.TypCJ == 1);
            label69.Visible = (GlobNast.TypCJ == 0) || (GlobNast.TypCJ == 1);
            tbIPadresa.Visible = (GlobNast.TypCJ == 0) || (GlobNast.TypCJ == 1);
            label70.Visible = (GlobNast.TypCJ == 0) || (GlobNast.TypCJ == 1);
            tbPort.Visible = (GlobNast.TypCJ == 0) || (GlobNast.TypCJ == 1);
            // pokud je PHweb, pak se Wifi nastavuje na routre
        }

        /// <summary>
        /// Pokud zacinam program, ci je v casovem rezimu. z ulozeneho prorgamu zjisti zakladni
        /// teplotu, pokud je polizek, pak se prepise o tu teplotu, ktera je v prikazu.
        /// </summary>
        /// <param name="cislo">pokud -1 pak se to tyka vsech teplotnich cidel, jinak se to tyka jen konkretniho cidla</param>
        private void NastavTeplotuStart(int cislo)
        {
            // DayOfWeek counts Sunday as 0 to Saturday as 6. The lines below shift it so Monday is
            // 0 and Sunday is 6, matching the first index of the segment arrays; Wednesday 3
            // becomes 2 and Sunday 0 becomes 6.
            int jakydnes = Convert.ToInt16(
                DateTime.Now.DayOfWeek);
            if (jakydnes == 0) // pokud je nedele
            {
                jakydnes = 6;
            }
            else
            {
                jakydnes--;
            }

            DateTime jetodnes = DateTime.Now.AddSeconds(-5); // potrebuji obcas prekoknout vkusech 5 sekund, aby vse dnes je ve skutecnosti jiz v ponedelky. preto si vratim o 5 sec a kouknu se na vice pozdejsi cas, tim si zaroven zajistim, ze dany usek je o 5 sekund nic delsi nez muj oblibeny.
            // Seconds since midnight, 0 to 86399; 07:30:15 gives 27015.
            int ted = jetodnes.Hour * 3600 + jetodnes.Minute * 60 + jetodnes.Second;

            int i = 0;
            // With cislo at 0 or above, the loop starts at that sensor, and its condition fails
            // once i passes cislo, so exactly one sensor is handled. With cislo below 0, every
            // slot from 0 to Max_pocet_cidel inclusive is visited.
            if (cislo >= 0)
            {
                i = cislo;           // to prvni cidlo, ktere hledam, je to s cislem cislo
            }
            while ((i <= GlobNast.Max_pocet_cidel) && ((cislo < 0) || ((cislo >= 0) && (cislo == i))))
            {
                // A program number of 0 or less means the sensor follows no program and is left
                // alone.
                if (cidla[i] != null && cidla[i].Cislo_programu > 0)
                {
                    // This runs before the segments are read, so the branch below sees its result.
                    NastavSudyLichyProgram(i);  // nastavi pokud je to mozne useky prorgamu na sude a liche
                    // Programs marked Casovy drive an on/off state; all other programs drive a
                    // temperature.
                    if (programy.prg[cidla[i].Cislo_programu].Casovy)
                    {
                        // pokud ma byt teplota ovladana dle casu, je pouzita jina funkce
                        NajdiTeplotuStartCasovy(jakydnes, ted, i, programy.prg[cidla[i].Cislo_programu].Useky, false);
                    }
                    else
                    {
                        NajdiTeplotuStart(jakydnes, ted, i,
                            programy.prg[cidla[i].Cislo_programu].Useky);
                    }
                }
                i++;
            }

            // pokud je OpenTherm, pak zjistuji jen to pro TUV
            if (GlobNast.OpenTherm)
            {
                // The hot-water program sits at index Pocet_programu. This runs for every call
                // regardless of cislo, and slot 0 is passed only for the row refresh.
                NajdiTeplotuStartCasovy(jakydnes, ted, 0,
                    programy.prg[GlobNast.Pocet_programu].Useky, true);
            }
        }

        /// <summary>
        /// Finds the segment in force by walking every day and segment in order while carrying the
        /// previous segment's temperature, wrapping from Sunday's last segment. On today, the first
        /// segment starting at or after ted means the previous one still applies. If none does,
        /// today's last segment applies. Example: today's starts are 06:00, 08:00 and 16:00, and
        /// ted is 10:00 (36000). Segment 2 is the first with start &gt;= 36000, so the 08:00
        /// temperature is used. Start times must ascend within a day for this to hold.
        /// </summary>
        private void NajdiTeplotuStart(int den, float ted, int cislo_cidla, Usek[,] useky)
        {
            float predchozi = useky[6, 5].Teplota; // jelikoz je v nedeli posledni den v dany dny, pak je tento usek posledni od minuleho tydne

            for (int d = 0; d <= 6; d++)    // dny
            {
                for (int u = 0; u <= 5; u++)    // useky
                {
                    if (den == d)
                    {

                        // Equality counts as not yet started, so at exactly a segment's start the
                        // previous temperature is kept.
                        if (ted <= (useky[d, u].Cas_od.Hour * 3600 + (useky[d, u].Cas_od.Minute * 60) + useky[d, u].Cas_od.Second))
                        {
                            // pokud je cas posledniho useku mensi jak je cas ted, pak jsou v dalsich
                            // sekundach to bude tato teplota
                            cidla[cislo_cidla].Nastavena = predchozi;

                            // Nastavena has just been overwritten, so a Stav of 1 is reset only
                            // when the requested value already equals the new setpoint. Any other
                            // Stav, such as 2, 3 or 4, leaves Pozadovana untouched.
                            if (cidla[cislo_cidla].Stav == 0 ||
                                (cidla[cislo_cidla].Stav == 1 &&
                                 cidla[cislo_cidla].Pozadovana == cidla[cislo_cidla].Nastavena))
                            {
                                cidla[cislo_cidla].Pozadovana = predchozi;
                                cidla[cislo_cidla].Stav = 0;
                            }

                            AktualizujRadek(cidla[cislo_cidla], false);
                            // Forcing both counters to their last values ends both loops after the
                            // current iteration. The trailing assignment of predchozi still runs
                            // once, on a valid index.
                            u = 5;
                            d = 6;
                        }
                        else if (u == 5)   // jsem na konci dne, tak nastavim na predposlednim usekk
                        {
                            // ted is past the start of today's last segment, so that segment's
                            // temperature applies until midnight.
                            cidla[cislo_cidla].Nastavena = useky[d, u].Teplota;

                            if (cidla[cislo_cidla].Stav == 0 ||
                                (cidla[cislo_cidla].Stav == 1 && cidla[cislo_cidla].Pozadovana == cidla[cislo_cidla].Nastavena))
                            {
                                cidla[cislo_cidla].Pozadovana = useky[d, u].Teplota;
                                cidla[cislo_cidla].Stav = 0;
                            }

                            AktualizujRadek(cidla[cislo_cidla], false);
                            // u is already 5 here, so only the outer loop needs ending.
                            d = 6;
                        }

                    }
                    // Runs for every segment, so segment (d,5) becomes the previous value for
                    // segment (d+1,0).
                    predchozi = useky[d, u].Teplota;
                }
            }
        }

        /// <summary>
        /// Takes the first of today's segments whose inclusive Cas_od to Cas_do range contains the
        /// time and turns it on with that segment's temperature. With no match the state is off and
        /// the temperature is 0. Only today's segments are checked, so no range carries past
        /// midnight.
        /// </summary>
        private void NajdiTeplotuStartCasovy(int den, float ted, int cislo_cidla, Usek[,] useky, bool OpenTherm)
        {
            // The caller's ted lags the clock by 5 seconds, and this restores it; at 12:00:00 the
            // caller passes 43195 and the comparison uses 43200.
            ted = ted + 5;
            bool zapnuto = false;
            float tep = 0;

            for (int u = 0; u <= 5; u++)    // useky
            {
                if (ted >= (useky[den, u].Cas_od.Hour * 3600 + (useky[den, u].Cas_od.Minute * 60) + useky[den, u].Cas_od.Second))
                {
                    if (ted <= (useky[den, u].Cas_do.Hour * 3600 + (useky[den, u].Cas_do.Minute * 60) + useky[den, u].Cas_do.Second))
                    {
                        tep = useky[den, u].Teplota;
                        zapnuto = true;
                        // Stops at the first match, so an earlier segment wins where ranges
                        // overlap.
                        u = 5;
                    }
                }
            }

            if (OpenTherm)
            {
                // With no matching segment tep is still 0, so the hot-water setpoint becomes 0.
                GlobNast.nastavenaTUV = tep;

                // Hot water follows the same rule as sensors, applied to the global stavTUV,
                // nastavenaTUV and pozadovanaTUV.
                if (GlobNast.stavTUV == 0 ||
                    (GlobNast.stavTUV == 1 && GlobNast.nastavenaTUV == GlobNast.pozadovanaTUV))
                {
                    GlobNast.pozadovanaTUV = tep;
                    GlobNast.stavTUV = 0;
                }
                AktualizujRadek(cidla[cislo_cidla], false);
            }
            else
            {
                // in case cas OFF:
                cidla[cislo_cidla].Nastaveno_zapnuto = zapnuto;

                // Nastaveno_zapnuto was just set, so a Stav of 1 is reset only when the manual
                // on/off state already matches the program.
                if (cidla[cislo_cidla].Stav == 0 ||
                    (cidla[cislo_cidla].Stav == 1 && cidla[cislo_cidla].Nastaveno_zapnuto == cidla[cislo_cidla].Zapnuto))
                {
                    cidla[cislo_cidla].Zapnuto = zapnuto;
                    cidla[cislo_cidla].Stav = 0;
                }
                AktualizujRadek(cidla[cislo_cidla], false);
            }
        }

        /// <summary>
        /// Repeated pass over every sensor slot. Unlike the start pass, the helpers here act only
        /// near a segment boundary or when the on/off state changes, so a manual change made
        /// between boundaries is not overwritten.
        /// </summary>
        private void NastavTeplotu()
        {
            int jakydnes = Convert.ToInt16(
                DateTime.Now.DayOfWeek);
            if (jakydnes == 0) // pokud je nedele
            {
                jakydnes = 6;
            }
            else
            {
                jakydnes--;
            }

            DateTime jetodnes = DateTime.Now.AddSeconds(-5); // potrebuji obcas prekoknout vkusech 5 sekund, aby vse dnes je ve skutecnosti jiz v ponedelky. preto si vratim o 5 sec a kouknu se na vice pozdejsi cas, tim si zaroven zajistim, ze dany usek je o 5 sekund nic delsi nez muj oblibeny.
            int ted = jetodnes.Hour * 3600 + jetodnes.Minute * 60 + jetodnes.Second;
            int i = 0;

            while (i <= GlobNast.Max_pocet_cidel)
            {
                if (cidla[i] != null && cidla[i].Cislo_programu > 0)
                {
                    NastavSudyLichyProgram(i);  // nastavi pokud je to mozne useky prorgamu na sude a liche
                    if (programy.prg[cidla[i].Cislo_programu].Casovy)
                    {
                        // pokud ma byt teplota ovladana dle casu, je pouzita jina funkce
                        NajdiTeplotuCasovy(jakydnes, ted, i, programy.prg[cidla[i].Cislo_programu].Useky, false);
                    }
                    else
                    {
                        NajdiTeplotu(jakydnes, ted, i,
                                           programy.prg[cidla[i].Cislo_programu].Useky);
                    }
                    // The hot-water program is checked only through the boiler sensor slot, and
                    // only when that sensor has a program, because this sits inside the program
                    // test.
                    if ((i == GlobNast.Cislo_cidla_kotel) && GlobNast.OpenTherm)
                    {
                        // pokud je OpenTherm, pak je treba najit i teplotu pro TUV
                        NajdiTeplotuCasovy(jakydnes, ted, GlobNast.Cislo_cidla_kotel,
                            programy.prg[GlobNast.Pocet_programu].Useky, true);
                    }
                }

                // The detail panel of the selected sensor is redrawn even when that sensor has no
                // program.
                if (i == akt_cidlo)
                {
                    ZobrazDetailPrvku(true, false);
                }

                i++;
            }

        }

        /// <summary>
        /// Acts only when ted lies within 10 seconds of a segment start, a 19-second window. For a
        /// 06:00:00 start (21600) that means ted from 21591 to 21609, or clock time 06:00:05 ±9 s
        /// given the caller's 5-second lag. A boundary is applied only if a call lands inside that
        /// window, and every call inside it applies the boundary again.
        /// </summary>
        private void NajdiTeplotu(int den, float ted, int cislo_cidla, Usek[,] useky)
        {
            for (int i = 0; i <= 5; i++)
            {
                if (Math.Abs(ted - (useky[den, i].Cas_od.Hour * 3600 + (useky[den, i].Cas_od.Minute * 60) + useky[den, i].Cas_od.Second)) < 10)
                {
                    cidla[cislo_cidla].Nastavena = useky[den, i].Teplota;

                    // aby mi nepresekkakl kurzor na jine cidlo, udelam to takto
                    int j = akt_cidlo;
                    akt_cidlo = cislo_cidla;

                    // Pokud jsem v prubehu prectu cidla dosel/la k centralni == 2, pak jej radek vratim nazpet, aby mohl byt rizen
                    if ((StavCentralni == 1) && (cidla[cislo_cidla].Stav == 3))
                    {
                        // While central control is in state 1, a sensor in Stav 3 goes back to 1
                        // before the change check.
                        cidla[cislo_cidla].Stav = 1;
                    }

                    // dam vedet, ze je zmena, jen v pripade, ze je to aktivni cidlo
                    // jinak to probehne automaticky
                    if (ZmenaStavu("CAS") == true)
                    {
                        // The requested temperature is replaced only when ZmenaStavu("CAS")
                        // returns true; otherwise only Nastavena changes.
                        cidla[cislo_cidla].Pozadovana = useky[den, i].Teplota;
                        cidla[cislo_cidla].Stav = 0;

                        if ((StavCentralni == 1))
                        {

                            // pokud probiha centralni rizeni, pak se to tyka i ostatnich cidel, ktere maji je anebo je
                            // potrebuji vysilat teplotu OFF, tedy jde o stav=4
                            for (int cs = 0; cs <= GlobNast.Max_pocet_cidel; cs++)
                            {
                                if ((cidla[cs] != null) && (cidla[cs].Stav == 4))
                                {
                                    // v tuhle chvili vim, ze vše probehlo, a že jde o cidlo centralniho rizeni
                                    // chce je do stavu, kdy se tohoto prikazu vyckava, s tim, ze v tuhle chvili to
                                    // je divolaji, takze vi, ze se nevysilalo, tedy je nutne spustit vysilani
                                    cidla[cs].Stav = 2;
                                    AktualizujRadek(cidla[cs], false);
                                }
                            }
                            // The all-off send flag is set and OFFVsech is cleared, with its
                            // checkbox updated, even when no sensor was in Stav 4.
                            posli_teplota_off_vsech = true;
                            GlobNast.OFFVsech = false;
                            NastavCheckBox(btOFFVsech, GlobNast.OFFVsech);
                        }
                    }

                    // Restores the sensor that was selected before the temporary switch.
                    akt_cidlo = j;

                    AktualizujRadek(cidla[cislo_cidla], false);
                }
            }
        }

        /// <summary>
        /// Both range ends are moved 10 seconds earlier, so the 08:00–10:00 segment matches ted
        /// from 28790 to 35990. The loop does not stop at a match, so the last matching segment
        /// wins. Nothing is applied unless the result differs from what was computed last time.
        /// </summary>
        private void NajdiTeplotuCasovy(int den, float ted, int cislo_cidla, Usek[,] useky, bool OpenTherm)
        {
            bool zapnuto = false;
            float tep = 0;

            int u;
            for (u = 0; u <= 5; u++)    // useky
            {
                if (ted >= (useky[den, u].Cas_od.Hour * 3600 + (useky[den, u].Cas_od.Minute * 60) +
                            useky[den, u].Cas_od.Second - 10))
                {
                    if (ted <= (useky[den, u].Cas_do.Hour * 3600 + (useky[den, u].Cas_do.Minute * 60) +
                                useky[den, u].Cas_do.Second - 10))
                    {
                        tep = useky[den, u].Teplota;
                        zapnuto = true;
                    }
                }
            }

            if (OpenTherm)
            {
                float nasTUV = GlobNast.nastavenaTUV;
                GlobNast.nastavenaTUV = tep;
                // Hot water is overridden only while stavTUV is 0 or 1 and the program value has
                // actually changed since the previous pass.
                if ((GlobNast.stavTUV < 2) && (nasTUV != tep))
                {
                    GlobNast.pozadovanaTUV = tep;
                    GlobNast.stavTUV = 0;
                }
                AktualizujRadek(cidla[cislo_cidla], false);
            }
            else
            {
                // Comparing with the stored program state means ZmenaStavu runs once per
                // transition, not on every pass.
                if (cidla[cislo_cidla].Nastaveno_zapnuto != zapnuto)
                {

                    cidla[cislo_cidla].Nastaveno_zapnuto = zapnuto;

                    int j = akt_cidlo;
                    akt_cidlo = cislo_cidla;
                    // dam vedet, ze je zmena, jen v pripade, ze je to aktivni cidlo
                    // jinak to probehne automaticky
                    if (ZmenaStavu("CAS") == true)
                    {
                        cidla[cislo_cidla].Zapnuto = zapnuto;
                        cidla[cislo_cidla].Stav = 0;
                    }

                    akt_cidlo = j;

                    AktualizujRadek(cidla[cislo_cidla], false);
                }
            }
        }

        /// <summary>
        /// Always closes both channels first, then opens the one the mode selects. Errors never
        /// propagate: success is judged afterwards from Connected or IsOpen, and on failure
        /// btPripojit is shown so the user can retry.
        /// </summary>
        private void OtevriPort()
        {
            GlobNast.Loguj("OtevriPort0");
            ZavriPort();
            GlobNast.Loguj("OtevriPort2");
            if (GlobNast.KomunikujePresWifi)
            {
                ZobrazPoslano(GlobNast.LocRM.GetString("msg83"), false, false, "");

                int port;
                try
                {
                    // Text in the port box that does not convert falls back to port 0.
                    port = Convert.ToInt32(tbPort.Text);
                }
                catch
                {
                    port = 0;
                }

                // Each call makes a new socket; ZavriPort above has shut down the previous one if
                // it was connected.
                client_sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.IP);

                try
                {
                    // A parse failure here, or a failed Connect, lands in the catch below, which
                    // shows the failure message.
                    IPAddress ip_address = IPAddress.Parse(tbIPadresa.Text);
                    IPEndPoint server_ip = new IPEndPoint(ip_address, port);
                    client_sock.Connect(server_ip);
                }
                catch
                {
                    ZobrazPoslano(GlobNast.LocRM.GetString("msg82"), false, false, "");
                    btPripojit.Visible = true;
                }
                
                // The success message follows the try, so after a failure only the failure message
                // is shown.
                if ((client_sock != null) && client_sock.Connected)
                {
                    ZobrazPoslano(GlobNast.LocRM.GetString("msg84"), false, false, "");
                }
            }
            else
            {
                // The port name is set while the port is closed by ZavriPort, which SerialPort
                // requires.
                serialPort1.PortName = GlobNast.Port;
                try
                {
                    GlobNast.Loguj("OtevriPort3");
                    serialPort1.Open();
                    // Drops any bytes left in the driver buffer before the first request.
                    serialPort1.DiscardInBuffer();
                }
                catch
                { }
                GlobNast.Loguj("OtevriPort4");
                if (serialPort1.IsOpen)
                {
                    ZobrazPoslano(GlobNast.LocRM.GetString("msg19"), false, false, "");
                }
                else
                {
                    ZobrazPoslano(GlobNast.LocRM.GetString("msg20"), false, false, "");
                    btPripojit.Visible = true;
                }
            }
        }

        /// <summary>
        /// Closes the serial port and the socket regardless of the current mode, each in its own
        /// try so a failure on one does not stop the other. The socket is shut down only if it is
        /// still connected, and the client_sock reference itself is kept.
        /// </summary>
        private void ZavriPort()
        {
            GlobNast.Loguj("ZavriPort1");
            try
            {
                if (serialPort1.IsOpen)
                {
                    GlobNast.Loguj("ZavriPort2");
                    if (serialPort1 != null)
                    {
                        serialPort1.DiscardInBuffer();
                        serialPort1.DiscardOutBuffer();
                        serialPort1.Close();
                    }
                }
            }
            catch
            {}

            try
            {
                if ((client_sock != null) && (client_sock.Connected))
                {
                    client_sock.Shutdown(SocketShutdown.Both);
                    client_sock.Close();
                }
            }
            catch
            { }
            GlobNast.Loguj("ZavriPort3");
        }

        /// <summary>
        /// Reports whether the channel for the current mode is usable: a connected socket for WiFi,
        /// or an open serial port otherwise.
        /// </summary>
        private bool JePortOtevren()
        {
            bool otevren = false;
            if (GlobNast.KomunikujePresWifi)
            {
                if ((client_sock != null) && (client_sock.Connected))
                {
                    otevren = true;
                }
            }
            else
            {
                if (serialPort1.IsOpen)
                {
                    otevren = true;
                }
            }

            return otevren;
        }

        /// <summary>
        /// Over USB, the port is chosen by bus description, used only when the lookup returns 1.
        /// Otherwise the FTDI name is used if ftinit succeeds and the name is longer than 3
        /// characters. If the serial port is still closed, the stored GlobNast.Port is tried as it
        /// stands, so OtevriPort can run twice. Over WiFi, the form repaints and shows a wait
        /// cursor around the blocking connect.
        /// </summary>
        private void SpustKomunikaci(bool PresUSB)
        {
            if (PresUSB)
            {
                string najit_port = "";
                int nalezeno = phport.portinfo.get_port_name_bus_desc("Pocket Home Central Unit", out najit_port);
                if (nalezeno == 1)
                {
                    GlobNast.Port = najit_port;
                    if (comboBox1.Items.Contains(GlobNast.Port))
                    {
                        comboBox1.Text = GlobNast.Port;
                    }
                    OtevriPort();
                }
                else
                {
                    // je mozne pouzit i vyskyt pro FTDI, pokud uzivatel nechce pouzit COM port ze systemu
                    if (ftinit() && (nazevPortuFTDI.Length > 3))
                    {
                        GlobNast.Port = nazevPortuFTDI;
                        if (comboBox1.Items.Contains(GlobNast.Port))
                        {
                            comboBox1.Text = GlobNast.Port;
                        }
                        OtevriPort();
                    }
                }

                if (!serialPort1.IsOpen)
                {
                    if (comboBox1.Items.Contains(GlobNast.Port))
                    {
                        comboBox1.Text = GlobNast.Port;
                    }
                    OtevriPort();
                }
            }
            else
            {
                ZobrazPoslano(GlobNast.LocRM.GetString("msg83"), false, false, "");
                // Repaints now, so the message shows before the connect blocks the UI thread.
                this.Refresh();
                Cursor Old = this.Cursor;
                this.Cursor = Cursors.WaitCursor;
                OtevriPort();
                this.Cursor = Old;
                // The timer and the 10 ms receive timeout are set only after OtevriPort has
                // created the socket.
                timer11.Enabled = true;
                client_sock.ReceiveTimeout = 10;
            }
        }

        /// <summary>
        /// Completion callback for an asynchronous receive whose AsyncState must be the Socket. It
        /// touches no controls: it records the byte count in dataWifiLen and sets prijemWifi only
        /// when at least one byte arrived. A count of 0, which means the peer closed, or an
        /// exception leaves prijemWifi unchanged.
        /// </summary>
        public void OnRecievedDataWIFI(IAsyncResult ar)
        {
            Socket handler = ar.AsyncState as Socket;
            try
            {
                dataWifiLen = handler.EndReceive(ar);
                if (dataWifiLen > 0)
                {
                    prijemWifi = true;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// SerialPort raises this event on a secondary thread. It polls until the expected byte
        /// count is buffered or 500 ms have passed since the event began, then reads everything
        /// available. A short reply is thrown away and vycitamCo is cleared, while a full one goes
        /// to the UI thread for processing.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                HledaniPortu = false;

                int KolikChci = KolikCekamBytu();

                poslano_celkem += 1;

                // The reply goes on as this whole 1000-byte array, with unread positions left at
                // zero.
                byte[] cts = new byte[1000];
                DateTime dt = DateTime.Now;

                if (serialPort1.IsOpen == true)
                {
                    bool pokracuji = true;
                    // Busy loop with no sleep. It ends on enough bytes, on 500 ms elapsed, on the
                    // port closing, or on BytesToRead throwing.
                    while (pokracuji == true)
                    {
                        if (serialPort1.IsOpen)
                        {
                            try
                            {
                                // Example: while reading PROG, 91 bytes are expected. If only 60
                                // have arrived after 500 ms, the loop ends and the branch below
                                // discards them.
                                if ((serialPort1.BytesToRead >= KolikChci) || (dt.AddMilliseconds(500) <= DateTime.Now))
                                {
                                    pokracuji = false;
                                }
                            }
                            catch(Exception)
                            {
                                pokracuji = false;
                            }
                        }
                        else
                        {
                            pokracuji = false;
                        }
                    }

                    // pockam na cekane byty
                    if (serialPort1.IsOpen)
                    {
                        try
                        {
                            if (serialPort1.BytesToRead >= KolikChci)
                            {
                                // Reads everything buffered, which may be more than expected, then
                                // discards anything arriving in between.
                                serialPort1.Read(cts, 0, serialPort1.BytesToRead);
                                serialPort1.DiscardInBuffer();
                                ZpetneVolaniZpracuj(cts, true);
                            }
                            else
                            {
                                serialPort1.DiscardInBuffer();
                                // With vycitamCo cleared, the next expected length falls back to
                                // the default of 11.
                                vycitamCo = "";
                            }
                        }
                        catch
                        {}
                    }

                }
            }
            
        }

        /// <summary>
        /// Expected reply length for the current vycitamCo. Unknown or empty values give 11, and
        /// PRVEK gives 28 when GlobNast.UmiNazvy is set and 11 otherwise.
        /// </summary>
        private int KolikCekamBytu()
        {
            int vysledek = 11;

            switch (vycitamCo)
            {
                case ("KONST"):
                    vysledek = 10;
                    break;
                case ("POCVYR"):
                    vysledek = 10;
                    break;
                case ("ADRPRV"):
                    vysledek = 7;
                    break;
                case ("TUV"):
                    vysledek = 12;
                    break;
                case ("PROG"):
                    vysledek = 91;
                    break;
                case ("PRVEK"):
                    if (GlobNast.UmiNazvy)
                    {
                        vysledek = 28;
                    }
                    else
                    {
                        vysledek = 11;
                    }
                    break;
            }

            return vysledek;
        }

        /// <summary>
        /// label3.InvokeRequired tells whether this runs off the UI thread. If so, the same method
        /// is re-entered through Invoke with the same arguments, which blocks the calling serial
        /// thread until ZpracujPrijataData has finished on the UI thread.
        /// </summary>
        private void ZpetneVolaniZpracuj(byte[] text, bool dioda)
        {
            if (label3.InvokeRequired)
            {
                ZpetneVolani zpetneVolani = new ZpetneVolani(ZpetneVolaniZpracuj);
                this.Invoke(zpetneVolani, new object[] { text, dioda });
            }
            else
            {
                ZpracujPrijataData(text, dioda);
            }
        }
    }
}
