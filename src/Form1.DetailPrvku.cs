/*
 * Fills the detail panel for the selected device, cidla[akt_cidlo], and handles the controls on
 * that panel and in the floor, room and device tree. ZobrazDetailPrvku reads the device record and
 * the GlobNast settings and uses the behavior code from GlobNast.DejChovaniZarizeni to decide
 * which controls are visible. It then fills the sliders, toggles, icons and combo boxes and stacks
 * the visible rows from top to bottom. While it runs, nacitamDetail is true, so DetZmenaProgramu
 * ignores the selection events that the refill raises. The other handlers either write the user's
 * choice back into the device record and call AktualizujRadek, or raise request flags, queue
 * device indices and enable timer8. The tree handlers add floors, rooms and devices to strom and
 * create the matching device records through NoveCidlo.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Net.Sockets;
using System.Text;
using Microsoft.Win32;

using phport;

namespace PocketHome2
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Does nothing when the slot for akt_cidlo is null. With pouzeTlacitka true it skips the
        /// blocks guarded by !pouzeTlacitka: slider visibility, the time slider value, the read-out
        /// visibility and the program combo rebuild. Visibility, icons, groups and toggles are
        /// still refreshed. prekreslitProgram also clears and redraws the program drawing, and it
        /// only has an effect when the combo is rebuilt.
        /// </summary>
        private void ZobrazDetailPrvku(bool pouzeTlacitka, bool prekreslitProgram = false)
        {
            Cidlo cidlo;

                if (cidla[akt_cidlo] != null)
                {
                    // Stays true until the last step, so SelectedIndexChanged events raised by
                    // clearing and refilling cbDProgram reach DetZmenaProgramu and are ignored
                    // there.
                    nacitamDetail = true;

                    cidlo = cidla[akt_cidlo];

                    stav3.Visible = GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'U';

                    // Behavior code 'L' is the only code treated as non-programmable. It switches
                    // on the common controls (ppDCas, ppDVseSB, btOffSB, lDStavCentral) and
                    // switches off most per-device controls.
                    bool jeDetailProgramovatelny = GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'L';
                    // A reading counts as current while it is younger than
                    // Pocet_minut_platnosti_stavu_cidla minutes. For example, with 10 minutes, a
                    // reading taken at 12:00 is valid until 12:10.
                    bool pDStavPlatny = cidlo.Datum_precteni >= DateTime.Now.AddMinutes(-GlobNast.Pocet_minut_platnosti_stavu_cidla);

                    if (cidlo.Nutne_uceni || GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'U') stavPrvku.Text = GlobNast.LocRM.GetString("msg99");
                    else stavPrvku.Text = GlobNast.LocRM.GetString("msg31");

                    lDNazevPrvku.Text = cidlo.Nazev;
                    // In OpenTherm mode a 'T' device gets a fixed resource image. Every other
                    // device takes the detail image from the GlobNast.zarizeni entry found through
                    // DejCisloZarizeni.
                    if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'T' && GlobNast.OpenTherm) pbDPrvek.Image = PocketHome2.Properties.Resources.pk25_big;
                    else pbDPrvek.Image = GlobNast.zarizeni[GlobNast.DejCisloZarizeni(cidlo.Typ)].ObrazekDetail;

                    if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'U') label77.Text = GlobNast.LocRM.GetString("msg121");
                    else label77.Text = GlobNast.LocRM.GetString("msg120");

                    // The label is cleared first and then up to three checks overwrite it. The
                    // last true check wins, so StejnaTeplotaSB beats DovolenaDo, which beats
                    // TeplotaVsech.
                    lDJeCentralni.Text = "";

                    if (GlobNast.TeplotaVsech) lDJeCentralni.Text = GlobNast.LocRM.GetString("msg104");
                    if (GlobNast.DovolenaDo != Convert.ToDateTime("1.1.2001")) lDJeCentralni.Text = GlobNast.LocRM.GetString("msg105");
                    if (StejnaTeplotaSB) lDJeCentralni.Text = GlobNast.LocRM.GetString("msg106");

                    // Only behavior 'U' shows the last receive time, with the localized markers
                    // for exceeded temperature and alarm appended. Both markers can appear
                    // together.
                    if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'U')
                    {
                        lDStavDK.Visible = true;
                        lDStavDK.Text = cidlo.Posledni_cas_prijmu;

                        if (cidlo.Prekrocena_teplota) lDStavDK.Text = lDStavDK.Text + " " + GlobNast.LocRM.GetString("msg123") + "!";
                        if (cidlo.Alarm) lDStavDK.Text = lDStavDK.Text + " " + GlobNast.LocRM.GetString("msg124") + "!";
                    }
                    else lDStavDK.Visible = false;

                    // lDJeCentralni and lDStavDK occupy the same place, so exactly one of them is
                    // shown.
                    lDJeCentralni.Visible = lDStavDK.Visible == false;

                    btOffSB.Visible = !jeDetailProgramovatelny & StejnaTeplotaSB;

                    if (!pouzeTlacitka)
                    {
                        
                        // Hidden for devices marked Nezavisle and for behavior 'W'. The 'T' branch
                        // below sets it again for 'T' devices.
                        ppDPozadovanaTeplota.Visible = !cidlo.Nezavisle && GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'W';
                        ppDCas.Visible = !jeDetailProgramovatelny;
                        // Cidlo.Cas is in minutes and the slider takes hours. For example, 90
                        // minutes sets the slider to 1.5.
                        nastavPosuvnikPodleHodnoty(pDCas, Convert.ToSingle(cidlo.Cas) / Convert.ToSingle(60));
                        lDAktualniTeplotaNadpis.Visible = pDStavPlatny & GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'W' & jeDetailProgramovatelny;
                        lDAktualniTeplota.Visible = lDAktualniTeplotaNadpis.Visible;

                        // The opening percentage is shown only for a current reading from a
                        // programmable device whose behavior code is none of T, W, Z, 1 or U.
                        lDprocentoOtevreniNapis.Visible = pDStavPlatny & GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'T' & GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'W' & GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'Z' & GlobNast.DejChovaniZarizeni(cidlo.Typ) != '1' & GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'U' & jeDetailProgramovatelny;
                        lDProcentoOtevreni.Visible = lDprocentoOtevreniNapis.Visible;
                        panel39.Visible = GlobNast.Funkcnost >= 11;

                        ppDVseSB.Visible = !jeDetailProgramovatelny;
                        NastavSpinaSB();
                    }

                    // This branch runs after the block above and overrides its values for 'T'. In
                    // PocketHomePlus mode most 'T' controls stay hidden unless OpenTherm is also
                    // on.
                    if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'T')
                    {
                        lDAktualniTeplotaNadpis.Visible = pDStavPlatny & GlobNast.PocketHomePlus == false;
                        lDAktualniTeplota.Visible = lDAktualniTeplotaNadpis.Visible;
                        ppDPozadovanaTeplota.Visible = GlobNast.PocketHomePlus == false | GlobNast.OpenTherm;
                        ppDPozadovanaTeplotaTUV.Visible = GlobNast.OpenTherm;
                        lDSignal.Visible = true;
                        pbDSignal.Visible = true;
                        lDBaterie.Visible = false;
                        pbDBaterie.Visible = false;
                        lDProgram.Visible = GlobNast.PocketHomePlus == false | GlobNast.OpenTherm;
                        cbDProgram.Visible = GlobNast.PocketHomePlus == false | GlobNast.OpenTherm;
                        pDProgram.Visible = GlobNast.PocketHomePlus == false | GlobNast.OpenTherm;

                        pDOnOff.Visible = GlobNast.PocketHomePlus == false | GlobNast.OpenTherm;
                        pDAutoManu.Visible = GlobNast.PocketHomePlus == false | GlobNast.OpenTherm;
                        pDPrior.Visible = false;
                        pDZavisly.Visible = false;
                        pDTUV.Visible = GlobNast.OpenTherm && !cidlo.Nutne_uceni;
                        ppDSkupina.Visible = false;

                        // OpenTherm shows a second slider for the TUV set point and a block of TUV
                        // read-outs.
                        if (GlobNast.OpenTherm)
                        {
                            nastavPosuvnikPodleHodnoty(pDPozadovanaTeplotaTUV, GlobNast.pozadovanaTUV);

                            // With a stale reading every TUV read-out shows "?" instead of old
                            // values.
                            if (cidlo.Datum_precteni < DateTime.Now.AddMinutes(-GlobNast.Pocet_minut_platnosti_stavu_cidla))
                            {
                                lDTUV2h.Text = "?"; lDTUV3h.Text = "?"; lDTUV4h.Text = "?"; lDTUV5h.Text = "?"; lDTUV6h.Text = "?";
                                lDTUV7h.Text = "?"; lDTUV9h.Text = "?"; lDTUV10h.Text = "?"; lDTUV11h.Text = "?";
                            }
                            else
                            {
                                // Minutes are formatted as hours:minutes with two-digit minutes.
                                // For example, 135 becomes "2:15".
                                lDTUV2h.Text = Convert.ToString(GlobNast.TUVMinutProvozu / 60) + ":" + Convert.ToString(GlobNast.TUVMinutProvozu % 60).PadLeft(2, '0');
                                lDTUV3h.Text = GlobNast.TUVVykonKotle.ToString("N0", format) + "%";
                                // A value of -99 means the value is missing, and "-" is shown
                                // instead of a number.
                                if (GlobNast.TUVPrutok != -99) lDTUV4h.Text = GlobNast.TUVPrutok.ToString("N0", format);
                                else lDTUV4h.Text = "-";
                                if (GlobNast.TUVVenkovniTeplota != -99) lDTUV5h.Text = GlobNast.TUVVenkovniTeplota.ToString("N1", format) + "°C";
                                else lDTUV5h.Text = "-";
                                lDTUV6h.Text = GlobNast.TUVPozadovanaTeplota.ToString("N0", format) + "°C";
                                lDTUV7h.Text = GlobNast.TUVTeplotaVKotli.ToString("N0", format) + "°C";
                                if (GlobNast.TUVTeplotaZpatecky != -99) lDTUV9h.Text = GlobNast.TUVTeplotaZpatecky.ToString("N0", format) + "°C";
                                else lDTUV9h.Text = "-";
                                lDTUV10h.Text = Convert.ToString(GlobNast.Pocet_minut_topeni / 60) + ":" + Convert.ToString(GlobNast.Pocet_minut_topeni % 60).PadLeft(2, '0');
                                // The heating-target text is shown only while the record at
                                // GlobNast.Cislo_cidla_kotel reports Zapnuto.
                                if (cidla[GlobNast.Cislo_cidla_kotel].Zapnuto) lDTUV11h.Text = GlobNast.TUVKamTopi;
                                else lDTUV11h.Text = "-";
                            }
                        }

                        btTestRele.Visible = GlobNast.OpenTherm == false;
                    }
                    else
                    {
                        ppDPozadovanaTeplotaTUV.Visible = false;
                        pDProgram.Visible = jeDetailProgramovatelny && GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'U';
                        // The battery is hidden for behavior Z and W and also for the raw type
                        // 'M'. This is the only test here against cidlo.Typ itself rather than its
                        // behavior code, apart from the 'c' test below.
                        lDBaterie.Visible = jeDetailProgramovatelny && GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'Z' && cidlo.Typ != 'M' && GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'W';
                        pbDBaterie.Visible = lDBaterie.Visible;
                        lDSignal.Visible = jeDetailProgramovatelny;
                        pbDSignal.Visible = jeDetailProgramovatelny;

                        pDTUV.Visible = false;

                        lDProgram.Visible = jeDetailProgramovatelny && GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'U';
                        cbDProgram.Visible = jeDetailProgramovatelny && GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'U';
                        pDOnOff.Visible = jeDetailProgramovatelny && GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'U';
                        pDAutoManu.Visible = jeDetailProgramovatelny && GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'U';

                        // The priority toggle appears only in PocketHomePlus mode, for
                        // programmable devices other than behaviors W, Z and U, and not for raw
                        // type 'c'.
                        pDPrior.Visible = GlobNast.PocketHomePlus && jeDetailProgramovatelny != false && GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'W' && GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'Z' && GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'U' && cidlo.Typ != 'c';
                        pDZavisly.Visible = jeDetailProgramovatelny && GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'W' && GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'U';

                        ppDSkupina.Visible = GlobNast.Funkcnost >= 11 && jeDetailProgramovatelny != false && GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'U' && GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'W';

                        btTestRele.Visible = false;
                    }

                    // Non-programmable and 'U' devices show their own Teplota on the slider. Other
                    // devices choose between the common, the global and their own required
                    // temperature.
                    if (jeDetailProgramovatelny == false || GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'U') nastavPosuvnikPodleHodnoty(pDPozadovanaTeplota, cidlo.Teplota);
                    else
                    {
                        // The common temperature StejnaTeplota is used when StejnaTeplotaSB is on
                        // and either no group is switched (-1) and DejJeTeplovodniZarizeni allows
                        // the type, or the switched group equals this device's group.
                        // DejJeTeplovodniZarizeni is not consulted when StejnaTeplotaPouzeTepl is
                        // false.
                        if (StejnaTeplotaSB && SpinanaSkupinaSB == -1 && (StejnaTeplotaPouzeTepl == false || GlobNast.DejJeTeplovodniZarizeni(cidlo.Typ))
                            || StejnaTeplotaSB && SpinanaSkupinaSB > -1 && SpinanaSkupinaSB == cidlo.Skupina) nastavPosuvnikPodleHodnoty(pDPozadovanaTeplota, StejnaTeplota);
                        else
                        {
                            // The constant is stored at double scale. For example, a stored 42
                            // shows as 21.0.
                            if (GlobNast.TeplotaVsech) nastavPosuvnikPodleHodnoty(pDPozadovanaTeplota, Convert.ToDouble(PrectiKonstantu("TV")) / 2.0);
                            else nastavPosuvnikPodleHodnoty(pDPozadovanaTeplota, cidlo.Pozadovana);
                        }

                        // Checked last, so a value of DovolenaDo different from the compared date
                        // literal overrides every choice above with DovolenaTeplota.
                        if (GlobNast.DovolenaDo != Convert.ToDateTime("1.1.2001")) nastavPosuvnikPodleHodnoty(pDPozadovanaTeplota, Convert.ToDouble(GlobNast.DovolenaTeplota));
                    }

                    // For 'T' devices a flagged measuring error shows "-" instead of the last
                    // reading.
                    if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'T' && ChybaMereniTeplotyPK) lDAktualniTeplota.Text = "-";
                    else lDAktualniTeplota.Text = cidlo.Skutecna.ToString("N1", format) + "°C";
                    
                    // Baseline: the on/off icon is visible only for non-programmable devices. The
                    // branches below switch it on for T, Z, 1 and W.
                    lDZapnuto.Visible = false;
                    pbDZapnuto.Visible = jeDetailProgramovatelny == false;
                    lDZapnutoCislo.Visible = false;

                    if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'T' || GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'Z' || GlobNast.DejChovaniZarizeni(cidlo.Typ) == '1')
                    {
                        lDZapnuto.Visible = true;
                        pbDZapnuto.Visible = true;
                        lDZapnutoCislo.Visible = false;
                        if (cidlo.Zapnuto)
                        {
                            pbDZapnuto.Image = PocketHome2.Properties.Resources.checkmark;
                            // The relay number text is set only while the device is on and
                            // Sepnute_rele is above 0. Its label stays hidden here, and otherwise
                            // the text keeps its previous value.
                            if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == '1' && cidlo.Sepnute_rele > 0) lDZapnutoCislo.Text = Convert.ToString(cidlo.Sepnute_rele);
                        }
                        else pbDZapnuto.Image = PocketHome2.Properties.Resources.checkmark_off;
                    }
                    else if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'W')
                    {
                        lDZapnuto.Visible = true;
                        pbDZapnuto.Visible = true;
                        lDZapnutoCislo.Visible = false;

                        // Behavior 'W' reads Je_zapnuto, while T, Z and 1 read Zapnuto.
                        if (cidlo.Je_zapnuto) pbDZapnuto.Image = PocketHome2.Properties.Resources.checkmark;
                        else pbDZapnuto.Image = PocketHome2.Properties.Resources.checkmark_off;
                    }
                    else
                    {
                        lDProcentoOtevreni.Text = cidlo.Pozice.ToString("N0", format) + "%";
                    }

                    // For non-programmable devices the check mark reflects StejnaTeplotaSB,
                    // overriding any image set above.
                    if (!jeDetailProgramovatelny)
                    {
                        if (StejnaTeplotaSB) pbDZapnuto.Image = PocketHome2.Properties.Resources.checkmark;
                        else pbDZapnuto.Image = PocketHome2.Properties.Resources.checkmark_off;
                        lDZapnuto.Visible = true;
                        pbDZapnuto.Visible = true;
                    }

                    // A device still waiting for Nutne_uceni gets the not-available icon even if a
                    // communication error is flagged.
                    if (cidlo.Nutne_uceni) pbDSignal.Image = PocketHome2.Properties.Resources.spojeni_na;
                    else
                    {
                        if (cidlo.Chyba_komunikace) pbDSignal.Image = PocketHome2.Properties.Resources.spojeni_chyba;
                        else pbDSignal.Image = PocketHome2.Properties.Resources.spojeni_ok;
                    }

                    if (cidlo.Chyba_baterie) pbDBaterie.Image = PocketHome2.Properties.Resources.baterieRED;
                    else pbDBaterie.Image = PocketHome2.Properties.Resources.baterieGREEN;

                    lDStavCentral.Visible = !jeDetailProgramovatelny;

                    if (!pouzeTlacitka)
                    {
                        // Rebuilds the program list for every programmable device, except 'T'
                        // devices in PocketHomePlus mode without OpenTherm.
                        if (jeDetailProgramovatelny && (GlobNast.PocketHomePlus == false | GlobNast.OpenTherm || GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'T'))
                        {
                            // Must run before the loop, because it moves Cislo_programu to the
                            // partner program for the current week parity. Without it the entry to
                            // select could be filtered out.
                            NastavSudyLichyProgram(akt_cidlo);
                            bool sudy = JeSudyTyden();

                            cbDProgram.Items.Clear();
                            // Programs are numbered from 1. An entry is listed when its Casovy
                            // flag matches the device kind (time programs only for 'W'), when its
                            // type fits the week ('S' in even weeks, 'L' in odd weeks, 'N'
                            // always), and, in OpenTherm mode, when it is not the last program
                            // number.
                            for (int prg = 1; prg <= GlobNast.Pocet_programu; prg++)
                            {
                                if ((GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'W' && programy.prg[prg].Casovy)
                                    || GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'W' && programy.prg[prg].Casovy == false)
                                {
                                    if (!GlobNast.OpenTherm || prg != GlobNast.Pocet_programu)
                                    {
                                        if ((sudy && programy.prg[prg].Typ == 'S') || (sudy == false && programy.prg[prg].Typ == 'L') || programy.prg[prg].Typ == 'N')
                                            cbDProgram.Items.Add(prg.ToString("N0").PadLeft(2, ' ') + " " + programy.prg[prg].Nazev);
                                    }
                                }
                                // Selects the last item added so far. That item is this program's
                                // entry when the program passed the filters.
                                if (prg == cidlo.Cislo_programu) cbDProgram.SelectedIndex = cbDProgram.Items.Count - 1;
                            }

                            if (prekreslitProgram)
                            {
                                // The old drawing is removed and the panel refreshed before
                                // VykresliProgramDetail draws the current program.
                                pDProgram.Controls.Clear();
                                pDetail.Refresh();
                                VykresliProgramDetail(cidlo.Cislo_programu);
                            }
                        }
                    }

                    // Placed after the icon choices so that a stale reading replaces the signal,
                    // battery and on/off icons. The on/off icon is cleared only for programmable
                    // devices.
                    if (cidlo.Datum_precteni < DateTime.Now.AddMinutes(-GlobNast.Pocet_minut_platnosti_stavu_cidla))
                    {
                        if (cidlo.Chyba_komunikace) pbDSignal.Image = PocketHome2.Properties.Resources.spojeni_chyba;
                        else pbDSignal.Image = PocketHome2.Properties.Resources.spojeni_na;
                        pbDBaterie.Image = PocketHome2.Properties.Resources.baterieNA;
                        if (jeDetailProgramovatelny) pbDZapnuto.Image = null;
                    }

                    cbDSkupina.Items.Clear();
                    cbDSpinanaSkupina.Items.Clear();
                    // Both combos list the same 16 groups, displayed as 1 to 16, so a
                    // SelectedIndex of 0 to 15 is the stored group number.
                    for (int i = 0; i < 16; i++)
                    {
                        cbDSkupina.Items.Add((i + 1).ToString("N0").PadLeft(2, ' ') + " " + skupiny[i]);
                        cbDSpinanaSkupina.Items.Add((i + 1).ToString("N0").PadLeft(2, ' ') + " " + skupiny[i]);
                    }
                    cbDSkupina.SelectedIndex = cidlo.Skupina;
                    cbDSpinanaSkupina.SelectedIndex = cidlo.Spinana_skupina;
                    
                    // Same condition as the program rebuild: skipped for 'T' devices in
                    // PocketHomePlus mode without OpenTherm, so their toggles keep their old
                    // state.
                    if (!GlobNast.PocketHomePlus || GlobNast.OpenTherm || GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'T')
                    {
                        // Stav values outside 0 to 4 leave both toggles unchanged.
                        switch (cidlo.Stav)
                        {
                            case 0://auto
                                nastavPrepinac("lDAutoManu1", true);
                                // In the automatic states a 'W' device's On/Off toggle follows
                                // Zapnuto, and every other device shows it as on.
                                if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'W' && cidlo.Zapnuto == false) nastavPrepinac("lDOnOff1", false);
                                else nastavPrepinac("lDOnOff1", true);
                                break;
                            case 1://auto zapnuto
                                nastavPrepinac("lDAutoManu1", true);
                                if (GlobNast.DejChovaniZarizeni(cidlo.Typ) == 'W' && cidlo.Zapnuto == false) nastavPrepinac("lDOnOff1", false);
                                else nastavPrepinac("lDOnOff1", true);
                                break;
                            case 2://manu zapnuto
                                nastavPrepinac("lDAutoManu1", false);
                                nastavPrepinac("lDOnOff1", true);
                                break;
                            case 3://manu vypnuto
                                nastavPrepinac("lDAutoManu1", true);
                                nastavPrepinac("lDOnOff1", false);
                                break;
                            case 4://manual
                                nastavPrepinac("lDAutoManu1", false);
                                nastavPrepinac("lDOnOff1", false);
                                break;
                        }
                    
                    }

                    // The priority toggle is on when the device is allowed to switch the boiler,
                    // that is when Nezapina_kotel is false.
                    nastavPrepinac("lDPrior1", !cidlo.Nezapina_kotel);

                    // The dependency toggle is not touched for T and W devices, because their
                    // pDZavisly row is hidden.
                    if (GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'T' && GlobNast.DejChovaniZarizeni(cidlo.Typ) != 'W') nastavPrepinac("lDZavisly1", !cidlo.Nezavisle);

                    // Restacks the visible rows. The row pitch is the current distance between the
                    // temperature row and the TUV row. For example, tops of 100 and 140 give a
                    // pitch of 40. If only the temperature and time rows are visible, they land at
                    // 100 and 140, and pDOnOff lands at 195 after the 15-pixel gap.
                    int pomTop = ppDPozadovanaTeplota.Top;
                    int pomHeight = ppDPozadovanaTeplotaTUV.Top - pomTop;

                    if (ppDPozadovanaTeplota.Visible)
                    {
                        ppDPozadovanaTeplota.Top = pomTop;
                        pomTop = pomTop + pomHeight;
                    }
                    if (ppDPozadovanaTeplotaTUV.Visible)
                    {
                        ppDPozadovanaTeplotaTUV.Top = pomTop;
                        pomTop = pomTop + pomHeight;
                    }
                    if (ppDCas.Visible)
                    {
                        ppDCas.Top = pomTop;
                        pomTop = pomTop + pomHeight;
                    }

                    // A fixed 15-pixel gap separates the slider rows from the toggle rows.
                    pomTop = pomTop + 15;

                    if (pDOnOff.Visible)
                    {
                        pDOnOff.Top = pomTop;
                        pomTop = pomTop + pomHeight;
                    }
                    if (pDAutoManu.Visible)
                    {
                        pDAutoManu.Top = pomTop;
                        pomTop = pomTop + pomHeight;
                    }
                    if (pDPrior.Visible)
                    {
                        pDPrior.Top = pomTop;
                        pomTop = pomTop + pomHeight;
                    }
                    if (pDZavisly.Visible)
                    {
                        pDZavisly.Top = pomTop;
                        pomTop = pomTop + pomHeight;
                    }
                    if (ppDSkupina.Visible)
                    {
                        ppDSkupina.Top = pomTop;
                        pomTop = pomTop + pomHeight;
                    }
                    if (ppDVseSB.Visible)
                    {
                        ppDVseSB.Top = pomTop;
                        // The common-switching panel takes four row pitches.
                        pomTop = pomTop + (pomHeight * 4);
                    }
                    if(btTestRele.Visible)
                    {
                        btTestRele.Top = pomTop;
                        pomTop = pomTop + pomHeight;
                    }
                    
                    // Re-enables program change handling now that the combo contents are final.
                    nacitamDetail = false;
                }
        }

        private void lDJeCentralni_TextChanged(object sender, System.EventArgs e)
        {
            ZobrazCentral();
        }

        private void lDStavCentral_TextChanged(object sender, System.EventArgs e)
        {
            ZobrazCentral();
        }

        /// <summary>
        /// Joins the two status labels with a space and turns line breaks into spaces, so the
        /// result fits on one line of the status strip label. Both TextChanged handlers call it.
        /// </summary>
        private void ZobrazCentral()
        {
            string stav = lDJeCentralni.Text.TrimEnd() + " " + lDStavCentral.Text.TrimEnd();
            stav = stav.Replace('\n', ' ');
            tslCentralni.Text = stav;
        }

        /// <summary>
        /// Only raises two request flags and sends nothing here.
        /// </summary>
        private void btOffSB_Click(object sender, EventArgs e)
        {
            posli_off_SB = true;
            posli_teplota_off_vsech = true;
        }

        private void btTestRele_Click(object sender, EventArgs e)
        {
            posli_test_rele = true;
        }

        /// <summary>
        /// Keeps the device's program in step with the week parity. Programs come in pairs where
        /// the even number is paired with the odd number below it. For example, in an even week
        /// program 4 of type 'L' becomes 3, and in an odd week program 5 of type 'S' becomes 6.
        /// Program number 0 is left alone.
        /// </summary>
        private void NastavSudyLichyProgram(int cislo)
        {
            int cisloProgramu = cidla[cislo].Cislo_programu;

            if (cisloProgramu > 0)
            {
                if (JeSudyTyden() && programy.prg[cisloProgramu].Typ == 'L'
                    || JeSudyTyden() == false && programy.prg[cisloProgramu].Typ == 'S')
                {
                    if (cisloProgramu % 2 == 0) cidla[cislo].Cislo_programu = cidla[cislo].Cislo_programu - 1;
                    else cidla[cislo].Cislo_programu = cidla[cislo].Cislo_programu + 1;
                }
                }
        }

        /// <summary>
        /// Requests fresh state for the current device. For behavior 'L' it also clears the on/off
        /// icon and the central status and asks for the central and global temperature state.
        /// </summary>
        private void stavPrvku_Click(object sender, System.EventArgs e)
        {
            zjisti_proc_topi = true;
            if (GlobNast.DejChovaniZarizeni(cidla[akt_cidlo].Typ) == 'L')
            {
                pbDZapnuto.Image = PocketHome2.Properties.Resources.nic;
                lDStavCentral.Text = "";
                posli_dotaz_centralni = true;
                zjisti_teplota_vsech = true;
            }

            // The device is queued only when a device is selected and posli_cidlo is negative. The
            // index is pushed onto seznam_pozadovanych_cidel before VyberCidloZeSeznamu runs.
            if(akt_cidlo >= 0 && posli_cidlo <0)
            {
                seznam_pozadovanych_cidel.Add(akt_cidlo);
                VyberCidloZeSeznamu();
            }
            
            timer8.Enabled = true;
        }

        private void stav3_Click(object sender, System.EventArgs e)
        {
            zjisti_proc_topi = true;

            if (akt_cidlo >= 0 && posli_cidlo < 0)
            {
                // Queues the negated index, so this request differs from the one made by
                // stavPrvku_Click only in its sign.
                seznam_pozadovanych_cidel.Add(-1 * akt_cidlo);
                VyberCidloZeSeznamu();
            }

            timer8.Enabled = true;
        }

        /// <summary>
        /// Both a selection change and validation route to DetZmenaProgramu, which ignores calls
        /// made while the panel is being filled.
        /// </summary>
        private void cbDProgram_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            DetZmenaProgramu();
        }

        private void cbDProgram_Validated(object sender, EventArgs e)
        {
            DetZmenaProgramu();
        }

        
        /// <summary>
        /// Stores the combo index directly as the group number (0 to 15) and refreshes the device's
        /// row.
        /// </summary>
        private void cbDSkupina_SelectedIndexChanged(object sender, EventArgs e)
        {
            cidla[akt_cidlo].Skupina = cbDSkupina.SelectedIndex;
            AktualizujRadek(cidla[akt_cidlo], false);
        }

        /// <summary>
        /// Applies a program chosen in cbDProgram. The device's program number, its Stav and its
        /// start temperature are updated, then the row and the full detail panel are redrawn.
        /// </summary>
        private void DetZmenaProgramu()
        {
            if (!nacitamDetail)
            {
                // Reads the number from the first two characters of the item text. PadRight keeps
                // Substring from failing on short text. For example, " 7 Name" gives " 7", which
                // converts to 7.
                int cislo = Convert.ToInt16(cbDProgram.Text.PadRight(2, ' ').Substring(0, 2));

                // Rejects a program whose Casovy flag does not fit the device: 'W' needs a time
                // program and every other behavior needs a non-time program. A message is shown
                // and nothing changes.
                if ((GlobNast.DejChovaniZarizeni(cidla[akt_cidlo].Typ) == 'W' && programy.prg[cislo].Casovy == false)
                    || (GlobNast.DejChovaniZarizeni(cidla[akt_cidlo].Typ) != 'W' && programy.prg[cislo].Casovy))
                {
                    ZobrazZpravu('I', GlobNast.LocRM.GetString("msg73"));
                    return;
                }

                cidla[akt_cidlo].Cislo_programu = cislo;
                // Stav 1 drops back to 0. Stav 2 to 4 are kept.
                if (cidla[akt_cidlo].Stav == 1) cidla[akt_cidlo].Stav = 0;
                NastavTeplotuStart(akt_cidlo);
                AktualizujRadek(cidla[akt_cidlo], false);
                // Redraws with prekreslitProgram set, so the program drawing follows the new
                // choice.
                ZobrazDetailPrvku(false, true);
            }
        }

        /// <summary>
        /// Remembers the program number the device had when the combo received focus.
        /// </summary>
        private void cbDProgram_Enter(object sender, EventArgs e)
        {
            puvodniProgram = cidla[akt_cidlo].Cislo_programu;
        }

        /// <summary>
        /// The three buttons write 'V', 'T' or 'S' into Spina_co and let NastavSpinaSB refresh the
        /// check boxes.
        /// </summary>
        private void bDVsechny_Click(object sender, EventArgs e)
        {
            cidla[akt_cidlo].Spina_co = 'V';
            NastavSpinaSB();
        }

        private void bDVsechny2_Click(object sender, EventArgs e)
        {
            cidla[akt_cidlo].Spina_co = 'T';
            NastavSpinaSB();
        }

        private void bDVsechny3_Click(object sender, EventArgs e)
        {
            cidla[akt_cidlo].Spina_co = 'S';
            NastavSpinaSB();           
        }

        /// <summary>
        /// Shows Spina_co as three mutually exclusive check boxes. A value other than V, T or S
        /// leaves the boxes as they are. The switched-group combo is shown only for 'S'.
        /// </summary>
        private void NastavSpinaSB()
        {
            char spinaCo = cidla[akt_cidlo].Spina_co;

            switch(spinaCo)
            {
                case 'V':
                    NastavCheckBox(bDVsechny, true);
                    NastavCheckBox(bDVsechny2, false);
                    NastavCheckBox(bDVsechny3, false);
                    break;
                case 'T':
                    NastavCheckBox(bDVsechny, false);
                    NastavCheckBox(bDVsechny2, true);
                    NastavCheckBox(bDVsechny3, false);
                    break;
                case 'S':
                    NastavCheckBox(bDVsechny, false);
                    NastavCheckBox(bDVsechny2, false);
                    NastavCheckBox(bDVsechny3, true);
                    break;
            }

            lDSpinanaSkupina.Visible = spinaCo == 'S';
            cbDSpinanaSkupina.Visible = lDSpinanaSkupina.Visible;

            // Refreshes the device's row even when the check boxes did not change.
            AktualizujRadek(cidla[akt_cidlo], false);
        }

        /// <summary>
        /// Like the group combo, the index is stored directly as the switched group number.
        /// </summary>
        private void cbDSpinanaSkupina_SelectedIndexChanged(object sender, EventArgs e)
        {
            cidla[akt_cidlo].Spinana_skupina = cbDSpinanaSkupina.SelectedIndex;
            AktualizujRadek(cidla[akt_cidlo], false);
        }


        /// <summary>
        /// Recursively copies every child of zdrojNode under cilovyNode, keeping only Name and
        /// Text. cilovyNode must start with no children, because each new child is looked up at the
        /// same index j as its source.
        /// </summary>
        private void ZkopirujVetev(System.Windows.Forms.TreeNode cilovyNode, int uroven, System.Windows.Forms.TreeNode zdrojNode)
    {
            uroven = uroven + 1;
            for (int j = 0; j <= zdrojNode.Nodes.Count - 1; j++)
            {
                cilovyNode.Nodes.Add(zdrojNode.Nodes[j].Name, zdrojNode.Nodes[j].Text);

                ZkopirujVetev(cilovyNode.Nodes[j], uroven, zdrojNode.Nodes[j]);
            }
        }


        /// <summary>
        /// Adds a floor as a new root node and opens its label for editing. The same text is added
        /// to vybranePatro, which is selected at the node's index, so the two lists must keep the
        /// same order.
        /// </summary>
        private void novePatro_Click(object sender, System.EventArgs e)
        {
            strom.BeginUpdate();
            strom.Nodes.Add(GlobNast.LocRM.GetString("msg22"));
            strom.SelectedNode = strom.Nodes[strom.Nodes.Count - 1];
            strom.EndUpdate();

            strom.LabelEdit = true;
            strom.SelectedNode.BeginEdit();
            vybranePatro.Items.Add(strom.SelectedNode.Text);
            vybranePatro.SelectedIndex = strom.SelectedNode.Index;
        }


        /// <summary>
        /// Adds a room. Under a selected floor (level 0) it is appended as the last child. Next to
        /// a selected room (level 1) it is inserted right after that room. Other levels do nothing.
        /// </summary>
        private void novaMistnost_Click(object sender, System.EventArgs e)
        {
            if (strom.SelectedNode != null)
            {
                switch (strom.SelectedNode.Level)
                {
                    case 0:
                        strom.BeginUpdate();
                        strom.SelectedNode.Nodes.Add(GlobNast.LocRM.GetString("msg23"));
                        pocet_mistnosti = pocet_mistnosti + 1;
                        // pocet_mistnosti is incremented before use, so each new room gets the
                        // next number as its Tag. VytvorNapisMistnosti receives the same number.
                        strom.SelectedNode.LastNode.Tag = pocet_mistnosti;
                        strom.SelectedNode.Expand();
                        strom.SelectedNode = strom.SelectedNode.LastNode;
                        strom.SelectedNode.ImageIndex = 1;
                        strom.SelectedNode.SelectedImageIndex = 1;
                        strom.EndUpdate();

                        strom.LabelEdit = true;
                        VytvorNapisMistnosti(pocet_mistnosti, strom.SelectedNode.Text, 20, 200);
                        strom.SelectedNode.BeginEdit();
                        break;
                    case 1:
                        strom.BeginUpdate();
                        strom.SelectedNode.Parent.Nodes.Insert(strom.SelectedNode.Index + 1, GlobNast.LocRM.GetString("msg23"));
                        // The index on the right is read before the assignment, so the selection
                        // moves to the node just inserted after the old one.
                        strom.SelectedNode = strom.SelectedNode.Parent.Nodes[strom.SelectedNode.Index + 1];
                        strom.SelectedNode.ImageIndex = 1;
                        strom.SelectedNode.SelectedImageIndex = 1;
                        pocet_mistnosti = pocet_mistnosti + 1;
                        strom.SelectedNode.Tag = pocet_mistnosti;
                        strom.EndUpdate();

                        strom.LabelEdit = true;
                        VytvorNapisMistnosti(pocet_mistnosti, strom.SelectedNode.Text, 20, 200);
                        strom.SelectedNode.BeginEdit();
                        break;
                }
            }
        }

        /// <summary>
        /// Adds a device of the type named by the clicked menu item. Convert.ToChar needs that Name
        /// to be exactly one character, and a space means no type. With a room selected (level 1)
        /// the device is appended to the room. With a device selected (level 2) it is inserted
        /// after that device. Any other level, or no selection, shows a message.
        /// </summary>
        private void noveZarizeni_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            TreeNode cilovyNode = strom.SelectedNode;
            if (cilovyNode != null)
            {
                char typ = Convert.ToChar(e.ClickedItem.Name);

                if (typ != ' ')
                {
                    Cidlo novaPolozka;

                    switch(cilovyNode.Level)
                    {
                        case 1:
                            // NoveCidlo returns null when no record can be created. In that case
                            // the tree is not changed.
                            novaPolozka = NoveCidlo(typ, -1);

                            if (novaPolozka != null)
                            {
                                KontrolaExistenceKotle(novaPolozka.Typ);
                                strom.BeginUpdate();
                                cilovyNode.Nodes.Add(e.ClickedItem.Text);
                                cilovyNode.Expand();
                                strom.SelectedNode = cilovyNode.LastNode;
                                cilovyNode = strom.SelectedNode;
                                // The node name joins the type character and the device number.
                                // For example, type 'T' with number 3 gives "T3".
                                cilovyNode.Name = Convert.ToString(novaPolozka.Typ) + Convert.ToString(novaPolozka.Cislo);
                                cilovyNode.ImageIndex = 2;
                                cilovyNode.SelectedImageIndex = 2;

                                strom.EndUpdate();

                                // The floor and room names come from the grandparent and parent
                                // node texts of the new device node.
                                cidla[novaPolozka.Cislo].Patro = cilovyNode.Parent.Parent.Text;
                                cidla[novaPolozka.Cislo].Mistnost = cilovyNode.Parent.Text;
                                novaPolozka.Nazev = GlobNast.DejNazevZarizeni(novaPolozka.Typ);

                                AktualizujRadek(cidla[novaPolozka.Cislo], false);
                                VytvorObrazCidla(cidla[novaPolozka.Cislo]);
                                
                                strom.LabelEdit = true;
                                cilovyNode.BeginEdit();
                            }
                            break;
                        case 2:
                            novaPolozka = NoveCidlo(typ, -1);

                            if (novaPolozka != null)
                            {
                                KontrolaExistenceKotle(novaPolozka.Typ);
                                strom.BeginUpdate();
                                cilovyNode.Parent.Nodes.Insert(cilovyNode.Index + 1, e.ClickedItem.Text);
                                strom.SelectedNode = cilovyNode.Parent.Nodes[cilovyNode.Index + 1];
                                cilovyNode = strom.SelectedNode;

                                cilovyNode.Name = Convert.ToString(novaPolozka.Typ) + Convert.ToString(novaPolozka.Cislo);
                                cilovyNode.ImageIndex = 2;
                                cilovyNode.SelectedImageIndex = 2;
                                novaPolozka.Patro = cilovyNode.Parent.Parent.Text;
                                novaPolozka.Mistnost = cilovyNode.Parent.Text;
                                novaPolozka.Nazev = GlobNast.DejNazevZarizeni(novaPolozka.Typ);

                                strom.EndUpdate();

                                VytvorObrazCidla(cidla[novaPolozka.Cislo]);

                                strom.LabelEdit = true;
                                cilovyNode.BeginEdit();
                            }
                            break;
                        default:
                            ZobrazZpravu('C', GlobNast.LocRM.GetString("msg96"));
                            break;
                    }
                }
            }
            else
            {
                ZobrazZpravu('C', GlobNast.LocRM.GetString("msg96"));
            }
        }

        /// <summary>
        /// Warns when a non-'T' device is added in PocketHomePlus mode while the slot at
        /// GlobNast.Cislo_cidla_kotel is empty. The device is still added.
        /// </summary>
        private void KontrolaExistenceKotle(char typ)
        {
            if (typ != 'T' && GlobNast.PocketHomePlus && cidla[GlobNast.Cislo_cidla_kotel] == null)
            {
                ZobrazZpravu('W', GlobNast.LocRM.GetString("msg16"));
            }
        }

        /// <summary>
        /// The up and down buttons differ only in the direction flag passed to PosunVeStromu.
        /// </summary>
        private void nahoru_Click(object sender, EventArgs e)
        {
            PosunVeStromu(true);
        }

        private void dolu_Click(object sender, EventArgs e)
        {
            PosunVeStromu(false);
        }
    }
}
