/*
 * Lets the user set values by dragging knob panels along scale bars, and provides a few small UI
 * helpers. MouseDown and MouseUp switch the shared posun flag, so MouseMove only acts while a
 * button is held. MouseMove turns the pointer position into a value snapped to the slider's step,
 * moves the knob, resizes the scale bars and updates the value label. It then stores the value as
 * a named constant with a per-slider scale factor, or writes it into the current sensor or global
 * settings. nastavPosuvnikPodleHodnoty does the reverse: it places a knob from a value, which
 * keeps linked sliders in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PocketHome2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// přesune posuvník na pozici dle zadané hodnoty
        /// </summary>
        /// <param name="sender">s</param>
        /// <param name="hodnota">h</param>
        public void nastavPosuvnikPodleHodnoty(object sender, double hodnota)
        {
            Panel spozice = new Panel();
            // The cast throws InvalidCastException if sender is not a Panel. The slider's scale
            // factor, width, limits and labels all come from nastavVlastnostiPosuvniku, keyed by
            // the panel name.
            spozice = (Panel)sender;
            VlastnostiPosuvniku per = nastavVlastnostiPosuvniku(spozice.Name);

            int meritkoSload = per.MeritkoSpodni.Left;

            // For pKonst01 and for sliders whose name starts with "pD", the value label stays
            // where it is. For every other slider, it moves 10 pixels past the right end of the
            // scale.
            if (spozice.Name != "pKonst01" && spozice.Name.Substring(0, 2) != "pD")
            {
                per.ZvolenaHodnota.Left = per.Delka + meritkoSload + 10;
            }


            per.ZvolenaHodnota.Text = hodnota.ToString(per.FormatCisla) + per.Jednotka;


            // Centres the knob on the value. For example, value 20, Meritko 5, scale left 10 and
            // Sirka 8 give 100 + 10 - 4 = 106.
            System.Int32 novyLeft = Convert.ToInt32(hodnota * per.Meritko + meritkoSload - per.Sirka / 2);

            spozice.Left = novyLeft;
            switch (spozice.Name)
            {
                // For pKonst02, the upper bar starts just right of the knob and shrinks so that
                // its right edge stays at scale left + Delka.
                case "pKonst02":
                    per.MeritkoHorni.Width = per.Delka - novyLeft - per.Sirka + meritkoSload;
                    per.MeritkoHorni.Left = novyLeft + per.Sirka;
                    break;
                // Other sliders show the full upper bar, and the lower bar fills from the scale
                // start up to the knob's left edge.
                default:
                    per.MeritkoHorni.Width = per.Delka;
                    per.MeritkoSpodni.Width = novyLeft - meritkoSload;
                    break;
            }
        }
        /// <summary>
        /// reaguje na událost MouseMove, provádí fyzický přesun posuvníků
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void posuvnik_MouseMove(object sender, MouseEventArgs e)
        {
            if (posun)
            {
                Panel sender_spravny = new Panel();
                sender_spravny = (Panel)sender;
                // The desired-temperature slider is locked while the same temperature applies to
                // all, while TeplotaVsech is set, or while DovolenaDo holds any date other than
                // the one tested here.
                if (sender_spravny.Name == "pDPozadovanaTeplota" &&
                    (StejnaTeplotaSB == true || GlobNast.TeplotaVsech == true || GlobNast.DovolenaDo != Convert.ToDateTime("1.1.2001")))
                {
                    return;
                }


                VlastnostiPosuvniku per = nastavVlastnostiPosuvniku(sender_spravny.Name);

                int meritkoSload;
                meritkoSload = per.MeritkoSpodni.Left;

                // Converts the value limits into pixel positions in the parent's coordinates, so
                // they can be compared with the pointer.
                System.Int16 DolniLimitProMD = Convert.ToInt16(meritkoSload + per.DolniLimit * per.Meritko);
                System.Int16 HorniLimitProMD = Convert.ToInt16(meritkoSload + per.HorniLimit * per.Meritko);


                // e.X is relative to the knob panel, so adding its Left gives the pointer position
                // on the parent. Moves outside the limits are ignored, and the knob stays where it
                // was.
                if (e.X + sender_spravny.Left <= HorniLimitProMD && e.X + sender_spravny.Left >= DolniLimitProMD)
                {
                    System.Int16 PosunBezPosuvniku = Convert.ToInt16(Convert.ToSingle(e.X + sender_spravny.Left - meritkoSload));

                    // Snaps to the step. Convert.ToInt16 rounds to nearest, with ties to even. For
                    // example, an offset of 37 px with Meritko 5 and Krok 0.5 gives 37/5/0.5 =
                    // 14.8, which rounds to 15, so the value is 7.5.
                    Double PosunZeSamotnehoPosuvniku =
                        Convert.ToDouble(Convert.ToInt16(Convert.ToDouble(PosunBezPosuvniku) / per.Meritko / per.Krok)) * per.Krok;

                    System.Int16 NovyLeft = Convert.ToInt16(PosunZeSamotnehoPosuvniku * per.Meritko + meritkoSload - per.Sirka / 2);

                    sender_spravny.Left = NovyLeft;





                    switch (sender_spravny.Name)
                    {
                        case "pKonst02":
                            per.MeritkoHorni.Width = per.Delka - NovyLeft - per.Sirka + meritkoSload;
                            per.MeritkoHorni.Left = NovyLeft + per.Sirka;
                            break;
                        default:
                            // Unlike nastavPosuvnikPodleHodnoty, this branch does not reset the
                            // upper bar's width.
                            per.MeritkoSpodni.Width = NovyLeft - meritkoSload;
                            break;
                    }
                    per.ZvolenaHodnota.Text = PosunZeSamotnehoPosuvniku.ToString(per.FormatCisla) + per.Jednotka;

                    // Each slider writes to its own constant with a fixed factor. MI, MX, KP, TL
                    // and TV store twice the value, PP and OV store ten times it, and the rest
                    // store it as is. Convert.ToByte throws OverflowException if the scaled value
                    // falls outside 0 to 255.
                    switch (sender_spravny.Name)
                    {
                        case "pKonst01":
                            NastavKonstantu("MI", Convert.ToByte(PosunZeSamotnehoPosuvniku * 2));
                            break;
                        case "pKonst02":
                            NastavKonstantu("MX", Convert.ToByte(PosunZeSamotnehoPosuvniku * 2));
                            break;
                        case "pKonstUI":
                            NastavKonstantu("UI", Convert.ToByte(PosunZeSamotnehoPosuvniku));

                            // pokud je UI vetsi nez UX - 8stupnu, tak se posune obe najednou
                            if (Convert.ToInt16(PrectiKonstantu("UX")) < PosunZeSamotnehoPosuvniku + 8)
                            {
                                NastavKonstantu("UX", Convert.ToByte(PosunZeSamotnehoPosuvniku + 8));
                                nastavPosuvnikPodleHodnoty(pKonstUX, Convert.ToInt16(PrectiKonstantu("UX")));
                            }
                            break;
                        case "pKonstUX":
                            NastavKonstantu("UX", Convert.ToByte(PosunZeSamotnehoPosuvniku));
                            // pokud je UX mensi nez UI + 8stupnu, tak se posune obe najednou
                            if (Convert.ToInt16(PrectiKonstantu("UI")) > PosunZeSamotnehoPosuvniku - 8)
                            {
                                NastavKonstantu("UI", Convert.ToByte(PosunZeSamotnehoPosuvniku - 8));
                                nastavPosuvnikPodleHodnoty(pKonstUI, Convert.ToInt16(PrectiKonstantu("UI")));
                            }
                            break;
                        case "pKonstKC":
                            NastavKonstantu("KC", Convert.ToByte(PosunZeSamotnehoPosuvniku));
                            break;
                        case "pKonstKP":
                            NastavKonstantu("KP", Convert.ToByte(PosunZeSamotnehoPosuvniku * 2));
                            // Changing KP by hand shows btAutoPosun as unchecked.
                            NastavCheckBox(btAutoPosun, false);
                            break;
                        case "pTepLR":
                            NastavKonstantu("TL", Convert.ToByte(PosunZeSamotnehoPosuvniku * 2));
                            break;
                        case "pKonst12":
                            NastavKonstantu("ZH", Convert.ToByte(PosunZeSamotnehoPosuvniku));
                            break;
                        case "pKonstMDZH":
                            NastavKonstantu("HM", Convert.ToByte(PosunZeSamotnehoPosuvniku));
                            break;
                        case "pKonstCUPI":
                            NastavKonstantu("PI", Convert.ToByte(PosunZeSamotnehoPosuvniku));
                            // After PI changes, the pKonstMDZPI knob is placed again from the
                            // stored PM value.
                            nastavPosuvnikPodleHodnoty(pKonstMDZPI, Convert.ToInt16(PrectiKonstantu("PM")));
                            break;
                        case "pKonstMDZPI":
                            NastavKonstantu("PM", Convert.ToByte(PosunZeSamotnehoPosuvniku));
                            break;
                        case "pKonstPaPr":
                            NastavKonstantu("PP", Convert.ToByte(PosunZeSamotnehoPosuvniku * 10));
                            break;
                        case "pKonstOV":
                            NastavKonstantu("OV", Convert.ToByte(PosunZeSamotnehoPosuvniku * 10));
                            break;
                        case "pKonstCK":
                            NastavKonstantu("CK", Convert.ToByte(PosunZeSamotnehoPosuvniku));
                            break;
                        case "pKonstTV":
                            NastavKonstantu("TV", Convert.ToByte(PosunZeSamotnehoPosuvniku * 2));
                            AktualizujZobrazeniVsech();
                            break;
                        case "pDPozadovanaTeplota":
                            // For devices whose behaviour is 'L' or 'U', the value goes into
                            // Teplota and the row is redrawn. Other devices set Pozadovana
                            // instead.
                            if (GlobNast.DejChovaniZarizeni(cidla[akt_cidlo].Typ) == 'L'
                                || GlobNast.DejChovaniZarizeni(cidla[akt_cidlo].Typ) == 'U')
                            {
                                cidla[akt_cidlo].Teplota = Convert.ToSingle(PosunZeSamotnehoPosuvniku);
                                AktualizujRadek(cidla[akt_cidlo], false);
                            }
                            else
                            {
                                // If this first ZmenaStavu call returns false, nothing is stored.
                                // The change is wrapped between two ZmenaStavu("TEPLOTA") calls.
                                if (!ZmenaStavu("TEPLOTA")) return;
                                Single PoloZadanahodnoat = Convert.ToSingle(PosunZeSamotnehoPosuvniku);
                                // MI and MX are stored doubled, so they are halved before
                                // clamping. For example, a stored MI of 10 gives a lower bound of
                                // 5.
                                if (PoloZadanahodnoat < Convert.ToSingle(PrectiKonstantu("MI")) / 2) PoloZadanahodnoat = Convert.ToSingle(PrectiKonstantu("MI")) / 2;
                                if (PoloZadanahodnoat > Convert.ToSingle(PrectiKonstantu("MX")) / 2) PoloZadanahodnoat = Convert.ToSingle(PrectiKonstantu("MX")) / 2;
                                cidla[akt_cidlo].Pozadovana = PoloZadanahodnoat;
                                ZmenaStavu("TEPLOTA");
                                cidla[akt_cidlo].NastavSiZmenu();
                            }
                            break;
                        case "pDPozadovanaTeplotaTUV":
                            if (!ZmenaStavu("TEPLOTA")) return;
                            GlobNast.pozadovanaTUV = Convert.ToSingle(PosunZeSamotnehoPosuvniku);
                            ZmenaStavu("TEPLOTA");
                            cidla[akt_cidlo].NastavSiZmenu();
                            break;
                        case "pDCas":
                            // The slider value times 60 is rounded into the Int16 Cas field.
                            cidla[akt_cidlo].Cas = Convert.ToInt16(PosunZeSamotnehoPosuvniku * Convert.ToDouble(60));
                            AktualizujRadek(cidla[akt_cidlo], false);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// reaguje na událost MouseDown - musí nastavit vlastnost 
        /// </summary>
        /// <param name="sender">s</param>
        /// <param name="e">e</param>
        public void posuvnik_MouseDown(object sender, MouseEventArgs e)
        {
            // This single flag is shared by all sliders that use these handlers.
            posun = true;
        }

        /// <summary>
        /// reaguje na událost MouseUp - musí nastavit vlastnost
        /// </summary>
        /// <param name="sender">s</param>
        /// <param name="e">e</param>
        public void posuvnik_MouseUp(object sender, MouseEventArgs e)
        {
            posun = false;
        }

        /// <summary>
        /// Darkens a label button while the pointer is over it. OpusteniTlacitka restores the
        /// lighter colour.
        /// </summary>
        private void VstupNaTlacitko(object sender, EventArgs e)
        {
            ((Label)(sender)).BackColor = Color.FromArgb(109, 110, 112);
        }

        private void OpusteniTlacitka(object sender, EventArgs e)
        {
            ((Label)(sender)).BackColor = Color.FromArgb(167, 169, 171);
        }

        /// <summary>
        /// Shows the checked state through the button's image index: 1 when checked, 0 when not.
        /// </summary>
        private void NastavCheckBox(Button tlacitko, bool aktivni)
        {
            if (aktivni) tlacitko.ImageIndex = 1;
            else tlacitko.ImageIndex = 0;
        }

        private void NastavPanelCheckBox(Panel tlacitko, bool aktivni)
        {
            // A panel used as a checkbox shows the checkmark resource when checked and no
            // background when not.
            if (aktivni) tlacitko.BackgroundImage = Properties.Resources.checkmark;
            else tlacitko.BackgroundImage = null;
        }

        /// <summary>
        /// panel, jehož double buffer je nastaven na true
        /// </summary>
        public class DBPanel : Panel
        {
            /// <summary>
            /// konstruktor nového panelu s nastavěnou vlastností double buffer na true
            /// </summary>
            public DBPanel()
            {
                // Double buffering makes the panel draw off-screen first, which reduces flicker
                // when it is repainted often.
                DoubleBuffered = true;
            }
        }

        public class SeznamPanelu
        {
            /// <summary>
            /// The list starts empty and can be read and replaced from outside.
            /// </summary>
            public List<Panel> Panely = new List<Panel>();

            public SeznamPanelu() { }
        }

        /// <summary>
        /// Delegate type for a callback that takes a byte array and a flag.
        /// </summary>
        private delegate void ZpetneVolani(Byte[] text, bool dioda);
    }
}
