/*
 * Turns edits on the settings panel into byte constants through NastavKonstantu, toggles global
 * flags in GlobNast, and draws the axes of the program chart. IP, mask and gateway text is read as
 * four fixed three-character octets, phone and PIN digits as one constant per character, and
 * on/off buttons flip constants between 'A'/'N' or 0/2. Switching between wifi and serial
 * communication compares the chosen mode with the mode in use and may warn that a restart is
 * needed. The "all" toggles walk the whole sensor array using the shared akt_cidlo index. Several
 * handlers set posli_* flags to true, and nothing here clears them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.IO.Ports;
using System.Net.Sockets;
using System.ComponentModel;
using FTD2XX_NET;
using Microsoft.Win32;

namespace PocketHome2
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region konstanty

        //ovládací panel konstantní parametry

        private void konstIP_Validated(object sender, System.EventArgs e)
        {
            string ip = konstIP.Text.PadRight(15, ' ');

            // Each octet goes to its own constant, I0 to I3, in text order; Convert.ToByte throws
            // for values above 255.
            this.NastavKonstantu("I0", Convert.ToByte(Convert.ToInt16(ip.Substring(0, 3))));
            this.NastavKonstantu("I1", Convert.ToByte(Convert.ToInt16(ip.Substring(4, 3))));
            this.NastavKonstantu("I2", Convert.ToByte(Convert.ToInt16(ip.Substring(8, 3))));
            this.NastavKonstantu("I3", Convert.ToByte(Convert.ToInt16(ip.Substring(12, 3))));
        }

        private void konstMaska_Validated(object sender, System.EventArgs e)
        {
            string ip = konstMaska.Text.PadRight(15, ' ');

            this.NastavKonstantu("M0", Convert.ToByte(Convert.ToInt16(ip.Substring(0, 3))));
            this.NastavKonstantu("M1", Convert.ToByte(Convert.ToInt16(ip.Substring(4, 3))));
            this.NastavKonstantu("M2", Convert.ToByte(Convert.ToInt16(ip.Substring(8, 3))));
            this.NastavKonstantu("M3", Convert.ToByte(Convert.ToInt16(ip.Substring(12, 3))));
        }



        /// <summary>
        /// Setting Cancel keeps focus in the box and stops Validated from running, so no M
        /// constants are written from text that kontrolaIP rejects.
        /// </summary>
        private void konstMaska_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!kontrolaIP(konstMaska.Text.PadRight(15, ' ')))
            {
                e.Cancel = true;
            }
        }

        private void konstBrana_Validated(object sender, System.EventArgs e)
        {
            string ip = konstBrana.Text.PadRight(15, ' ');

            this.NastavKonstantu("B0", Convert.ToByte(Convert.ToInt16(ip.Substring(0, 3))));
            this.NastavKonstantu("B1", Convert.ToByte(Convert.ToInt16(ip.Substring(4, 3))));
            this.NastavKonstantu("B2", Convert.ToByte(Convert.ToInt16(ip.Substring(8, 3))));
            this.NastavKonstantu("B3", Convert.ToByte(Convert.ToInt16(ip.Substring(12, 3))));
        }

        /// <summary>
        /// Same check as for the mask; while it fails, the B constants keep their old values.
        /// </summary>
        private void konstBrana_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!kontrolaIP(konstBrana.Text.PadRight(15, ' ')))
            {
                e.Cancel = true;
            }

        }

        private bool kontrolaIP(string ip)
        {
            int ipcislo = -1;
            string ipcast = "";
            bool chyba = false;
            for (int j = 0; j < 4; j++)
            {
                ipcast = ip.Substring(4 * j, 3);
                if (ipcast == "")
                {
                    ipcast = "0";
                }
                try
                {
                    ipcislo = Convert.ToInt16(ipcast);
                }
                catch (Exception)
                {
                    chyba = true;
                }
                if (ipcislo > 255)
                {
                    chyba = true;
                }
            }


            if (chyba)
            {
                ZobrazZpravu('E', GlobNast.LocRM.GetString("msg75"));
                return false;
            }
            else
            {
                return true;
            }
        }



        /// <summary>
        /// Writes 15 constants, T0 to T14, one per character position. A blank is stored as the
        /// byte of the space character (32), and a digit is stored as its numeric value. So "603"
        /// gives T0=6, T1=0, T2=3 and T3 to T14 = 32.
        /// </summary>
        private void zmenaTelCisla()
        {

            for (int i = 0; i <= 14; i++)
            {
                // Mono's MaskedTextBox gives Text with its prompt chars while the text changes.
                string cislo = konstTelefonniCislo.Text.Replace(konstTelefonniCislo.PromptChar, ' ').PadRight(15, ' ').Substring(i, 1);
                if (cislo == " ")
                {

                    // Convert.ToByte of a one-character string parses it as a number, so a space
                    // has to go through its char code instead.
                    this.NastavKonstantu("T" + Convert.ToString(i), Convert.ToByte(Convert.ToChar(cislo)));
                }
                else
                {
                    this.NastavKonstantu("T" + Convert.ToString(i), Convert.ToByte(cislo));
                }


            }


        }

        /// <summary>
        /// Unfilled prompt positions become '0' and short text is padded with '0', so "12" is
        /// stored as P0=1, P1=2, P2=0, P3=0. Each PIN digit is kept as its numeric value, not as a
        /// character code.
        /// </summary>
        private void zmenaPIN()
        {
            // Mono's MaskedTextBox gives Text with its prompt chars while the text changes.
            string pin = konstPINkod.Text.Replace(konstPINkod.PromptChar, '0');
           this.NastavKonstantu("P0", Convert.ToByte(pin.PadRight(4, '0').Substring(0, 1)));
            this.NastavKonstantu("P1", Convert.ToByte(pin.PadRight(4, '0').Substring(1, 1)));
            this.NastavKonstantu("P2", Convert.ToByte(pin.PadRight(4, '0').Substring(2, 1)));
            this.NastavKonstantu("P3", Convert.ToByte(pin.PadRight(4, '0').Substring(3, 1)));



        }

        private void cb_typCJ_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The selected index itself is the value stored in TP, so the order of the items in
            // the list decides the stored code.
            float i = Convert.ToSingle(cb_typCJ.SelectedIndex);
            this.NastavKonstantu("TP", Convert.ToByte(i));

            // Index 0 sets PocketHomePlus only, 1 sets neither flag, 2 sets both, and 3 sets
            // OpenTherm only. Any other index leaves both flags as they were, but the three calls
            // below still run.
            switch (cb_typCJ.SelectedIndex)
            {
                case 0:
                    GlobNast.PocketHomePlus = true;
                    GlobNast.OpenTherm = false;
                    break;
                case 1:
                    GlobNast.PocketHomePlus = false;
                    GlobNast.OpenTherm = false;
                    break;
                case 2:
                    GlobNast.PocketHomePlus = true;
                    GlobNast.OpenTherm = true;
                    break;
                case 3:
                    GlobNast.PocketHomePlus = false;
                    GlobNast.OpenTherm = true;
                    break;
            }
            NastavKotelNaPocketHomePlus(false);
            NastavDefaultOpenThermProg();
            this.NastavTitulekOkna();


        }

        private void btWIFI_Click(object sender, System.EventArgs e)
        {
            // The button shows GlobNast.WifiKomunikace after the call and not the requested value,
            // because ZmenaWifi may refuse the change or keep wifi on.
            ZmenaWifi(!GlobNast.WifiKomunikace);

            NastavCheckBox((Button)sender, GlobNast.WifiKomunikace);


        }

        /// <summary>
        /// Metoda přepínající na eternet / wifi komunikaci
        /// </summary>
        /// <param name="novyStav"></param>
        public void ZmenaWifi(bool novyStav)
        {
            bool zmenaWifiZrusena = false;

            int typCJ = GlobNast.TypCJ;

            //test zda je zadan neco v IP adrese
            if (!GlobNast.WifiKomunikace)
            {

                // Turning wifi on needs the address, port and password boxes filled. Otherwise an
                // error is shown and the method returns before any state or control visibility
                // changes.
                if (novyStav)
                {
                    if (tbIPadresa.Text == "" || tbPort.Text == "" || tb_heslo.Text == "")
                    {
                        ZobrazZpravu('E', GlobNast.LocRM.GetString("msg81"));
                        return;
                    }


                }
            }

            // Turning wifi off asks for confirmation (msg95). Any answer other than 'A' cancels
            // the change and forces novyStav back to true, so the controls below stay hidden for
            // wifi mode.
            if (GlobNast.WifiKomunikace && !novyStav)
            {
                if (ZobrazZpravu('Q', GlobNast.LocRM.GetString("msg95")) != 'A')
                {
                    zmenaWifiZrusena = true;
                    novyStav = true;

                }



            }


            if (!zmenaWifiZrusena)
            {
                GlobNast.WifiKomunikace = novyStav;
                this.posli_typ_komunikace = true;

                // KomunikujePresWifi is the mode actually in use, and WifiKomunikace is the chosen
                // one. When they differ, a restart is requested. The notice is shown at once only
                // if the link in use is down: the socket is null or not connected in wifi mode, or
                // the serial port is closed otherwise. If the link is up, vyzadatRestart stays
                // true.
                if (GlobNast.KomunikujePresWifi != GlobNast.WifiKomunikace)
                {
                    vyzadatRestart = true;

                    if (GlobNast.KomunikujePresWifi)
                    {
                        if (client_sock != null)
                        {
                            if (!client_sock.Connected)
                            {

                                this.zahlasitRestart();

                            }

                        }
                        else
                        {
                            this.zahlasitRestart();
                        }
                    }
                    else
                    {
                        if (!serialPort1.IsOpen)
                        {
                            this.zahlasitRestart();

                        }

                    }

                }




            }

            // These three controls are shown only for serial communication and hidden for wifi,
            // including when a cancelled switch-off forced novyStav to true.
            label12.Visible = !novyStav;
            comboBox1.Visible = !novyStav;
            button3.Visible = !novyStav;

            // While GlobNast.Startuji is set, ProbihaKomunikace is left unchanged.
            if (!GlobNast.Startuji)
            {
                GlobNast.ProbihaKomunikace = true;
            }
        }


        /// <summary>
        /// Outside startup and only when a restart was requested, marks the chosen mode as the one
        /// in use and shows the restart warning (msg88). vyzadatRestart is cleared in every case,
        /// including during startup, so a request made while starting up is dropped.
        /// </summary>
        private void zahlasitRestart()
        {
            if (!GlobNast.Startuji && vyzadatRestart)
            {
                if (GlobNast.KomunikujePresWifi != GlobNast.WifiKomunikace)
                {
                    GlobNast.KomunikujePresWifi = GlobNast.WifiKomunikace;
                    ZobrazZpravu('W', GlobNast.LocRM.GetString("msg88"));
                }
            }
            vyzadatRestart = false;
        }

        /// <summary>
        /// Runs only after tb_heslo_Validating passes. It stores the password, locks the box and
        /// shows btZmenaHesla in its place.
        /// </summary>
        private void tb_heslo_Validated(object sender, System.EventArgs e)
        {
            GlobNast.HesloWifi = tb_heslo.Text;
            this.posli_heslo = true;
            tb_heslo.Enabled = false;
            btZmenaHesla.Visible = true;
        }

        private void tb_heslo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A password longer than six characters keeps focus in the box, and no confirmation is
            // asked.
            if (tb_heslo.TextLength > 6)
            {
                e.Cancel = true;
                return;
            }


            // When a password is already stored, replacing it needs confirmation (msg89). A
            // refusal puts the old text back, so the Validated handler that follows stores the old
            // value again and still sets posli_heslo.
            if (GlobNast.HesloWifi != "")
            {


                if (ZobrazZpravu('Q', GlobNast.LocRM.GetString("msg89")) != 'A')
                {

                    tb_heslo.Text = GlobNast.HesloWifi;


                }
            }
        }

        private void cb_go_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The selected index is stored as the GO value without any mapping.
            this.NastavKonstantu("GO", Convert.ToByte(cb_go.SelectedIndex));
        }

        private void btOTK_Click(object sender, System.EventArgs e)
        {
            posli_otk = true;
            GlobNast.OtocenaKomunikace = !GlobNast.OtocenaKomunikace;
            NastavCheckBox((Button)sender, GlobNast.OtocenaKomunikace);
        }


        /// <summary>
        /// Panel version of btOTK_Click: it flips the same flag and sets posli_otk, but draws the
        /// state through NastavPanelCheckBox.
        /// </summary>
        private void paOTK_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            posli_otk = true;
            GlobNast.OtocenaKomunikace = !GlobNast.OtocenaKomunikace;
            this.NastavPanelCheckBox((Panel)sender, GlobNast.OtocenaKomunikace);

        }
        private void btRE_Click(object sender, System.EventArgs e)
        {
            // RE holds the character 'A' or 'N'. Any value other than 'A' reads as off, so the
            // first click from an unset value writes 'A'.
            bool aktivni = Convert.ToChar(this.PrectiKonstantu("RE")) == 'A';
            aktivni = !aktivni;
            if (aktivni)
            {
                this.NastavKonstantu("RE", Convert.ToByte('A'));
            }
            else
            {
                this.NastavKonstantu("RE", Convert.ToByte('N'));
            }
            this.NastavCheckBox((Button)sender, aktivni);

        }

        private void btOvladaniGSM_Click(object sender, System.EventArgs e)
        {
            bool aktivni = Convert.ToChar(this.PrectiKonstantu("GS")) == 'A';
            aktivni = !aktivni;

            // Visibility of the GSM fields follows the new state before the constants are written.
            NastavViditelnostGSM(aktivni);

            if (aktivni)
            {
                // When GSM is switched on, the phone and PIN constants are rewritten from the
                // boxes, so they match the text shown even if it was entered while GSM was off.
                this.NastavKonstantu("GS", Convert.ToByte('A'));
                zmenaTelCisla();
                zmenaPIN();
            }
            else
            {
                this.NastavKonstantu("GS", Convert.ToByte('N'));
            }

            this.NastavCheckBox((Button)sender, aktivni);
        }

        /// <summary>
        /// Enabled and Visible change together for every GSM label, box and the cb_go list.
        /// </summary>
        private void NastavViditelnostGSM(bool aktivni)
        {

            label45.Enabled = aktivni;
            label22.Enabled = aktivni;
            konstTelefonniCislo.Enabled = aktivni;
            label46.Enabled = aktivni;
            label23.Enabled = aktivni;
            konstPINkod.Enabled = aktivni;
            label68.Enabled = aktivni;
            cb_go.Enabled = aktivni;

            label45.Visible = aktivni;
            label22.Visible = aktivni;
            konstTelefonniCislo.Visible = aktivni;
            label46.Visible = aktivni;
            label23.Visible = aktivni;
            konstPINkod.Visible = aktivni;
            label68.Visible = aktivni;
            cb_go.Visible = aktivni;
        }

        #endregion

        private void btTeplotaVsech_Click(object sender, System.EventArgs e)
        {
            // The flag is set even when OFF-all then forces TeplotaVsech back to false, so while
            // OFFVsech is on this button always ends up unchecked.
            this.posli_teplota_off_vsech = true;
            GlobNast.TeplotaVsech = !GlobNast.TeplotaVsech;



            if (GlobNast.OFFVsech)
            {
                GlobNast.TeplotaVsech = false;
            }



            NastavCheckBox((Button)sender, GlobNast.TeplotaVsech);
            AktualizujZobrazeniVsech();
        }

        private void btOFFVsech_Click(object sender, System.EventArgs e)
        {
            this.posli_teplota_off_vsech = true;
            GlobNast.OFFVsech = !GlobNast.OFFVsech;
            // Turning OFF-all on clears TeplotaVsech and its button. Turning it off does not
            // restore TeplotaVsech. nastavOFFVsech runs in both directions.
            if (GlobNast.OFFVsech)
            {

                GlobNast.TeplotaVsech = false;
                NastavCheckBox(btTeplotaVsech, GlobNast.TeplotaVsech);

            }
            nastavOFFVsech();

            NastavCheckBox((Button)sender, GlobNast.OFFVsech);
        }

        private void nastavOFFVsech()
        {
            // akt_cidlo points at each sensor in turn, because the branches below read
            // cidla[akt_cidlo] and ZmenaStavu takes no index. The original value is restored at
            // the end.
            int puvodniCidlo = akt_cidlo;

            // The bound is inclusive, so indices 0 to Max_pocet_cidel are visited. Empty slots and
            // devices whose behaviour is 'L' are skipped.
            for (int i = 0; i <= GlobNast.Max_pocet_cidel; i++)
            {
                if (cidla[i] != null && GlobNast.DejChovaniZarizeni(cidla[i].Typ) != 'L')
                {
                    akt_cidlo = i;

                    // 'W' devices are switched off explicitly. When OFF-all is cleared, only those
                    // with Stav 2 or 4 are switched back on, and the rest stay off.
                    if (GlobNast.DejChovaniZarizeni(cidla[akt_cidlo].Typ) == 'W')
                    {
                        if (GlobNast.OFFVsech)
                        {
                            cidla[akt_cidlo].Zapnuto = false;
                        }
                        else if (cidla[akt_cidlo].Stav == 2 || cidla[akt_cidlo].Stav == 4)
                        {
                            cidla[akt_cidlo].Zapnuto = true;
                        }
                    }
                    else if (GlobNast.DejChovaniZarizeni(cidla[akt_cidlo].Typ) == 'T' && GlobNast.OpenTherm && GlobNast.PocketHomePlus)
                    {
                        //do nothing

                    }
                    else
                    {
                        // Other devices are toggled, not set, so the result depends on each
                        // device's state before the call.
                        ZmenaStavu("ON/OFF");
                    }
                }
            }

            AktualizujZobrazeniVsech();
            akt_cidlo = puvodniCidlo;
        }

        /*
         * 
         * Funkce pro jednotlive zmeny:
         * 
         **/

        #region zmena_nastaveni

        private void btAutoPosun_Click(object sender, System.EventArgs e)
        {

            // KP = 0 means on and any other value means off. Toggling writes 0 or 2.
            bool aktivni = Convert.ToInt16(PrectiKonstantu("KP")) == 0;
            aktivni = !aktivni;

            if (aktivni)
            {
                NastavKonstantu("KP", 0);

            }
            else
            {
                NastavKonstantu("KP", 2);

            }
            this.NastavCheckBox((Button)sender, aktivni);
        }



        /// <summary>
        /// Funkce volaná při focus eventech (scroll apod.)
        /// </summary>
        /// <param name="panelProgram"></param>
        /// <param name="editace"></param>
        private void InicializujEditaciProgramu(Panel panelProgram, bool editace)
        {
            // Each call adds new bitmap-backed panels to panelProgram.Controls and removes none of
            // them. The hour axis is always added. The temperature axis is added only when editing
            // or drawing pDProgram, and then not when opravujiCasovy is set without
            // opravujiOpenTherm.
            int left = this.prgLeft;
            int width = this.prgSirkaDne;
            int top = this.prgTop + this.prgVyska;
            // The 10 px margin on both sides keeps the first and last ticks and their centred
            // labels inside the bitmap.
            int ohraniceni = 10;//scrollbar a to co pod nim

            Pen pero = new Pen(texty);
            pero.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;


            Panel panelHodiny = new Panel();
            panelHodiny.Left = left - ohraniceni;
            panelHodiny.Top = top;
            panelHodiny.Width = width + 2 * ohraniceni;
            panelHodiny.Height = 50;
            Bitmap bitmapHodiny = new Bitmap(panelHodiny.Width, panelHodiny.Height);
            panelHodiny.BackgroundImage = bitmapHodiny;
            panelProgram.Controls.Add(panelHodiny);


            Graphics graphicsHodiny = Graphics.FromImage(bitmapHodiny);
            graphicsHodiny.DrawLine(pero, ohraniceni, 0, width + ohraniceni, 0);//vodorovna cara hodin

            int casovychHodnot = 24;
            int i;


            for (i = 0; i <= casovychHodnot; i++)
            {
                // Tick x is ohraniceni + width/24*i in float, so rounding does not build up. With
                // width 480, ticks fall every 20 px from 10 to 490.
                graphicsHodiny.DrawLine(pero, Convert.ToInt16(ohraniceni + (width / Convert.ToSingle(casovychHodnot) * i)), 0, Convert.ToInt16(ohraniceni + (width / Convert.ToSingle(casovychHodnot) * i)), 5);//cara casove jednotky   
            }


            SolidBrush stetce = new SolidBrush(texty);
            Font pismo = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);

            //horizont
            StringFormat stref = new StringFormat();
            stref.Alignment = StringAlignment.Center;
            stref.LineAlignment = StringAlignment.Center;

            int vzdalenost = 6;
            for (int m = 0; m <= 24; m += vzdalenost)
            {
                // Labels at 0, 6, 12, 18 and 24 hours, each in a 40 px box centred on its tick.
                graphicsHodiny.DrawString(Convert.ToString(m), pismo, stetce, new Rectangle(ohraniceni + ((m * width / 24) - 20), 0, 40, 30), stref);
                //casy pod horiozantem


            }


            if (editace || panelProgram == pDProgram)
            {
                if (!opravujiCasovy || opravujiOpenTherm)
                {

                    Panel panelProgramoveTeploty = new Panel();
                    int sirkaOsyY = 50;

                    panelProgramoveTeploty.Left = prgLeft - sirkaOsyY;
                    panelProgramoveTeploty.Top = prgTop - ohraniceni;
                    panelProgramoveTeploty.Width = sirkaOsyY;
                    panelProgramoveTeploty.Height = prgVyska + 3 * ohraniceni;
                    Bitmap bitmapProgramoveTeploty = new Bitmap(panelProgramoveTeploty.Width, panelProgramoveTeploty.Height);
                    panelProgramoveTeploty.BackgroundImage = bitmapProgramoveTeploty;
                    panelProgram.Controls.Add(panelProgramoveTeploty);



                    Graphics graphicsProgramoveTeploty = Graphics.FromImage(bitmapProgramoveTeploty);
                    graphicsProgramoveTeploty.DrawLine(pero, sirkaOsyY - 1, ohraniceni, sirkaOsyY - 1, prgVyska + ohraniceni);//svisla cara teplot

                    // width and top are reused here as the tick length (7 px) and the chart
                    // height.
                    width = 7;
                    top = prgVyska;

                    casovychHodnot = 40;

                    for (i = 0; i <= casovychHodnot; i += 10)
                    {
                        // Ticks every 10 of 40 units, with y = prgVyska + 10 - prgVyska/40*i. With
                        // prgVyska 200, they fall at 210, 160, 110, 60 and 10.
                        graphicsProgramoveTeploty.DrawLine(pero, sirkaOsyY - width, Convert.ToInt16(top + ohraniceni - ((top / Convert.ToSingle(casovychHodnot)) * i)), sirkaOsyY, Convert.ToInt16(top + ohraniceni - ((top / Convert.ToSingle(casovychHodnot)) * i)));

                        //cara teploty
                    }



                    // Labels show k + prgPosunOpentherm and are placed at k/prgMeritkoOpentherm
                    // units. With scale 1 they sit on the ticks. With scale 2, k runs 0 to 80, and
                    // nine labels fall every 5 units.
                    for (int k = 0; k <= casovychHodnot * prgMeritkoOpentherm; k += 10)
                    {
                        graphicsProgramoveTeploty.DrawString(Convert.ToString(k + prgPosunOpentherm), pismo, stetce, new Rectangle(sirkaOsyY - 25, top + ohraniceni - ((k / prgMeritkoOpentherm) * prgVyska / 40) - 5, 40, 44), stref);
                        //hodnoty teplot
                    }



                    // Only the Graphics objects are disposed. The bitmaps stay alive as the
                    // panels' background images.
                    graphicsProgramoveTeploty.Dispose();
                }


            }

            pero.Dispose();
            stref.Dispose();
            graphicsHodiny.Dispose();

            panelProgram.Refresh();

        }

        #endregion
    }
}
