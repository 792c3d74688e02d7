/*
 * Prints a settings sheet for the connected controller across as many pages as it needs, and
 * handles several menu commands of the main form. tiskNastaveni_PrintPage runs once per page. It
 * keeps its place between calls in the fields radek (current vertical position), printFont,
 * tiskHlavicky (header still to print) and tisteneCidlo (next index into cidla). It resets the
 * last two when the job ends. TiskniRadek and TiskniPrvek draw one row at radek, move radek down
 * and report when the page is full. The menu handlers refuse to act while the serial port or
 * socket is busy, stop timers, and then save settings and exit, or reconfigure the Wi-Fi
 * connection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using FTD2XX_NET;
using System.Net.Sockets;

namespace PocketHome2
{
    public partial class Form1 : Form
    {
        

        /// <summary>
        /// PrintPage handler. pozadavek does double duty: while the header is printed it holds the
        /// row caption, and at the end a non-null value means another page is needed. The header
        /// block is printed only on the first page. The sensor table and the footer continue on
        /// later pages.
        /// </summary>
        private void tiskNastaveni_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            float topMargin;
            string pozadavek = null;
            string parametr = null;
            // Horizontal offset from the left margin of the value column in every header row drawn
            // through TiskniRadek.
            float sloupec = 300;

            // radek restarts at the top margin on every page. TiskniRadek and TiskniPrvek advance
            // this same field, so every drawing step depends on this reset.
            radek = ev.MarginBounds.Top;
            topMargin = ev.MarginBounds.Top;

            float leftMargin = ev.MarginBounds.Left;

            // Tiskne se obecny formular systemu

            if (tiskHlavicky)
            {
                // Cleared before anything is drawn, so later pages of the same job skip straight
                // to the sensor table. It is set back to true only when the job finishes.
                tiskHlavicky = false;

                if (GlobNast.VerzeUK)
                {
                    // The logo sits in the top-right corner of the margin box, 100 units wide,
                    // with its right edge on the right margin.
                    ev.Graphics.DrawImage(PocketHome2.Properties.Resources.ixmetoLogo, ev.MarginBounds.Right - 100, ev.MarginBounds.Top, 100, 50);

                    printFont = new Font("Arial", 15);

                    // Two empty rows in the 15-point font move the title down below the
                    // 50-unit-high logo.
                    TiskniRadek("", "", sloupec, ev);
                    TiskniRadek("", "", sloupec, ev);


                    pozadavek = "Ixmeto Home heating control Information sheet";

                }
                else
                {
                    ev.Graphics.DrawImage(PocketHome2.Properties.Resources.eob_cb1, ev.MarginBounds.Right - 100, ev.MarginBounds.Top, 100, 62);


                    printFont = new Font("Arial", 20);

                    pozadavek = GlobNast.LocRM.GetString("msg50");
                }

                parametr = "";

                // The title row leaves the value column empty.
                TiskniRadek(pozadavek, parametr, sloupec, ev);

                TiskniRadek("", "", sloupec, ev);

                // The 10-point font stays in printFont for the rest of the header, the table and
                // the footer, and on later pages of the job, because it is a field.
                printFont = new Font("Arial", 10);

				// The PocketHome+ and OpenTherm yes/no rows are printed only when VerzeUK is
				// false.
				if (!GlobNast.VerzeUK)
				{
					pozadavek = "PocketHome +";
					if (GlobNast.PocketHomePlus)
					{
						parametr = GlobNast.LocRM.GetString("msgANO");
					}
					else
					{
						parametr = GlobNast.LocRM.GetString("msgNE");
					}
					TiskniRadek(pozadavek, parametr, sloupec, ev); 
					
					pozadavek = "OpenTherm";
					if (GlobNast.OpenTherm)
					{
						parametr = GlobNast.LocRM.GetString("msgANO");
					}
					else
					{
						parametr = GlobNast.LocRM.GetString("msgNE");
					}
					TiskniRadek(pozadavek, parametr, sloupec, ev);
				}				

                // Row captions come from the form's own labels, so the printout uses the same
                // wording as the screen.
                pozadavek = label10.Text;
                parametr = GlobNast.Seriove_cislo;
                TiskniRadek(pozadavek, parametr, sloupec, ev);

                pozadavek = label12.Text;
                parametr = this.serialPort1.PortName;
                TiskniRadek(pozadavek, parametr, sloupec, ev);

                TiskniRadek("", "", sloupec, ev);
                
                pozadavek = label13.Text;
                // MI and MX are stored in half-degree steps and divided by 2. A stored 41 prints
                // as 20.5 °C, with the separator and grouping taken from the format provider.
                parametr = ((decimal)System.Convert.ToDecimal(PrectiKonstantu("MI")) / 2M).ToString("N1", format) + " °C";
                TiskniRadek(pozadavek, parametr, sloupec, ev);

                pozadavek = label14.Text;
                parametr = ((decimal)System.Convert.ToDecimal(PrectiKonstantu("MX")) / 2M).ToString("N1", format) + " °C";
                TiskniRadek(pozadavek, parametr, sloupec, ev);

                pozadavek = label15.Text;
                parametr = System.Convert.ToInt16(PrectiKonstantu("PZ")).ToString("N0", format);
                TiskniRadek(pozadavek, parametr, sloupec, ev);

                TiskniRadek("", "", sloupec, ev);
                decimal pomocna;
                short pomocna2;
                //PocketHome 2.0 a PocketHome 2.2
                if (!GlobNast.PocketHomePlus)
                {
                    // HS is stored in tenths, so a stored 5 becomes 0.5. This value both selects
                    // the branch below and is printed itself in the nonzero case.
                    pomocna = System.Convert.ToDecimal(PrectiKonstantu("HS"));
                    pomocna /= 10;
                    // A zero HS prints the label52 section with PI, PM and PP. Any other value
                    // prints the label51 section with the HS value and HM.
                    if (pomocna == 0)
                    {
                        pozadavek = label52.Text;
                        parametr = "";
                        TiskniRadek(pozadavek, parametr, sloupec, ev);
                        pozadavek = label18.Text;
                        pomocna2 = System.Convert.ToInt16(PrectiKonstantu("PI"));
                        parametr = pomocna2.ToString("N0", format) + " " + lPI1.Text;
                        TiskniRadek(pozadavek, parametr, sloupec, ev);
                        pozadavek = label19.Text;
                        pomocna2 = System.Convert.ToInt16(PrectiKonstantu("PM"));
                        parametr = pomocna2.ToString("N0", format) + " min";
                        TiskniRadek(pozadavek, parametr, sloupec, ev);
                        pozadavek = label20.Text;
                        // PP is also in tenths, so 25 prints as 2.5.
                        pomocna = (decimal)System.Convert.ToDecimal(PrectiKonstantu("PP")) / 10;
                        parametr = pomocna.ToString("N1", format);
                        TiskniRadek(pozadavek, parametr, sloupec, ev);
                    }
                    else
                    {
                        pozadavek = label51.Text;
                        parametr = "";
                        TiskniRadek(pozadavek, parametr, sloupec, ev);
                        pozadavek = label17.Text;
                        parametr = pomocna.ToString("N1", format) + " " + lHyst1.Text;
                        TiskniRadek(pozadavek, parametr, sloupec, ev);
                        pozadavek = label16.Text;
                        pomocna2 = System.Convert.ToInt16(PrectiKonstantu("HM"));
                        // HM is a whole number but formatted with N1, so 5 prints with one decimal
                        // place.
                        parametr = pomocna2.ToString("N1", format) + " min";
                        TiskniRadek(pozadavek, parametr, sloupec, ev);
                    }
                }
                TiskniRadek("", "", sloupec, ev);
                
                pozadavek = label21.Text;
                // Day, month and year are joined with dots, and the month part is RM + 1. The year
                // is prefixed with "20" and padded to two digits, so an RR of 5 prints as 2005.
                parametr = System.Convert.ToString(PrectiKonstantu("RD")) + "." + System.Convert.ToString(PrectiKonstantu("RM") + 1) + ".20" + System.Convert.ToString(PrectiKonstantu("RR")).PadLeft(2, '0');
                TiskniRadek(pozadavek, parametr, sloupec, ev);
                //PocketHome +
                if (GlobNast.PocketHomePlus)
                {
                    pozadavek = label44.Text;
                    // TC is stored in half steps like MI and MX, so 45 prints as 22.5 followed by
                    // the unit text from label49.
                    pomocna = System.Convert.ToDecimal(PrectiKonstantu("TC")) / 2;
                    parametr = pomocna.ToString("N1", format) + " " + label49.Text;
                    TiskniRadek(pozadavek, parametr, sloupec, ev);
                    pozadavek = label43.Text;
                    // ZH is converted to a short and printed with a percent sign.
                    pomocna2 = System.Convert.ToInt16(PrectiKonstantu("ZH"));
                    parametr = pomocna2.ToString("N1", format) + " %";
                    TiskniRadek(pozadavek, parametr, sloupec, ev);
                }
                TiskniRadek("", "", sloupec, ev);

                pozadavek = label60.Text;
                // Each of I0 to I3 is padded on the right to three characters before the dots are
                // added, so the groups keep a fixed width. A value of 12 becomes "12 ".
                parametr = System.Convert.ToString((System.Convert.ToInt16(PrectiKonstantu("I0"))))
                    .PadRight(3, ' ') + "." +
                    System.Convert.ToString((System.Convert.ToInt16(PrectiKonstantu("I1"))))
                    .PadRight(3, ' ') + "." +
                    System.Convert.ToString((System.Convert.ToInt16(PrectiKonstantu("I2"))))
                    .PadRight(3, ' ') + "." + 
                    System.Convert.ToString((System.Convert.ToInt16(PrectiKonstantu("I3"))))
                    .PadRight(3, ' ');
                TiskniRadek(pozadavek, parametr, sloupec, ev);    

                TiskniRadek("", "", sloupec, ev);

                pozadavek = lOvladaniGSM.Text;
                // GS is converted to a single character. The T and P rows below are printed only
                // when that character is "A".
                parametr = System.Convert.ToChar(PrectiKonstantu("GS")).ToString();
                TiskniRadek(pozadavek, parametr, sloupec, ev);
                //GSM je aktivní
                if (parametr == "A")
                {
                    //odpovidej na
                    pozadavek = label22.Text;
                    // T0 to T11 are concatenated with no separators into a single value. P0 to P3
                    // below are handled the same way.
                    parametr = System.Convert.ToString(PrectiKonstantu("T0")) +
                        System.Convert.ToString(PrectiKonstantu("T1")) +
                        System.Convert.ToString(PrectiKonstantu("T2")) +
                        System.Convert.ToString(PrectiKonstantu("T3")) +
                        System.Convert.ToString(PrectiKonstantu("T4")) +
                        System.Convert.ToString(PrectiKonstantu("T5")) +
                        System.Convert.ToString(PrectiKonstantu("T6")) +
                        System.Convert.ToString(PrectiKonstantu("T7")) +
                        System.Convert.ToString(PrectiKonstantu("T8")) +
                        System.Convert.ToString(PrectiKonstantu("T9")) +
                        System.Convert.ToString(PrectiKonstantu("T10")) +
                        System.Convert.ToString(PrectiKonstantu("T11"));
                    TiskniRadek(pozadavek, parametr, sloupec, ev);
                    //odpovidej z
                    pozadavek = label23.Text;
                    parametr = System.Convert.ToString(PrectiKonstantu("P0")) +
                        System.Convert.ToString(PrectiKonstantu("P1")) +
                        System.Convert.ToString(PrectiKonstantu("P2")) +
                        System.Convert.ToString(PrectiKonstantu("P3"));
                    TiskniRadek(pozadavek, parametr, sloupec, ev);
                }

                TiskniRadek("", "", sloupec, ev);

                // The header on its own never asks for another page. Only the table or the footer
                // can set pozadavek again.
                pozadavek = null;
            }

            // seznam cidel
            if(tisteneCidlo < GlobNast.Max_pocet_cidel)
            {
                ev.Graphics.DrawString("", printFont, System.Drawing.Brushes.Black, leftMargin, radek, new StringFormat());
                ev.Graphics.DrawString(tabulkaHD.Columns[0].HeaderText, printFont, System.Drawing.Brushes.Black, leftMargin + 30, radek, new StringFormat());
                ev.Graphics.DrawString(tabulkaHD.Columns[1].HeaderText, printFont, System.Drawing.Brushes.Black, leftMargin + 60, radek, new StringFormat());
                ev.Graphics.DrawString(tabulkaHD.Columns[8].HeaderText, printFont, System.Drawing.Brushes.Black, leftMargin + 280, radek, new StringFormat());
                ev.Graphics.DrawString(tabulkaHD.Columns[9].HeaderText, printFont, System.Drawing.Brushes.Black, leftMargin + 340, radek, new StringFormat());
                ev.Graphics.DrawString(tabulkaHD.Columns[10].HeaderText, printFont, System.Drawing.Brushes.Black, leftMargin + 410, radek, new StringFormat());
                ev.Graphics.DrawString(tabulkaHD.Columns[11].HeaderText, printFont, System.Drawing.Brushes.Black, leftMargin + 560, radek, new StringFormat());
                radek += printFont.GetHeight(ev.Graphics);
            }
            bool jeKonecRadku = false;

            // Empty slots in cidla are skipped. tisteneCidlo is incremented even after the row
            // that filled the page, so that row stays on this page and the next page resumes with
            // the following sensor.
            while ((!jeKonecRadku) && tisteneCidlo < GlobNast.Max_pocet_cidel)
            {
                if (cidla[tisteneCidlo] != null)
                {
                    jeKonecRadku = TiskniPrvek(cidla[tisteneCidlo], ev);
                   
                    if(jeKonecRadku)
                    {
                        // Any non-null string serves as the marker that more pages follow.
                        pozadavek = ".";
                    }

                }

                ++tisteneCidlo;
            }

            // Reached when the page filled up or all sensors are printed. A full page has radek
            // past the bottom, so it always asks for another page. The footer is printed once the
            // list is finished and enough room is left.
            if ((jeKonecRadku) || (tisteneCidlo >= GlobNast.Max_pocet_cidel))
            {
                // The footer needs 14 line heights. If they don't fit, a new page is requested. On
                // that page the header is skipped, the loop does nothing because tisteneCidlo is
                // already at the maximum, and only the footer is printed.
                float yPos = 14 * printFont.GetHeight(ev.Graphics);

                if (radek + yPos >= ev.MarginBounds.Bottom)
                {
                    pozadavek = ".";
                }
                else
                {

                    // The footer is anchored to the bottom margin, whatever the height of the
                    // table above it.
                    radek = ev.MarginBounds.Bottom - yPos;

                    ev.Graphics.DrawString(GlobNast.LocRM.GetString("msg51"), printFont, System.Drawing.Brushes.Black, leftMargin + 10, radek, new StringFormat());

                    // Six line heights of space separate the msg51 text from the two dotted lines
                    // below it.
                    radek += 6 * printFont.GetHeight(ev.Graphics);

                    ev.Graphics.DrawString(".......................................................", printFont, System.Drawing.Brushes.Black, leftMargin + 20, radek, new StringFormat());
                    // The second dotted line and its msg53 caption start half of
                    // MarginBounds.Right further to the right than the first.
                    ev.Graphics.DrawString(".......................................................", printFont, System.Drawing.Brushes.Black, leftMargin + 20 + ev.MarginBounds.Right / 2, radek, new StringFormat());
                    radek += printFont.GetHeight(ev.Graphics);

                    ev.Graphics.DrawString(GlobNast.LocRM.GetString("msg52"), printFont, System.Drawing.Brushes.Black, leftMargin + 20, radek, new StringFormat());
                    ev.Graphics.DrawString(GlobNast.LocRM.GetString("msg53"), printFont, System.Drawing.Brushes.Black, leftMargin + 20 + ev.MarginBounds.Right / 2, radek, new StringFormat());

                    radek += 3 * printFont.GetHeight(ev.Graphics);

                    // A rule across the full margin width separates the contact block.
                    ev.Graphics.DrawLine(new Pen(Color.Black), leftMargin, radek, ev.MarginBounds.Right, radek);

                    radek += printFont.GetHeight(ev.Graphics);

                    float radekX1, radekX2, radekX3;

                    radekX1 = leftMargin;
                    // The three contact columns split 90% of MarginBounds.Right into thirds,
                    // offset by the left margin. With Left 100 and Right 750 they fall at 100, 325
                    // and 550.
                    radekX2 = System.Convert.ToSingle(leftMargin + (0.90 * ev.MarginBounds.Right) / 3);
                    radekX3 = (System.Convert.ToSingle(leftMargin + (0.90 * ev.MarginBounds.Right) / 3 * 2));

                    // The VerzeUK footer is a single line. The other version prints three rows
                    // with the labels at radekX2 and their values 50 units to the right of them.
                    if (GlobNast.VerzeUK)
                    {
                        ev.Graphics.DrawString("www.ixmeto.example", printFont,
                                 System.Drawing.Brushes.Black, radekX1, radek,
                                 new StringFormat());
                    }
                    else
                    {
                        ev.Graphics.DrawString("WELDANIX CZ s.r.o.", printFont,
                             System.Drawing.Brushes.Black, radekX1, radek,
                             new StringFormat());

                        ev.Graphics.DrawString("tel.:", printFont,
                                 System.Drawing.Brushes.Black, radekX2, radek,
                                 new StringFormat());
                        ev.Graphics.DrawString("+000 000 000 001", printFont,
                                 System.Drawing.Brushes.Black, radekX2 + 50, radek,
                                 new StringFormat());

                        ev.Graphics.DrawString("e-mail: info@quamemex.example", printFont,
                                 System.Drawing.Brushes.Black, radekX3, radek,
                                 new StringFormat());
                        radek += printFont.GetHeight(ev.Graphics);

                        ev.Graphics.DrawString("Sample Street 1", printFont,
                                 System.Drawing.Brushes.Black, radekX1, radek,
                                 new StringFormat());

                        ev.Graphics.DrawString("fax.:", printFont,
                                 System.Drawing.Brushes.Black, radekX2, radek,
                                 new StringFormat());
                        ev.Graphics.DrawString("+000 000 000 002", printFont,
                                 System.Drawing.Brushes.Black, radekX2 + 50, radek,
                                 new StringFormat());

                        ev.Graphics.DrawString("e-mail: service@quamemex.example", printFont,
                                 System.Drawing.Brushes.Black, radekX3, radek,
                                 new StringFormat());
                        radek += printFont.GetHeight(ev.Graphics);

                        ev.Graphics.DrawString("000 00   Sample Town", printFont,
                                 System.Drawing.Brushes.Black, radekX1, radek,
                                 new StringFormat());

                        ev.Graphics.DrawString("mobil:", printFont,
                                 System.Drawing.Brushes.Black, radekX2, radek,
                                 new StringFormat());
                        ev.Graphics.DrawString("+000 000 000 003", printFont,
                                 System.Drawing.Brushes.Black, radekX2 + 50, radek,
                                 new StringFormat());

                        ev.Graphics.DrawString("http://www.quamemex.example", printFont,
                                 System.Drawing.Brushes.Black, radekX3, radek,
                                 new StringFormat());
                        radek += printFont.GetHeight(ev.Graphics);
                    }
                    // Clearing the marker ends the job once the footer is drawn.
                    pozadavek = null;
                }
            }

            // When the job ends, tiskHlavicky and tisteneCidlo are reset so the next print starts
            // again with the header and the first sensor.
            if (pozadavek != null) // jsou jeste zaznamy k tisku
            {
                ev.HasMorePages = true;
            }
            else
            {
                ev.HasMorePages = false;
                tiskHlavicky = true;
                tisteneCidlo = 0;
            }
        }

        /// <summary>
        /// Draws a caption at the left margin and a value at posun from it, then moves radek down
        /// one line. It returns true once radek reaches the bottom margin plus one line height.
        /// With a bottom of 1000 and a line height of 16, that happens at 1016.
        /// </summary>
        private bool TiskniRadek(string tiskni1, string tiskni2, float posun,
               System.Drawing.Printing.PrintPageEventArgs ev)
        {
            float leftMargin = ev.MarginBounds.Left;

            ev.Graphics.DrawString(tiskni1, printFont,
                 System.Drawing.Brushes.Black, leftMargin, radek,
                 new StringFormat());

            ev.Graphics.DrawString(tiskni2, printFont,
                     System.Drawing.Brushes.Black, leftMargin + posun, radek,
                     new StringFormat());

            radek += printFont.GetHeight(ev.Graphics);

            if (radek >= ev.MarginBounds.Bottom + printFont.GetHeight(ev.Graphics))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Draws one sensor row in the same columns as the table heading. The device name comes
        /// from DejNazevZarizeni for the sensor's type. Nezapina_kotel prints as "N" when set and
        /// "A" otherwise. The page-full test is the same as in TiskniRadek.
        /// </summary>
        private bool TiskniPrvek(Cidlo cidlo, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            float leftMargin = ev.MarginBounds.Left;

            string typ, adresa;
            string jmeno, program, patro;
            string mistnost;
            string nezapina;
            typ = GlobNast.DejNazevZarizeni(cidlo.Typ).ToString();
            adresa = cidlo.Adresa.ToString("N0", format);
            jmeno = cidlo.Nazev;
            program = cidlo.Cislo_programu.ToString("N0", format);
            patro = cidlo.Patro;
            mistnost = cidlo.Mistnost;
            nezapina = "A";
            if (cidlo.Nezapina_kotel)
            {
                nezapina = "N";
            }

            ev.Graphics.DrawString(typ, printFont,
                     System.Drawing.Brushes.Black, leftMargin, radek,
                     new StringFormat());
            ev.Graphics.DrawString(adresa, printFont,
                         System.Drawing.Brushes.Black, leftMargin + 30, radek,
                         new StringFormat());
            ev.Graphics.DrawString(jmeno, printFont,
                     System.Drawing.Brushes.Black, leftMargin + 60, radek,
                     new StringFormat());
            ev.Graphics.DrawString(nezapina, printFont,
                         System.Drawing.Brushes.Black, leftMargin + 280, radek,
                         new StringFormat());
            ev.Graphics.DrawString(program, printFont,
                     System.Drawing.Brushes.Black, leftMargin + 340, radek,
                     new StringFormat());
            ev.Graphics.DrawString(patro, printFont,
                     System.Drawing.Brushes.Black, leftMargin + 410, radek,
                     new StringFormat());
            ev.Graphics.DrawString(mistnost, printFont,
                     System.Drawing.Brushes.Black, leftMargin + 560, radek,
                     new StringFormat());




            radek += printFont.GetHeight(ev.Graphics);

            if (radek >= ev.MarginBounds.Bottom + printFont.GetHeight(ev.Graphics))
            {
                return true;
            }
            return false;
        }


		// Zavření formulare
		private void konecToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// Closing is refused only when ProbihaKomunikace is set and the serial port is open or
			// the socket is connected. In that case msg90 is shown and nothing is saved.
			bool zavri = true;
			if (GlobNast.ProbihaKomunikace)
			{
				// Kontrola, zda netrva komunikace
				if (serialPort1.IsOpen)
				{
					zavri = false;
				}
				if (client_sock != null)
				{
					if (client_sock.Connected)
					{
						zavri = false;
					}
				}
				
			}
			// Pokud komunikuje -> zprava a neukonci aplikace
			if (!zavri)
			{
				ZobrazZpravu('I', GlobNast.LocRM.GetString("msg90"));
				return;
			}
			// vypnuti nepotrebnych casovacu
			timer1.Enabled = false;
			timer4.Enabled = false;
			timer5.Enabled = false;
			timer6.Enabled = false;
			timer8.Enabled = false;
			timer9.Enabled = false;

			// Nastaveni neulozenych polozek			

			GlobNast.SirkaOkna = this.Width;
			// The window size and position are copied into GlobNast before UlozDoSouboru, so the
			// saved file contains the current layout.
			GlobNast.VyskaOkna = this.Height;
			GlobNast.PoziceX = this.Left;
			GlobNast.PoziceY = this.Top;

			// Ulozeni nastaveni do souboru
			UlozDoSouboru();
			// Zrusi vsechna okna
			Application.ExitThread();
			// Ukonci aplikace
			Application.Exit();
		}

		// Zobrazeni dialogu pro nastaveni WIFI kominikace
		private void nastaveníWIFIethernetToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Uses the same busy check as closing, with msg108 instead. All nine timers are
			// stopped and the port is closed before the dialog opens, so no communication runs
			// while the settings change.
			bool zmenit = true;
			// Kontrola, zda netrva komunikace
			if (GlobNast.ProbihaKomunikace)
			{
				if (serialPort1.IsOpen)
				{
					zmenit = false;
				}
				if (client_sock != null)
				{
					if (client_sock.Connected)
					{
						zmenit = false;
					}
				}
			}
			// Pokud komunikuje -> zprava a nezobrazit dialog, jinak by se do dialogu nenastavili IP a port
			if (!zmenit)
			{
				ZobrazZpravu('I', GlobNast.LocRM.GetString("msg108"));
				return;
			}
			// vypnuti nepotrebnych casovacu
			timer1.Enabled = false;
			timer2.Enabled = false;
			timer3.Enabled = false;
			timer4.Enabled = false;
			timer5.Enabled = false;
			timer6.Enabled = false;
			timer7.Enabled = false;
			timer8.Enabled = false;
			timer9.Enabled = false;
			// Zavri port
			ZavriPort();
			// Nastaveni proměnných pro komunikaci přes wifi
			GlobNast.WifiPort = "";
			// Both values are emptied before the dialog opens. A non-empty value afterwards
			// therefore means the dialog supplied a new one, and only those values are copied into
			// IPadresaWifi or PortWifi and the text boxes.
			GlobNast.WifiIPAdresa = "";
			// Nastaveni wifi a Ethernetu
			NastaveniWifi Dialog = new NastaveniWifi();
			Dialog.ShowDialog();

			// A form shown with ShowDialog is not disposed when it closes, so it is released here
			// by hand.
			Dialog.Dispose();
			// Kontrola změny IP adresy
			if (GlobNast.WifiIPAdresa.Length > 0)
			{
				GlobNast.IPadresaWifi = GlobNast.WifiIPAdresa;
				tbIPadresa.Text = GlobNast.IPadresaWifi;
			}
			// Kontrola změny portu
			if (GlobNast.WifiPort.Length > 0)
			{
				GlobNast.PortWifi = GlobNast.WifiPort;
				tbPort.Text = GlobNast.PortWifi;
			}
			// Spusteni komunikace
			SpustKomunikaci(!GlobNast.KomunikujePresWifi);
		}

		// Zobrazeni dialogu informaci o aplikaci
		private void oAplikaciToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// Shown modally and disposed right afterwards, in the same way as the Wi-Fi dialog.
			OAplikaci Dialog = new OAplikaci();

			Dialog.ShowDialog();

			Dialog.Dispose();
		}

		// Vraci nazev dne v tydnu
		string nazevDne(int den)
		{
			// Indexes 0 to 6 map to the resource strings msg40 to msg46. Any other value leaves
			// the result null.
			string nazev = null;

			switch (den)
			{
				case 0:
					nazev = GlobNast.LocRM.GetString("msg40"); // pondělí
					break;
				case 1:
					nazev = GlobNast.LocRM.GetString("msg41"); // úterý
					break;
				case 2:
					nazev = GlobNast.LocRM.GetString("msg42"); // středa
					break;
				case 3:
					nazev = GlobNast.LocRM.GetString("msg43"); // čtvrtek
					break;
				case 4:
					nazev = GlobNast.LocRM.GetString("msg44"); // pátek
					break;
				case 5:
					nazev = GlobNast.LocRM.GetString("msg45"); // sobota
					break;
				case 6:
					nazev = GlobNast.LocRM.GetString("msg46"); // neděle
					break;
				default:
					break;
			}

			return nazev;
		}

		// Nastavi menu a zobrazi detail ovladace
        void ZobrazOvladac()
        {
            // Nastaví menu pro zobrazení detailu
            nastavMenu(5);
            // Zobrazení detailů s uložením vstupních položek
            ZobrazDetailPrvku(false, true);
            // The rename and delete controls are made visible only after the menu and the detail
            // view have been set up.
            prejmenovat.Visible = true;
            smazat.Visible = true;
        }
     
    
    }
}
