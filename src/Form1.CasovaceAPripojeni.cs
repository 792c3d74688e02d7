/*
 * Holds the part of the main form that finds a port, opens the link to the unit, runs the periodic
 * timers and handles some tree and tab events. Startup runs once from timer10. It loads settings
 * and data, builds the program tree, and opens the serial or WiFi link. It then sets request flags
 * (posli_zadost_*, posli_cas) for the send loop to pick up. Outgoing bytes go through PosliNaPort,
 * which honours GlobNast.KomunikujePresWifi. WiFi replies are polled by timer11, and two port
 * scans (button3 blocking, button4 plus timer7 one port per tick) pick a serial port. Icon
 * blinking in timer8 and timer9 shares the Blika field, and NastavDiodu drives the status-strip
 * connection icon.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO;
using System.IO.Ports;
using System.Resources;


using FTD2XX_NET;

namespace PocketHome2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Turns the firmware version text into a number by replacing every 'A' with '1' and every
        /// '.' with '0' and parsing the rest. For example, "A1.12" becomes "11012", which gives
        /// 11012. If the text does not parse, the result is 0, so every minimum-version check such
        /// as &gt;= 11012 fails.
        /// </summary>
        private Double CisloVerzeFW()
        {
            string zkopiruj = konstVerzeFirmware.Text;
            zkopiruj = zkopiruj.Replace('A', '1');
            zkopiruj = zkopiruj.Replace('.', '0');

            Double prevedVerzi = 0;
            try
            {
                prevedVerzi = Convert.ToDouble(zkopiruj);
            }
            catch (Exception)
            {
                ;
            }
            return prevedVerzi;
        }





        /// <summary>
        /// Logs the outgoing bytes to the communication view first, then sends only the first pocet
        /// bytes over whichever link GlobNast.KomunikujePresWifi selects. If the socket is not
        /// connected or the port is not open, nothing is sent, and send errors are caught without
        /// being reported.
        /// </summary>
        private void PosliNaPort(byte[] posli, int pocet)
        {
            ZobrazKomunikaci(posli, false);

            if (GlobNast.KomunikujePresWifi)
            {
                if (client_sock.Connected)
                {
                    try
                    {
                        // BeginSend is asynchronous and has no callback, so the method returns
                        // before the bytes leave and no completion or error is observed.
                        client_sock.BeginSend(posli, 0, pocet, System.Net.Sockets.SocketFlags.None, null, client_sock);
                    }
                    catch
                    {
                        ;
                    }
                }
            }
            else
            {
                if (serialPort1.IsOpen)
                {
                    try
                    {
                        // Incoming bytes still in the serial buffer are dropped before writing, so
                        // whatever is read afterwards belongs to the reply to this request.
                        serialPort1.DiscardInBuffer();
                        serialPort1.Write(posli, 0, pocet);
                    }
                    catch
                    {
                        ;
                    }
                }
            }
        }



        /// <summary>
        /// Updates the status-bar text for a send. When pouzePripojeni is true it does nothing.
        /// When ok is true it appends " OK" to the text already shown. Otherwise it replaces the
        /// text with the trimmed message and logs it as an error once the retry counter is past the
        /// allowed maximum.
        /// </summary>
        private void ZobrazPoslano(string zobraz, bool ok, bool pouzePripojeni, string poslano)
        {

            if (!pouzePripojeni)
            {
                if (ok)
                {
                    tslPoslano.Text += " OK";
                }
                else
                {

                    tslPoslano.Text = zobraz.Trim();
                    if (zobraz != "")
                    {
                        // Only repeated failures are logged. With MaxPocetPokusuOdslat at 3, the
                        // error is written from the fourth counted attempt on.
                        if (GlobNast.KolikatyPokusOdeslat > GlobNast.MaxPocetPokusuOdslat)
                        {
                            GlobNast.LogujVse("ERR " + zobraz);
                        }
                    }
                }

            }

        }

        /// <summary>
        /// Sets up the next sensor to query from the head of seznam_pozadovanych_cidel without
        /// removing it. When the list is empty, it stops the blinking timers and restores the
        /// update controls instead.
        /// </summary>
        private void VyberCidloZeSeznamu()
        {
            if (seznam_pozadovanych_cidel.Count > 0)
            {
                posli_cidlo = seznam_pozadovanych_cidel[0];
                // A negative entry means the same sensor in mode 3. For example, -5 becomes sensor
                // 5 with posli_cidlo_rezim 3, while 5 gives sensor 5 with mode 1.
                if (posli_cidlo < 0)
                {
                    posli_cidlo *= -1;
                    posli_cidlo_rezim = 3;
                }
                else
                    posli_cidlo_rezim = 1;

                // In demo mode there is no unit, so timer5 produces the reading. It then removes
                // this entry and calls back here, which works through the whole list.
                if (GlobNast.Demo)
                {
                    timer5.Enabled = true;
                }

            }
            else
            {
                timer8.Enabled = false;
                stavPrvku.Image = global::PocketHome2.Properties.Resources.icon_aktualizovat1;
                timer9.Enabled = false;
                aktualizovat.Image = global::PocketHome2.Properties.Resources.icon_aktualizovat1;
                aktualizovat.Enabled=true;

            }

        }

        /// <summary>
        /// Looks for a known USB adapter through the FTDI driver by trying a fixed series of device
        /// descriptions in order and stopping at the first one that opens. The return value says
        /// whether any adapter matched. LzeNastavitWifi decides whether the WiFi/Ethernet settings
        /// menu is shown.
        /// </summary>
        private bool ftinit()
        {
            bool nasel = false; ;
            // Starts as true, so if the driver DLL is missing or no description matches, the WiFi
            // settings menu stays visible.
            LzeNastavitWifi = true;

            // Without ftd2xx.dll in the system directory, no FTDI object is created and the method
            // returns false at once.
            if (File.Exists(Path.Combine(Environment.SystemDirectory, "ftd2xx.dll")))
            {
                myFtdiDevice = new FTDI();

                nasel = najdiFTDI("QUAMEMEX_PH_CJ_USB");
                if (nasel)
                {
                    // For this description and the later _37, FT232R and USB_RS232 matches, the
                    // menu is hidden. For the _39, _39E and WIFI_ETH variants it is left visible.
                    LzeNastavitWifi = false;
                }
                else
                {
                    nasel = najdiFTDI("QUAMEMEX_PH_CJ_39");
                    if (!nasel)
                    {
                        nasel = najdiFTDI("QUAMEMEX_PH_CJ_39E");
                        if (!nasel)
                        {
                            nasel = najdiFTDI("QUAMEMEX_PH_CJ_37");
                            if (nasel)
                            {
                                LzeNastavitWifi = false;
                            }
                            else
                            {
                                nasel = najdiFTDI("FT232R USB UART");
                                if (nasel)
                                {
                                    LzeNastavitWifi = false;
                                }
                                else
                                {
                                    nasel = najdiFTDI("QUAMEMEX_USB_RS232"); //Novy adapter
                                    if (nasel)
                                    {
                                        LzeNastavitWifi = false;
                                    }
                                    else
                                    {
                                        nasel = najdiFTDI("QUAMEMEX_WIFI_ETH");
                                        if (!nasel)
                                        {
                                            nasel = najdiFTDI("QUAMEMEX_WIFI_ETH2");

                                            if (!nasel)
                                                nasel = najdiFTDI("QUAMEMEX_WIFI_ETH3");
                                        }

                                    }

                                }
                            }
                        }
                    }
                }
            }

            nastaveníWIFIethernetToolStripMenuItem.Visible = LzeNastavitWifi;
            return nasel;
        }


        /// <summary>
        /// Tries to open the FTDI device with the given description. On success it stores the
        /// device's COM port name in nazevPortuFTDI. nazevPortuFTDI is changed only when the open
        /// succeeds.
        /// </summary>
        private bool najdiFTDI(string nazev)
        {
            FTDI.FT_STATUS stav;
            bool nasel = false;
            stav = myFtdiDevice.OpenByDescription(nazev);
            if (stav == FTDI.FT_STATUS.FT_OK)
            {
                nasel = true;
                myFtdiDevice.GetCOMPort(out nazevPortuFTDI);
            }
            else
            {
                nasel = false;
            }

            // The device is closed again in every case, so the COM port it reports can later be
            // opened as an ordinary SerialPort.
            if (myFtdiDevice.IsOpen)
                myFtdiDevice.Close();

            return nasel;
        }

        /// <summary>
        /// Blocking port scan on the UI thread. It first drops every name from COM0 to COM49 that
        /// cannot be opened. It then opens each remaining port in turn, highest first, and waits
        /// 100 ms on it.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            ZobrazZpravu('I', GlobNast.LocRM.GetString("msg64"));

            puvodniCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;

            comboBox1.Items.Clear();

            // add free comm ports
            int i;
            for (i = 0; i < 50; i++)
                comboBox1.Items.Add("COM" + Convert.ToString(i));

            // The loop runs backwards so that RemoveAt(i) does not shift the indexes still to be
            // visited.
            for (i = comboBox1.Items.Count - 1; i >= 0; i--)
            {
                // The current port is closed first because the same SerialPort object is reused
                // and PortName cannot be changed while it is open.
                ZavriPort();
                serialPort1.PortName = comboBox1.Items[i].ToString();
                try
                {
                    GlobNast.Loguj("HledaniPortuOld1");
                    serialPort1.Open();
                }
                catch
                {
                    ;
                }

                if (serialPort1.IsOpen)
                {
                    GlobNast.Loguj("HledaniPortuOld2");
                    serialPort1.Close();
                }
                else
                {
                    comboBox1.Items.RemoveAt(i);
                }
            }
            GlobNast.Loguj("HledaniPortuOld3");

            if (comboBox1.Items.Count > 0)
            {
                HledaniPortu = true;

                // The search continues only while HledaniPortu stays true; clearing it stops the
                // loop on the port currently selected in comboBox1.
                for (i = comboBox1.Items.Count - 1; HledaniPortu &&
                    i >= 0; i--)
                {

                    ZavriPort();
                    comboBox1.Text = comboBox1.Items[i].ToString();
                    OtevriPort();

                    DateTime akt = new DateTime();
                    akt = DateTime.Now;
                    // Spins until 100 ms have passed since akt, without yielding, before moving on
                    // to the next port.
                    do
                    {
                    } while (akt.AddMilliseconds(100) > DateTime.Now);
                }


                this.Cursor = puvodniCursor;

                // If HledaniPortu is still true, the loop ran through every port with no stop, and
                // msg65 is shown. If it was cleared, msg66 is shown.
                if (HledaniPortu)
                {
                    HledaniPortu = false;
                    ZobrazZpravu('I', GlobNast.LocRM.GetString("msg65"));
                }
                else
                {
                    HledaniPortu = false;
                    ZobrazZpravu('I', GlobNast.LocRM.GetString("msg66"));
                }

            }
            else
            {
                this.Cursor = puvodniCursor;
                ZobrazZpravu('I', GlobNast.LocRM.GetString("msg67"));

            }
        }

        /// <summary>
        /// Non-blocking port scan. It lists the port names the system reports, opens the first,
        /// sends five 'a' bytes and hands the rest of the walk to timer7. The wait cursor stays on
        /// until timer7 finishes.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            puvodniCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;

            comboBox1.Items.Clear();

            String[] SerialPorts = SerialPort.GetPortNames();
            foreach (String s in SerialPorts)
            {
                comboBox1.Items.Add(s);
            }
            GlobNast.Loguj("HledaniPortu5");

            if (comboBox1.Items.Count > 0)
            {
                // timer7 starts again from index 0. For ports [COM1, COM3], COM1 is opened here
                // and again on the first tick, COM3 on the second, and the third tick ends the
                // scan.
                PoradiPortu = 0;

                ZavriPort();
                comboBox1.Text = comboBox1.Items[PoradiPortu].ToString();
                OtevriPort();


                HledaniPortuNove = true;

                Byte[] JenPosli = new Byte[100];
                Int32 DelkaPredFunkci = 0;

                JenPosli[DelkaPredFunkci++] = Convert.ToByte('a');
                JenPosli[DelkaPredFunkci++] = Convert.ToByte('a');
                JenPosli[DelkaPredFunkci++] = Convert.ToByte('a');
                JenPosli[DelkaPredFunkci++] = Convert.ToByte('a');
                JenPosli[DelkaPredFunkci++] = Convert.ToByte('a');
                // Five 'a' bytes go to the freshly opened port; the scan itself does not read any
                // reply.
                PosliNaPort(JenPosli, DelkaPredFunkci);

                timer7.Enabled = true;
            }
            else
            {
                this.Cursor = puvodniCursor;
                ZobrazZpravu('I', GlobNast.LocRM.GetString("msg67"));

            }
        }

        /// <summary>
        /// The button is hidden while communication runs. SpustKomunikaci gets the negation of the
        /// WiFi flag.
        /// </summary>
        private void btPripojit_Click(object sender, EventArgs e)
        {
            btPripojit.Visible = false;
            SpustKomunikaci(!GlobNast.KomunikujePresWifi);
        }

        /// <summary>
        /// Sets GlobNast.CitacZmen to -1 when there is no usable link: either a missing or
        /// unconnected socket in WiFi mode, or a closed serial port. When the link is up, the
        /// counter is left as it is.
        /// </summary>
        private void VynulujCitacZmen()
        {

            bool poslatPrikaz = false;

            if (GlobNast.KomunikujePresWifi)
            {
                // no socket yet when WiFi is chosen but nothing connected (ZPK 2, or ZPK 1 without password)
                if ((client_sock != null) && (client_sock.Connected))

                    poslatPrikaz = true;

            }
            else
                if (serialPort1.IsOpen)

                    poslatPrikaz = true;

            if (!poslatPrikaz)
                GlobNast.CitacZmen = -1;
        }

        /// <summary>
        /// Appends a 7-byte request to posli starting at index i and advances i past it. If the
        /// firmware or unit type is too old, nothing is written and i is unchanged.
        /// </summary>
        private void ZadostCitacZmen(ref byte[] posli, ref Int32 i)
        {
            // Units without the StaraCJ flag always qualify. Flagged units need a parsed firmware
            // number of at least 11012, and type 2 units also need at least 10006.
            if (!GlobNast.StaraCJ || CisloVerzeFW() >= 11012)
            {

                if (GlobNast.TypCJ != 2 || CisloVerzeFW() >= 10006)
                {
                    posli[i++] = Convert.ToByte(6);


                    posli[i++] = Convert.ToByte(0);
                    posli[i++] = Convert.ToByte(0);
                    posli[i++] = Convert.ToByte(0);

                    posli[i++] = Convert.ToByte(5);
                    posli[i++] = Convert.ToByte(0);
                    posli[i++] = Convert.ToByte(2);

                    // Shows msg92 as the pending status. Because this runs before the counter
                    // below is incremented, ZobrazPoslano sees the attempt count of the previous
                    // tries.
                    ZobrazPoslano(GlobNast.LocRM.GetString("msg92"),
                                    false, false, "");


                    // Post-increment: the old value is compared. With MaxPocetPokusuOdslat at 3,
                    // the sixth call from zero (old value 5 > 4) gives up. It clears both
                    // counter-request flags, resets the count and marks everything as changed
                    // through NastavZmenuVseho.
                    if (GlobNast.KolikatyPokusOdeslat++ >
                                GlobNast.MaxPocetPokusuOdslat + 1)
                    {
                        posli_zadost_citacZmen_konec = false;
                        posli_zadost_citacZmen_zacatek = false;
                        GlobNast.KolikatyPokusOdeslat = 0;
                        NastavZmenuVseho();
                    }

                    // Marks what the next reply is expected to contain.
                    vycitamCo = "CITZMEN";
                }
            }
        }

        /// <summary>
        /// The first interval is set at startup to end on the next ten-minute boundary. Each tick
        /// then switches to a fixed 10 minutes before updating the temperature.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Interval = 10 * 60 * 1000; // 10 minutes;
            NastavTeplotu();
        }

        /// <summary>
        /// Resets the link state: red connection icon and timer3 stopped. Communication ends and
        /// the connect button comes back, unless a direction choice is still pending. Both blink
        /// timers stop and their icons are restored.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            NastavDiodu(0);
            timer3.Enabled = false;

            if (!cekamNaVyberSmeru)
            {
                GlobNast.ProbihaKomunikace = false;
                btPripojit.Visible = true;
            }
            timer8.Enabled = false;
            stavPrvku.Image = global::PocketHome2.Properties.Resources.icon_aktualizovat1;
            stav3.Image = global::PocketHome2.Properties.Resources.icon_aktualizovat1; 


            timer9.Enabled = false;
            aktualizovat.Image = global::PocketHome2.Properties.Resources.icon_aktualizovat1;

        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            NastavDiodu(1);
        }

        /// <summary>
        /// Clears the communication error flag on sensors 1 to Max_pocet_cidel and redraws their
        /// rows. Index 0 is not included in this loop.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {

            for (int i = 1; i <= GlobNast.Max_pocet_cidel; i++)		// zastavi Chybu, aktualizuje zavadku a kontroluje update
                if (cidla[i] != null)
                {
                    cidla[i].Chyba_komunikace = false;
                    AktualizujRadek(cidla[i], false);
                }

            // Reselects the row of the current sensor after the redraw, if that sensor exists.
            if (cidla[akt_cidlo] != null)
                NajdiRadek(cidla[akt_cidlo]);

            ZobrazDovolenou();


        }

        /// <summary>
        /// Demo-only fake reading for the sensor chosen by VyberCidloZeSeznamu. Position is 0 to
        /// 99. The actual temperature is rnd.Next(50)/10 + 19, so it runs from 19.0 to 23.9; for
        /// example, 37 gives 22.7.
        /// </summary>
        private void timer5_Tick(object sender, EventArgs e)
        {
            if (GlobNast.Demo)
                if (posli_cidlo >= 0)
                {
                    Random rnd = new Random();
                    cidla[posli_cidlo].Chyba_komunikace = false;
                    cidla[posli_cidlo].Zapnuto = true;
                    cidla[posli_cidlo].Pozice = Convert.ToInt16(rnd.Next(100));
                    cidla[posli_cidlo].Chyba_baterie = false;
                    cidla[posli_cidlo].Skutecna = Convert.ToSingle(rnd.Next(50)) / 10 + Convert.ToSingle(19);
                    cidla[posli_cidlo].Datum_precteni = DateTime.Now;

                    AktualizujRadek(cidla[posli_cidlo], false);

                    // Removing the entry and picking the next one keeps this timer cycling through
                    // the requested sensors. An empty list stops the blink timers in
                    // VyberCidloZeSeznamu.
                    OdstranCidloZeSeznamu();
                    VyberCidloZeSeznamu();
                }
        }

        private void timer6_Tick(object sender, System.EventArgs e)
        {
            if (zaznamSpusten)
            {
                AktualizaceAZapisDoSouboru();
            }
        }



        /// <summary>
        /// Each tick opens the port at PoradiPortu and sends five 'a' bytes. PoradiPortu then moves
        /// on, and once it passes the last index the scan ends with msg65 and the cursor is
        /// restored.
        /// </summary>
        private void timer7_Tick(object sender, EventArgs e)
        {
            if (HledaniPortuNove)
            {
                if (PoradiPortu <= (comboBox1.Items.Count - 1))
                {
                    ZavriPort();
                    comboBox1.Text = comboBox1.Items[PoradiPortu++].ToString();
                    OtevriPort();


                    Byte[] JenPosli = new Byte[100];
                    Int32 DelkaPredFunkci = 0;

                    JenPosli[DelkaPredFunkci++] = Convert.ToByte('a');
                    JenPosli[DelkaPredFunkci++] = Convert.ToByte('a');
                    JenPosli[DelkaPredFunkci++] = Convert.ToByte('a');
                    JenPosli[DelkaPredFunkci++] = Convert.ToByte('a');
                    JenPosli[DelkaPredFunkci++] = Convert.ToByte('a');
                    PosliNaPort(JenPosli, DelkaPredFunkci);
                    // Turning the timer off and on again restarts its interval, so the next port
                    // is tried one full interval after this send.
                    timer7.Enabled = false;
                    timer7.Enabled = true;



                }
                else
                {
                    HledaniPortuNove = false;
                    ZobrazZpravu('I', GlobNast.LocRM.GetString("msg65"));

                    this.Cursor = puvodniCursor;
                }
            }
        }


        /// <summary>
        /// One-shot startup sequence. The timer disables itself at once so the sequence runs only
        /// once. Settings are loaded before the direction dialog, because the dialog is shown only
        /// for ZpusobKomunikace 0 or 1.
        /// </summary>
        private void timer10_Tick(object sender, EventArgs e)
        {

            GlobNast.LogujVse("Start");

            timer10.Enabled = false;

            NactiVybranouCJZeSouboru();

            pocet_cidel = 0;


            GlobNast.NactiNastaveni(konstanty, skupiny);

            if (GlobNast.ZpusobKomunikace < 2)
            {

                GlobNast.vyberSmer = new VyberSmerKom1();
                GlobNast.vyberSmer.ShowDialog();
                GlobNast.vyberSmer.Dispose();
            }

            // The user's choice decides the data source. When reading from the unit, only the
            // programs come from file here. Otherwise Nacti loads everything locally.
            vycitaniCJ = GlobNast.ZvolilVycitaniCJ;
            NactiZeSouboru();

            if (!GlobNast.ZvolilVycitaniCJ)
                Nacti();
            else
                programy.NactiZeSouboru();



            // A stored position is applied only if both coordinates are at least 0, and a stored
            // size only if both sides exceed 100 pixels. This keeps unset or tiny values from
            // being applied.
            if (GlobNast.PoziceX > -1 && GlobNast.PoziceY > -1)
            {
                this.Top = GlobNast.PoziceY;
                this.Left = GlobNast.PoziceX;

            }

            if (GlobNast.VyskaOkna > 100 && GlobNast.SirkaOkna > 100)
            {
                this.Width = GlobNast.SirkaOkna;
                this.Height = GlobNast.VyskaOkna;
            }

            if (GlobNast.VybranaCJ > 0)
            {
                // If the selected unit has no PH.set file in its zero-padded folder (for example
                // unit 7 uses "007/PH.set"), WiFi is switched off.
                if (!File.Exists(GlobNast.CestaNastaveni +
                               GlobNast.VybranaCJ.ToString("000") + "/PH.set"))
                {
                    GlobNast.WifiKomunikace = false;
                }
            }

            // These diagnostic controls are shown only when the activation key equals the
            // universal key.
            lCitPosl.Visible = GlobNast.Aktivacni_klic == GlobNast.UniverzalniKlic;
            lCitGlob.Visible = GlobNast.Aktivacni_klic == GlobNast.UniverzalniKlic;
            lCitGlob.Text = GlobNast.CitacZmen.ToString();
            tbVypisKomunikace.Visible = GlobNast.Aktivacni_klic == GlobNast.UniverzalniKlic;
            btSmazatKomunikaci.Visible = GlobNast.Aktivacni_klic == GlobNast.UniverzalniKlic;
            button7.Visible = GlobNast.Aktivacni_klic == GlobNast.UniverzalniKlic;



            cbZpusobKomunikace.SelectedIndex = GlobNast.ZpusobKomunikace;
            NastavTitulekOkna();


            stromProgramy.Nodes.Clear();
            // Program node keys are "program" plus a two-character, space-padded number, and day
            // nodes add a second two-character index. For program 3, day 5, the program key is
            // "program 3" (9 characters) and the day key is "program 3 5". VykresliProgram relies
            // on this layout.
            for (Int32 i = 1; i <= GlobNast.Pocet_programu; i++)
            {
                stromProgramy.Nodes.Add("program" + i.ToString("N0").
                                                    PadLeft(2, ' '), i.ToString("N0").
                                                    PadLeft(2, ' ') + " " + programy.prg[i].Nazev);

                for (Int32 j = 0; j < 7; j++)
                {
                    stromProgramy.Nodes[i - 1].Nodes.Add("program" + i.ToString("N0").
                                                        PadLeft(2, ' ') + j.ToString("N0").
                                                        PadLeft(2, ' '), nazevDne(j));
                }
            }

            // When reading from the unit with an empty tree, a default floor (msg22) and one room
            // (msg23) are created. The room's Tag comes from incrementing pocet_mistnosti, and a
            // room label is created for it.
            if (vycitaniCJ)
            {
                if (strom.Nodes.Count == 0)
                {
                    strom.BeginUpdate();
                    strom.Nodes.Add(GlobNast.LocRM.GetString("msg22"));
                    strom.SelectedNode = strom.Nodes[strom.Nodes.Count - 1];
                    strom.EndUpdate();

                    vybranePatro.Items.Add(strom.SelectedNode.Text);
                    vybranePatro.SelectedIndex = strom.SelectedNode.Index;

                }
                if (strom.Nodes[0].Nodes.Count == 0)
                {

                    strom.SelectedNode = strom.Nodes[0];
                    if (strom.SelectedNode != null)
                    {
                        strom.BeginUpdate();
                        strom.SelectedNode.Nodes.Add(GlobNast.LocRM.GetString("msg23"));

                        strom.SelectedNode.LastNode.Tag = ++pocet_mistnosti;

                        strom.SelectedNode.Expand();
                        strom.SelectedNode = strom.SelectedNode.LastNode;

                        strom.SelectedNode.ImageIndex = 1;
                        strom.SelectedNode.SelectedImageIndex = 1;

                        strom.EndUpdate();

                        VytvorNapisMistnosti(pocet_mistnosti, strom.SelectedNode.Text, 20, 10);

                    }
                }
            }

            AktualizujZobrazeniVsech();

            NastavSortTabulky();

            if (vybranePatro.Items.Count > 0)
            {
                vybranePatro.SelectedIndex = 0;
            }

            comboBox1.Items.Clear();


            String[] SerialPorts = SerialPort.GetPortNames();
            foreach (String s in SerialPorts)
            {
                comboBox1.Items.Add(s);
            }


            timer1.Enabled = true;
            timer4.Enabled = true;
            if (cidla[1] != null)
            {
                NastavAktualniCidlo(cidla[1]);
            }

            //proti blikani zaporek a zapornym teplotam
            //musi byt pred prvnim volanim NastavTeplotu();
            NastavKotelNaPocketHomePlus(true);

            label1.Visible = false;

            label9.Text = GlobNast.Seriove_cislo;

            if (GlobNast.Aktivacni_klic == GlobNast.UniverzalniKlic)
            {
                label38.Visible = true;
                poKolikaMinutachLog.Visible = true;
            }

            // Example: at 12:34:20, Minute % 10 is 4, so 600 - (4*60 + 20) = 340 seconds, and the
            // first tick lands at 12:40:00.
            timer1.Interval = (600 - (DateTime.Now.Minute % 10 * 60 + DateTime.Now.Second)) * 1000;


            // A floor-plan image that fails to load is skipped, and the remove menu item stays as
            // it was.
            if (GlobNast.pudorysPozadi[0] != "")
            {
                try
                {
                    pudorys.BackgroundImage = Image.FromFile(GlobNast.pudorysPozadi[0]);
                    odstranitPůdorysToolStripMenuItem.Enabled = true;
                }
                catch (Exception)
                {
                    ;
                }
            }

            // Presentation mode fixes the window at 1280x1024, removes the close box and disables
            // several toolbar items. It also scales the program grid by 1.4: day width 480 becomes
            // 672 and day height 25 becomes 35.
            if (GlobNast.Prezentace)
            {
                this.Left = 0;
                this.Top = 0;
                this.Width = 1280;
                this.Height = 1024;
                this.ControlBox = false;
                konecToolStripMenuItem1.Enabled = false;
                this.toolStrip3.Items[0].Enabled = false;
                this.toolStrip3.Items[1].Enabled = false;
                this.toolStrip3.Items[2].Enabled = false;
                this.toolStrip3.Items[4].Enabled = false;
                this.toolStrip3.Items[5].Enabled = false;
                this.toolStrip3.Items[6].Enabled = false;
                this.toolStrip3.Items[7].Enabled = false;

                float zoom = 1.4f;
                prgSirkaDne = 480;
                prgSirkaDne = Convert.ToInt16(Math.Round(Convert.ToSingle(prgSirkaDne) * zoom));
                prgVyskaDne = 25;
                prgVyskaDne = Convert.ToInt16(Math.Round(Convert.ToSingle(prgVyskaDne) * zoom));
                prgSirkaDelitka = 10;
            }

            label38.Visible = tsZaznam.Visible;
            poKolikaMinutachLog.Visible = tsZaznam.Visible;
            // The flag is set only around this assignment, so any handler reacting to the
            // selection change sees it raised.
            nenastavujZmenuKonstanty = true;
            cb_typCJ.SelectedIndex = Convert.ToInt16(PrectiKonstantu("TP"));
            nenastavujZmenuKonstanty = false;

            NastavCheckBox(btWIFI, GlobNast.WifiKomunikace);
            GlobNast.KomunikujePresWifi = GlobNast.WifiKomunikace;

            tb_heslo.Text = GlobNast.HesloWifi;
            // An empty stored password leaves the box editable. Otherwise the box is locked and
            // the change-password button is shown.
            tb_heslo.Enabled = (tb_heslo.Text == "");
            btZmenaHesla.Visible = (!tb_heslo.Enabled);

            tbIPadresa.Text = GlobNast.IPadresaWifi;
            tbPort.Text = GlobNast.PortWifi;


            GlobNast.Loguj("Start4");
            label9.Text = GlobNast.Seriove_cislo;

            // Any sensor, and the hot-water state, left at state 1 from a previous run is reset to
            // 0 before the first temperature update.
            for (int l = 0; l <= GlobNast.Max_pocet_cidel; l++)
            {
                if (cidla[l] != null)
                    if (cidla[l].Stav == 1)
                        cidla[l].Stav = 0;
            }

            if (GlobNast.stavTUV == 1)
                GlobNast.stavTUV = 0;

            NastavTeplotuStart(-1);
            strom.ExpandAll();

            // When data comes from the unit, everything is marked as changed so it is all read.
            // Otherwise the unit type and change counter are requested. The serial number and time
            // are requested in both cases.
            if (vycitaniCJ)
            {
                NastavZmenuVseho();
            }
            else
            {
                posli_zadost_typCJ = true;
                posli_zadost_citacZmen_zacatek = true;
            }

            posli_zadost_ser_cislo = true;
            posli_cas = true;
            //Spusti komunikaci

            if (GlobNast.ZpusobKomunikace < 2)
            {
                if (GlobNast.ZpusobKomunikace == 0)
                {

                    SpustKomunikaci(!GlobNast.KomunikujePresWifi);
                }
                else
                {
                    // Mode 1 tries serial first. If that does not open and the password, IP and
                    // port are all filled in, it tries WiFi. If neither opens, the original WiFi
                    // flag is restored. Mode 2 and above start nothing here.
                    bool ook = GlobNast.KomunikujePresWifi;
                    GlobNast.KomunikujePresWifi = false;
                    SpustKomunikaci(!GlobNast.KomunikujePresWifi);
                    if (JePortOtevren())
                    {
                        GlobNast.WifiKomunikace = GlobNast.KomunikujePresWifi;
                        NastavCheckBox(btWIFI, GlobNast.WifiKomunikace);

                    }
                    else
                    {
                        if (tb_heslo.Text != "" && tbIPadresa.Text != "" &&
                            tbPort.Text != "")
                        {
                            GlobNast.KomunikujePresWifi = true;
                            SpustKomunikaci(!GlobNast.KomunikujePresWifi);
                            if (JePortOtevren())
                            {
                                GlobNast.WifiKomunikace = GlobNast.KomunikujePresWifi;
                                NastavCheckBox(btWIFI, GlobNast.WifiKomunikace);

                            }
                            else
                            {
                                GlobNast.KomunikujePresWifi = ook;

                            }
                        }
                        else
                        {
                            GlobNast.KomunikujePresWifi = ook;
                        }
                    }
                }
            }

            //Zrusi zalozku, pokud ji firmware nema
            if (GlobNast.Funkcnost < 11)
            {

                stromNastaveni.Nodes.RemoveByKey("NodeK8");

            }


            // Cleared last, so timer2 can show the connect button again and other code sees
            // startup as finished.
            cekamNaVyberSmeru = false;
            GlobNast.Startuji = false;
        }


        /// <summary>
        /// Polls the WiFi socket. It does this only when more than one byte is waiting, and the
        /// timer is off while a reply is collected so ticks do not overlap.
        /// </summary>
        private void timer11_Tick(object sender, EventArgs e)
        {

            if (client_sock.Connected)
            {
                if (client_sock.Available > 1)
                {
                    timer11.Enabled = false;
                    byte[] vrat = new byte[200];

                    // KolikCekamBytu gives the expected reply length. The loop waits until that
                    // many bytes are available, 500 ms pass, the socket drops or Available throws.
                    int kolikBytu = KolikCekamBytu();

                    DateTime cekej = new DateTime();
                    bool cekam = true;
                    cekej = DateTime.Now;
                    while (cekam)
                    {
                        if (client_sock.Connected)
                        {
                            try
                            {
                                if (!(client_sock.Available < kolikBytu && cekej.AddMilliseconds(500) > DateTime.Now))
                                    cekam = false;
                            }
                            catch (Exception)
                            {
                                cekam = false;
                            }
                        }
                        else
                        { cekam = false; }
                    }


                    if (client_sock.Connected)
                    {
                        int velickoEthernetu;
                        velickoEthernetu = client_sock.Available;

                        // Receive fills up to the 200-byte buffer, which may take more than
                        // kolikBytu. A short reply is discarded by clearing vycitamCo, and the
                        // bytes stay in the socket.
                        if (velickoEthernetu >= kolikBytu)
                        {
                            client_sock.Receive(vrat);
                            ZpetneVolaniZpracuj(vrat, true);
                        }
                        else
                        {
                            vycitamCo = "";
                        }
                    }
                    timer11.Enabled = true;
                }
            }

        }



        /// <summary>
        /// Blink animation during updates. Each tick flips the shared Blika field and picks the
        /// frame. The learning icon replaces the update icon while stavPrvku shows msg99.
        /// </summary>
        private void timer8_Tick(object sender, EventArgs e)
        {

            Blika = !Blika; if (Blika)
            {
                stav3.Image = global::PocketHome2.Properties.Resources.icon_aktualizovat_green2;
                if (stavPrvku.Text == GlobNast.LocRM.GetString("msg99"))
                    stavPrvku.Image = global::PocketHome2.Properties.Resources.icon_uceni2;
                else
                    stavPrvku.Image = global::PocketHome2.Properties.Resources.icon_aktualizovat_green2;
            }
            else
            {
                stav3.Image = global::PocketHome2.Properties.Resources.icon_aktualizovat_green;
                if (stavPrvku.Text == GlobNast.LocRM.GetString("msg99"))
                    stavPrvku.Image = global::PocketHome2.Properties.Resources.icon_uceni;
                else
                    stavPrvku.Image = global::PocketHome2.Properties.Resources.icon_aktualizovat_green;
            }
        }

        /// <summary>
        /// Uses the same Blika field as timer8, so when both timers run, each flip also changes the
        /// other timer's next frame.
        /// </summary>
        private void timer9_Tick(object sender, EventArgs e)
        {
            Blika = !Blika; if (Blika)
                aktualizovat.Image = global::PocketHome2.Properties.Resources.icon_aktualizovat_green2;

            else
                aktualizovat.Image = global::PocketHome2.Properties.Resources.icon_aktualizovat_green;


        }

        private void NastavTlacitka()
        {

        }

        /// <summary>
        /// Sets the connection icon: 0 red, 1 green, 2 alternating green and yellow through
        /// GlobNast.Blikani. Demo mode always shows red, and any other value leaves the icon
        /// unchanged.
        /// </summary>
        private void NastavDiodu(Int32 barva)
        {
            if (GlobNast.Demo)
                barva = 0;

            switch (barva)			// 0 - cervena, 1 - zelena, 2 - blik
            {
                case 0:
                    statusStrip1.Items[0].Image = global::PocketHome2.Properties.Resources.spojeni_chyba;    // cervena
                    break;
                case 1:
                    statusStrip1.Items[0].Image = global::PocketHome2.Properties.Resources.spojeni_ok;    // zelena
                    break;
                case 2:
                    if (GlobNast.Blikani)
                        statusStrip1.Items[0].Image = global::PocketHome2.Properties.Resources.spojeni_ok;   // zelena
                    else
                        statusStrip1.Items[0].Image = global::PocketHome2.Properties.Resources.spojeni_na;    // zluta
                    GlobNast.Blikani = !GlobNast.Blikani;
                    break;
            }

        }

        /// <summary>
        /// Each settings node's Name must equal the name of a tab page in tcNastaveni for the tab
        /// to switch.
        /// </summary>
        private void stromNastaveni_AfterSelect(object sender, TreeViewEventArgs e)
        {
            tcNastaveni.SelectTab(stromNastaveni.SelectedNode.Name);
        }



        private void stromProgramy_AfterSelect(object sender, TreeViewEventArgs e)
        {
            VykresliProgram();
        }

        /// <summary>
        /// Reads the program number from characters 7 and 8 of the node key and the day from
        /// characters 9 and 10, if present. It then redraws either that day or the whole week. For
        /// example, "program 3 5" draws program 3, day 5, and "program 3" draws the week of program
        /// 3.
        /// </summary>
        private void VykresliProgram()
        {
            GlobNast.Aktualni_program = Convert.ToInt16(this.stromProgramy.SelectedNode.Name.Substring(7, 2));

            GlobNast.Aktualni_program_den = 0;

            // OpenTherm editing applies only when OpenTherm is on and the last program is
            // selected.
            opravujiOpenTherm = (GlobNast.OpenTherm && GlobNast.Aktualni_program == GlobNast.Pocet_programu);
            opravujiCasovy = (programy.prg[GlobNast.Aktualni_program].Casovy);

            pProgramy.Controls.Clear();

            if (this.stromProgramy.SelectedNode.Name.Length > 9)
            {
                GlobNast.Aktualni_program_den = Convert.ToInt16(this.stromProgramy.SelectedNode.Name.Substring(9, 2));
                VykresliProgramNew(pProgramy, true, GlobNast.Aktualni_program,
                    GlobNast.Aktualni_program_den, false);
            }
            else
            {
                VykresliProgramyTyden(GlobNast.Aktualni_program);

            }
        }



        /// <summary>
        /// Offers to save the edited program before another node is selected. The selection is not
        /// cancelled here.
        /// </summary>
        private void stromProgramy_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            dotazNaUlozeniProgramu();
        }


        private void stromProgramy_Leave(object sender, EventArgs e)
        {
            dotazNaUlozeniProgramu();
        }




        /// <summary>
        /// The same save prompt runs before another tab is selected.
        /// </summary>
        private void tabControl2_Selecting(object sender, TabControlCancelEventArgs e)
        {
            dotazNaUlozeniProgramu();
        }

        /// <summary>
        /// Refills the settings controls from the stored constants each time the settings tab
        /// changes.
        /// </summary>
        private void tcNastaveni_SelectedIndexChanged(object sender, EventArgs e)
        {
            KonstantyNaForm();
        }
    }
}
