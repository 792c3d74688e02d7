/*
 * Decodes one frame received from the connected unit and applies it to the program's state. Byte 0
 * picks the kind of frame. With 4, byte 1 holds a letter ('Z', 'P', 'C' or 'V'). With 6 or 5, the
 * layout of the data depends on the request name held in vycitamCo, and every named branch resets
 * that name to empty. A 'P' acknowledgement uses byte 2 to pick the request it confirms and clears
 * the matching posli_ flag or change mark. Data replies write decoded fields into cidla, programy,
 * konstanty and GlobNast, then refresh the tree, rows, labels, icons and timers. Multi-byte
 * numbers arrive high byte first, and values come either in half steps or as a whole part plus
 * tenths with flag bits packed above them.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using FTD2XX_NET;
using phport;
using System.Drawing;
using System.Resources;
using PocketHome2.Properties;

namespace PocketHome2
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The frame is indexed directly, so it must be long enough for the branch taken. For
        /// example, a PRVEK reply with names reads up to byte 23, so it needs 24 bytes. A shorter
        /// array throws IndexOutOfRangeException. The dioda argument only decides whether
        /// NastavDiodu(2) runs.
        /// </summary>
        private void ZpracujPrijataData(byte[] text, bool dioda)
        {
            // Both display calls run before any decoding, so every frame reaches them, including
            // frames that a branch below drops or returns from early.
            ZobrazPoslano("", true, true, PrevedNaString(text));
            ZobrazKomunikaci(text, true);

            // Any received frame hides the connect button, whatever its kind.
            btPripojit.Visible = false;

            if (dioda) NastavDiodu(2);

            // A byte 0 other than 4, 6 or 5 matches no branch, so only the display, button and
            // diode steps above take effect.
            if (text[0] == Convert.ToByte(4))
            {
                // On a 'Z' reply the serial number is read from the frame and shown, and then
                // PosliZmenu is called.
                if (text[1] == Convert.ToByte('Z'))
                {
                    NactiSerioveCislo(text);
                    ZobrazPoslano("", false, true, PrevedNaString(text));
                    PosliZmenu();
                }
                else if (text[1] == Convert.ToByte('P'))
                {
                    // A 'PC' reply ends the port search. HledaniPortuNove and timer7 are switched
                    // off, the cursor saved in puvodniCursor is restored, and message msg66 is
                    // shown. It then returns before the acknowledgement handling below, so the
                    // retry count is not reset for it.
                    if (text[2] == Convert.ToByte('C'))
                    {
                        HledaniPortuNove = false;
                        timer7.Enabled = false;

                        this.Cursor = puvodniCursor;

                        ZobrazZpravu('I', GlobNast.LocRM.GetString("msg66"));
                        return;
                    }

                    // Every other 'P' frame is an acknowledgement, so the retry counter starts
                    // again from zero. Byte 2 then selects which request is confirmed.
                    GlobNast.KolikatyPokusOdeslat = 0;

                    ZobrazPoslano("", true, false, PrevedNaString(text));
                    switch (text[2])
                    {
                        // These codes are accepted without changing any flag. They only get the
                        // retry reset and the display call above.
                        case 3:
                        case 4:
                        case 5:
                        case 10:
                        case 11:
                        case 12:
                            // neco ok...
                            break;
                        // Code 6 confirms several different requests. posilamCo is checked first,
                        // for TESTRELE and then TEPLVSECH, and only after that are the frame bytes
                        // compared. A posilamCo match consumes the frame, even if the bytes would
                        // also match a later case.
                        case 6:
                            if (posilamCo == "TESTRELE")
                            {
                                posilamCo = "";

                                posli_test_rele = false;

                                return;
                            }
                            else if (posilamCo == "TEPLVSECH")
                            {
                                posilamCo = "";

                                posli_teplota_off_vsech = false;
                                // After a TEPLVSECH confirmation, a pending posli_off_SB is
                                // cleared too, btOffSB is hidden and the method returns. Without
                                // it, the code only breaks out of the switch.
                                if (posli_off_SB)
                                {
                                    posli_off_SB = false;
                                    btOffSB.Visible = false;
                                    return;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            else if (vycitaniCJ == false && text[4] == Convert.ToByte(0) && text[5] == Convert.ToByte(0) && text[6] == Convert.ToByte(5))
                            {
                                // Reached when vycitaniCJ is false and bytes 4, 5 and 6 are 0, 0
                                // and 5. If posilamCo is TYPKOM, its flags and ProbihaKomunikace
                                // are cleared and zahlasitRestart is called before returning.
                                if (posilamCo == "TYPKOM")
                                {
                                    posilamCo = "";
                                    posli_typ_komunikace = false;
                                    GlobNast.ProbihaKomunikace = false;
                                    zahlasitRestart();
                                    return;
                                }
                                else
                                {
                                    // A pending posli_NemazatPrvky takes priority. It is cleared
                                    // and the frame is consumed, which leaves posli_otk set until
                                    // a later confirmation of the same shape arrives.
                                    if (posli_NemazatPrvky)
                                    {
                                        posli_NemazatPrvky = false;
                                        return;
                                    }
                                    // Without posli_NemazatPrvky, this confirmation clears
                                    // posli_otk.
                                    posli_otk = false;
                                }
                            }
                            else
                            {
                                // The same priority applies here: posli_NemazatPrvky, set by the
                                // CITZMEN reply when the counters match, is cleared first and ends
                                // processing.
                                if (posli_NemazatPrvky)
                                {
                                    posli_NemazatPrvky = false;
                                    return;
                                }
                                // A zero in byte 3 confirms the posli_zadost_typCJ request. Any
                                // other value leaves every flag as it was.
                                if (text[3] == 0)
                                {
                                    posli_zadost_typCJ = false;
                                    return;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            break;
                        case 7:
                            // Code 7 confirms the time and clears posli_cas. The 'C' reply further
                            // down sets that same flag to true.
                            posli_cas = false;
                            return;
                        case 8:
                            // Byte 5 holds the character of a delete request. It is removed only
                            // when present in seznam_pozadavku_na_smazani, so a repeated or
                            // unknown confirmation changes nothing.
                            if (seznam_pozadavku_na_smazani.Contains(Convert.ToChar(text[5])))
                            {
                                seznam_pozadavku_na_smazani.Remove(Convert.ToChar(text[5]));
                            }
                            break;
                        case 1:
                            // Byte 4 is the program index and byte 6 the day. The day's change
                            // mark is cleared only when both match the last values sent. For
                            // example, with poslane_cidlo 3 and poslany_den 2, a frame with byte 4
                            // = 3 and byte 6 = 2 clears day 2 of program 3, while byte 6 = 4
                            // clears nothing.
                            if (poslane_cidlo == text[4] && poslany_den == text[6])
                            {
                                programy.prg[text[4]].ZrusSiZmenuDne(text[6]);
                            }
                            break;
                        case 2:
                            // Code 2 clears the change mark of cidla[poslane_cidlo] without
                            // comparing any frame byte, so it relies on poslane_cidlo still naming
                            // the element that was sent.
                            cidla[poslane_cidlo].ZrusSiZmenu();
                            break;
                        case 13:
                            // Code 13 confirms a whole program. If byte 4 equals poslane_cidlo,
                            // days 0 to 6 of that program are cleared one by one.
                            if (poslane_cidlo == text[4])
                            {
                                for (int i = 0; i < 7; i++)
                                {
                                    programy.prg[text[4]].ZrusSiZmenuDne(i);
                                }
                            }
                            break;
                        case 14:
                            // The holiday confirmation clears both the pending send flag and
                            // GlobNast.DovolenaZmena.
                            posli_dovolenou = false;
                            GlobNast.DovolenaZmena = false;
                            break;
                        case 15:

                            // Byte 6 of code 15 tells the cases apart: 0 confirms a counter reset
                            // and 1 confirms program types. With 0, posli_vynulovat_kotel is
                            // checked before posli_vynulovat_kotel_ot, so one frame handles at
                            // most one of them. With neither flag set, it only breaks.
                            if (text[6] == 0)
                            {
                                if (posli_vynulovat_kotel)
                                {
                                    posli_vynulovat_kotel = false;

                                    string copy = "";
                                    // Each row is the local time and the minute count joined by a
                                    // semicolon. N0 formats the count with the current culture's
                                    // group separator and no decimals.
                                    copy = DateTime.Now.ToString("dd.MM.yyyy HH:mm") + ";" + GlobNast.Pocet_minut_topeni.ToString("N0");
                                    string cestaKProvozu = GlobNast.CestaNastaveni + "provoz_kotle.csv";
                                    // A missing CSV is created with a header row before the data
                                    // row, while an existing one is only appended to, so the
                                    // header appears once per file.
                                    if (File.Exists(cestaKProvozu) == false)
                                    {
                                        StreamWriter sw = File.CreateText(cestaKProvozu);
                                        using (sw)
                                        {
                                            sw.WriteLine("Čas;Počet minut topení");
                                            sw.WriteLine(copy);
                                        }
                                    }
                                    else
                                    {
                                        StreamWriter sw = File.AppendText(cestaKProvozu);
                                        using (sw)
                                        {
                                            sw.WriteLine(copy);
                                        }
                                    }
                                    // The counter is zeroed after the file is written. If the
                                    // write throws, the exception leaves the method before this
                                    // line and the count is kept.
                                    GlobNast.Pocet_minut_topeni = 0;
                                    return;
                                }
                                else if (posli_vynulovat_kotel_ot)
                                {
                                    // The second counter gets the same handling: a row with
                                    // TUVMinutProvozu goes to provoz_ut.csv, with the same header
                                    // text, and then TUVMinutProvozu is zeroed.
                                    posli_vynulovat_kotel_ot = false;

                                    string copy = "";
                                    copy = DateTime.Now.ToString("dd.MM.yyyy HH:mm") + ";" + GlobNast.TUVMinutProvozu.ToString("N0");
                                    string cestaKProvozu = GlobNast.CestaNastaveni + "provoz_ut.csv";
                                    if (File.Exists(cestaKProvozu) == false)
                                    {
                                        StreamWriter sw = File.CreateText(cestaKProvozu);
                                        using (sw)
                                        {
                                            sw.WriteLine("Čas;Počet minut topení");
                                            sw.WriteLine(copy);
                                        }
                                    }
                                    else
                                    {
                                        StreamWriter sw = File.AppendText(cestaKProvozu);
                                        using (sw)
                                        {
                                            sw.WriteLine(copy);
                                        }
                                    }
                                    GlobNast.TUVMinutProvozu = 0;
                                    return;
                                }
                            }
                            else if (text[6] == 1)
                            {
                                // Byte 6 = 1 confirms the program types, the data the TYPROG reply
                                // decodes, and clears posli_typy_programu.
                                posli_typy_programu = false;
                                return;
                            }
                            break;
                        case 16:
                            // posli_heslo_overeni is cleared whatever the answer. Bytes 3 to 5
                            // spelling "Err" show error message msg79 and end processing. Anything
                            // else just breaks.
                            posli_heslo_overeni = false;

                            if (text[3] == Convert.ToByte('E') && text[4] == Convert.ToByte('r') && text[5] == Convert.ToByte('r'))
                            {
                                ZobrazZpravu('E', GlobNast.LocRM.GetString("msg79"));
                                return;
                            }
                            break;
                        case 17:
                            // Code 17 clears posli_heslo without checking any further bytes.
                            posli_heslo = false;
                            break;
                        case 9:
                            {
                                // The constant name is rebuilt from byte 3 as a character plus
                                // byte 4. Below 32, byte 4 is appended as its decimal number,
                                // otherwise as a character. For example, 'T' with 5 gives "T5",
                                // and 'T' with 'A' gives "TA". A name NajdiCisloKonstanty does not
                                // find is ignored.
                                int n = -1;
                                if (text[4] < 32)
                                {
                                    n = NajdiCisloKonstanty("" + Convert.ToChar(text[3]) + Convert.ToInt16(text[4]));
                                }
                                else
                                {
                                    n = NajdiCisloKonstanty("" + Convert.ToChar(text[3]) + Convert.ToChar(text[4]));
                                }
                                if (n >= 0)
                                {
                                    konstanty[n].zmena = false;
                                }
                                else
                                {
                                    break;
                                }
                                break;
                            }
                    }
                }
                else if (text[1] == Convert.ToByte('C'))//cas
                {
                    // A 'C' reply resets the retry counter and sets posli_cas to true. The code-7
                    // confirmation clears it again.
                    GlobNast.KolikatyPokusOdeslat = 0;
                    posli_cas = true;
                }
                else if (text[1] == Convert.ToByte('V') || text[1] == (Convert.ToByte('V') | Convert.ToByte(128)))//cteni
                {
                    // Byte 1 is 'V' either plain or with bit 7 (value 128) set. Both forms read
                    // and show the serial number. Only the form with bit 7 sets
                    // posli_heslo_overeni, and it also sets KomunikujePresWifi when WifiKomunikace
                    // is on. The plain form clears the flag.
                    NactiSerioveCislo(text);

                    ZobrazPoslano("", false, true, PrevedNaString(text));

                    // Outside vycitaniCJ, a change-counter request is marked as the start request.
                    // The CITZMEN reply later checks this flag to decide how to use the counter.
                    if (vycitaniCJ == false)
                    {
                        posli_zadost_citacZmen_zacatek = true;
                    }

                    if (text[1] == (Convert.ToByte('V') | Convert.ToByte(128)))
                    {
                        if (GlobNast.WifiKomunikace)
                            GlobNast.KomunikujePresWifi = true;
                        posli_heslo_overeni = true;
                    }
                    else
                        posli_heslo_overeni = false;
                    // The flags are set before PosliZmenu runs, so that call already sees the new
                    // posli_ values.
                    PosliZmenu();
                }
            }
            else if (text[0] == Convert.ToByte(6))
            {
                // Data frames also count as a successful exchange, so the retry counter is reset
                // here too.
                GlobNast.KolikatyPokusOdeslat = 0;

                ZobrazPoslano("", true, false, PrevedNaString(text));

                // The same byte positions mean different things for each request, so vycitamCo
                // must still hold the name of the request this frame answers.
                switch (vycitamCo)
                {
                    case "PRVEK":
                        //projdu vsechny prvky kt jsou v pameti a najdu jejich adresu
                        vycitamCo = "";

                        // The element is found by scanning cidla from index 0 through
                        // Max_pocet_cidel inclusive, skipping null slots. The first slot whose Typ
                        // equals byte 3 and whose Adresa equals byte 2 wins. Only one address byte
                        // is compared here. If nothing matches, the frame is dropped.
                        int cislocidla = -1;
                        int citac = 0;
                        while (citac <= GlobNast.Max_pocet_cidel && cislocidla < 0)
                        {
                            if (cidla[citac] != null)
                                if (cidla[citac].Typ == Convert.ToChar(text[3]) && Convert.ToInt16(text[2]) == cidla[citac].Adresa)
                                    cislocidla = citac;
                            citac++;
                        }
                        if (cislocidla < 0)
                        {
                            return;
                        }
                        else
                        {
                            // For behaviour 'L', byte 4 is a time in half-hour steps: value / 2
                            // gives hours of 60 minutes each, plus 30 for an odd value, so 5 gives
                            // 2 * 60 + 30 = 150. Behaviour 'U' takes neither value, and every
                            // other behaviour stores byte 4 as the program number.
                            if (GlobNast.DejChovaniZarizeni(cidla[cislocidla].Typ) == 'L')
                                cidla[cislocidla].Cas = Convert.ToInt16(text[4]) / 2 * 60 + Convert.ToInt16(text[4]) % 2 * 30;
                            else if (GlobNast.DejChovaniZarizeni(cidla[cislocidla].Typ) != 'U')
                                cidla[cislocidla].Cislo_programu = Convert.ToInt16(text[4]);
                            // Byte 6 is in half steps, so 45 is stored as 22.5.
                            cidla[cislocidla].Pozadovana = Convert.ToSingle(text[6]) / 2;
                            // The bits of byte 5 are read as follows. Bit 0 set gives Stav 0,
                            // clear gives Stav 2. Bit 3 (value 8) sets Nezapina_kotel and bit 4
                            // (value 16) sets Nutne_uceni.
                            if (Convert.ToInt16(text[5] & 1) > 0)
                                cidla[cislocidla].Stav = 0;
                            else
                                cidla[cislocidla].Stav = 2;
                            cidla[cislocidla].Nezapina_kotel = Convert.ToInt16(text[5] & 8) > 0;
                            cidla[cislocidla].Nutne_uceni = Convert.ToInt16(text[5] & 16) > 0;
                            // For 'L', the low four bits of byte 5 become Spinana_skupina, which
                            // includes bit 3 read just above. Bit 5 gives Spina_co 'S', otherwise
                            // bit 6 gives 'T', otherwise 'V', so bit 5 wins when both are set.
                            // Other behaviours use bit 5 for Nezavisle.
                            if (GlobNast.DejChovaniZarizeni(cidla[cislocidla].Typ) == 'L')
                            {
                                cidla[cislocidla].Spinana_skupina = Convert.ToInt16(text[5] & 15);
                                if (Convert.ToInt16(text[5] & 32) > 0)
                                    cidla[cislocidla].Spina_co = 'S';
                                else if (Convert.ToInt16(text[5] & 64) > 0)
                                    cidla[cislocidla].Spina_co = 'T';
                                else
                                    cidla[cislocidla].Spina_co = 'V';
                            }
                            else
                                cidla[cislocidla].Nezavisle = Convert.ToInt16(text[5] & 32) > 0;
                            // For 'L' and 'U', the halved byte 6 is stored as Teplota as well as
                            // Pozadovana.
                            if ((GlobNast.DejChovaniZarizeni(cidla[cislocidla].Typ) == 'L' || GlobNast.DejChovaniZarizeni(cidla[cislocidla].Typ) == 'U'))
                                cidla[cislocidla].Teplota = Convert.ToSingle(text[6]) / 2;

                            // UmiNazvy is set by the typCJ reply in the type-5 default branch.
                            // Until that reply has been handled, the group and name bytes are
                            // skipped.
                            if (GlobNast.UmiNazvy)
                            {
                                cidla[cislocidla].Skupina = Convert.ToInt16(text[7] & 15);

                                string nazev = "";
                                // Bytes 8 to 23 hold a 16-character name, one character per byte,
                                // padded with spaces. After trailing spaces are cut, a name that
                                // was all spaces leaves the existing Nazev in place.
                                for (int i = 0; i < 16; i++)
                                {
                                    nazev += Convert.ToString(Convert.ToChar(text[8 + i]));
                                }
                                nazev = nazev.TrimEnd(' ');
                                if (nazev.Length > 0)
                                    cidla[cislocidla].Nazev = nazev;

                                // The kept name is trimmed again, so an old Nazev with trailing
                                // spaces is also tidied before it reaches the tooltip, row and
                                // caption.
                                cidla[cislocidla].Nazev = cidla[cislocidla].Nazev.TrimEnd(' ');

                                VytvorToolTipProCidlo(obrazCidla[cislocidla], cidla[cislocidla].Nazev);

                                AktualizujRadek(cidla[cislocidla], false);

                                VytvorNapisCidla(cidla[cislocidla]);
                            }

                            // The change mark is cleared after all fields are copied, and then the
                            // row is redrawn. This runs whether or not names were read.
                            cidla[cislocidla].ZrusSiZmenu();

                            AktualizujRadek(cidla[cislocidla], false);
                            return;
                        }

                    case "POCVYR":
                        vycitamCo = "";

                        Cidlo c;

                        // Byte 2 is a count of new elements and byte 3 their type. Each
                        // NoveCidlo(typ, -1) that returns null is skipped, so fewer elements than
                        // the count may appear.
                        char typ = Convert.ToChar(text[3]);

                        for (int i = 0; i < Convert.ToInt16(text[2]); i++)
                        {
                            c = NoveCidlo(typ, -1);
                            if (c != null)
                            {
                                // Every new element gets a tree node under the first child of the
                                // root's first node. The node's name is the type character plus
                                // the element number, and it uses image 2. SelectedNode is moved
                                // onto the new node so that its Parent and Parent.Parent give
                                // Mistnost and Patro, and then it is moved back.
                                strom.BeginUpdate();
                                strom.SelectedNode = strom.Nodes[0].Nodes[0];
                                strom.SelectedNode.Nodes.Add(GlobNast.DejNazevZarizeni(typ));
                                strom.SelectedNode.Expand();
                                strom.SelectedNode = strom.SelectedNode.LastNode;
                                strom.SelectedNode.Name = Convert.ToString(c.Typ) + Convert.ToString(c.Cislo);
                                strom.SelectedNode.ImageIndex = 2;
                                strom.SelectedNode.SelectedImageIndex = 2;
                                strom.EndUpdate();

                                cidla[c.Cislo].Patro = strom.SelectedNode.Parent.Parent.Text;
                                cidla[c.Cislo].Mistnost = strom.SelectedNode.Parent.Text;
                                // New elements are placed on a grid with steps of 65. Once x
                                // passes 650 it returns to 0 and y moves down by 65. Once y passes
                                // 325 it returns to 40. For example, x = 650 is used and then
                                // becomes 715, so the next element starts at x 0 one row lower.
                                cidla[c.Cislo].Poloha_x = poziceXpriVycitani;
                                cidla[c.Cislo].Poloha_y = poziceYpriVycitani;
                                poziceXpriVycitani += 65;
                                if (poziceXpriVycitani > 650)
                                {
                                    poziceXpriVycitani = 0;
                                    poziceYpriVycitani += 65;
                                    if (poziceYpriVycitani > 325)
                                        poziceYpriVycitani = 40;
                                }

                                // The new element is marked as changed. Nazev is set to the device
                                // name before the row and image are created, so both show that
                                // name.
                                cidla[c.Cislo].NastavSiZmenu();
                                strom.SelectedNode = strom.SelectedNode.Parent;

                                c.Nazev = GlobNast.DejNazevZarizeni(c.Typ);
                                AktualizujRadek(cidla[c.Cislo], false);
                                VytvorObrazCidla(cidla[c.Cislo]);
                            }
                        }
                        // After the loop, Nacist is cleared and ZjistitAdresy is set for the type.
                        // The ADRPRV branch clears ZjistitAdresy once it has filled in the
                        // addresses.
                        GlobNast.zarizeni[GlobNast.DejCisloZarizeni(typ)].Nacist = false;

                        GlobNast.zarizeni[GlobNast.DejCisloZarizeni(typ)].ZjistitAdresy = true;
                        break;

                    default:
                        // Other type-6 frames carry a 16-bit address in bytes 1 and 2, high byte
                        // first, so 1 and 44 give 300. The first element matching that address and
                        // the type in byte 3 gets Zjistit_nutnost_uceni cleared and Nutne_uceni
                        // set from bit 5 (value 32) of byte 6. Unmatched frames change nothing.
                        int adresa = Convert.ToInt16(text[1]) * 256 + Convert.ToInt16(text[2]);
                        int nalezene = -1;
                        for (int k = 0; k <= GlobNast.Max_pocet_cidel && nalezene < 0; k++)
                        {
                            if (cidla[k] != null && cidla[k].Typ == Convert.ToChar(text[3]) && cidla[k].Adresa == adresa)
                                nalezene = k;
                        }
                        if (nalezene >= 0)
                        {
                            cidla[nalezene].Zjistit_nutnost_uceni = false;
                            cidla[nalezene].Nutne_uceni = (text[6] & 32) == 32;
                            AktualizujRadek(cidla[nalezene], false);
                        }
                        break;
                }
            }

            else if (text[0] == Convert.ToByte(5))
            {
                GlobNast.KolikatyPokusOdeslat = 0;

                // Type-5 frames reset the retry counter and are shown before vycitamCo is checked.
                ZobrazPoslano("", true, false, PrevedNaString(text));
                // nacisTeplotuProVybrane starts at 1. TYPROG uses it as the next program index to
                // fill, and PROG replaces it with the program number from byte 1.
                int nacisTeplotuProVybrane = 1;
                string centrOdpoved = vycitamCo;
                switch (centrOdpoved)
                {
                    case "CENTR":
                        vycitamCo = "";
                        // Defaults are set first: text msg103, the unchecked image and
                        // StejnaTeplotaSB false. They stay only when byte 6 is nonzero while bytes
                        // 2 and 3 are both zero, which is the case that sets TeplotaVsech.
                        posli_dotaz_centralni = false;
                        lDStavCentral.Text = GlobNast.LocRM.GetString("msg103");
                        pbDZapnuto.Image = (Image)PocketHome2.Properties.Resources.checkmark_off;
                        StejnaTeplotaSB = false;

                        if (text[6] != 0 && text[2] == 0 && text[3] == 0)//vsechny nemaji stejnou teplotu
                            GlobNast.TeplotaVsech = true;
                        else
                        {
                            lDStavCentral.Text = "";
                            SpinanaSkupinaSB = -1;
                            if (text[6] != 0)
                            {
                                if (text[2] != 0 || text[3] != 0)//sb v aplikaci
                                {
                                    pbDZapnuto.Image = (Image)PocketHome2.Properties.Resources.checkmark;
                                    StejnaTeplotaSB = true;
                                    // StejnaTeplota uses the low seven bits of byte 6 in half
                                    // steps, so 173 gives 45 and then 22.5. Bytes 2 and 3 form the
                                    // element address and bytes 4 and 5 the group number, each
                                    // high byte first.
                                    StejnaTeplota = Convert.ToSingle(text[6] & 127) / 2;
                                    int adrStejna = Convert.ToInt16(text[2]) * 256 + Convert.ToInt16(text[3]);
                                    int spinanaSkupina = Convert.ToInt16(text[4]) * 256 + Convert.ToInt16(text[5]);
                                    //ted musim zjistit jestli ta skupina odpovida nejakemu id a pridelit tam jmeno
                                    int citac = 0;
                                    int cislocidla = -1;
                                    // The lookup compares Typ with the letter 'L' itself, not with
                                    // a behaviour. When nothing matches, the label starts empty
                                    // and shows only the group line.
                                    while (cislocidla < 0 && citac <= GlobNast.Max_pocet_cidel)
                                    {
                                        if (cidla[citac] != null)
                                            if (cidla[citac].Typ == 'L' && cidla[citac].Adresa == adrStejna)
                                                cislocidla = citac;
                                        citac++;
                                    }
                                    if (cislocidla >= 0)
                                        lDStavCentral.Text = cidla[cislocidla].Nazev;
                                    lDStavCentral.Text += "\n" + GlobNast.LocRM.GetString("msg101") + spinanaSkupina + GlobNast.LocRM.GetString("msg102");
                                    // A byte 6 of 127 or more also sets SpinanaSkupinaSB from the
                                    // low four bits of byte 7. Otherwise it stays at -1 from
                                    // above.
                                    if (Convert.ToInt16(text[6]) >= 127)
                                        SpinanaSkupinaSB = Convert.ToInt16(text[7] & 15);
                                }

                            }
                        }
                        // Every CENTR reply, whatever its content, stops timer8, resets both
                        // status icons and then runs the three refresh calls.
                        timer8.Enabled = false;
                        stavPrvku.Image = (Image)PocketHome2.Properties.Resources.icon_aktualizovat1;
                        stav3.Image = (Image)PocketHome2.Properties.Resources.icon_aktualizovat1;

                        NastavTeplotuStart(-1);
                        AktualizujZobrazeniVsech();
                        ZobrazDetailPrvku(false);
                        break;
                    case "TEPLVSECH":
                        vycitamCo = "";
                        // Byte 6 holds flags: bit 5 for OFFVsech, bit 7 for StejnaTeplotaSB, bit 6
                        // for StejnaTeplotaPouzeTepl, and bit 4 for TeplotaVsech. With bit 7 set,
                        // TeplotaVsech is forced false and posli_dotaz_centralni is set, so a
                        // CENTR query follows. zjisti_teplota_vsech ends up false on both paths.
                        GlobNast.OFFVsech = Convert.ToInt16(text[6] & 32) > 0;

                        StejnaTeplotaSB = Convert.ToInt16(text[6] & 128) > 0;

                        if (StejnaTeplotaSB)
                        {
                            StejnaTeplotaPouzeTepl = Convert.ToInt16(text[6] & 64) > 0;
                            GlobNast.TeplotaVsech = false;
                            posli_dotaz_centralni = true;
                            zjisti_teplota_vsech = true;
                        }
                        else
                            GlobNast.TeplotaVsech = Convert.ToInt16(text[6] & 16) > 0;
                        NastavCheckBox(btTeplotaVsech, GlobNast.TeplotaVsech);
                        NastavCheckBox(btOFFVsech, GlobNast.OFFVsech);
                        zjisti_teplota_vsech = false;

                        posli_teplota_off_vsech = false;

                        break;
                    case "CITZMEN":
                        vycitamCo = "";

                        int c = 0;
                        try
                        {
                            // The counter is four bytes, high byte first, so 0, 0, 1, 2 gives 258.
                            // c stays 0 if the conversion throws.
                            c = Convert.ToInt16(text[1]) * 256 * 256 * 256 + Convert.ToInt16(text[2]) * 256 * 256 + Convert.ToInt16(text[3]) * 256 + Convert.ToInt16(text[4]);
                        }
                        catch (Exception) { }

                        // For the start request, a stored counter different from the one received
                        // calls NastavZmenuVseho. An equal one sets posli_NemazatPrvky, which the
                        // code-6 confirmation then consumes. Any other CITZMEN reply is taken as
                        // the answer to the end request.
                        if (posli_zadost_citacZmen_zacatek)
                        {
                            posli_zadost_citacZmen_zacatek = false;

                            if (GlobNast.CitacZmen != c)
                            {
                                NastavZmenuVseho();
                            }
                            else
                            {
                                posli_NemazatPrvky = true;
                            }
                        }
                        else
                        {
                            posli_zadost_citacZmen_konec = false;
                        }
                        // The stored counter is replaced only after the comparison above, so the
                        // comparison uses the previous value.
                        GlobNast.CitacZmen = c;
                        lCitGlob.Text = GlobNast.CitacZmen.ToString();
                        lCitPosl.Text = c.ToString();

                        break;
                    case "TYPROG":
                        vycitamCo = "";

                        // Byte 3 holds four two-bit fields, lowest first, one for each program
                        // pair: 1–2, 3–4, 5–6 and 7–8. Field value 1 gives L then S, 2 gives S
                        // then L, and 0 or 3 gives N for both. For example, 25 (00 01 10 01) gives
                        // L/S, S/L, L/S and N/N.
                        if ((text[3] & 3) == Convert.ToByte(1))
                        {
                            programy.prg[1].Typ = 'L'; programy.prg[2].Typ = 'S';
                        }
                        else if ((text[3] & 3) == Convert.ToByte(2))
                        {
                            programy.prg[1].Typ = 'S'; programy.prg[2].Typ = 'L';
                        }
                        else
                        {
                            programy.prg[1].Typ = 'N'; programy.prg[2].Typ = 'N';
                        }

                        if ((text[3] & 12) == Convert.ToByte(4))
                        {
                            programy.prg[3].Typ = 'L'; programy.prg[4].Typ = 'S';
                        }
                        else if ((text[3] & 12) == Convert.ToByte(8))
                        {
                            programy.prg[3].Typ = 'S'; programy.prg[4].Typ = 'L';
                        }
                        else
                        {
                            programy.prg[3].Typ = 'N'; programy.prg[4].Typ = 'N';
                        }

                        if ((text[3] & 48) == Convert.ToByte(16))
                        {
                            programy.prg[5].Typ = 'L'; programy.prg[6].Typ = 'S';
                        }
                        else if ((text[3] & 48) == Convert.ToByte(32))
                        {
                            programy.prg[5].Typ = 'S'; programy.prg[6].Typ = 'L';
                        }
                        else
                        {
                            programy.prg[5].Typ = 'N'; programy.prg[6].Typ = 'N';
                        }

                        if ((text[3] & 192) == Convert.ToByte(64))
                        {
                            programy.prg[7].Typ = 'L'; programy.prg[8].Typ = 'S';
                        }
                        else if ((text[3] & 192) == Convert.ToByte(128))
                        {
                            programy.prg[7].Typ = 'S'; programy.prg[8].Typ = 'L';
                        }
                        else
                        {
                            programy.prg[7].Typ = 'N'; programy.prg[8].Typ = 'N';
                        }

                        // Bytes 4 to 6 are read as 24 flag bits, lowest bit first, setting Casovy
                        // for programs 1 upward. typy doubles from 1 to 128 within each byte and
                        // is reset for the next one. Programs above Pocet_programu are not
                        // touched. For example, byte 4 = 5 marks programs 1 and 3.
                        Byte typy = 1;
                        for (int i = 0; i < 3; i++)
                        {
                            for (int j = 0; j < 8; j++)
                            {
                                if (nacisTeplotuProVybrane <= GlobNast.Pocet_programu)
                                    programy.prg[nacisTeplotuProVybrane++].Casovy = Convert.ToInt16(text[4 + i] & typy) > 0;

                                if (j < 7) typy = Convert.ToByte((Convert.ToInt16(typy) * 2));
                            }
                            typy = 1;
                        }

                        posli_typy_programu = false;

                        break;
                    case "DOVOL":
                        vycitamCo = "";
                        // Byte 1 = 128 stands for no holiday. DovolenaDo then gets a fixed date
                        // parsed from text, and DovolenaTeplota is left unchanged.
                        if (Convert.ToInt16(text[1]) == 128)
                        {
                            GlobNast.DovolenaDo = Convert.ToDateTime("1.1.2001");//neni nastavena
                        }
                        else
                        {
                            // Holiday end is read as day from byte 3, month from byte 2 + 1 (the
                            // month is sent from 0), year 2000 + byte 1, then hour and minute from
                            // bytes 4 and 5. The date is built from these numbers directly, so
                            // it does not depend on the current culture.
                            GlobNast.DovolenaDo = new DateTime(2000 + Convert.ToInt16(text[1]), Convert.ToInt16(text[2]) + 1, Convert.ToInt16(text[3]), Convert.ToInt16(text[4]), Convert.ToInt16(text[5]), 0);

                            // The holiday value is in half steps, so 41 becomes 20.5.
                            GlobNast.DovolenaTeplota = Convert.ToDecimal(Convert.ToInt16(text[6])) / 2;
                        }

                        GlobNast.DovolenaZmena = false;
                        ZobrazDovolenou();

                        break;
                    case "KONST":
                        vycitamCo = "";
                        // The constant name is byte 2 as a character followed by byte 3. Below 65,
                        // byte 3 is appended as its decimal number, so 'T' with 5 gives "T5".
                        // Otherwise it is appended as a character. The value comes from byte 5,
                        // and byte 4 is not used.
                        string jmeno = Convert.ToString(Convert.ToChar(text[2]));
                        if (Convert.ToInt16(text[3]) < 65) jmeno += Convert.ToString(Convert.ToInt16(text[3]));
                        else jmeno += Convert.ToString(Convert.ToChar(text[3]));

                        byte hod = text[5];

                        NastavKonstantu(jmeno, hod);

                        KonstantyNaForm();
                        // The name must exist in konstanty, because the index returned here is
                        // used directly to clear zmena.
                        konstanty[NajdiCisloKonstanty(jmeno)].zmena = false;

                        break;
                    case "PROG":
                        vycitamCo = "";
                        {
                            // Byte 1 is the program number, and its layout is chosen next. Casovy
                            // selects 'C'. With OpenTherm on, the program numbered Pocet_programu
                            // selects 'O', which takes priority over 'C'. Everything else is read
                            // by the default layout.
                            nacisTeplotuProVybrane = Convert.ToInt16(text[1]);
                            char jakyTo = 'N';
                            if (programy.prg[nacisTeplotuProVybrane].Casovy)
                                jakyTo = 'C';
                            if (GlobNast.OpenTherm && nacisTeplotuProVybrane == GlobNast.Pocet_programu)
                                jakyTo = 'O';
                            int c1 = 0;
                            int c2 = 0;
                            int ned = 0;
                            int usek = 0;

                            int OTh;
                            int OTps;

                            // The loop covers 42 slots, 7 days of 6 sections each. Slot c1 starts
                            // at byte 3 + 2 * c1. usek counts sections within the current day and
                            // ned counts days.
                            for (c1 = 0; c1 < 6 * 7; c1++)
                            {
                                c2 = 3 + c1 * 2;

                                switch (jakyTo)
                                {
                                    case 'C':
                                        // In the timed layout, each byte is a time in 10-minute
                                        // steps: value / 8 gives hours and (value % 8) * 10 gives
                                        // minutes, so 61 gives 7:50. Each section stores a start
                                        // and an end but no temperature.
                                        programy.prg[nacisTeplotuProVybrane].Useky[ned, usek].Cas_od = Convert.ToDateTime(Convert.ToString((Convert.ToInt16(text[c2]) / 8)) + ":" + Convert.ToString((Convert.ToInt16(text[c2]) % 8) * 10));
                                        programy.prg[nacisTeplotuProVybrane].Useky[ned, usek].Cas_do = Convert.ToDateTime(Convert.ToString((Convert.ToInt16(text[c2 + 1]) / 8)) + ":" + Convert.ToString((Convert.ToInt16(text[c2 + 1]) % 8) * 10));

                                        break;
                                    case 'O':
                                        // In the 'O' layout, each section uses three bytes: start
                                        // hour, value in half steps, and end hour. Hour 24 is
                                        // stored as 23:59. The extra c1 and usek increments make
                                        // each pass use two slots, so the sections start at bytes
                                        // 3, 7, 11 and so on, and Useky is indexed by usek / 2.
                                        // That gives three sections per day. For example, 6, 42,
                                        // 24 gives 6:00, 21 and 23:59.
                                        OTh = text[c2];
                                        OTps = 0;
                                        if (OTh == 24)
                                        {
                                            OTh--;
                                            OTps = 59;
                                        }
                                        programy.prg[nacisTeplotuProVybrane].Useky[ned, usek / 2].Cas_od = Convert.ToDateTime(Convert.ToString(OTh) + ":" + Convert.ToString(OTps));
                                        programy.prg[nacisTeplotuProVybrane].Useky[ned, usek / 2].Teplota = (Convert.ToSingle(Convert.ToInt16(text[c2 + 1]))) / 2;
                                        OTh = text[c2 + 2];
                                        OTps = 0;
                                        if (OTh == 24)
                                        {
                                            OTh--;
                                            OTps = 59;
                                        }
                                        programy.prg[nacisTeplotuProVybrane].Useky[ned, usek / 2].Cas_do = Convert.ToDateTime(Convert.ToString(OTh) + ":" + Convert.ToString(OTps));
                                        usek++;
                                        c2++;
                                        c1++;
                                        break;
                                    default:
                                        // The default layout reads a start time in the same
                                        // 10-minute steps and a value in half steps. The end time
                                        // is fixed at 00:00.
                                        programy.prg[nacisTeplotuProVybrane].Useky[ned, usek].Cas_od = Convert.ToDateTime(Convert.ToString((Convert.ToInt16(text[c2]) / 8)) + ":" + Convert.ToString((Convert.ToInt16(text[c2]) % 8) * 10));
                                        programy.prg[nacisTeplotuProVybrane].Useky[ned, usek].Cas_do = Convert.ToDateTime("00:00");
                                        programy.prg[nacisTeplotuProVybrane].Useky[ned, usek].Teplota = (Convert.ToSingle(Convert.ToInt16(text[c2 + 1]))) / 2;
                                        break;
                                }


                                usek++;
                                // When usek reaches 6, the day's change mark is cleared and the
                                // next day begins. In the 'O' layout usek also reaches exactly 6,
                                // because it rises by two each pass.
                                if (usek == 6)
                                {
                                    usek = 0;
                                    programy.prg[nacisTeplotuProVybrane].ZrusSiZmenuDne(ned);
                                    ned++;
                                }
                            }
                        }

                        break;
                    case "SERCIS":
                        vycitamCo = "";

                        posli_zadost_ser_cislo = false;
                        try
                        {
                            // The serial number is three bytes, high byte first, so 1, 2, 3 gives
                            // 65536 + 512 + 3 = 66051. If the conversion fails, it is stored as
                            // "x".
                            GlobNast.Seriove_cislo = Convert.ToString(Convert.ToInt64(text[2]) * 256 * 256 + Convert.ToInt64(text[3]) * 256 + Convert.ToInt64(text[4]));
                        }
                        catch (Exception)
                        {
                            GlobNast.Seriove_cislo = "x";
                        }

                        this.label9.Text = GlobNast.Seriove_cislo;

                        break;
                    case "PROCTOP":

                        vycitamCo = "";

                        // The reply names an element by its type in byte 4 and its address in byte
                        // 3. The label shows msg127 with that element's name, or stays empty when
                        // no element in cidla matches.
                        zjisti_proc_topi = false;
                        prvekKvuliKteremuTopi = -1;
                        int pocita_prv = 0;
                        while (prvekKvuliKteremuTopi < 0 && pocita_prv <= GlobNast.Max_pocet_cidel)
                        {
                            if (cidla[pocita_prv] != null)
                                if (cidla[pocita_prv].Typ == Convert.ToChar(text[4]) && Convert.ToInt16(text[3]) == cidla[pocita_prv].Adresa)
                                    prvekKvuliKteremuTopi = pocita_prv;
                            pocita_prv++;
                        }
                        this.tslProcTopi.Text = "";
                        if (prvekKvuliKteremuTopi >= 0)
                            this.tslProcTopi.Text = GlobNast.LocRM.GetString("msg127") + cidla[prvekKvuliKteremuTopi].Nazev;

                        break;
                    case "ADRPRV":
                        vycitamCo = "";
                        {
                            // Addresses are listed every three bytes from byte 5 (bytes 5, 8, 11
                            // and so on), and a zero ends the list. Each nonzero address goes to
                            // the next element of type byte 3 in index order. j carries on from
                            // the last match rather than starting again, so addresses left over
                            // once the elements run out are dropped. At most 256 entries are read.
                            char typ2 = Convert.ToChar(text[3]);
                            int n = 0;
                            int adr = 0;
                            int j = 0;

                            while (n < 256)
                            {
                                adr = Convert.ToChar(text[5 + 3 * n]);
                                if (adr > 0)
                                {
                                    bool nasel = false;
                                    while (nasel == false && j <= GlobNast.Max_pocet_cidel)
                                    {
                                        if (cidla[j] != null)
                                            if (cidla[j].Typ == typ2)
                                            {
                                                cidla[j].Adresa = adr;
                                                nasel = true;
                                            }
                                        j++;
                                    }
                                    n++;
                                }
                                else
                                    n = 1000;
                            }
                            // Clearing ZjistitAdresy here ends the address request that the POCVYR
                            // branch set up for this type.
                            GlobNast.zarizeni[GlobNast.DejCisloZarizeni(typ2)].ZjistitAdresy = false;
                        }

                        break;
                    default:
                        {
                            // With posli_zadost_typCJ pending, this frame is read as the typCJ
                            // reply. Byte 3 gives TypCJ. In byte 2, bit 0 gives OtocenaKomunikace
                            // and bit 2 gives UmiNazvy. Bit 4 of byte 6 allows GSM; when it is
                            // clear, constant GS is set to 'N' and the GSM controls are hidden. A
                            // set bit does not show them again.
                            if (posli_zadost_typCJ)
                            {
                                posli_zadost_typCJ = false;
                                GlobNast.TypCJ = Convert.ToInt16(text[3]);
                                GlobNast.OtocenaKomunikace = (text[2] & 1) > 0;
                                GlobNast.UmiNazvy = (text[2] & 4) > 0;
                                NastavCheckBox(btOTK, GlobNast.OtocenaKomunikace);
                                bool gsmOvlPovolena = (text[6] & 16) > 0;

                                if (!gsmOvlPovolena)
                                {
                                    NastavKonstantu("GS", Convert.ToByte('N'));
                                    NastavCheckBox(btOvladaniGSM, false);
                                    lOvladaniGSM.Visible = false;
                                    btOvladaniGSM.Visible = false;
                                    NastavViditelnostGSM(false);
                                }

                                NastavTitulekOkna();
                            }
                            else
                            {
                                // Without a pending typCJ request, the frame is a status reply.
                                // timer8 is stopped and the icons are reset before it is decoded.
                                timer8.Enabled = false;
                                stavPrvku.Image = (Image)PocketHome2.Properties.Resources.icon_aktualizovat1;
                                stav3.Image = (Image)PocketHome2.Properties.Resources.icon_aktualizovat1;

                                int temp = Convert.ToInt16(text[4]);

                                // Byte 10 = 13 marks one of two heating detail pages, and byte 1
                                // chooses page 0 or page 1. Each page clears its own
                                // posli_stav_TUV flag, refreshes the element at Cislo_cidla_kotel
                                // and returns before the element handling below.
                                if (text[10] == Convert.ToByte(13) && text[1] == Convert.ToByte(0))
                                {
                                    try
                                    {
                                        // The minute count is (byte 2 * 100 + byte 3) * 60 + byte
                                        // 4. For example, 1, 23, 45 gives 123 * 60 + 45 = 7425. If
                                        // the conversion throws, the count becomes 0.
                                        GlobNast.TUVMinutProvozu = (Convert.ToInt16(text[2]) * 100 + Convert.ToInt16(text[3])) * 60 + Convert.ToInt16(text[4]);
                                    }
                                    catch (Exception)
                                    {
                                        GlobNast.TUVMinutProvozu = 0;
                                    }
                                    // TUVVenkovniTeplota is byte 6 divided by 10 plus byte 5. Bit
                                    // 3 of byte 7 negates the result, and bit 4 replaces it with
                                    // -99, which wins because it is applied last.
                                    temp = Convert.ToInt16(text[6]);
                                    GlobNast.TUVVenkovniTeplota = temp;
                                    GlobNast.TUVVenkovniTeplota /= 10;
                                    temp = Convert.ToInt16(text[5]);
                                    GlobNast.TUVVenkovniTeplota += temp;
                                    GlobNast.TUVKomunikace1 = text[7];
                                    if ((text[7] & Convert.ToByte(8)) == 8)
                                        GlobNast.TUVVenkovniTeplota = -1 * GlobNast.TUVVenkovniTeplota;
                                    if ((text[7] & Convert.ToByte(16)) == 16)//nepripojeno cidlo
                                        GlobNast.TUVVenkovniTeplota = -99;
                                    posli_stav_TUV1 = false;
                                    AktualizujRadek(cidla[GlobNast.Cislo_cidla_kotel], false);
                                    ZobrazDetailPrvku(false);
                                    return;
                                }
                                else if (text[10] == Convert.ToByte(13) && text[1] == Convert.ToByte(1))
                                {
                                    // Page 1 copies bytes 2 to 6 one to one. Byte 7 then overrides
                                    // them: bit 3 sets TUVPrutok to -99, bit 4 sets
                                    // TUVTeplotaZpatecky to -99, and bit 5 chooses "TUV" rather
                                    // than "UT" for TUVKamTopi.
                                    GlobNast.TUVPozadovanaTeplota = Convert.ToInt16(text[2]);
                                    GlobNast.TUVTeplotaVKotli = Convert.ToInt16(text[3]);
                                    GlobNast.TUVVykonKotle = Convert.ToInt16(text[4]);
                                    GlobNast.TUVPrutok = Convert.ToInt16(text[5]);
                                    GlobNast.TUVTeplotaZpatecky = Convert.ToInt16(text[6]);
                                    GlobNast.TUVKomunikace2 = text[7];
                                    if ((text[7] & Convert.ToByte(8)) == 8)//prutok
                                        GlobNast.TUVPrutok = -99;
                                    if ((text[7] & Convert.ToByte(16)) == 16)//vstup chybi
                                        GlobNast.TUVTeplotaZpatecky = -99;
                                    if ((text[7] & Convert.ToByte(32)) == 32)//ku topí kotel
                                        GlobNast.TUVKamTopi = "TUV";
                                    else
                                        GlobNast.TUVKamTopi = "UT";
                                    posli_stav_TUV2 = false;
                                    AktualizujRadek(cidla[GlobNast.Cislo_cidla_kotel], false);
                                    ZobrazDetailPrvku(false);
                                    return;
                                }


                                // Elements whose type in byte 3 has behaviour 'T' are written to
                                // cidla[Cislo_cidla_kotel] without any address search. All other
                                // types are looked up by address below.
                                temp = Convert.ToInt16(text[4]);
                                if (GlobNast.DejChovaniZarizeni(Convert.ToChar(text[3])) == Convert.ToByte('T'))
                                {
                                    // When byte 4 is 128 or more, only Chyba_komunikace and the
                                    // back-dated Datum_precteni change. The stored readings keep
                                    // their previous values.
                                    if (temp >= 128)//chyba komunikace
                                    {
                                        temp -= 128;
                                        cidla[GlobNast.Cislo_cidla_kotel].Chyba_komunikace = true;
                                        cidla[GlobNast.Cislo_cidla_kotel].Datum_precteni = DateTime.Now.AddHours(-10);//aby se to okamzite prekreslilo
                                    }
                                    else
                                    {
                                        cidla[GlobNast.Cislo_cidla_kotel].Chyba_komunikace = false;
                                        // Bit 0 of byte 4 sets Zapnuto, and bit 1 sets
                                        // ChybaMereniTeplotyPK on the form rather than on the
                                        // element.
                                        if ((text[4] & 1) == 1)
                                            cidla[GlobNast.Cislo_cidla_kotel].Zapnuto = true;
                                        else
                                            cidla[GlobNast.Cislo_cidla_kotel].Zapnuto = false;

                                        ChybaMereniTeplotyPK = (text[4] & 2) == 2;

                                        // Byte 6 holds flags over the tenths digit. Each flag is
                                        // subtracted before the rest is used as tenths: 128
                                        // battery, 64 window or alarm, 32 learning, 16 second
                                        // communication error. Only the learning flag is also
                                        // stored on the element.
                                        temp = Convert.ToInt16(text[6]);
                                        if (temp >= 128)
                                        {
                                            temp -= 128;//chyba baterie
                                        }
                                        if (temp >= 64)
                                        {
                                            temp -= 64;//rezim okno
                                        }
                                        if (temp >= 32)
                                        {
                                            temp -= 32;//nutne uceni
                                            cidla[GlobNast.Cislo_cidla_kotel].Nutne_uceni = true;
                                        }
                                        else
                                            cidla[GlobNast.Cislo_cidla_kotel].Nutne_uceni = false;
                                        if (temp >= 16)
                                        {
                                            temp -= 16;//chyba komunikace2
                                        }

                                        // The tenths are stored first, then the low seven bits of
                                        // byte 5 are added and bit 7 negates the sum. For example,
                                        // byte 5 = 130 with byte 6 = 0 gives -(0 + 2) = -2.
                                        cidla[GlobNast.Cislo_cidla_kotel].Skutecna = temp;
                                        cidla[GlobNast.Cislo_cidla_kotel].Skutecna = cidla[GlobNast.Cislo_cidla_kotel].Skutecna / 10;

                                        temp = Convert.ToInt16(text[5]);
                                        if (temp >= 128)
                                        {
                                            temp -= 128;
                                            cidla[GlobNast.Cislo_cidla_kotel].Skutecna = -1 * (cidla[GlobNast.Cislo_cidla_kotel].Skutecna + temp);
                                        }
                                        else
                                            cidla[GlobNast.Cislo_cidla_kotel].Skutecna = cidla[GlobNast.Cislo_cidla_kotel].Skutecna + temp;
                                        cidla[GlobNast.Cislo_cidla_kotel].Datum_precteni = DateTime.Now;

                                    }
                                    AktualizujRadek(cidla[GlobNast.Cislo_cidla_kotel], false);
                                    ZobrazDetailPrvku(false);
                                    timer8.Enabled = false;
                                    stavPrvku.Image = (Image)PocketHome2.Properties.Resources.icon_aktualizovat1;
                                    stav3.Image = (Image)PocketHome2.Properties.Resources.icon_aktualizovat1;

                                    // With OpenTherm, both posli_stav_TUV flags are set after each
                                    // such reading. The byte-10 = 13 pages above clear them when
                                    // they arrive.
                                    if (GlobNast.OpenTherm)
                                    {
                                        posli_stav_TUV1 = posli_stav_TUV2 = true;
                                    }
                                }
                                else
                                {
                                    //jinak stav cidla
                                    int adr = Convert.ToInt16(text[1]) * 256 + Convert.ToInt16(text[2]);

                                    // Other elements are found by the type in byte 3 and the
                                    // 16-bit address in bytes 1 and 2, high byte first. If none
                                    // matches, nothing is written, but the list handling at the
                                    // end still runs.
                                    int citac = 0;
                                    int cislocidla = -1;
                                    while (citac <= GlobNast.Max_pocet_cidel && cislocidla < 0)
                                    {
                                        if (cidla[citac] != null)
                                            if (cidla[citac].Typ == Convert.ToChar(text[3]) && cidla[citac].Adresa == adr)
                                                cislocidla = citac;
                                        citac++;
                                    }
                                    if (cislocidla >= 0)
                                    {
                                        // temp still holds byte 4 here. As in the 'T' branch, a
                                        // value of 128 or more only marks the communication error.
                                        if (temp >= 128)//chyba komunikace
                                        {
                                            temp -= 128;
                                            cidla[cislocidla].Chyba_komunikace = true;
                                            cidla[cislocidla].Datum_precteni = DateTime.Now.AddHours(-10);//aby se to okamzite prekreslilo
                                        }
                                        else
                                        {
                                            cidla[cislocidla].Chyba_komunikace = false;

                                            // How byte 4 is read depends on behaviour. 'U' takes
                                            // bit 0 as Prekrocena_teplota. 'Z' and '1' take bit 0
                                            // as Zapnuto. 'H' stores the whole byte as Pozice. 'W'
                                            // takes bit 0 as Je_zapnuto.
                                            if (GlobNast.DejChovaniZarizeni(Convert.ToChar(text[3])) == Convert.ToByte('U'))
                                                cidla[cislocidla].Prekrocena_teplota = (text[4] & Convert.ToByte(1)) == 1;
                                            else if (GlobNast.DejChovaniZarizeni(Convert.ToChar(text[3])) == Convert.ToByte('Z') || GlobNast.DejChovaniZarizeni(Convert.ToChar(text[3])) == Convert.ToByte('1'))
                                            {
                                                cidla[cislocidla].Zapnuto = (text[4] & Convert.ToByte(1)) == 1;
                                                if (GlobNast.DejChovaniZarizeni(Convert.ToChar(text[3])) == Convert.ToByte('1'))
                                                {
                                                    // For '1', the relay number comes from bits 3 to 6,
                                                    // and only when bit 1 is set; otherwise it is 0. For
                                                    // example, 27 has bit 1 set, and 27 & 120 = 24,
                                                    // which gives relay 3.
                                                    cidla[cislocidla].Sepnute_rele = 0;
                                                    if ((text[4] & Convert.ToByte(2)) == 2)
                                                    {
                                                        cidla[cislocidla].Sepnute_rele = Convert.ToInt16(text[4] & Convert.ToByte(120)) / 8;
                                                    }
                                                }
                                            }
                                            else if (GlobNast.DejChovaniZarizeni(Convert.ToChar(text[3])) == Convert.ToByte('H'))
                                            {
                                                cidla[cislocidla].Pozice = temp;
                                            }
                                            else if (GlobNast.DejChovaniZarizeni(Convert.ToChar(text[3])) == Convert.ToByte('W'))
                                            {
                                                cidla[cislocidla].Je_zapnuto = (text[4] & Convert.ToByte(1)) == 1;
                                            }

                                            // Each flag in byte 6 is stored both ways, true when
                                            // set and false when clear. Bit 6 goes to Alarm for
                                            // 'U' and to Rezim_okno for the others, and when it is
                                            // clear both are reset.
                                            temp = Convert.ToInt16(text[6]);
                                            if (temp >= 128)
                                            {
                                                temp -= 128;//chyba baterie
                                                cidla[cislocidla].Chyba_baterie = true;
                                            }
                                            else
                                                cidla[cislocidla].Chyba_baterie = false;

                                            if (temp >= 64)
                                            {
                                                temp -= 64;//rezim okno
                                                if (GlobNast.DejChovaniZarizeni(Convert.ToChar(text[3])) == Convert.ToByte('U'))
                                                    cidla[cislocidla].Alarm = true;
                                                else
                                                    cidla[cislocidla].Rezim_okno = true;
                                            }
                                            else
                                            {
                                                cidla[cislocidla].Rezim_okno = false; cidla[cislocidla].Alarm = false;
                                            }
                                            if (temp >= 32)
                                            {
                                                temp -= 32;//nutne uceni
                                                cidla[cislocidla].Nutne_uceni = true;
                                            }
                                            else
                                                cidla[cislocidla].Nutne_uceni = false;
                                            if (temp >= 16)
                                            {
                                                temp -= 16;//chyba komunikace2
                                                cidla[cislocidla].Chyba_komunikace2 = true;
                                            }
                                            else
                                                cidla[cislocidla].Chyba_komunikace2 = false;

                                            cidla[cislocidla].Skutecna = temp;
                                            cidla[cislocidla].Skutecna = cidla[cislocidla].Skutecna / 10;

                                            temp = Convert.ToInt16(text[5]);
                                            if (temp >= 128)
                                            {
                                                temp -= 128;
                                                cidla[cislocidla].Skutecna = -1 * (cidla[cislocidla].Skutecna + temp);
                                            }
                                            else
                                                cidla[cislocidla].Skutecna = cidla[cislocidla].Skutecna + temp;


                                            // The last receive time is cleared every time and
                                            // filled only when posli_cidlo_rezim is 3. It reads as
                                            // hours from byte 7 and two-digit minutes from byte 8,
                                            // so 9 and 5 give "9:05".
                                            cidla[cislocidla].Posledni_cas_prijmu = "";
                                            if (posli_cidlo_rezim == 3)
                                            {
                                                try
                                                {
                                                    cidla[cislocidla].Posledni_cas_prijmu = (Convert.ToInt16(text[7]).ToString() + ":" + Convert.ToInt16(text[8]).ToString().PadLeft(2, '0'));

                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }

                                            cidla[cislocidla].Datum_precteni = DateTime.Now;

                                        }

                                        // The row, detail view, timer8 and icons are refreshed
                                        // only when an element matched.
                                        AktualizujRadek(cidla[cislocidla], false);
                                        ZobrazDetailPrvku(false);
                                        timer8.Enabled = false;

                                        stavPrvku.Image = (Image)PocketHome2.Properties.Resources.icon_aktualizovat1;
                                        stav3.Image = (Image)PocketHome2.Properties.Resources.icon_aktualizovat1;
                                    }
                                }

                                // These three calls run for every status reply that is not a
                                // byte-10 = 13 page, including the 'T' path and replies where no
                                // element matched. timer5 is stopped between the removal and the
                                // next selection.
                                OdstranCidloZeSeznamu();
                                timer5.Enabled = false;
                                VyberCidloZeSeznamu();    //pokud je nejake jine cidlo v seznamu, musi se aktualizovat hodnota labelu stav/aktualizovat na vsechny
                            }
                            break;
                        }
                }
            }
        }
    }
}
