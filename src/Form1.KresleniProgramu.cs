/*
 * Draws the weekly heating programs as WinForms panels and runs the inline editor for switching
 * times. VykresliProgramNew draws one day on a panel. It uses a gradient background, one thin
 * "divider" panel for each switch point and one bar panel for each stretch between switch points,
 * and fills the per-day lists prgDelitko1, prgDelitkoTepl1 and prgTeplota1 that later drag
 * handlers and updates index into. VykresliProgramyTyden stacks seven small day rows for the
 * overview, and VykresliProgramDetail draws today's row plus a red current-time line. The mode
 * flags opravujiCasovy and opravujiOpenTherm, and the layout fields prgTop, prgVyska, prgSirkaDne,
 * prgSirkaDelitka and the scale fields, are shared by every method here, so they must be set
 * before any drawing call. The remaining handlers switch between the graphical view and the masked
 * text boxes in cas[] and keep those times in order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PocketHome2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Redraws day den of program cislo in two phases. First it creates placeholder dividers
        /// and bars at fixed positions. Then it moves them to the stored segment times and
        /// temperatures through AktualizujDelitkoNew and AktualizujTeplotuNew, which index into the
        /// per-day lists created here. editace selects draggable dividers on plusiny; otherwise a
        /// passive DBPanel is used. opakovaneZobrazeni is true when a caller (the week view)
        /// already manages pProgramy.AutoScroll.
        /// </summary>
        private void VykresliProgramNew(Panel panelProgram,bool editace, int cislo,int den, bool opakovaneZobrazeni)
        {
            // Scrolling is switched off while controls are created and moved, and restored at the
            // end of the method. Positions computed later subtract the current scroll offset, so
            // the view must not shift in between.
            if (!opakovaneZobrazeni) pProgramy.AutoScroll = false;
            // These two fields enter every vertical position as (teplota - prgPosunOpentherm) *
            // prgMeritkoTeploty / prgMeritkoOpentherm. With a scale of 4, a normal 22 gives 88
            // pixels above the baseline, and an OpenTherm 45 gives (45 - 5) * 4 / 2 = 80. A value
            // equal to the offset lands exactly on the baseline.
            if (opravujiOpenTherm)
            {
                prgMeritkoOpentherm = 2;
                prgPosunOpentherm = 5;
            }
            else
            {
                prgMeritkoOpentherm = 1;
                prgPosunOpentherm = 0;
            }

            // The header row is built for the editor, and in the week overview only with the first
            // day (den 0), so the seven stacked rows share one header. The detail panel pDProgram
            // never gets one.
            if (editace || den==0)
            {
                if (panelProgram != pDProgram)
                {
                    Panel pHlavicka = new Panel();
                    pHlavicka.Height = 50;
                    pHlavicka.Top = 0;
                    pHlavicka.Left = 0;
                    pHlavicka.BackColor = Color.FromArgb(96, 96, 96);
                    pHlavicka.Width = pProgramy.Width;
                    pHlavicka.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                    Label lblNazevPrg = new Label();
                    lblNazevPrg.Top = 18;
                    lblNazevPrg.Left = prgLeft;
                    lblNazevPrg.ForeColor = texty;

                    Font okno_font = new Font("Arial", 12);
                    lblNazevPrg.Font = okno_font;
                    lblNazevPrg.AutoSize = true;
                    pHlavicka.Controls.Add(lblNazevPrg);
                    // Child index 0 puts the control at the front of the z-order; the same call
                    // follows every Controls.Add in this file for that reason.
                    pHlavicka.Controls.SetChildIndex(lblNazevPrg, 0);

                    if (editace)
                    {
                        lblNazevPrg.Text = GlobNast.LocRM.GetString("msg114") + cislo + " " + programy.prg[cislo].Nazev + " >> " + nazevDne(den);

                        // zobrazitZpet is set while the editor is open from the device detail
                        // (nastavMenu clears it for any other view), so every redraw of the
                        // header gets the Back button.
                        if (zobrazitZpet == true)
                        {
                            Panel vnejsek = new Panel();
                            vnejsek.Left = 450;
                            vnejsek.Top = 12;
                            vnejsek.Width = 150;
                            vnejsek.Height = 30;
                            Label lzpet = new Label();
                            lzpet.Text = GlobNast.LocRM.GetString("msg116");
                            lzpet.Font = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                            lzpet.TextAlign = ContentAlignment.MiddleCenter;
                            lzpet.BackColor = Color.FromArgb(167, 169, 171);
                            lzpet.ForeColor = Color.Black;
                            vnejsek.Controls.Add(lzpet);
                            vnejsek.Controls.SetChildIndex(lzpet, 0);
                            lzpet.Dock = DockStyle.Fill;
                            lzpet.Click += new EventHandler(zpet_Click);
                            lzpet.MouseEnter += new EventHandler(VstupNaTlacitko);
                            lzpet.MouseLeave += new EventHandler(OpusteniTlacitka);
                            pHlavicka.Controls.Add(vnejsek);
                            pHlavicka.Controls.SetChildIndex(vnejsek, 0);
                        }

                        // The edit-times button appears only for timed programs that are not
                        // OpenTherm, where switch points are edited as text in cas[] instead of by
                        // temperature handles.
                        if (opravujiCasovy && !opravujiOpenTherm)
                        {
                            Panel vnejsek = new Panel();
                            vnejsek.Left = 600;
                            vnejsek.Top = 12;
                            vnejsek.Width = 75;
                            vnejsek.Height = 30;
                            Label lEditace = new Label();
                            lEditace.Text = GlobNast.LocRM.GetString("msg115");
                            lEditace.Font = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                            lEditace.TextAlign = ContentAlignment.MiddleCenter;
                            lEditace.BackColor = Color.FromArgb(167, 169, 171);
                            lEditace.ForeColor = Color.Black;
                            vnejsek.Controls.Add(lEditace);
                            vnejsek.Controls.SetChildIndex(lEditace, 0);
                            lEditace.Dock = DockStyle.Fill;
                            lEditace.MouseEnter += new EventHandler(VstupNaTlacitko);
                            lEditace.MouseLeave += new EventHandler(OpusteniTlacitka);
                            lEditace.Click += new EventHandler(spustEditaci_Click);
                            pHlavicka.Controls.Add(vnejsek);
                            pHlavicka.Controls.SetChildIndex(vnejsek, 0);
                        }
                    }
                    else
                    {
                        // Inside this branch editace is false, so den is 0 here, the week overview
                        // header.
                        if (den == 0) lblNazevPrg.Text = GlobNast.LocRM.GetString("msg114") + " " + cislo;

                        TextBox nazev = new TextBox();
                        // The name box is placed just right of the label, using the label's
                        // current width.
                        nazev.Location = new Point(lblNazevPrg.Left + lblNazevPrg.Width + 2, 18);
                        nazev.Size = new Size(140, 20);
                        nazev.BackColor = Color.Black;
                        nazev.ForeColor = texty;
                        nazev.BorderStyle = BorderStyle.FixedSingle;
                        nazev.TabIndex = 0;
                        nazev.Text = programy.prg[cislo].Nazev.Trim();
                        nazev.TextChanged += new EventHandler(zmenaNazvuProgramu);
                        pHlavicka.Controls.Add(nazev);

                        okno_font = new Font("Arial", 10);
                        // Programs 1 to 8 get a three-way week choice whose buttons are kept in
                        // rbSudyLichy[0..2] for the handler.
                        if (cislo >= 1 && cislo <= 8)
                        {
                            GroupBox a = new GroupBox();
                            a.Font = okno_font;
                            a.Top = 1;
                            a.Left = 320;
                            a.Name = "gbTyden";
                            a.Size = new Size(326, 44);
                            a.TabStop = false;
                            a.Text = GlobNast.LocRM.GetString("msg36");
                            a.ForeColor = texty;
                            pHlavicka.Controls.Add(a);

                            RadioButton rbSudy = new RadioButton();
                            rbSudy.AutoSize = true;
                            rbSudy.Location = new Point(15, 16);
                            rbSudy.Name = "rbSudy";
                            rbSudy.Size = new Size(49, 17);
                            rbSudy.TabIndex = 0;
                            rbSudy.Text = GlobNast.LocRM.GetString("msg37");
                            rbSudy.UseVisualStyleBackColor = true;
                            rbSudy.CheckedChanged += new EventHandler(rbSudyLichy_CheckedChanged);
                            rbSudyLichy[0] = rbSudy;

                            RadioButton rbLichy = new RadioButton();
                            rbLichy.AutoSize = true;
                            rbLichy.Location = new Point(100, 16);
                            rbLichy.Name = "rbLichy";
                            rbLichy.Size = new Size(50, 17);
                            rbLichy.TabIndex = 1;
                            rbLichy.Text = GlobNast.LocRM.GetString("msg38");
                            rbLichy.UseVisualStyleBackColor = true;
                            rbLichy.CheckedChanged += new EventHandler(rbSudyLichy_CheckedChanged);
                            rbSudyLichy[1] = rbLichy;

                            RadioButton rbNepouzij = new RadioButton();
                            rbNepouzij.AutoSize = true;
                            rbNepouzij.Checked = true;
                            rbNepouzij.Location = new Point(204, 16);
                            rbNepouzij.Name = "rbNepouzivat";
                            rbNepouzij.Size = new Size(81, 17);
                            rbNepouzij.TabIndex = 2;
                            rbNepouzij.TabStop = true;
                            rbNepouzij.Text = GlobNast.LocRM.GetString("msg39");
                            rbNepouzij.UseVisualStyleBackColor = true;
                            rbNepouzij.CheckedChanged += new EventHandler(rbSudyLichy_CheckedChanged);
                            a.Controls.Add(rbNepouzij);
                            rbSudyLichy[2] = rbNepouzij;

                            a.Controls.Add(rbLichy);
                            a.Controls.Add(rbSudy);

                            // nacitamProgram is true only while the checked state is set from Typ
                            // ('L', 'S' or anything else for the third button).
                            // rbSudyLichy_CheckedChanged therefore runs with the flag set for
                            // these code-driven changes.
                            nacitamProgram = true;
                            switch (programy.prg[cislo].Typ)
                            {
                                case 'L':
                                    rbLichy.Checked = true;
                                    break;

                                case 'S':
                                    rbSudy.Checked = true;
                                    break;

                                default:
                                    rbNepouzij.Checked = true;
                                    break;
                            }
                            nacitamProgram = false;
                        }

                        // Programs from 10 up to Pocet_programu, except the OpenTherm one, get the
                        // normal/timed choice.
                        if (!opravujiOpenTherm && cislo >= 10 && cislo <= GlobNast.Pocet_programu)
                        {
                            GroupBox a = new GroupBox();
                            a.Font = okno_font;
                            a.Top = 1;
                            a.Left = 345;
                            a.Name = "gbTyden";
                            a.Size = new Size(301, 44);
                            a.TabIndex = 29;
                            a.TabStop = false;
                            a.ForeColor = texty;
                            a.Text = GlobNast.LocRM.GetString("msg56");
                            pHlavicka.Controls.Add(a);

                            RadioButton rbNormalni = new RadioButton();
                            rbNormalni.AutoSize = true;
                            rbNormalni.Checked = true;
                            rbNormalni.Location = new Point(15, 16);
                            rbNormalni.Name = "rbSudy";
                            rbNormalni.Size = new Size(49, 17);
                            rbNormalni.TabIndex = 0;
                            rbNormalni.TabStop = true;
                            rbNormalni.Text = GlobNast.LocRM.GetString("msg57");
                            rbNormalni.UseVisualStyleBackColor = true;
                            // MouseClick fires only on a user click, so setting Checked below from
                            // programy.prg[cislo].Casovy does not run
                            // rbNormalCasovy_CheckedChanged.
                            rbNormalni.MouseClick += new MouseEventHandler(rbNormalCasovy_CheckedChanged);
                            rbNormalCasovy[0] = rbNormalni;

                            RadioButton rbCasovy = new RadioButton();
                            rbCasovy.AutoSize = true;
                            rbCasovy.Location = new Point(189, 16);
                            rbCasovy.Name = "rbCasovy";
                            rbCasovy.Size = new Size(81, 17);
                            rbCasovy.TabIndex = 1;
                            rbCasovy.Text = GlobNast.LocRM.GetString("msg58");
                            rbCasovy.UseVisualStyleBackColor = true;
                            rbCasovy.MouseClick += new MouseEventHandler(rbNormalCasovy_CheckedChanged);
                            rbNormalCasovy[1] = rbCasovy;

                            a.Controls.Add(rbCasovy);
                            a.Controls.Add(rbNormalni);

                            if (programy.prg[cislo].Casovy)
                            {
                                rbCasovy.Checked = true;
                            }
                            else
                            {
                                rbNormalni.Checked = true;
                            }
                            // The loop runs from 0 to Max_pocet_cidel inclusive, so cidla needs
                            // Max_pocet_cidel + 1 slots. If any sensor is bound to
                            // GlobNast.Aktualni_program, both buttons are disabled and the type
                            // cannot be switched.
                            for (int i = 0; i <= GlobNast.Max_pocet_cidel; i++)
                            {
                                if (cidla[i] != null)
                                {
                                    if (cidla[i].Cislo_programu == GlobNast.Aktualni_program)
                                    {
                                        rbNormalni.Enabled = false;
                                        rbCasovy.Enabled = false;
                                    }
                                }
                            }
                        }
                    }
                    panelProgram.Controls.Add(pHlavicka);
                    panelProgram.Controls.SetChildIndex(pHlavicka, 0);
                }
            }

            // Both panels are created, but only one is added: plusiny while editing, pDen
            // otherwise.
            Panel plusiny = new Panel();
            DBPanel pDen = new DBPanel();

            if (editace)
            {
                plusiny.Height = prgVyska;
                plusiny.Top = prgTop;
                plusiny.Left = prgLeft;
                plusiny.Width = prgSirkaDne;
                // The day-copy control is shown only while editing, and the program-copy control
                // in the other case. Both are hidden on the detail panel.
                kopieDne.Visible = true;
                if (!opravujiCasovy || opravujiOpenTherm)
                {
                    plusiny.BackgroundImage = Properties.Resources.gradient_teplotni2;
                }
                else
                {
                    plusiny.BackgroundImage = Properties.Resources.gradient_casovy_r;
                }
                plusiny.BorderStyle = BorderStyle.FixedSingle;
                panelProgram.Controls.Add(plusiny);
                panelProgram.Controls.SetChildIndex(plusiny, 0);
            }
            else
            {
                pDen.Height = prgVyska;
                pDen.Top = prgTop;
                pDen.Left = prgLeft;
                pDen.Width = prgSirkaDne;
                pDen.BackgroundImageLayout = ImageLayout.Stretch;
                kopieDne.Visible = false;
                // Timed programs, unless OpenTherm, use the timed gradient. Everything else uses
                // the temperature gradient.
                if (!opravujiCasovy || opravujiOpenTherm)
                {
                    pDen.BackgroundImage = Properties.Resources.gradient_teplotni2;
                }
                else
                {
                    pDen.BackgroundImage = Properties.Resources.gradient_casovy_r;
                }
                pDen.BorderStyle = BorderStyle.FixedSingle;
                // On the detail panel a mouse press on the day opens the editor.
                if (panelProgram == pDProgram)
                {
                    pDen.MouseDown += new MouseEventHandler(SpustEditaciProgramu);
                }

                panelProgram.Controls.Add(pDen);
                panelProgram.Controls.SetChildIndex(pDen, 0);
            }
            kopieProgramu.Visible = !kopieDne.Visible;

            if (panelProgram == pDProgram)
            {
                kopieDne.Visible = false;
                kopieProgramu.Visible = false;
            }

            // Fresh lists replace the previous ones for this day, so later updates of this day
            // touch only the controls made in this call.
            prgDelitko1[den] = new SeznamPanelu();
            prgDelitkoTepl1[den] = new SeznamPanelu();
            prgTeplota1[den] = new SeznamPanelu();

            // A timed program has a start and an end divider per segment, so it needs twice as
            // many dividers. With 6 segments that is 12.
            int pocet_usek = GlobNast.Pocet_useku;
            if (opravujiCasovy) pocet_usek *= 2;

            for (int i = 1; i <= pocet_usek; i++)
            {
                prgDelitko1[den].Panely.Add(new Panel());
                prgDelitkoTepl1[den].Panely.Add(new Panel());
            }
            // Bar 0 is the stretch before the first switch point. Its start value is 0 in the
            // OpenTherm/timed modes, or the temperature of the previous day's last segment.
            if (opravujiOpenTherm || opravujiCasovy)
            {
                AktualizujTeplotuNew(panelProgram, den, true, 0, 0, 0, 0, 0);
            }
            else
            {
                // The previous day wraps around the week. For den 0 segment 5 of day 6 is used,
                // and for den 3 segment 5 of day 2. The value is kept in prgTeplotaMinulehoDne and
                // becomes the starting temperature of the per-segment loop below.
                int denPoslednihoKroku = 6;
                if (den > 0) denPoslednihoKroku = den - 1;
                prgTeplotaMinulehoDne = programy.prg[cislo].Useky[denPoslednihoKroku,5].Teplota;
                AktualizujTeplotuNew(panelProgram, den, true, 0, 0, 0, prgTeplotaMinulehoDne, 0);
            }
            // Creates bars 1 to pocet_usek at placeholder positions. They are moved to their real
            // spans further down.
            for (int i = 1; i <= pocet_usek; i++)
            {
                if (opravujiOpenTherm || opravujiCasovy)
                {
                    AktualizujTeplotuNew(panelProgram, den, true, i, 1430, 1440, 0, 0);
                }
                else
                {
                    AktualizujTeplotuNew(panelProgram, den, true, i, 0, 1440, 22, 0);
                }
            }
            // Dividers are created from the highest index down to 0. Each is inserted at z-order
            // 0, so divider 0 ends up frontmost, and each lower index covers the higher ones while
            // they share a position.
            for (int i = pocet_usek - 1; i >= 0; i--)
            {
                if (opravujiOpenTherm || opravujiCasovy)
                {
                    VytvorDelitkoNew(panelProgram, editace, den, i, 1430, 22, 0);
                }
                else
                {
                    VytvorDelitkoNew(panelProgram, editace, den, i, 0, 22, 0);
                }
            }

            float teplota_minuleho_useku=prgTeplotaMinulehoDne;
            int cas_minuleho_useku = 0;
            if (opravujiOpenTherm || opravujiCasovy)
            {
                // OpenTherm and timed programs store segments with both a start (Cas_od) and an
                // end (Cas_do). Their count is half the divider count: 3 for 6 dividers, or 6 for
                // a timed 12.
                int pul_usek = GlobNast.Pocet_useku/2;
                if (opravujiCasovy) pul_usek *= 2;
                for (int i = 0; i < pul_usek; i++)
                {
                    Usek actUsek = programy.prg[cislo].Useky[den, i];
                    float actTeplota = actUsek.Teplota;
                    // A purely timed program has no temperature, so its segment bars are drawn at
                    // 0.
                    if (!opravujiOpenTherm) actTeplota = 0;
                    
                    int actCas_od = Convert.ToInt16(actUsek.Cas_od.TimeOfDay.TotalMinutes);
                    int actCas_do = Convert.ToInt16(actUsek.Cas_do.TimeOfDay.TotalMinutes);

                    if (i == 0)
                    {
                        // nastaveni teploty pred prvnim usekem
                        AktualizujTeplotuNew(panelProgram, den, false, i, cas_minuleho_useku, actCas_od, prgPosunOpentherm, 0);
                    }

                    // The stretch after a segment ends at the next segment's start only for
                    // segments 0 and 1. From segment 2 on it runs to 1440 minutes, the end of the
                    // day.
                    int actCas_doDalsi = 1440;

                    if (i < 2)
                    {
                        actCas_doDalsi = Convert.ToInt16(programy.prg[cislo].Useky[den, i + 1].Cas_od.TimeOfDay.TotalMinutes);
                    }
                    
                    // Segment i owns dividers 2i (start) and 2i+1 (end). Bar 2i+1 spans the
                    // segment at its temperature, and bar 2i+2 spans the gap after it at
                    // prgPosunOpentherm, which places the gap on the baseline. With i = 1 these
                    // are dividers 2 and 3 and bars 3 and 4.
                    int spodniCil = i*2;
                    AktualizujDelitkoNew(editace, den, spodniCil, actCas_od, actTeplota);
                    AktualizujDelitkoNew(editace, den, spodniCil+1, actCas_do, actTeplota);
                    AktualizujTeplotuNew(panelProgram, den, false, spodniCil + 1, actCas_od, actCas_do, actTeplota, 0);
                    AktualizujTeplotuNew(panelProgram, den, false, spodniCil + 2, actCas_do, actCas_doDalsi, prgPosunOpentherm, 0);
                }
            }
            else
            {
                // Normal programs have 6 segments that each run until the next one starts. The
                // last runs to 1440.
                for (int i = 0; i < 6; i++)
                {
                    Usek actUsek = programy.prg[cislo].Useky[den, i];
                    float actTeplota = actUsek.Teplota;
                    int actCas = Convert.ToInt16(actUsek.Cas_od.TimeOfDay.TotalMinutes);
                    AktualizujTeplotuNew(panelProgram, den, false, i, cas_minuleho_useku, actCas, teplota_minuleho_useku, 0);
                    int cas_dalsiho_useku = 1440;
                    if (i < 5)
                    {
                        cas_dalsiho_useku = Convert.ToInt16(programy.prg[cislo].Useky[den, i + 1].Cas_od.TimeOfDay.TotalMinutes);
                    }
                    // Each pass also moves every later divider to this segment's start, and moves
                    // every later bar to the stretch from this start to the next one. Later passes
                    // overwrite them, so at the end divider j sits at segment j's start and bar
                    // j+1 carries segment j's temperature. With starts 360 at 21 and 480 at 18,
                    // pass 0 puts dividers 0–5 at 360, and pass 1 moves dividers 1–5 to 480.
                    for (int j = i; j < 6; j++)
                    {
                        AktualizujDelitkoNew(editace, den, j, actCas, actTeplota);
                        AktualizujTeplotuNew(panelProgram, den, false, j + 1, actCas, cas_dalsiho_useku, actTeplota, 0);
                    }
                    teplota_minuleho_useku = actTeplota;
                    cas_minuleho_useku = actCas;
                }
            }

            // Editing and the detail panel get the interaction setup; the plain overview rows are
            // initialised by VykresliProgramyTyden after all seven days.
            if (editace || panelProgram == pDProgram) InicializujEditaciProgramu(panelProgram, editace);
            if (!opakovaneZobrazeni) pProgramy.AutoScroll = true;
        }

        /// <summary>
        /// Leaves the editor for the device detail. Unsaved changes are offered for saving, and the
        /// answer 'A' saves them. zmenaProgramu is cleared whatever the answer, so the question is
        /// asked once.
        /// </summary>
        private void zpet_Click(object sender, EventArgs e)
        {
            if (zmenaProgramu)
            {
                if (ZobrazZpravu('Q',GlobNast.LocRM.GetString("msg54")) == 'A')
                {
                    UlozitEditovanyProgram(GlobNast.Aktualni_program);
                }

                zmenaProgramu = false;
            }

            // aaa is always true here: the edit panel is hidden and the toolbar and program tree
            // are re-enabled, as in the OK path of spustEditaci_Click.
            Boolean aaa = true;
            pProgramEdit.Visible = !aaa;
            toolStrip1.Enabled = aaa;
            stromProgramy.Enabled = aaa;
            stromProgramy.Visible = aaa;
            stromNastaveni.Visible = false;
            strom.Visible = false;
            kopieDne.Enabled = aaa;
            nastavMenu(5);
            ZobrazDetailPrvku(false,true);
        }

        /// <summary>
        /// Toggles between the graphical editor and the text fields in cas[], using the button's
        /// own text as state. A label reading "OK" means the text fields are open. Any other text,
        /// including its initial resource text, opens them.
        /// </summary>
        private void spustEditaci_Click(object sender, EventArgs e)
        {
            Boolean aaa = true;
            // Writes the text times back into the current day's segments and redraws the day in
            // edit mode from them. Text box u*2+1 holds the start of segment u and u*2+2 its end.
            if (((Label)sender).Text == "OK")
            {
                splitContainer1.Panel2.AutoScroll = false;
                pProgramy.AutoScroll = true;

                ((Label)sender).Text = "Editace";
                for (int u = 0; u < GlobNast.Pocet_useku; u++)
                {
                    programy.prg[GlobNast.Aktualni_program].Useky[GlobNast.Aktualni_program_den,u].Cas_od=Convert.ToDateTime(cas[u * 2 + 1].Text);
                    programy.prg[GlobNast.Aktualni_program].Useky[GlobNast.Aktualni_program_den, u].Cas_do = Convert.ToDateTime(cas[u * 2 + 2].Text);
                }
                VykresliProgramNew(pProgramy, true, GlobNast.Aktualni_program,GlobNast.Aktualni_program_den,false);
                NastavTeplotuStart(-1);
            }
            else
            {
                splitContainer1.Panel2.AutoScroll = true;
                pProgramy.AutoScroll = false;

                // Opening the text fields first saves the program and clears zmenaProgramu. Each
                // start and end time is then written as HH:mm, so 450 minutes becomes "07:30".
                aaa = false;
                ((Label)sender).Text = "OK";
                pProgramEdit.Left = 6;
                pProgramEdit.Top = 50;
                UlozitEditovanyProgram(GlobNast.Aktualni_program);
                zmenaProgramu = false;
                for (int u = 0; u < GlobNast.Pocet_useku; u++)
                {
                    Usek aktUsek = programy.prg[GlobNast.Aktualni_program].Useky[GlobNast.Aktualni_program_den, u];
                    int minuty;
                    minuty = Convert.ToInt16(aktUsek.Cas_od.TimeOfDay.TotalMinutes);
                    cas[u * 2 + 1].Text = (minuty / 60).ToString("00") + ":" + (minuty % 60).ToString("00");
                    minuty = Convert.ToInt16(aktUsek.Cas_do.TimeOfDay.TotalMinutes);
                    cas[u * 2 + 2].Text = (minuty / 60).ToString("00") + ":" + (minuty % 60).ToString("00");
                }
            }
            // aaa is true after OK and false when opening. It shows pProgramEdit only while the
            // text fields are in use, and disables and hides the navigation during that time.
            pProgramEdit.Visible = !aaa;
            toolStrip1.Enabled = aaa;
            stromProgramy.Enabled = aaa;
            stromProgramy.Visible = aaa;
            stromNastaveni.Visible = false;
            strom.Visible = false;
            kopieDne.Enabled = aaa;
        }

        /// <summary>
        /// Runs after a time box passes cas_Validating. It rounds the minutes down to tens and then
        /// pushes the same value into neighbouring boxes so the times 1–12 never go backwards.
        /// </summary>
        private void cas_Validated(object sender, EventArgs e)
        {
            // The appended zeros keep Substring in range when the text is short. For "07:35" the
            // text becomes "07:3500000"; the character after the tens digit is '5', so the box
            // becomes "07:30".
            string aktCas = ((MaskedTextBox)sender).Text + "00000";
            if (aktCas.Substring(aktCas.LastIndexOf(':') + 2, 1) != "0") ((MaskedTextBox)sender).Text = aktCas.Substring(0, aktCas.LastIndexOf(':') + 2) + "0";

            string nazev = ((MaskedTextBox)sender).Name;
            // The box number comes from the last two characters of the control name, so the names
            // must end in two digits (for example 01 to 12). c is read after the rounding above.
            int poradi = Convert.ToInt16(nazev.Substring(nazev.Length - 2, 2));
            string c = cas[poradi].Text;

            // Every earlier box (down to 1) holding a later time is lowered to c. Every later box
            // (up to 12) holding an earlier time is raised to c. Setting box 5 to "10:00" while
            // box 6 reads "09:00" turns box 6 into "10:00". Fixed-width "HH:mm" text sorts in time
            // order.
            int p = poradi;
            while (p > 1)
            {
                p--;
                string d = cas[p].Text;
                if (string.Compare(c, d) < 0)
                {
                    cas[p].Text = c;
                }
            }
            p = poradi;
            while (p < 12)
            {
                p++;
                string d = cas[p].Text;
                if (string.Compare(c, d) > 0)
                {
                    cas[p].Text = c;
                }
            }
        }

        /// <summary>
        /// Rejects any text that fails to parse as a time after a fixed date prefix. Setting Cancel
        /// keeps the focus in the box, so cas_Validated never sees an unparsable value.
        /// </summary>
        private void cas_Validating(object sender, CancelEventArgs e)
        {
            String aktCas = ((MaskedTextBox)sender).Text;
            try
            {
                DateTime casTest = Convert.ToDateTime("1.1.2015 " + aktCas);
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Draws all seven days of a program as small stacked rows. It temporarily replaces the
        /// shared layout fields that VykresliProgramNew reads and puts them back afterwards.
        /// </summary>
        private void VykresliProgramyTyden(int cislo_programu)
        {
            pProgramy.AutoScroll = false;
            pProgramy.Refresh();

            int kopieVyska = prgVyska;
            int kopieMeritkoTeploty = prgMeritkoTeploty;
            int kopieTop = prgTop;
            int kopieSirkaDelitka = prgSirkaDelitka;
            prgVyska = 50;
            prgMeritkoTeploty = 1;
            prgTop = 70;
            prgSirkaDelitka = 5;

            // Rows are 50 high and advance by 55, so day 0 is at 70 and day 6 at 400.
            // opakovaneZobrazeni is true, so the inner calls leave AutoScroll to this method.
            for (int den = 0; den < 7; den++)
            {
                VykresliProgramNew(pProgramy,false, cislo_programu, den, true);
                prgTop = prgTop + 55;
            }
            // Steps back one row so prgTop again points at day 6 while InicializujEditaciProgramu
            // runs. The saved values are restored after that.
            prgTop = prgTop - 55;
            InicializujEditaciProgramu(pProgramy, false);

            prgVyska = kopieVyska;
            prgMeritkoTeploty = kopieMeritkoTeploty;
            prgTop = kopieTop;
            prgSirkaDelitka = kopieSirkaDelitka;
            pProgramy.AutoScroll = true;
        }

        /// <summary>
        /// Shows today's row of a program on the detail panel with a red current-time line.
        /// NastavRozmeryDetProgramu runs first and VratRozmeryDetProgramu last, so all drawing
        /// between them uses the layout those calls set.
        /// </summary>
        private void VykresliProgramDetail(int cislo_programu)
        {
            NastavRozmeryDetProgramu();
            opravujiCasovy = programy.prg[cislo_programu].Casovy;
            // The OpenTherm scale applies only to the last program number, and only when the
            // global OpenTherm flag is on.
            opravujiOpenTherm = GlobNast.OpenTherm && (cislo_programu == GlobNast.Pocet_programu);
            pDProgram.BackColor = Color.Black;
            InicializujEditaciProgramu(pDProgram, false);

            // Converts DayOfWeek (Sunday = 0) to a Monday-based index. Monday gives (1 + 6) % 7 =
            // 0, and Sunday gives 6.
            int den = ((Convert.ToInt16(DateTime.Now.DayOfWeek) + 6) % 7);

            VykresliProgramNew(pDProgram, false, cislo_programu, den, false);

            //cara oznacujici aktualni cas
            Panel cara = new Panel();
            cara.Top = prgTop;
            cara.Height = prgVyska;
            // The x position is the fraction of the day elapsed times the day width. At 12:00 with
            // prgSirkaDne 720 the line is 360 pixels right of prgLeft. It is 2 wide, shifted 1
            // left to centre it.
            int leva_pozice_cary = Convert.ToInt16(prgLeft + (prgSirkaDne / Convert.ToSingle(24) * Convert.ToSingle(DateTime.Now.TimeOfDay.TotalHours)));         
            cara.Left = leva_pozice_cary - 1;
            cara.Width = 2;
            cara.BackColor = Color.Red;
            pDProgram.Controls.Add(cara);
            pDProgram.Controls.SetChildIndex(cara, 0);

            VratRozmeryDetProgramu();
        }

        /// <summary>
        /// Creates divider poradi of day den at minute zacatek and stores it in prgDelitko1. In
        /// edit mode without timed mode it also stores a square temperature handle in
        /// prgDelitkoTepl1; for OpenTherm only even dividers (segment starts) get one. Slots
        /// without a handle keep the placeholder panel added in VykresliProgramNew, so the index
        /// stays valid.
        /// </summary>
        private void VytvorDelitkoNew(Panel panelProgram, bool editace,int den, int poradi, int zacatek, float teplota, int indexPrvku)
        {
            // Top is the baseline minus the scaled temperature, less 8 pixels so the handle square
            // can sit above it. Without editing there is no handle, so the 8 pixels are given
            // back. Timed dividers span the full height from prgTop.
            int pozice_top = prgVyska - Convert.ToInt16((teplota - prgPosunOpentherm) * prgMeritkoTeploty / prgMeritkoOpentherm) - 8 + prgTop;
            if (!editace)
            {
                pozice_top = pozice_top + 8;
            }
            if (!opravujiOpenTherm && opravujiCasovy)
            {
                pozice_top = prgTop;
            }
            Panel delitko = new Panel();
            delitko.Top = pozice_top;
            // The height reaches down to the bottom edge of the day (prgTop + prgVyska) whatever
            // the top is.
            delitko.Height = prgVyska - pozice_top + prgTop;
            // Minutes map linearly onto the day width, then the divider is centred on that point.
            // Minute 720 lands half of prgSirkaDne to the right of prgLeft.
            delitko.Left = Convert.ToInt16(((zacatek * prgSirkaDne / 60 / 24) + prgLeft) - (prgSirkaDelitka / 2));
            delitko.Width = prgSirkaDelitka;
            delitko.BackColor = Color.White;
            delitko.BorderStyle = BorderStyle.FixedSingle;
            if (editace == true)
            {
                delitko.MouseEnter += new EventHandler(delitko_MouseEnterNew);
                delitko.MouseLeave += new EventHandler(delitko_MouseLeaveNew);
                delitko.MouseDown += new MouseEventHandler(delitko_MouseDownNew);
                delitko.MouseUp += new MouseEventHandler(delitko_MouseUpNew);
                delitko.MouseMove += new MouseEventHandler(delitko_MouseMoveNew);
            }
            else if (panelProgram == pDProgram)
            {
                delitko.MouseDown += new MouseEventHandler(SpustEditaciProgramu);
            }
            // The Tag holds two 10-character fields, the index and then the minute.
            // VytvorToolTipProDelitko reads the minute from characters 10–19, so both fields must
            // keep this width.
            delitko.Tag = Convert.ToString(poradi).PadRight(10, ' ') + Convert.ToString(zacatek).PadRight(10, ' ');
            VytvorToolTipProDelitko(delitko);
            prgDelitko1[den].Panely[poradi] = delitko;
            panelProgram.Controls.Add(delitko);
            panelProgram.Controls.SetChildIndex(delitko, indexPrvku);

            if (editace && ((!opravujiOpenTherm) || (opravujiOpenTherm && poradi % 2 == 0)) && !opravujiCasovy)
            {
                    delitko = new Panel();
                    delitko.Height = prgSirkaDelitka + 8;
                    delitko.Top = pozice_top;
                    delitko.Left = Convert.ToInt16(((zacatek * prgSirkaDne / 60 / 24) + prgLeft) - (prgSirkaDelitka / 2) - 4);
                    delitko.Width = prgSirkaDelitka + 8;
                    delitko.BackColor = Color.White;
                    delitko.MouseEnter += new EventHandler(delitkoTepl_MouseEnterNew);
                    delitko.MouseLeave += new EventHandler(delitko_MouseLeaveNew);
                    delitko.MouseDown += new MouseEventHandler(delitkoTepl_MouseDownNew);
                    delitko.MouseUp += new MouseEventHandler(delitko_MouseUpNew);
                    delitko.MouseMove += new MouseEventHandler(delitkoTepl_MouseMoveNew);
                    delitko.Tag = Convert.ToString(poradi).PadRight(10, ' ') + Convert.ToString(teplota).PadRight(10, ' ');
                    VytvorToolTipProTeplotuNew(delitko);
                    prgDelitkoTepl1[den].Panely[poradi] = delitko;
                    panelProgram.Controls.Add(delitko);
                    panelProgram.Controls.SetChildIndex(delitko, indexPrvku);
            }
        }

        /// <summary>
        /// Turns the minute stored in the Tag into an H:MM tooltip. 450 gives 7.5 hours and shows
        /// "7:30". 1439 rounds to "23:59" and is shown as "24:00", so the end of the day reads as
        /// 24:00.
        /// </summary>
        private void VytvorToolTipProDelitko(Panel delitko)
        {
            Single cas = Convert.ToSingle(Convert.ToString(delitko.Tag).Substring(10, 10))/60;
            String casString = Convert.ToString(Math.Truncate(cas)) + ":" + Convert.ToString(Convert.ToInt16((cas - Math.Truncate(cas)) * 60)).PadLeft(2, '0');
            if (casString == "23:59")
            {
                casString = "24:00";
            }
            ttDelitko.SetToolTip(delitko, casString);
        }

        /// <summary>
        /// Moves an existing divider, and in edit mode its handle, to a new minute and temperature,
        /// using the same geometry as VytvorDelitkoNew. The current scroll offsets of pProgramy are
        /// subtracted because child locations in a scrolled WinForms panel are relative to the
        /// visible area.
        /// </summary>
        private void AktualizujDelitkoNew(bool editace, int den, int poradi, int zacatek, float teplota)
        {
            int scrollHorizontalni = pProgramy.HorizontalScroll.Value;
            int scrollVertikalni = pProgramy.VerticalScroll.Value;

            int pozice_top = prgVyska - Convert.ToInt16((teplota - prgPosunOpentherm) * prgMeritkoTeploty / prgMeritkoOpentherm) - 8 + prgTop;
            if (!editace)
            {
                pozice_top = pozice_top + 8;
            }
            if (!opravujiOpenTherm && opravujiCasovy)
            {
                pozice_top = prgTop;
            }

            pozice_top = pozice_top - scrollVertikalni;
            Panel delitko = prgDelitko1[den].Panely[poradi];
            delitko.Top = pozice_top;
            // In OpenTherm edit mode the shaft starts half a handle lower, under the centre of the
            // square. With prgSirkaDelitka 5 the handle is 13 high and the shift is 6. The bottom
            // stays at the day's baseline in both branches.
            if (editace && opravujiOpenTherm)
            {
                delitko.Top = pozice_top + (prgSirkaDelitka + 8) / 2;
                delitko.Height = prgVyska - pozice_top + prgTop - (prgSirkaDelitka + 8) / 2 - scrollVertikalni;
            }
            else
            {
                delitko.Height = prgVyska - pozice_top + prgTop - scrollVertikalni;
            }
            delitko.Left = Convert.ToInt16((zacatek * prgSirkaDne / 60 / 24) + prgLeft - (prgSirkaDelitka / 2)) - scrollHorizontalni;
            delitko.Width = prgSirkaDelitka;
            delitko.Tag = Convert.ToString(poradi).PadRight(10, ' ') + Convert.ToString(zacatek).PadRight(10, ' ');
            VytvorToolTipProDelitko(delitko);
            // Handles are 8 pixels wider than the divider and 4 pixels further left, so they stay
            // centred on it.
            if (editace && (!opravujiCasovy || opravujiOpenTherm))
            {
                delitko = prgDelitkoTepl1[den].Panely[poradi];
                delitko.Height = prgSirkaDelitka + 8;
                delitko.Top = pozice_top;
                delitko.Left = Convert.ToInt16((zacatek * prgSirkaDne / 60 / 24) + prgLeft - (prgSirkaDelitka / 2) - 4) - scrollHorizontalni;
                delitko.Tag = Convert.ToString(poradi).PadRight(10, ' ') + Convert.ToString(teplota).PadRight(10, ' ');
                VytvorToolTipProTeplotu(delitko);
                delitko.BackColor = Color.White;
                // A handle turns gray when it shares its x position with the next or previous
                // handle. Updates run in ascending index order, so the check against poradi+1 sees
                // the old position. The poradi-1 check resets and recolours the previous handle
                // once this one has moved onto it.
                if (poradi < 5)
                {
                    delitko.BackColor = Color.White;
                    if (prgDelitkoTepl1[den].Panely[poradi + 1].Left == delitko.Left)
                        delitko.BackColor = Color.Gray;
                }
                if (poradi > 0)
                {
                    prgDelitkoTepl1[den].Panely[poradi - 1].BackColor = Color.White;
                    if (prgDelitkoTepl1[den].Panely[poradi - 1].Left == delitko.Left)
                        prgDelitkoTepl1[den].Panely[poradi - 1].BackColor = Color.Gray;
                }
            }
        }
    }
}
