/*
 * Implements the mouse-driven editor for a weekly heating program: each day is drawn as
 * temperature panels separated by draggable divider panels, and each divider has a temperature
 * handle. Panel Tags carry two 10-character fields; the second holds the minute of the day for
 * dividers and the degrees for handles, and moving, saving and tooltips all parse this state back.
 * Dragging a divider or handle rewrites its Tag, moves the panels and sets zmenaProgramu.
 * UlozitEditovanyProgram turns the current day's Tags back into programy segments, and
 * dotazNaUlozeniProgramu either saves or discards edits and undoes an unsaved day copy. The
 * remaining handlers copy days and programs, pair odd and even programs, switch language, toggle
 * recording and queue sensor records.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Security.Permissions;
using Microsoft.Win32;
using FTD2XX_NET;

///<summary>
///Hlavní trida programu.
///</summary>
namespace PocketHome2
{
    public partial class Form1 : Form
    {
        ///<summary>Vytvoří panel, do nějž se zapíše teplota v daném úseku (=úsek jeho šířky).
        ///Modifikováno pro otherm.</summary>

        private void AktualizujTeplotuNew(Panel panelProgram, int den, bool novy,
                                          int poradi, int zacatek,
                                          int konec, float teplota, int indexPrvku)
        {
            // Positions one temperature segment: x runs from zacatek to konec at prgSirkaDne/1440
            // pixels per minute, shifted by prgLeft and the current scroll. Example with
            // prgSirkaDne 720 and prgLeft 40: zacatek 360 and konec 480 give Left 220 and Width 60
            // before scrolling. With novy false the existing panel prgTeplota1[den].Panely[poradi]
            // is reused, so poradi must already be a valid index.
            int posunx = pProgramy.HorizontalScroll.Value;
            int posuny = pProgramy.VerticalScroll.Value;

            Panel panel;
            if (novy)
            {
                panel = new Panel();
                // In the paired interval mode, even segments are the active intervals, coloured
                // gray for the OpenTherm program and firebrick otherwise. Odd segments, the gaps,
                // get the gradient image. In normal mode a new panel keeps its default colours.
                if (opravujiCasovy)
                {
                    if (poradi % 2 == 0)
                    {
                        if (opravujiOpenTherm)
                            panel.BackColor = Color.Gray;
                        else
                            panel.BackColor = Color.Firebrick;
                    }
                    else
                    {
                        panel.BackgroundImage = PocketHome2.Properties.Resources.gradient_casovy;

                    }
                }
            }
            else
                panel = prgTeplota1[den].Panely[poradi];

            panel.Top = prgTop - posuny;
            panel.Left = Convert.ToInt16(prgLeft + (Convert.ToSingle(prgSirkaDne) / 60 / 24 * zacatek)) - posunx;
            panel.Width = (int)Convert.ToInt16(Convert.ToSingle(prgSirkaDne) / 60 / 24 * (konec - zacatek));

            // Time-only programs carry no temperature, so their segments are drawn for 0 degrees.
            if (!opravujiOpenTherm && opravujiCasovy)
                teplota = 0;

            // Height is prgVyska minus the temperature above prgPosunOpentherm, times
            // prgMeritkoTeploty and divided by prgMeritkoOpentherm. With Top fixed, a higher
            // temperature gives a shorter panel. Example with prgVyska 280, scale 7, offset 0 and
            // divisor 1: 20 degrees gives 280 - 140 = 140 pixels.
            panel.Height = prgVyska - Convert.ToInt16((teplota - prgPosunOpentherm) * prgMeritkoTeploty / prgMeritkoOpentherm);
            // Tag stores the temperature in the first 10 characters and the start minute in the
            // next 10; readers elsewhere take Substring(10, 10).
            panel.Tag = Convert.ToString(teplota).PadRight(10, ' ') + Convert.ToString(zacatek).PadRight(10, ' ');
            if (novy)
            {
                // A poradi above 100 appends the panel at the end of the day's list. Any smaller
                // value inserts it at that position, which must not exceed the list's count.
                if (poradi > 100)
                    prgTeplota1[den].Panely.Add(panel);
                else
                    prgTeplota1[den].Panely.Insert(poradi, panel);

                // Only segments on pDProgram react to a click, which opens the full editor through
                // SpustEditaciProgramu.
                if (panelProgram == pDProgram)
                    panel.MouseDown += (SpustEditaciProgramu);

                panelProgram.Controls.Add(panel);
                // SetChildIndex fixes the z-order among the container's controls; index 0 puts the
                // panel in front.
                panelProgram.Controls.SetChildIndex(panel, indexPrvku);
            }
        }

        private void VytvorToolTipProTeplotu(Panel panel)
        {
            // Parses the second 10-character Tag field as a float and shows it with a degree
            // suffix, so the Tag must be at least 20 characters long.
            float teplota = Convert.ToSingle((Convert.ToString(panel.Tag).Substring(10, 10)));
            ttTeplota.SetToolTip(panel, Convert.ToString(teplota) + "°C");
        }

        private void delitko_MouseEnterNew(object sender, EventArgs e)
        {
            // Cursor hints follow the drag flag posun. Entering shows the vertical splitter.
            // Leaving restores the default only when no drag is in progress, so the cursor stays a
            // splitter while the mouse outruns the thin divider.
            this.Cursor = Cursors.VSplit;
        }
        private void delitko_MouseLeaveNew(object sender, EventArgs e)
        {
            if (!posun)
                this.Cursor = Cursors.Default;
        }
        private void delitko_MouseDownNew(object sender, MouseEventArgs e)
        {
            // posun marks an active drag; the MouseMove handlers change no positions until it is
            // set.
            posun = true;
            this.Cursor = Cursors.VSplit;
        }
        private void delitko_MouseUpNew(object sender, MouseEventArgs e)
        {
            // Ending the drag clears posun, which the divider and the temperature handle share.
            posun = false;
            this.Cursor = Cursors.Default;
        }

        ///<summary>Posune čárku + aktualizuje pořadí, aktualizuje tu předchozí a ona je ten časový úsek. </summary>

        private void delitko_MouseMoveNew(object sender, MouseEventArgs e)
        {
            // Works in content coordinates. e.X is relative to the divider, so adding the
            // horizontal scroll and delitko.Left, then subtracting prgLeft, gives the pixel offset
            // inside the day.
            int posunx = pProgramy.HorizontalScroll.Value;
            int den = GlobNast.Aktualni_program_den;
            int posx = e.X;
            posx += posunx;
            Panel delitko = new Panel();
            Panel delitkoTepl = new Panel();
            delitko = (Panel)sender;
            int indexDen = -1;
            int indexSeznam = -1;
            // Linear search over all 7 days for the dragged divider; both loops stop once it is
            // found. The matching temperature handle sits at the same index in prgDelitkoTepl1.
            for (int i = 0; indexDen == -1 && i < 7; i++)
            {
                for (int j = 0; indexDen == -1 && j < prgDelitko1[i].Panely.Count; j++)
                {
                    if (prgDelitko1[i].Panely[j] == delitko)
                    {
                        indexDen = i;
                        indexSeznam = j;
                    }
                }
            }

            if (indexDen >= 0 && indexSeznam >= 0)
            {
                delitkoTepl = prgDelitkoTepl1[indexDen].Panely[indexSeznam];
                // Default bounds are the whole day, 0 to 1440 minutes; neighbouring dividers
                // narrow them below.
                int cMax = 24 * 60;
                int cMin = 0;
                if (indexSeznam >= 0 && posun)
                {
                    int sudost = 0;
                    // sudost is 0 in normal mode. In paired modes it is 1 for an even divider (an
                    // interval start) and 2 for an odd one (an interval end). It selects which
                    // temperatures the adjacent segments get.
                    if (opravujiOpenTherm || opravujiCasovy)
                    {
                        if (indexSeznam % 2 == 0)
                            sudost = 1;
                        else
                            sudost = 2;
                    }

                    // cMin is the previous divider's minute and cMax the next divider's minute,
                    // both read from their Tags.
                    if (indexSeznam > 0)
                        cMin = Convert.ToInt16((Convert.ToString(prgDelitko1[indexDen].Panely[indexSeznam - 1].Tag).Substring(10, 10)));

                    if (indexSeznam < prgDelitko1[indexDen].Panely.Count - 1)
                        cMax = Convert.ToInt16((Convert.ToString(prgDelitko1[indexDen].Panely[indexSeznam + 1].Tag).Substring(10, 10)));

                    int casSMinutami;
                    int posxx;
                    if (!opravujiOpenTherm)
                    {
                        // Normal programs snap to 10 minutes: the pixel offset divided by the day
                        // width gives a day fraction, which is scaled to tens of minutes, rounded
                        // and multiplied back. Example with width 720: offset 303 gives
                        // 303/720*144 = 60.6, rounded to 61, so 610 minutes, and posxx =
                        // 610*720/1440 = 305 pixels.
                        casSMinutami = Convert.ToInt16(Convert.ToSingle((posx + delitko.Left) - prgLeft) / prgSirkaDne / 10 * 60 * 24) * 10;
                        posxx = casSMinutami * prgSirkaDne / 60 / 24;
                    }
                    else
                    {
                        // The OpenTherm program snaps to whole hours: offset 303 of 720 gives 10.1
                        // hours, rounded to 10, so 600 minutes and posxx 300.
                        casSMinutami = Convert.ToInt16(Convert.ToSingle((posx + delitko.Left) - prgLeft) / prgSirkaDne * 24) * 60;
                        posxx = casSMinutami * prgSirkaDne / 60 / 24;
                    }

                    // Direction is judged against the minute stored before this move. vpravo and
                    // vlevo are both false when the snapped time did not change.
                    bool vpravo = casSMinutami > Convert.ToInt16(Convert.ToString(delitko.Tag).Substring(10, 10));
                    bool vlevo = casSMinutami < Convert.ToInt16(Convert.ToString(delitko.Tag).Substring(10, 10));
                    // The divider may not pass the previous one and may go no later than 1430,
                    // 23:50. Otherwise the move is ignored and the Tags stay unchanged.
                    if (casSMinutami >= cMin && casSMinutami <= 1430)
                    {
                        //aktualizace časů
                        delitko.Tag = Convert.ToString(delitko.Tag).Substring(0, 10) + Convert.ToString(Convert.ToSingle(casSMinutami)).PadRight(10, ' ');

                        //minutam přiřadím vzdálenost v pixelech
                        delitko.Left = posxx + prgLeft - prgSirkaDelitka / 2 - posunx;
                        // The temperature handle sits 4 pixels further left than the divider, so
                        // both stay centred on the same time.
                        delitkoTepl.Left = posxx + prgLeft - (prgSirkaDelitka / 2) - 4 - posunx;

                        VytvorToolTipProDelitko(delitko);

                        // Segment indexSeznam ends at this divider. In normal mode and at an
                        // OpenTherm interval end, it gets the previous handle's temperature, or
                        // prgTeplotaMinulehoDne for the first divider. In every other case it is
                        // drawn at the base value prgPosunOpentherm.
                        float tep = prgPosunOpentherm;

                        if ((!opravujiOpenTherm && !opravujiCasovy) || (opravujiOpenTherm && sudost == 2))
                        {
                            tep = prgTeplotaMinulehoDne;

                            if (indexSeznam > 0)
                                tep = Convert.ToSingle(Convert.ToString(prgDelitkoTepl1[indexDen].Panely[indexSeznam - 1].Tag).Substring(10, 10));
                        }

                        // Redraws the segment on the left from cMin to the new time, then the
                        // segment on the right from the new time to cMax.
                        AktualizujTeplotuNew(pProgramy, den, false, indexSeznam, cMin, casSMinutami, tep, 0);

                        tep = prgPosunOpentherm;
                        // In normal mode and at an OpenTherm interval start, the right segment
                        // takes this divider's own handle temperature; otherwise it drops to the
                        // base value.
                        if ((!opravujiOpenTherm && !opravujiCasovy) || (opravujiOpenTherm && sudost == 1))
                            tep = Convert.ToSingle(Convert.ToString(prgDelitkoTepl1[indexDen].Panely[indexSeznam].Tag).Substring(10, 10));

                        AktualizujTeplotuNew(pProgramy, den, false, indexSeznam + 1, casSMinutami, cMax, tep, 0);

                        // Moving right carries along each later divider that the new time has
                        // reached or passed. Each one is set to the same minute, and the segment
                        // after it is redrawn from there to the following divider, or to 1440 when
                        // j is 5 or more. Paired time-only mode has twice as many dividers, so
                        // pocet is doubled.
                        if (vpravo) // přesuneme na pravo
                        {
                            int pocet = GlobNast.Pocet_useku;
                            if (opravujiCasovy)
                                pocet *= 2;

                            for (int j = indexSeznam + 1; j < pocet; j++)
                            {
                                if (casSMinutami >= Convert.ToSingle(Convert.ToString(prgDelitko1[indexDen].Panely[j].Tag).Substring(10, 10)))
                                {
                                    int doo = 1440;
                                    if (j < 5)
                                        doo = Convert.ToInt16(Convert.ToString(prgDelitko1[indexDen].Panely[j + 1].Tag).Substring(10, 10));

                                    // In the OpenTherm program a carried divider keeps the
                                    // temperature of its interval: an odd (end) divider takes the
                                    // handle before it, and an even (start) divider takes its own.
                                    // After the move, the segment past an end falls to the base
                                    // value.
                                    if (opravujiOpenTherm)
                                    {
                                        if (j % 2 == 1)
                                        {
                                            if (j > 0)
                                                tep = Convert.ToSingle(Convert.ToString(prgDelitkoTepl1[indexDen].Panely[j - 1].Tag).Substring(10, 10));
                                        }
                                        else
                                            tep = Convert.ToSingle(Convert.ToString(prgDelitkoTepl1[indexDen].Panely[j].Tag).Substring(10, 10));
                                    }

                                    AktualizujDelitkoNew(true, indexDen, j, casSMinutami, tep);

                                    if (opravujiOpenTherm)
                                    {
                                        if (j % 2 == 1)
                                            tep = prgPosunOpentherm;
                                        else
                                            tep = Convert.ToSingle(Convert.ToString(prgDelitkoTepl1[indexDen].Panely[j].Tag).Substring(10, 10));
                                    }

                                    AktualizujTeplotuNew(pProgramy, indexDen, false, j + 1, casSMinutami, doo, tep, 0);
                                }
                            }
                        }
                        else if (vlevo)
                        {
                            // Moving left only needs to merge dividers already sitting at the new
                            // minute, since cMin stops this divider from passing the previous one.
                            // The merge is done only in normal mode, with zero-width segments
                            // between the merged dividers.
                            delitkoTepl.BackColor = Color.White;
                            for (int j = indexSeznam - 1; j >= 0; j--)
                            {
                                if (sudost == 0 && casSMinutami == Convert.ToSingle(Convert.ToString(prgDelitko1[indexDen].Panely[j].Tag).Substring(10, 10)))
                                {
                                    AktualizujDelitkoNew(true, indexDen, j, casSMinutami, tep);
                                    AktualizujTeplotuNew(pProgramy, indexDen, false, j + 1,
                                                         casSMinutami, casSMinutami, tep, 0);
                                }
                            }
                        }
                        // Marks unsaved edits for dotazNaUlozeniProgramu and btUlozit_Click.
                        zmenaProgramu = true;

                    }
                }
            }
        }

        /// <summary>
        /// Shows the horizontal splitter cursor for the temperature handle; dragging it sets the
        /// shared posun flag.
        /// </summary>
        private void delitkoTepl_MouseEnterNew(object sender, EventArgs e)
        {
            this.Cursor = Cursors.HSplit;
        }

        private void delitkoTepl_MouseDownNew(object sender, MouseEventArgs e)
        {
            posun = true;
            this.Cursor = Cursors.HSplit;
        }
        private void delitkoTepl_MouseMoveNew(object sender, MouseEventArgs e)
        {
            // Handles the vertical drag of a temperature handle in content coordinates, adding the
            // vertical scroll to e.Y.
            int posuny = pProgramy.VerticalScroll.Value;

            int posy = e.Y;
            posy += posuny;

            Panel delitkoTepl = new Panel();

            delitkoTepl = (Panel)sender;
            if (posun)
            {
                int indexDen = -1;
                int indexSeznam = -1;

                for (int i = 0; indexDen == -1 && i < 7; i++)
                {
                    for (int j = 0; indexDen == -1 && j < prgDelitkoTepl1[i].Panely.Count; j++)
                    {
                        if (prgDelitkoTepl1[i].Panely[j] == delitkoTepl)
                        {
                            indexDen = i;
                            indexSeznam = j;
                        }
                    }
                }

                // The allowed range lies between the chart top (7 pixels lower for the OpenTherm
                // program) and prgTop + prgVyska. The handle's own width counts at the upper edge.
                int maxY = prgTop - posuny;
                if (opravujiOpenTherm)
                    maxY += 7;

                int minY = prgTop + prgVyska - posuny;
                if (indexSeznam >= 0 && posy + delitkoTepl.Top + prgSirkaDelitka > maxY &&
                                        posy + delitkoTepl.Top < minY)
                {
                    // Inverts the height formula and snaps to half degrees. The pixel height above
                    // the chart bottom is divided by prgMeritkoTeploty, multiplied by
                    // prgMeritkoOpentherm, doubled, rounded, halved and shifted by
                    // prgPosunOpentherm. Example with prgVyska 280, prgTop 100, scale 7, divisor
                    // 1, offset 0 and no scroll: y 237 gives 143/7 = 20.43, doubled 40.86, rounded
                    // 41, so 20.5 degrees.
                    float teplota = Convert.ToSingle(Convert.ToInt16((Convert.ToSingle(prgVyska - (posy + delitkoTepl.Top) +
                                                     prgTop) / prgMeritkoTeploty) * prgMeritkoOpentherm * 2)) / 2 + prgPosunOpentherm;

                    delitkoTepl.Tag = Convert.ToString(delitkoTepl.Tag).Substring(0, 10) +
                                      Convert.ToString(Convert.ToSingle(teplota)).PadRight(10, ' ');

                    // Recomputes top from the snapped temperature rather than from the mouse, so
                    // the handle moves in half-degree steps. The 4 pixels and half the handle
                    // width centre it on the level.
                    int top = Convert.ToInt16(prgVyska - ((teplota - prgPosunOpentherm) * prgMeritkoTeploty /
                                                     prgMeritkoOpentherm) + prgTop - 4 - (prgSirkaDelitka / 2)) - posuny;

                    delitkoTepl.Top = top;
                    // The divider at the same index is stretched from the handle down to the chart
                    // bottom. For the OpenTherm program the following divider, the interval end,
                    // follows too, offset by half the handle height.
                    prgDelitko1[indexDen].Panely[indexSeznam].Height = (prgVyska - top + prgTop) - posuny;
                    prgDelitko1[indexDen].Panely[indexSeznam].Top = top;
                    if (opravujiOpenTherm)
                    {
                        int pulka = Convert.ToInt16(delitkoTepl.Height / 2);
                        prgDelitko1[indexDen].Panely[indexSeznam + 1].Top = top + pulka;
                        prgDelitko1[indexDen].Panely[indexSeznam + 1].Height = (prgVyska - top + prgTop) - pulka - posuny;
                    }

                    VytvorToolTipProTeplotuNew(delitkoTepl);
                    // Handle i sets the height of segment i + 1, the segment after divider i.
                    PremalujTeplotuNew(indexDen, indexSeznam, teplota);

                    // Dividers stacked at the same minute as this one get the same temperature, so
                    // their segments stay level; the loop stops at index 5.
                    for (int j = indexSeznam + 1; j < 6; j++)
                    {
                        int posxxx = Convert.ToInt16(Convert.ToString(prgDelitko1[indexDen].Panely[j].Tag).Substring(10, 10));
                        if (Convert.ToSingle(Convert.ToString(prgDelitko1[indexDen].Panely[indexSeznam].Tag).Substring(10, 10)) == posxxx)
                        {
                            AktualizujDelitkoNew(true, indexDen, j, posxxx, teplota);
                            PremalujTeplotuNew(indexDen, j, teplota);
                        }
                    }

                    zmenaProgramu = true;
                }
            }
        }

        private void PremalujTeplotuNew(int den, int cisloUseku, float teplota)
        {
            // Uses the same height formula as AktualizujTeplotuNew, applied to the segment after
            // divider cisloUseku; Top is left unchanged.
            prgTeplota1[den].Panely[cisloUseku + 1].Height = (prgVyska - Convert.ToInt16(((teplota - prgPosunOpentherm) *
                                           prgMeritkoTeploty / prgMeritkoOpentherm)));
        }

        private void VytvorToolTipProTeplotuNew(Panel panel)
        {
            float teplota = Convert.ToSingle((Convert.ToString(panel.Tag).Substring(10, 10)));
            // Shows one decimal place, for example 20.5, using the current culture's decimal
            // separator.
            ttTeplota.SetToolTip(panel, teplota.ToString("##0.0") + "°C");
        }

        private void kopieDne_Click(object sender, EventArgs e)
        {
            DateTime casOd;
            DateTime casDo;
            float teplota;

            // Copies the selected day onto the next one, so the last day (index 6) has no target.
            // Editing panels are saved first, which also clears any earlier backup. The next day's
            // segments are then kept in prepsaneUseky and prepsanyDen, so zpetKopieDne can restore
            // them if the user later declines to save.
            int den = GlobNast.Aktualni_program_den;
            if (den < 6)
            {
                UlozitEditovanyProgram(GlobNast.Aktualni_program);

                for (int i = 0; i < GlobNast.Pocet_useku; i++)
                {
                    casOd = programy.prg[GlobNast.Aktualni_program].Useky[den + 1, i].Cas_od;
                    casDo = programy.prg[GlobNast.Aktualni_program].Useky[den + 1, i].Cas_do;
                    teplota = programy.prg[GlobNast.Aktualni_program].Useky[den + 1, i].Teplota;

                    prepsanyDen = den + 1;
                    prepsaneUseky[i] = new Usek();
                    prepsaneUseky[i].Cas_od = casOd;
                    prepsaneUseky[i].Cas_do = casDo;
                    prepsaneUseky[i].Teplota = teplota;

                    casOd = programy.prg[GlobNast.Aktualni_program].Useky[den, i].Cas_od;
                    casDo = programy.prg[GlobNast.Aktualni_program].Useky[den, i].Cas_do;
                    teplota = programy.prg[GlobNast.Aktualni_program].Useky[den, i].Teplota;

                    programy.prg[GlobNast.Aktualni_program].Useky[den + 1, i].Cas_od = casOd;
                    programy.prg[GlobNast.Aktualni_program].Useky[den + 1, i].Cas_do = casDo;
                    programy.prg[GlobNast.Aktualni_program].Useky[den + 1, i].Teplota = teplota;
                }

                // Moves the tree selection to the next node before redrawing. zmenaProgramu stays
                // set, so the copy still counts as unsaved.
                stromProgramy.SelectedNode = stromProgramy.SelectedNode.NextNode;

                VykresliProgramNew(pProgramy, true, GlobNast.Aktualni_program, GlobNast.Aktualni_program_den, false);

                zmenaProgramu = true;
            }
        }

        private void kopieProgramu_Click(object sender, EventArgs e)
        {
            // The OpenTherm program, whose index equals Pocet_programu when OpenTherm is on,
            // cannot be copied from here.
            if (!GlobNast.OpenTherm || GlobNast.Aktualni_program != GlobNast.Pocet_programu)
            {
                int vybrany = -1;
                KopieProgramu kop = new KopieProgramu();
                kop.programy = programy;
                kop.ShowDialog();
                vybrany = kop.VybranyProgram;
                kop.Dispose();
                // Only targets from 1 to Pocet_programu - 2 are accepted; any other value from the
                // dialog leaves all programs unchanged.
                if (vybrany > 0 && vybrany < GlobNast.Pocet_programu - 1)
                {
                    // Copies the mode and type, then every segment field by field for all 7 days.
                    programy.prg[vybrany].Casovy = programy.prg[GlobNast.Aktualni_program].Casovy;
                    programy.prg[vybrany].Typ = programy.prg[GlobNast.Aktualni_program].Typ;
                    DateTime casOd;
                    DateTime casDo;
                    float teplota;
                    for (int i = 0; i < 7; i++)
                    {
                        for (int j = 0; j < GlobNast.Pocet_useku; j++)
                        {
                            casOd = programy.prg[GlobNast.Aktualni_program].Useky[i, j].Cas_od;
                            casDo = programy.prg[GlobNast.Aktualni_program].Useky[i, j].Cas_do;
                            teplota = programy.prg[GlobNast.Aktualni_program].Useky[i, j].Teplota;

                            programy.prg[vybrany].Useky[i, j].Cas_od = casOd;
                            programy.prg[vybrany].Useky[i, j].Cas_do = casDo;
                            programy.prg[vybrany].Useky[i, j].Teplota = teplota;
                        }
                    }

                    // Tree node names carry the program number in characters 7 and 8; the node of
                    // the copy target is selected.
                    foreach (TreeNode uzel in stromProgramy.Nodes)
                    {
                        if (Convert.ToInt16(uzel.Name.Substring(7, 2)) == vybrany)
                        {
                            stromProgramy.SelectedNode = uzel;
                        }
                    }
                }
            }
        }

        private void zmenaNazvuProgramu(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;

            programy.prg[GlobNast.Aktualni_program].Nazev = textBox.Text;
            // Keeps the first three characters of the node text and replaces the rest with the new
            // name.
            stromProgramy.SelectedNode.Text = stromProgramy.SelectedNode.Text.Substring(0, 3) + textBox.Text;
        }

        private void rbSudyLichy_CheckedChanged(object sender, EventArgs e)
        {
            // Programs form pairs of an odd number and the even number after it: for program 4 the
            // partner is 3, and for program 3 it is 4.
            int opacny = 1;

            if (GlobNast.Aktualni_program % 2 == 0)
                opacny = GlobNast.Aktualni_program - 1;
            else
                opacny = GlobNast.Aktualni_program + 1;

            // The third button sets both programs to 'N'. The second makes the current program 'L'
            // and its partner 'S', and the remaining case does the reverse.
            if (rbSudyLichy[2].Checked)
            {
                programy.prg[(GlobNast.Aktualni_program)].Typ = 'N';
                programy.prg[(opacny)].Typ = 'N';
            }
            else if (rbSudyLichy[1].Checked)
            {
                programy.prg[(GlobNast.Aktualni_program)].Typ = 'L';
                programy.prg[(opacny)].Typ = 'S';
            }
            else
            {
                programy.prg[(GlobNast.Aktualni_program)].Typ = 'S';
                programy.prg[(opacny)].Typ = 'L';
            }

            // While a program is being loaded, the button changes only set Typ; NastavSiZmenuDne
            // is skipped.
            if (!nacitamProgram)
            {
                programy.prg[GlobNast.Aktualni_program].NastavSiZmenuDne();
                programy.prg[opacny].NastavSiZmenuDne();
            }
        }

        private void rbNormalCasovy_CheckedChanged(object sender, EventArgs e)
        {
            // The second button selects the time-only mode stored in Casovy.
            bool stary = programy.prg[GlobNast.Aktualni_program].Casovy;
            if (rbNormalCasovy[1].Checked)
                programy.prg[GlobNast.Aktualni_program].Casovy = true;
            else
                programy.prg[GlobNast.Aktualni_program].Casovy = false;

            // Switching mode invalidates the segments, so every day is reset to 00:00–00:00 at the
            // preset temperature.
            if (stary != programy.prg[GlobNast.Aktualni_program].Casovy)
            {
                posli_typy_programu = true;		//chci poslat program
                for (int i = 0; i < 7; i++)
                    for (int j = 0; j < GlobNast.Pocet_useku; j++)
                    {
                        programy.prg[GlobNast.Aktualni_program].Useky[i, j].Cas_od
                            = DateTime.Parse("00:00");

                        programy.prg[GlobNast.Aktualni_program].Useky[i, j].Cas_do
                            = DateTime.Parse("00:00");

                        programy.prg[GlobNast.Aktualni_program].Useky[i, j].Teplota
                            = GlobNast.Prednastavena_teplota;
                    }
            }

            // Editing flags follow the program: time-only comes from Casovy, and OpenTherm applies
            // only when OpenTherm is enabled and the current program index equals Pocet_programu.
            opravujiCasovy = programy.prg[GlobNast.Aktualni_program].Casovy;
            opravujiOpenTherm = GlobNast.OpenTherm && GlobNast.Aktualni_program == GlobNast.Pocet_programu;

            VykresliProgramyTyden(GlobNast.Aktualni_program);
        }

        private void btUlozit_Click(object sender, EventArgs e)
        {
            // A negative current program means none is selected; the change flag is cleared either
            // way.
            if (GlobNast.Aktualni_program >= 0)
                UlozitEditovanyProgram(GlobNast.Aktualni_program);

            zmenaProgramu = false;
        }

        private void dotazNaUlozeniProgramu()
        {
            if (zmenaProgramu)
            {
                // Answer 'A' saves. Any other answer discards the panel edits by restoring a
                // pending day copy and redrawing from the stored program.
                char odpoved = ZobrazZpravu('Q', GlobNast.LocRM.GetString("msg54"));
                if (odpoved == 'A')
                    UlozitEditovanyProgram(GlobNast.Aktualni_program);
                else
                {
                    if (prepsanyDen >= 0)
                        zpetKopieDne();

                    VykresliProgramNew(pProgramy, true, GlobNast.Aktualni_program, GlobNast.Aktualni_program_den, false);
                }

                zmenaProgramu = false;
            }
        }

        private void zpetKopieDne()
        {
            // Restores the next-day segments saved by kopieDne_Click, then clears prepsanyDen so
            // the restore runs only once.
            if (prepsanyDen >= 0)
            {
                DateTime casOd;
                DateTime casDo;
                float teplota;
                for (int i = 0; i < GlobNast.Pocet_useku; i++)
                {
                    casOd = prepsaneUseky[i].Cas_od;
                    casDo = prepsaneUseky[i].Cas_do;
                    teplota = prepsaneUseky[i].Teplota;

                    programy.prg[GlobNast.Aktualni_program].Useky[prepsanyDen, i].Cas_od = casOd;
                    programy.prg[GlobNast.Aktualni_program].Useky[prepsanyDen, i].Cas_do = casDo;
                    programy.prg[GlobNast.Aktualni_program].Useky[prepsanyDen, i].Teplota = teplota;
                }

                prepsanyDen = -1;

                VykresliProgramNew(pProgramy, true,
                                   GlobNast.Aktualni_program, GlobNast.Aktualni_program_den, false);
            }
        }

        private void UlozitEditovanyProgram(int cisloProgramu)
        {
            // Converts the displayed day's panel Tags back into programy segments; other days stay
            // as stored. prepsanyDen is cleared because the saved state becomes the new baseline,
            // so the day-copy undo no longer applies.
            int den = GlobNast.Aktualni_program_den;
            prepsanyDen = -1;

            float cas = 0;
            DateTime od;
            DateTime doo;
            float teplota = 0;
            od = Convert.ToDateTime("0:00");
            doo = Convert.ToDateTime("0:00");
            teplota = GlobNast.Prednastavena_teplota;

            programy.prg[cisloProgramu].NastavSiZmenuDne();

            // In paired modes, dividers 2i and 2i+1 give the start and end of interval i. The
            // OpenTherm program stores Pocet_useku / 2 intervals with temperatures from the start
            // handles. Time-only programs store Pocet_useku / 2 * 2 intervals and keep the preset
            // temperature.
            if (opravujiOpenTherm || opravujiCasovy)
            {
                int vyssiVypocet = GlobNast.Pocet_useku / 2;
                if (opravujiCasovy)
                    vyssiVypocet = vyssiVypocet * 2;

                for (int i = 0; i < vyssiVypocet; i++)
                {
                    // Intervals beyond the existing dividers keep the previous values, so after od
                    // = doo they become zero-length intervals at the last end time.
                    if ((i * 2) < prgDelitko1[den].Panely.Count)
                    {
                        cas = Convert.ToSingle(Convert.ToString(prgDelitko1[den].Panely[i * 2].Tag).Substring(10, 10));
                        // Minutes become an H:MM string, which is parsed to a DateTime on today's
                        // date: 610 minutes gives 10 and 10, so "10:10".
                        od = Convert.ToDateTime(Convert.ToString(Math.Truncate(cas / 60)) + ":" + Convert.ToString(Convert.ToInt16(cas % 60)).PadLeft(2, '0'));

                        if (opravujiOpenTherm)
                            teplota = Convert.ToSingle(Convert.ToString(prgDelitkoTepl1[den].Panely[(i * 2)].Tag).Substring(10, 10));

                        cas = Convert.ToSingle(Convert.ToString(prgDelitko1[den].Panely[i * 2 + 1].Tag).Substring(10, 10));
                        doo = Convert.ToDateTime(Convert.ToString(Math.Truncate(cas / 60)) + ":" + Convert.ToString(Convert.ToInt16(cas % 60)).PadLeft(2, '0'));
                    }

                    programy.prg[cisloProgramu].Useky[den, i].Teplota = teplota;
                    programy.prg[cisloProgramu].Useky[den, i].Cas_od = od;
                    programy.prg[cisloProgramu].Useky[den, i].Cas_do = doo;

                    od = doo;
                }
            }
            else
            {
                // In normal mode, divider i gives the start time and its handle the temperature of
                // segment i; Cas_do is not written here. Segments past the last divider repeat the
                // last values.
                for (int i = 0; i < GlobNast.Pocet_useku; i++)
                {
                    if (i < prgDelitko1[den].Panely.Count)
                    {
                        cas = Convert.ToSingle(Convert.ToString(prgDelitko1[den].Panely[i].Tag).Substring(10, 10));
                        od = Convert.ToDateTime(Convert.ToString(Math.Truncate(cas / 60)) + ":" + Convert.ToString(Convert.ToInt16(cas % 60)).PadLeft(2, '0'));

                        teplota = Convert.ToSingle(Convert.ToString(prgDelitkoTepl1[den].Panely[i].Tag).Substring(10, 10));
                    }

                    programy.prg[cisloProgramu].Useky[den, i].Teplota = teplota;
                    programy.prg[cisloProgramu].Useky[den, i].Cas_od = od;
                }
            }

            NastavTeplotuStart(-1);

            VynulujCitacZmen();

            zmenaProgramu = false;
        }

        #region casovac4

        /// <summary>
        /// Opens the editor from the overview. The program number is the first two characters of
        /// cbDProgram, and node names hold it at positions 7–8, with day numbers at 9–10. The day
        /// index is Monday-based: DayOfWeek Sunday (0) maps to (0+6)%7 = 6, and Monday maps to 0.
        /// </summary>
        private void SpustEditaciProgramu(object sender, MouseEventArgs e)
        {
            zobrazitZpet = true;
            nastavMenu(3);

            foreach (TreeNode node in stromProgramy.Nodes)
            {
                if (Convert.ToInt16(node.Name.Substring(7, 2)) == Convert.ToInt16(cbDProgram.Text.Substring(0, 2)))
                {
                    node.Expand();

                    foreach (TreeNode den in node.Nodes)
                    {
                        if (den.Name.Length >= 10)
                        {
                            if (Convert.ToInt16(den.Name.Substring(9, 2)) ==
                                                 ((Convert.ToInt16(DateTime.Now.DayOfWeek) + 6) % 7))
                            {
                                // If today's day node is already selected, it draws directly
                                // instead of reassigning the same node.
                                if (stromProgramy.SelectedNode == den)
                                    VykresliProgram();
                                else
                                    stromProgramy.SelectedNode = den;
                            }
                        }
                    }
                }
            }
        }

        #endregion casovac4

        #region Programy

        private void pProgramy_Paint(object sender, PaintEventArgs e)
        {
            string naz = stromProgramy.SelectedNode.Name;
            if (naz.Length >= 10)	//den
            {
            }
        }

        private void pDProgram_Paint(object sender, PaintEventArgs e)
        {
        }

        #endregion Programy

        /// <summary>
        /// Keeps the current geometry in the puv fields and sets the full editor scale: 720 pixels
        /// per day, that is 30 pixels per hour, with a 280-pixel chart starting at y 100. Only one
        /// geometry is kept, so calling a setter twice before VratRozmeryDetProgramu loses the
        /// first one.
        /// </summary>
        private void NastavRozmeryProgramu()
        {
            puvVyska = prgVyska;
            puvSirka = prgSirkaDne;
            puvMeritkoTeploty = prgMeritkoTeploty;
            puvPoloha = prgTop;
            puvLeft = prgLeft;
            puvSirkaDelitka = prgSirkaDelitka;

            prgVyska = 280;
            prgSirkaDne = 720;
            prgMeritkoTeploty = 7;
            prgTop = 100;
            prgLeft = 40;
            prgSirkaDelitka = 8;
        }
        /// <summary>
        /// Sets the smaller scale for the detail view: 288 pixels per day, which is 12 per hour,
        /// and a 120-pixel chart at y 20.
        /// </summary>
        private void NastavRozmeryDetProgramu()
        {
            puvVyska = prgVyska;
            puvSirka = prgSirkaDne;
            puvMeritkoTeploty = prgMeritkoTeploty;
            puvPoloha = prgTop;
            puvLeft = prgLeft;
            puvSirkaDelitka = prgSirkaDelitka;

            prgVyska = 120;
            prgSirkaDne = 288;
            prgMeritkoTeploty = 3;
            prgTop = 20;
            prgLeft = 40;
            prgSirkaDelitka = 3;
        }
        
        /// <summary>
        /// Restores the geometry saved by the last NastavRozmery call.
        /// </summary>
        private void VratRozmeryDetProgramu()
        {
            prgVyska = puvVyska;
            prgSirkaDne = puvSirka;
            prgMeritkoTeploty = puvMeritkoTeploty;
            prgTop = puvPoloha;
            prgLeft = puvLeft;
            prgSirkaDelitka = puvSirkaDelitka;
        }

        /// <summary>
        /// Prenastaveni velikosti tooltipu
        /// </summary>
        private void tt_Popup(object sender, PopupEventArgs e)
        {
            // The tooltip size is fixed to the width of a sample value in the 15-point font,
            // regardless of the actual text; tt_Draw must draw with the same font for the text to
            // fit.
            e.ToolTipSize = TextRenderer.MeasureText("99,9 °C", new Font("Sans Serif", 15.0f));
        }

        /// <summary>
        /// Nastavení vykreslování tooltipu
        /// </summary>
        private void tt_Draw(object sender, DrawToolTipEventArgs e)
        {
            // Owner-draws the text in black at offset (2, 0) over the standard background and
            // border.
            Font font = new Font("Sans Serif", 15.0f);
            e.DrawBackground();
            e.DrawBorder();
            e.Graphics.DrawString(e.ToolTipText, font, Brushes.Black, new PointF(2, 0));
        }

        private void tsJazyk_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The warning appears only after startup. Indexes 0 to 3 map to culture codes; any
            // other index keeps the previous GlobNast.Jazyk before it is applied.
            if (!GlobNast.Startuji)
                ZobrazZpravu('W', GlobNast.LocRM.GetString("msg94"));

            switch (tsJazyk.SelectedIndex)
            {
                case 0:
                    GlobNast.Jazyk = "cs";
                    break;
                case 1:
                    GlobNast.Jazyk = "pl";
                    break;
                case 2:
                    GlobNast.Jazyk = "en";
                    break;
                case 3:
                    GlobNast.Jazyk = "de";
                    break;
            }

            ZmenaJazyka();
        }

        private void ZmenaJazyka()
        {
            // Only the current thread's UI culture changes, so later resource lookups on this
            // thread use the new language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(GlobNast.Jazyk);
        }

        private void tsZaznam_Click(object sender, EventArgs e)
        {
            // The button text and image show the action the next click will take. Starting a
            // recording first shows a warning built from localized messages and the settings path.
            if (zaznamSpusten)
            {
                tsZaznam.Text = "Spustit záznam";
                tsZaznam.BorderStyle = Border3DStyle.Raised;
                tsZaznam.Image = PocketHome2.Properties.Resources.recordStart;
            }
            else
            {
                tsZaznam.Text = "Zastavit záznam";
                tsZaznam.BorderStyle = Border3DStyle.Sunken;
                tsZaznam.Image = PocketHome2.Properties.Resources.recordStop;

                ZobrazZpravu('W', GlobNast.LocRM.GetString("msg68") + "\n" +
                                       GlobNast.LocRM.GetString("msg69") + " " +
                                           GlobNast.CestaNastaveni + "data .\n" +
                                       GlobNast.LocRM.GetString("msg70") +
                                       GlobNast.LocRM.GetString("msg71") + "\n" +
                                       GlobNast.LocRM.GetString("msg72"));
            }

            // timer6 runs exactly while recording is on.
            zaznamSpusten = !zaznamSpusten;
            timer6.Enabled = zaznamSpusten;
        }

        #region Timer3Tick##########################################################

        /// <summary>
        /// Obslouží třetí časovač.
        /// </summary>
        private void AktualizaceAZapisDoSouboru()
        {
            // The bounds are inclusive, so cidla needs pocet_cidel + 1 entries; null slots are
            // skipped.
            for (int cidlo = 0; cidlo <= pocet_cidel; cidlo++)
            {
                if (cidla[cidlo] != null)
                {
                    if (cidla[cidlo].Interval_zaznamu > 0)
                    {
                        // A sensor is due when its last reading is older than now minus its
                        // interval plus one minute. Example: an interval of 10 at 12:00 gives
                        // 11:51, so a reading from 11:50 is queued and written, and one from 11:55
                        // is not.
                        if (cidla[cidlo].Datum_precteni <
                                DateTime.Now.AddMinutes(-cidla[cidlo].Interval_zaznamu).AddMinutes(1))
                        {
                            seznam_pozadovanych_cidel.Add(cidlo);
                            ZapisCidlaDoSouboru(cidlo, DateTime.Now);
                        }
                    }
                }
            }

            // Called even when no sensor was queued in this pass.
            VyberCidloZeSeznamu();
        }

        #endregion Timer3Tick
    }
}
