/*
 * Part of the main form that writes sensor readings to CSV files, shows a hex trace of sent and
 * received packets, switches between four menu views plus a detail view, and drives the two-part
 * toggle switches and sliders of the detail and settings pages. Sensor data comes from the shared
 * cidla array: ZapisCidlaDoSouboru appends at most one row per call to a file per device and day,
 * while SMAZATZapisDoSouboru writes to one shared log, queues stale sensors for re-reading and
 * then calls VyberCidloZeSeznamu. Toolbar buttons route through nastavMenu, which resets colours,
 * shows one content area and then lets nastavMenu2 set toolbar item visibility. Switch and slider
 * handlers look up their controls and limits by control name, so a name outside those tables
 * yields an empty description that callers must tolerate.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using FTD2XX_NET;



namespace PocketHome2
{
    public partial class Form1 : Form
        {

        //--- ZÁPIS ČIDLA DO SOUBORU ---
        private void ZapisCidlaDoSouboru(int cisloCidla, DateTime datum)
            {
            // The universal activation key adds the Pozice column, and devices whose behaviour
            // code is 'W' get a shorter row without the requested value, position and battery
            // columns.
            bool bUniverzal = GlobNast.Aktivacni_klic == GlobNast.UniverzalniKlic;
            bool bTridny = GlobNast.DejChovaniZarizeni(cidla[cisloCidla].Typ) == 'W';
            //---
            string cestaData = GlobNast.CestaNastaveni + "data";
            // The folder is created on demand, so the first write does not fail on a missing
            // directory.
            if (!System.IO.Directory.Exists(cestaData)) System.IO.Directory.CreateDirectory(cestaData);
            //---
            string konkretniSoubor = cestaData + "/" + GlobNast.DejNazevZarizeni(cidla[cisloCidla].Typ) + "-" + cidla[cisloCidla].Adresa.ToString().PadLeft(3, '0') + "_" + datum.ToString("yyyyMMdd") + ".csv";
            // Each row starts with HH:mm, which the reading branch below relies on. The "f1" and
            // "f0" formats use the current culture's decimal separator, which cannot clash with
            // the ';' delimiter even where it is a comma.
            string zaznam = datum.ToString("HH:mm") + ";";
            if (!bTridny) zaznam += cidla[cisloCidla].Pozadovana.ToString("f1") + ";";
            zaznam += cidla[cisloCidla].Skutecna.ToString("f1") + ";";
            if (bUniverzal && !bTridny) zaznam += cidla[cisloCidla].Pozice.ToString("f0") + ";";
            zaznam += cidla[cisloCidla].Chyba_komunikace.ToString() + ";";
            if (!bTridny) zaznam += cidla[cisloCidla].Chyba_baterie.ToString() + ";";
            zaznam += cidla[cisloCidla].Zapnuto.ToString();
            //---
            if (!System.IO.File.Exists(konkretniSoubor))
                {
                //--- PRVNÍ NOVÝ ZÁZNAM ---
                using (System.IO.StreamWriter sw = System.IO.File.CreateText(konkretniSoubor))
                    {
                    // The header is built from the same two flags as the row, so a file created
                    // here has matching columns: for a non-'W' device with the universal key
                    // Cas;Pozadovana;Skutecna;Pozice;Chyba komunikace;Chyba baterie;Zapnuto, and
                    // for a 'W' device Cas;Skutecna;Chyba komunikace;Zapnuto.
                    string hlavicka = "Cas;";
                    if (!bTridny) hlavicka += "Pozadovana;";
                    hlavicka += "Skutecna;";
                    if (bUniverzal && !bTridny) hlavicka += "Pozice;";
                    hlavicka += "Chyba komunikace;";
                    if (!bTridny) hlavicka += "Chyba baterie;";
                    hlavicka += "Zapnuto";
                    sw.WriteLine(hlavicka);
                    // The first data row goes out with the header in the same writer, with no time
                    // check since nothing precedes it.
                    sw.WriteLine(zaznam);
                    }
                }
            else
                {
                //--- NASLEDUJÍCÍ ZÁZNAM ---
                DateTime predchoziDoba = datum.AddHours(1);
                // Defaults cover files with too few rows: with only the header, the first-record
                // bound stays an hour after datum, so datum is earlier and the row is written;
                // with one data row, the last-record bound stays an hour before datum, so datum is
                // later and the row is written too.
                DateTime nasledujiciDoba = datum.AddHours(-1);
                using (System.IO.StreamReader sr = System.IO.File.OpenText(konkretniSoubor))
                    {
                    string posledniZaznam = "";
                    int poradi = 0;
                    // Reads every line; afterwards posledniZaznam holds the last line and poradi
                    // the line count including the header.
                    while (sr.Peek() >= 0)
                        {
                        posledniZaznam = sr.ReadLine();
                        // Index 0 is the header, so index 1 is the first data row; its time,
                        // placed on datum's date, becomes the lower bound. Parsing expects
                        // two-digit hours at positions 0-1 and two-digit minutes at 3-4, as
                        // written by this method; a line in another form makes Substring or
                        // Convert throw.
                        if (poradi == 1)
                            {
                            predchoziDoba = datum.Date.AddHours(Convert.ToInt16(posledniZaznam.Substring(0, 2))).AddMinutes(Convert.ToInt16(posledniZaznam.Substring(3, 2)));
                            }
                        poradi++;
                        }
                    //--- nalezení času posledního záznamu ---
                    if (poradi > 2)
                        {
                        // More than two lines means at least two data rows, so the last row's time
                        // becomes the upper bound. Example: rows at 08:00 and 10:05; a datum of
                        // 09:30 lies inside that span and is not written, a datum of 10:10 lies
                        // after it and is appended.
                        nasledujiciDoba = datum.Date.AddHours(Convert.ToInt16(posledniZaznam.Substring(0, 2))).AddMinutes(Convert.ToInt16(posledniZaznam.Substring(3, 2)));
                        }
                    }
                //--- Zápis jen tehdy, leží-li čas mimo rozsah prvního a posledního záznamu ---
                if (datum < predchoziDoba || datum > nasledujiciDoba)
                    {
                    // The reader has been closed by the end of its using block before the file is
                    // reopened here for appending.
                    using (System.IO.StreamWriter sw = System.IO.File.AppendText(konkretniSoubor)) sw.WriteLine(zaznam);
                    }
                }
            }


        //--- ZÁPIS DO SOUBORU - korektní implementace viz. ZapisCidlaDoSouboru ---
        private void SMAZATZapisDoSouboru()
            {
            // A relative name, so this log lands in the process's current working directory,
            // unlike the per-device files under CestaNastaveni.
            string file = "PH2_log.csv";
            //--- Hlavička souboru ---
            if (!System.IO.File.Exists(file))
                {
                using (System.IO.StreamWriter sw = System.IO.File.CreateText(file))
                    {
                    // All devices share this one file, so the header has a Zarizeni column and
                    // always lists every value column.
                    sw.WriteLine("Cas;Zarizeni;Pozadovana;Skutecna;Pozice;Chyba komunikace;Chyba baterie;Zapnuto");
                    }
                }
            //---
            for (int cislo = 0; cislo <= pocet_cidel; cislo++)
                {
                // The loop bound is inclusive, so cidla needs at least pocet_cidel + 1 slots;
                // empty slots and sensors with a recording interval of zero or less are skipped.
                if (cidla[cislo] != null && cidla[cislo].Interval_zaznamu > 0)
                    {
                    //--- Pokud na čidle není načten údaj, doplní se do seznamu se zkráceným cyklem načítání ---
                    if (cidla[cislo].Datum_precteni < DateTime.Now.AddMinutes(-cidla[cislo].Interval_zaznamu).AddMinutes(1))
                        {
                        // A sensor counts as stale when its last read is older than its interval
                        // minus one minute; e.g. interval 10 at 12:00 gives a cutoff of 11:51, so
                        // a read at 11:50 queues the sensor index for the shorter read cycle.
                        seznam_pozadovanych_cidel.Add(cislo);
                        }
                    //--- Zapisují se jen zařízení přečtená během poslední minuty ---
                    if (cidla[cislo].Datum_precteni >= DateTime.Now.AddMinutes(-1))
                        {
                        // Only sensors read within the last minute are written, stamped with the
                        // current time rather than the read time, and with all columns regardless
                        // of device behaviour.
                        string zaznam = DateTime.Now.ToString("dd.MM.yyyy HH:mm") + ";" +
                                        GlobNast.DejNazevZarizeni(cidla[cislo].Typ) + "-" + cidla[cislo].Adresa.ToString().PadLeft(3, '0') + ";" +
                                        cidla[cislo].Pozadovana.ToString("f1") + ";" +
                                        cidla[cislo].Skutecna.ToString("f1") + ";" +
                                        cidla[cislo].Pozice.ToString("f0") + ";" +
                                        cidla[cislo].Chyba_komunikace.ToString() + ";" +
                                        cidla[cislo].Chyba_baterie.ToString() + ";" +
                                        cidla[cislo].Zapnuto.ToString();
                        // The header is created only when the file is missing at the start; this
                        // check skips the row if the file is gone by now.
                        if (System.IO.File.Exists(file))
                            {
                            using (System.IO.StreamWriter sw = System.IO.File.AppendText(file))
                                {
                                sw.WriteLine(zaznam);
                                }
                            }
                        }
                    }
                }
            //--- ---
            VyberCidloZeSeznamu();
            }


        //--- Výpis komunikace - je-li spuštěn traffic, zobrazí se každý vyslaný a přijatý paket ---
        private void ZobrazKomunikaci(byte[] text, bool prijem)
            {
            // The trace runs only with the universal activation key and while button7 reads
            // "Stop", so that button's caption is the on/off state toggled by button7_Click.
            if (GlobNast.Aktivacni_klic == GlobNast.UniverzalniKlic && button7.Text == "Stop")
                {
                //---
                string cislaHex = "";
                // At most 20 bytes are shown, and the loop stops early once the hex text contains
                // FD FE 0D 0A, so nothing after that sequence appears. The array must hold 20
                // bytes or reach that sequence within them.
                int maxdelka = 20;
                int i = 0;
                bool klic = false;
                while (i < maxdelka && !klic)
                    {
                    // The {0:X} format gives uppercase hex without a leading zero, so PadLeft
                    // turns 0x0D into "0D", the form the sequence check looks for.
                    cislaHex += " " + string.Format("{0:X}", text[i]).PadLeft(2, '0');
                    if (cislaHex.Contains("FD FE 0D 0A")) klic = true;
                    i++;
                    }
                if (prijem)
                    {
                    // "IN :" and "OUT:" are both four characters, so the hex bytes of both
                    // directions line up in the text box.
                    cislaHex = "IN :" + cislaHex;
                    }
                else
                    {
                    cislaHex = "OUT:" + cislaHex;
                    }
                //---
                try
                    {
                    // New lines are prepended, so the newest packet is on top; any exception from
                    // updating the text box is swallowed and that line is dropped.
                    tbVypisKomunikace.Text = cislaHex + Environment.NewLine + tbVypisKomunikace.Text;
                    }
                catch
                    {
                    }
                }
            }

        
        //---Mazání komunikace---
        private void btSmazatKomunikaci_Click(object sender, EventArgs e)
            {
            tbVypisKomunikace.Text = "";
            }


        //--- Spuštění a zastavení komunikace ---
        private void button7_Click(object sender, EventArgs e)
            {
            // The caption is the only trace state, and ZobrazKomunikaci compares it with the
            // literal "Stop", so both strings must stay in step with this toggle.
            if (button7.Text == "Start")
                {
                button7.Text = "Stop";
                }
            else
                {
                button7.Text = "Start";
                }
            } 

        
        //--- Cteni serioveho cisla disku pevneho disku ---
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        static extern bool GetVolumeInformation(string rootPathName, StringBuilder volumeNameBuffer, int volumeNameSize,
            out uint volumeSerialNumber, out uint maximumComponentLength, out uint fileSystemFlags,
            StringBuilder fileSystemNameBuffer, int nFileSystemNameSize);

        /// <summary>
        /// The Boolean result of GetVolumeInformation is not checked; the caller gets whatever
        /// serialNumber holds after the call, which starts at 0.
        /// </summary>
        static uint GetVolumeSerialNumber(string volume)
            {
            uint serialNumber = 0;
            uint maxComponentLength = 0;
            uint flags;
            // Buffers of 256 characters for the volume label and file-system name are required by
            // the call, but only the serial number is returned.
            StringBuilder sbVolumeName = new StringBuilder(256);
            StringBuilder sbFileSystemName = new StringBuilder(256);
            GetVolumeInformation(volume, sbVolumeName, sbVolumeName.Capacity, out serialNumber,
            out maxComponentLength, out flags, sbFileSystemName, sbFileSystemName.Capacity);
            return serialNumber;
            }








        //--- prechazeni mezi zalozkami v menu ---
        private void tsbPrvky_Click(object sender, EventArgs e)
            {
            // Each toolbar button passes its view number to nastavMenu: 1 for tsbPrvky, 2 for
            // tsbPudorys, 3 for tsbProgramy, 4 for tsbNastaveni; view 5 has no button here.
            nastavMenu(1);
            }
        //---
        private void tsbPudorys_Click(object sender, EventArgs e)
            {
            nastavMenu(2);
            }
        //---
        private void tsbProgramy_Click(object sender, EventArgs e)
            {
            nastavMenu(3);
            }
        //---
        private void tsbNastaveni_Click(object sender, EventArgs e)
            {
            nastavMenu(4);
            }


        private void nastavMenu(int volba)
            {
            // Every call first docks all content panels and paints them and all tree nodes dark,
            // and resets all four buttons to dark grey, so each case below only has to mark its
            // own button light grey.
            splitContainer1.BackColor = tmavePozadi;
            panel2.BackColor = tmavePozadi;
            panel1.BackColor = tmavePozadi;
            strom.BackColor = tmavePozadi;
            stromNastaveni.Dock = DockStyle.Fill;
            stromNastaveni.BackColor = tmavePozadi;
            stromProgramy.Dock = DockStyle.Fill;
            stromProgramy.BackColor = tmavePozadi;
            pPudorys.Dock = DockStyle.Fill;
            pProgramy.Dock = DockStyle.Fill;
            pNastaveni.Dock = DockStyle.Fill;
            tabControl1.Dock = DockStyle.Fill;
            //---
            pDetail.Dock = DockStyle.Fill;
            NodeK1.BackColor = tmavePozadi;
            NodeK2.BackColor = tmavePozadi;
            NodeK3.BackColor = tmavePozadi;
            NodeK31.BackColor = tmavePozadi;
            NodeK4.BackColor = tmavePozadi;
            NodeK41.BackColor = tmavePozadi;
            NodeK42.BackColor = tmavePozadi;
            NodeK2.BackColor = tmavePozadi;
            NodeK5.BackColor = tmavePozadi;
            NodeK6.BackColor = tmavePozadi;
            NodeK61.BackColor = tmavePozadi;
            NodeK7.BackColor = tmavePozadi;
            NodeK8.BackColor = tmavePozadi;
            //---
            toolStrip1.BackColor = tmaveSeda;
            toolStrip3.BackColor = svetleSeda;
            tsbPrvky.BackColor = tmaveSeda;
            tsbPudorys.BackColor = tmaveSeda;
            tsbProgramy.BackColor = tmaveSeda;
            tsbNastaveni.BackColor = tmaveSeda;
            // zobrazitZpet is cleared for every view except 3, where its current value is kept.
            if (volba != 3) zobrazitZpet = false;



            // Each case shows one content area: tabControl1 for 1, pPudorys for 2, pProgramy for
            // 3, pNastaveni for 4 and pDetail for 5. Any other number changes no images or
            // visibility here, and nastavMenu2 then hides every toolbar item it handles.
            switch (volba)
                {
                case 1:
                    // Only the chosen button gets its pressed image; the others get their normal
                    // images back, since a previous call may have left one pressed.
                    tsbPrvky.Image = PocketHome2.Properties.Resources.menu_zarizeni_pressed;
                    tsbPrvky.BackColor = svetleSeda;
                    tsbPudorys.Image = PocketHome2.Properties.Resources.menu_pudorys;
                    tsbProgramy.Image = PocketHome2.Properties.Resources.menu_programy;
                    tsbNastaveni.Image = PocketHome2.Properties.Resources.menu_nastaveni;
                    strom.Visible = true;
                    stromNastaveni.Visible = false;
                    stromProgramy.Visible = false;
                    pPudorys.Visible = false;
                    pProgramy.Visible = false;
                    pNastaveni.Visible = false;
                    tabControl1.Visible = true;
                    pDetail.Visible = false;
                    break;
                //---
                case 2:
                    tsbPrvky.Image = PocketHome2.Properties.Resources.menu_zarizeni;
                    tsbPudorys.Image = PocketHome2.Properties.Resources.menu_pudorys_pressed;
                    tsbPudorys.BackColor = svetleSeda;
                    tsbProgramy.Image = PocketHome2.Properties.Resources.menu_programy;
                    tsbNastaveni.Image = PocketHome2.Properties.Resources.menu_nastaveni;
                    strom.Visible = true;
                    stromNastaveni.Visible = false;
                    stromProgramy.Visible = false;
                    pPudorys.Visible = true;
                    pProgramy.Visible = false;
                    pNastaveni.Visible = false;
                    tabControl1.Visible = false;
                    pDetail.Visible = false;
                    break;
                //---
                case 3:
                    tsbPrvky.Image = PocketHome2.Properties.Resources.menu_zarizeni;
                    tsbPudorys.Image = PocketHome2.Properties.Resources.menu_pudorys;
                    tsbProgramy.Image = PocketHome2.Properties.Resources.menu_programy_pressed;
                    tsbProgramy.BackColor = svetleSeda;
                    tsbNastaveni.Image = PocketHome2.Properties.Resources.menu_nastaveni;
                    strom.Visible = false;
                    stromNastaveni.Visible = false;
                    stromProgramy.Visible = true;
                    pPudorys.Visible = false;
                    pProgramy.Visible = true;
                    pNastaveni.Visible = false;
                    tabControl1.Visible = false;
                    pDetail.Visible = false;
                    stromProgramy.Focus();
                    // Mono's TreeView does not select the first node on focus, as Windows does.
                    if (stromProgramy.SelectedNode == null) stromProgramy.SelectedNode = stromProgramy.Nodes[0];
                    break;
                //---
                case 4:
                    tsbPrvky.Image = PocketHome2.Properties.Resources.menu_zarizeni;
                    tsbPudorys.Image = PocketHome2.Properties.Resources.menu_pudorys;
                    tsbProgramy.Image = PocketHome2.Properties.Resources.menu_programy;
                    tsbNastaveni.Image = PocketHome2.Properties.Resources.menu_nastaveni_pressed;
                    tsbNastaveni.BackColor = svetleSeda;
                    strom.Visible = false;
                    stromNastaveni.Visible = true;
                    stromProgramy.Visible = false;
                    pPudorys.Visible = false;
                    pProgramy.Visible = false;
                    pNastaveni.Visible = true;
                    tabControl1.Visible = false;
                    pDetail.Visible = false;
                    stromNastaveni.Focus();
                    // The settings tree needs at least one node, and the selected node's Name must
                    // equal a tab page name in tcNastaveni, because that name picks the page
                    // shown.
                    if (stromNastaveni.SelectedNode == null) stromNastaveni.SelectedNode = stromNastaveni.Nodes[0];
                    tcNastaveni.SelectTab(stromNastaveni.SelectedNode.Name);
                    break;
                //---
                case 5:
                    // The detail view keeps strom visible, marks no toolbar button as pressed and
                    // shows pDetail in place of the tab control.
                    tsbPrvky.Image = PocketHome2.Properties.Resources.menu_zarizeni;
                    tsbPudorys.Image = PocketHome2.Properties.Resources.menu_pudorys;
                    tsbProgramy.Image = PocketHome2.Properties.Resources.menu_programy;
                    tsbNastaveni.Image = PocketHome2.Properties.Resources.menu_nastaveni;
                    strom.Visible = true;
                    stromNastaveni.Visible = false;
                    stromProgramy.Visible = false;
                    pPudorys.Visible = false;
                    pProgramy.Visible = false;
                    pNastaveni.Visible = false;
                    tabControl1.Visible = false;
                    pDetail.Visible = true;
                    break;
                    }
            nastavMenu2(volba);
            }


        private void nastavMenu2(int volba)
            {
            //---
            aktualizovat.Visible = (volba == 1);
            //---
            novePatro.Visible = (volba == 2);
            // These items appear only in view 2; smazat and prejmenovat also appear in view 1.
            novaMistnost.Visible = (volba == 2);
            noveZarizeni.Visible = (volba == 2);
            nahoru.Visible = (volba == 2);
            dolu.Visible = (volba == 2);
            smazat.Visible = (volba == 2) || (volba == 1);
            prejmenovat.Visible = (volba == 2) || (volba == 1);
            toolStripSeparator5.Visible = (volba == 2);
            kreslitNekreslit.Visible = (volba == 2);
            smazatPosledniCaru.Visible = (volba == 2);
            vybranePatro.Visible = (volba == 2);
            dovolena.Visible = (volba == 2);
            // Both copy items are hidden here whatever the view.
            kopieDne.Visible = false;
            kopieProgramu.Visible = false;
            //---
            stavPrvku.Visible = (volba == 5);
            // The status items stavPrvku and stav3 appear only in detail view 5.
            stav3.Visible = (volba == 5);
            }


        //--- výběr centrální jednotky ---
        private void výběrCJToolStripMenuItem_Click(object sender, EventArgs e)
            {
            // VybranaCJzmena carries the choice into and out of the ViceCJ dialog, and a current
            // value of 0 is offered as unit 1.
            GlobNast.VybranaCJzmena = GlobNast.VybranaCJ;
            if (GlobNast.VybranaCJzmena == 0) GlobNast.VybranaCJzmena = 1;
            ViceCJ vCJ = new ViceCJ();
            vCJ.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after the choice has been read.
            vCJ.Dispose();
            // A changed choice triggers a save and restart. With VybranaCJ at 0, closing the
            // dialog unchanged still leaves 1 here, which differs and also restarts.
            if (GlobNast.VybranaCJzmena != GlobNast.VybranaCJ)
                {
                // ExitThread closes the window without FormClosing, so the current unit is saved
                // (and copied to its folder) here, as Konec does.
                UlozDoSouboru();
                Application.ExitThread();
                // Restart launches a new instance of the application once this one ends its
                // message loop.
                Application.Restart();
                }          
            }


        /// <summary>
        /// Index 0 holds the half named by nazev and index 1 its partner, so one name selects both
        /// the pair and which half stands for "on". A name outside the eight labels leaves
        /// Tlacitka[0] null, which both callers test before using the result.
        /// </summary>
        private VlastnostiPrepinace nastavVlastnostiPrepinace(string nazev)
            {
            // Colours, base height and enlargement come from the VlastnostiPrepinace instance;
            // this method only picks the control pair.
            VlastnostiPrepinace vp = new VlastnostiPrepinace();
            switch (nazev)
                {
                case "lDOnOff1":
                    vp.Tlacitka[0] = pDOnOff1;
                    vp.Napisy[0] = lDOnOff1;
                    vp.Tlacitka[1] = pDOnOff2;
                    vp.Napisy[1] = lDOnOff2;
                    break;

                case "lDOnOff2":
                    vp.Tlacitka[0] = pDOnOff2;
                    vp.Napisy[0] = lDOnOff2;
                    vp.Tlacitka[1] = pDOnOff1;
                    vp.Napisy[1] = lDOnOff1;
                    break;

                case "lDAutoManu1":
                    vp.Tlacitka[0] = pDAutoManu1;
                    vp.Napisy[0] = lDAutoManu1;
                    vp.Tlacitka[1] = pDAutoManu2;
                    vp.Napisy[1] = lDAutoManu2;
                    break;

                case "lDAutoManu2":
                    vp.Tlacitka[0] = pDAutoManu2;
                    vp.Napisy[0] = lDAutoManu2;
                    vp.Tlacitka[1] = pDAutoManu1;
                    vp.Napisy[1] = lDAutoManu1;
                    break;

                case "lDPrior1":
                    vp.Tlacitka[0] = pDPrior1;
                    vp.Napisy[0] = lDPrior1;
                    vp.Tlacitka[1] = pDPrior2;
                    vp.Napisy[1] = lDPrior2;
                    break;

                case "lDPrior2":
                    vp.Tlacitka[0] = pDPrior2;
                    vp.Napisy[0] = lDPrior2;
                    vp.Tlacitka[1] = pDPrior1;
                    vp.Napisy[1] = lDPrior1;
                    break;

                case "lDZavisly1":
                    vp.Tlacitka[0] = pDZavisly1;
                    vp.Napisy[0] = lDZavisly1;
                    vp.Tlacitka[1] = pDZavisly2;
                    vp.Napisy[1] = lDZavisly2;
                    break;

                case "lDZavisly2":
                    vp.Tlacitka[0] = pDZavisly2;
                    vp.Napisy[0] = lDZavisly2;
                    vp.Tlacitka[1] = pDZavisly1;
                    vp.Napisy[1] = lDZavisly1;
                    break;
                }
            //---
            return vp;
            }

        private void nastavPrepinac(string nazev, bool zapnuto)
            {
            // Sets a switch to a given state without running any action, unlike klikNaPrepinac.
            VlastnostiPrepinace vp = nastavVlastnostiPrepinace(nazev);
            //---
            if (vp.Tlacitka[0] != null)
                {
                // A half counts as active when it is taller than the base height Vyska; only half
                // 0 is measured, since these methods keep the two halves in opposite states.
                bool aktiv = (vp.Tlacitka[0].Height > vp.Vyska);
                if (zapnuto)
                    {
                    vp.Tlacitka[0].BackColor = vp.PozadiAktiv;
                    vp.Napisy[0].ForeColor = vp.PismoAktiv;
                    // Top moves only on a real state change while Height is set every time, so
                    // repeated calls with the same state do not drift. Example with Vyska 30 and
                    // Zvetseni 3: a half resting at Top 100 rises to Top 97 with Height 36,
                    // covering 97 to 133 instead of 100 to 130.
                    if (!aktiv) vp.Tlacitka[0].Top -= vp.Zvetseni;
                    vp.Tlacitka[0].Height = vp.Vyska + 2 * vp.Zvetseni;
                    //---
                    vp.Tlacitka[1].BackColor = vp.PozadiNeaktiv;
                    vp.Napisy[1].ForeColor = vp.PismoNeaktiv;
                    if (!aktiv) vp.Tlacitka[1].Top += vp.Zvetseni;
                    vp.Tlacitka[1].Height = vp.Vyska;
                    }
                else
                    {
                    // The off branch mirrors the on branch with the halves swapped; here the tops
                    // move when half 0 is currently raised, because that is when half 1 must rise.
                    vp.Tlacitka[1].BackColor = vp.PozadiAktiv;
                    vp.Napisy[1].ForeColor = vp.PismoAktiv;
                    if (aktiv) vp.Tlacitka[1].Top -= vp.Zvetseni;
                    vp.Tlacitka[1].Height = vp.Vyska + 2 * vp.Zvetseni;
                    //---
                    vp.Tlacitka[0].BackColor = vp.PozadiNeaktiv;
                    vp.Napisy[0].ForeColor = vp.PismoNeaktiv;
                    if (aktiv) vp.Tlacitka[0].Top += vp.Zvetseni;
                    vp.Tlacitka[0].Height = vp.Vyska;
                    }
                }
            }

        private void klikNaPrepinac(object sender, EventArgs e)
            {
            // sender must be a Label; only the eight switch label names lead to any change.
            Label l = new Label();
            l = (Label)sender;
            //---
            VlastnostiPrepinace vp = nastavVlastnostiPrepinace(l.Name);
            //---
            if (vp.Tlacitka[0] != null)
                {
                bool aktiv = (vp.Tlacitka[0].Height > vp.Vyska);
                // Clicking the half that is already raised does nothing. Only a click on the
                // inactive half swaps the visuals and runs the action, so both halves of a pair
                // share one action that flips the state.
                if (!aktiv)
                    {
                    vp.Tlacitka[0].BackColor = vp.PozadiAktiv;
                    vp.Napisy[0].ForeColor = vp.PismoAktiv;
                    vp.Tlacitka[0].Top -= vp.Zvetseni;
                    vp.Tlacitka[0].Height = vp.Vyska + 2 * vp.Zvetseni;
                    //---
                    vp.Tlacitka[1].BackColor = vp.PozadiNeaktiv;
                    vp.Napisy[1].ForeColor = vp.PismoNeaktiv;
                    vp.Tlacitka[1].Top += vp.Zvetseni;
                    vp.Tlacitka[1].Height = vp.Vyska;
                    //---
                    switch (l.Name)
                        {
                        case "lDOnOff2":
                            // For devices with behaviour 'W' the on state is flipped locally
                            // before ZmenaStavu("ON/OFF") is called; for other devices only
                            // ZmenaStavu runs. ZobrazDetailPrvku then redraws the detail.
                            if (GlobNast.DejChovaniZarizeni(cidla[akt_cidlo].Typ) == 'W')
                                cidla[akt_cidlo].Zapnuto = !cidla[akt_cidlo].Zapnuto;
                            ZmenaStavu("ON/OFF");
                            ZobrazDetailPrvku(true, false);
                            break;

                        case "lDOnOff1":
                            if (GlobNast.DejChovaniZarizeni(cidla[akt_cidlo].Typ) == 'W')
                                cidla[akt_cidlo].Zapnuto = !cidla[akt_cidlo].Zapnuto;
                            ZmenaStavu("ON/OFF");
                            ZobrazDetailPrvku(true, false);
                            break;

                        case "lDAutoManu2":
                            // AUTO/MANU changes no field here; the state change goes only through
                            // ZmenaStavu.
                            ZmenaStavu("AUTO/MANU");
                            ZobrazDetailPrvku(true, false);
                            break;

                        case "lDAutoManu1":
                            ZmenaStavu("AUTO/MANU");
                            ZobrazDetailPrvku(true, false);
                            break;

                        case "lDZavisly2":
                            // Flips Nezavisle on the current sensor akt_cidlo and refreshes its
                            // row through AktualizujRadek before the detail is redrawn.
                            cidla[akt_cidlo].Nezavisle = !cidla[akt_cidlo].Nezavisle;
                            AktualizujRadek(cidla[akt_cidlo], false);
                            ZobrazDetailPrvku(true, false);
                            break;

                        case "lDZavisly1":
                            cidla[akt_cidlo].Nezavisle = !cidla[akt_cidlo].Nezavisle;
                            AktualizujRadek(cidla[akt_cidlo], false);
                            ZobrazDetailPrvku(true, false);
                            break;

                        case "lDPrior2":
                            // Flips Nezapina_kotel on the current sensor and refreshes its row the
                            // same way as the Zavisly switch.
                            cidla[akt_cidlo].Nezapina_kotel = !cidla[akt_cidlo].Nezapina_kotel;
                            AktualizujRadek(cidla[akt_cidlo], false);
                            ZobrazDetailPrvku(true, false);
                            break;

                        case "lDPrior1":
                            cidla[akt_cidlo].Nezapina_kotel = !cidla[akt_cidlo].Nezapina_kotel;
                            AktualizujRadek(cidla[akt_cidlo], false);
                            ZobrazDetailPrvku(true, false);
                            break;
                        }
                    }
                }
            }





        /// <summary>
        /// Maps each slider panel name to its value range, length, scale factor, step, number
        /// format, unit text, and the scale and value controls. All sliders share width 18; an
        /// unknown name returns only that width, with every other field as the VlastnostiPosuvniku
        /// constructor leaves it.
        /// </summary>
        private VlastnostiPosuvniku nastavVlastnostiPosuvniku(string nazev)
            {
            VlastnostiPosuvniku vp = new VlastnostiPosuvniku();
            vp.Sirka = 18;
            //---
            switch (nazev)
                {
                // pKonst01 and pKonst02 share pKonst0102, which is the upper scale of the first
                // slider and the lower scale of the second.
                case "pKonst01":
                    vp.DolniLimit = 2;
                    vp.HorniLimit = 10;
                    vp.Delka = 400;
                    vp.Meritko = 4;
                    vp.Krok = 0.5;
                    vp.FormatCisla = "##0.0";
                    vp.Jednotka = " °C";
                    vp.MeritkoSpodni = psKonst0102;
                    vp.MeritkoHorni = pKonst0102;
                    vp.ZvolenaHodnota = lKonst01;
                    break;

                case "pKonst02":
                    vp.DolniLimit = 15;
                    vp.HorniLimit = 99.5;
                    vp.Delka = 400;
                    vp.Meritko = 4;
                    vp.Krok = 0.5;
                    vp.FormatCisla = "##0.0";
                    vp.Jednotka = " °C";
                    vp.MeritkoSpodni = pKonst0102;
                    vp.MeritkoHorni = phKonst0102;
                    vp.ZvolenaHodnota = lKonst02;
                    break;

                case "pTepLR":
                    vp.DolniLimit = 0;
                    vp.HorniLimit = 39;
                    vp.Delka = 400;
                    vp.Meritko = 10;
                    vp.Krok = 0.5;
                    vp.FormatCisla = "##0.0";
                    vp.Jednotka = " °C";
                    vp.MeritkoSpodni = psTepLR;
                    vp.MeritkoHorni = phTepLR;
                    vp.ZvolenaHodnota = lTepLR;
                    break;

                case "pKonstUI":
                    vp.DolniLimit = 5;
                    // UI and UX limit each other: UI may rise to UX - 8 and UX may fall to UI + 8,
                    // keeping them at least 8 apart; e.g. UX 60 lets UI reach 52, and UI 20 lets
                    // UX go down to 28.
                    vp.HorniLimit = Convert.ToDouble(PrectiKonstantu("UX")) - 8;
                    vp.Delka = 400;
                    vp.Meritko = 4;
                    vp.Krok = 1;
                    vp.FormatCisla = "##0";
                    vp.Jednotka = " °C";
                    vp.MeritkoSpodni = psKonstUI;
                    vp.MeritkoHorni = phKonstUI;
                    vp.ZvolenaHodnota = lKonstUI;
                    break;

                case "pKonstUX":
                    // This limit is read from the stored UI each time the description is built, so
                    // it follows the latest value of the other slider.
                    vp.DolniLimit = Convert.ToDouble(PrectiKonstantu("UI")) + 8;
                    vp.HorniLimit = 85;
                    vp.Delka = 400;
                    vp.Meritko = 4;
                    vp.Krok = 1;
                    vp.FormatCisla = "##0";
                    vp.Jednotka = " °C";
                    vp.MeritkoSpodni = psKonstUX;
                    vp.MeritkoHorni = phKonstUX;
                    vp.ZvolenaHodnota = lKonstUX;
                    break;

                case "pKonstKC":
                    vp.DolniLimit = 0;
                    vp.HorniLimit = 60;
                    vp.Delka = 400;
                    vp.Meritko = 6;
                    vp.Krok = 1;
                    vp.FormatCisla = "##0";
                    vp.Jednotka = " ";
                    vp.MeritkoSpodni = psKonstKC;
                    vp.MeritkoHorni = phKonstKC;
                    vp.ZvolenaHodnota = lKonstKC;
                    break;

                case "pKonstKP":
                    vp.DolniLimit = 1;
                    vp.HorniLimit = 10;
                    vp.Delka = 400;
                    vp.Meritko = 40;
                    vp.Krok = 0.5;
                    vp.FormatCisla = "##0.0";
                    vp.Jednotka = " ";
                    vp.MeritkoSpodni = psKonstKP;
                    vp.MeritkoHorni = phKonstKP;
                    vp.ZvolenaHodnota = lKonstKP;
                    break;

                case "pKonst12":
                    vp.DolniLimit = 5;
                    vp.HorniLimit = 70;
                    vp.Delka = 350;
                    vp.Meritko = 4;
                    vp.Krok = 1;
                    vp.FormatCisla = "##0";
                    vp.Jednotka = " %";
                    vp.MeritkoSpodni = psKonst12;
                    vp.MeritkoHorni = phKonst12;
                    vp.ZvolenaHodnota = lKonst12;
                    break;

                case "pKonstOV":
                    vp.DolniLimit = 0;
                    vp.HorniLimit = 1.5;
                    vp.Delka = 300;
                    vp.Meritko = 200;
                    vp.Krok = 0.1;
                    vp.FormatCisla = "##0.0";
                    vp.Jednotka = " °C";
                    vp.MeritkoSpodni = psKonstOV;
                    vp.MeritkoHorni = phKonstOV;
                    vp.ZvolenaHodnota = lKonstOV;
                    break;

                case "pKonstMDZH":
                    vp.DolniLimit = 1;
                    vp.HorniLimit = 5;
                    vp.Delka = 200;
                    vp.Meritko = 40;
                    vp.Krok = 1;
                    vp.FormatCisla = "##0";
                    // The unit text comes from the localised resource manager rather than a
                    // literal.
                    vp.Jednotka = GlobNast.LocRM.GetString("msg113");
                    vp.MeritkoSpodni = psKonstMDZH;
                    vp.MeritkoHorni = phKonstMDZH;
                    vp.ZvolenaHodnota = lKonstMDZH;
                    break;

                case "pKonstCUPI":
                    vp.DolniLimit = 5;
                    vp.HorniLimit = 20;
                    vp.Delka = 200;
                    vp.Meritko = 10;
                    vp.Krok = 1;
                    vp.FormatCisla = "##0";
                    vp.Jednotka = GlobNast.LocRM.GetString("msg113");
                    vp.MeritkoSpodni = psKonstCUPI;
                    vp.MeritkoHorni = phKonstCUPI;
                    vp.ZvolenaHodnota = lKonstCUPI;
                    break;

                case "pKonstMDZPI":
                    vp.DolniLimit = 1;
                    vp.HorniLimit = 5;
                    //---
                    int maxminut = Convert.ToInt16(PrectiKonstantu("PI"));
                    int zvolenominut = Convert.ToInt16(PrectiKonstantu("PM"));
                    if (maxminut > 17)
                        {
                        vp.DolniLimit = 3;
                        vp.HorniLimit = 5;
                        // A stored PM outside the new range is rewritten to the range's lower end,
                        // so building the description can change a stored constant; e.g. PI 15
                        // with PM 5 sets PM to 2.
                        if (zvolenominut < 3 || zvolenominut > 5) NastavKonstantu("PM", Convert.ToByte(3));
                        }
                    else if (maxminut > 12)
                        {
                        vp.DolniLimit = 2;
                        vp.HorniLimit = 4;
                        if (zvolenominut < 2 || zvolenominut > 4) NastavKonstantu("PM", Convert.ToByte(2));
                        }
                    else if (maxminut > 7)
                        {
                        vp.DolniLimit = 1;
                        vp.HorniLimit = 3;
                        if (zvolenominut < 1 || zvolenominut > 3) NastavKonstantu("PM", Convert.ToByte(1));
                        }
                    else
                        {
                        vp.DolniLimit = 1;
                        vp.HorniLimit = 1;
                        if (zvolenominut != 1) NastavKonstantu("PM", Convert.ToByte(1));
                        }
                    //---
                    vp.Delka = 200;
                    vp.Meritko = 40;
                    vp.Krok = 1;
                    vp.FormatCisla = "##0";
                    vp.Jednotka = GlobNast.LocRM.GetString("msg113");
                    vp.MeritkoSpodni = psKonstMDZPI;
                    vp.MeritkoHorni = phKonstMDZPI;
                    vp.ZvolenaHodnota = lKonstMDZPI;
                    break;

                case "pKonstPaPr":
                    vp.DolniLimit = 1.5;
                    vp.HorniLimit = 3;
                    vp.Delka = 300;
                    vp.Meritko = 100;
                    vp.Krok = 0.1;
                    vp.FormatCisla = "##0.0";
                    vp.Jednotka = " ";
                    vp.MeritkoSpodni = psKonstPaPr;
                    vp.MeritkoHorni = phKonstPaPr;
                    vp.ZvolenaHodnota = lKonstPaPr;
                    break;

                case "pKonstCK":
                    vp.DolniLimit = 3;
                    vp.HorniLimit = 20;
                    vp.Delka = 200;
                    vp.Meritko = 10;
                    vp.Krok = 1;
                    vp.FormatCisla = "##0";
                    vp.Jednotka = GlobNast.LocRM.GetString("msg113");
                    vp.MeritkoSpodni = psKonstCK;
                    vp.MeritkoHorni = phKonstCK;
                    vp.ZvolenaHodnota = lKonstCK;
                    break;

                case "pKonstTV":
                    // TV and MI are kept doubled, so they are halved for the slider and doubled
                    // again on write; e.g. MI 20 gives a lower limit of 10, and a stored TV of 16
                    // (shown as 8) is raised to 10 and written back as 20.
                    vp.DolniLimit = Convert.ToDouble(PrectiKonstantu("MI")) / 2;
                    vp.HorniLimit = 50;
                    double hodnota = Convert.ToInt16(PrectiKonstantu("TV"));
                    // hodnota is a double, so the division keeps the half step, e.g. a stored 17
                    // becomes 8.5.
                    hodnota = hodnota / 2;
                    if (hodnota < vp.DolniLimit)
                        {
                        hodnota = Convert.ToDouble(vp.DolniLimit);
                        // The doubled value is written as a byte, so it must stay within 0 to 255;
                        // with limits up to 50 it reaches at most 100.
                        NastavKonstantu("TV", Convert.ToByte(hodnota * 2));
                        }
                    if (hodnota > vp.HorniLimit)
                        {
                        hodnota = Convert.ToDouble(vp.HorniLimit);
                        NastavKonstantu("TV", Convert.ToByte(hodnota * 2));
                        }
                    vp.Delka = 400;
                    vp.Meritko = 8;
                    vp.Krok = 0.5;
                    vp.FormatCisla = "##0.0";
                    vp.Jednotka = " °C";
                    vp.MeritkoSpodni = psKonstTV;
                    vp.MeritkoHorni = phKonstTV;
                    vp.ZvolenaHodnota = lKonstTV;
                    break;

                case "pDCas":
                    vp.DolniLimit = 0.5;
                    vp.HorniLimit = 24;
                    vp.Delka = 200;
                    vp.Meritko = 8;
                    vp.Krok = 0.5;
                    vp.FormatCisla = "##0.0";
                    vp.Jednotka = GlobNast.LocRM.GetString("msg112");
                    vp.MeritkoSpodni = psDCas;
                    vp.MeritkoHorni = phDCas;
                    vp.ZvolenaHodnota = lDCas;
                    break;

                case "pDPozadovanaTeplota":
                    // The range of this slider comes from MI and MX, halved like TV; e.g. MI 10
                    // and MX 60 allow 5.0 to 30.0 in steps of 0.5.
                    vp.DolniLimit = Convert.ToDouble(PrectiKonstantu("MI")) / 2;
                    vp.HorniLimit = Convert.ToDouble(PrectiKonstantu("MX")) / 2;
                    vp.Delka = 200;
                    vp.Meritko = 5;
                    vp.Krok = 0.5;
                    vp.FormatCisla = "##0.0";
                    vp.Jednotka = " °C";
                    vp.MeritkoSpodni = psDPozadovanaTeplota;
                    vp.MeritkoHorni = phDPozadovanaTeplota;
                    vp.ZvolenaHodnota = lDPozadovanaTeplota;
                    break;

                case "pDPozadovanaTeplotaTUV":
                    vp.DolniLimit = 5;
                    vp.HorniLimit = 80;
                    vp.Delka = 200;
                    vp.Meritko = 2.5;
                    vp.Krok = 1;
                    vp.FormatCisla = "##0";
                    vp.Jednotka = " °C";
                    vp.MeritkoSpodni = psDPozadovanaTeplotaTUV;
                    vp.MeritkoHorni = phDPozadovanaTeplotaTUV;
                    vp.ZvolenaHodnota = lDPozadovanaTeplotaTUV;
                    break;
                }
            //---
            return vp;
            }
        }
}
