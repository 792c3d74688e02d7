/*
 * Decodes identification and status telegrams from the central unit and sets the application state
 * from them. NactiSerioveCislo reads the serial number, hardware flag bits, the time and heating
 * minutes, or the firmware version. It then calls NastavFunkcnost and NastavDemo, which update
 * shared GlobNast fields and form controls, and it derives the "TP" constant and the unit-type
 * label. ZmenaStavuCentralni raises query flags only when the central state changes.
 * NastavZmenuVseho marks devices, sensors, programs and constants for re-reading, and
 * OdstranCidloZeSeznamu drops the sensor currently being sent from the pending list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Media;//použit Beep

namespace PocketHome2
{
    public partial class Form1 : Form
    {
        //u cidel se nejdříve odešlou O a posunou do seznamu a pak se postupně odmazávají
        //Předpokládá se, že to smaže v pořadí ve kterém je to nejdříve OFF myšleno
        private void OdstranCidloZeSeznamu()
        {
            // In mode 3 the entry removed is the negated number, so posli_cidlo 5 removes -5 from
            // the list.
            if (posli_cidlo_rezim == 3)
                posli_cidlo = -1 * posli_cidlo;
            seznam_pozadovanych_cidel.Remove(posli_cidlo);
            // The value -1 means no sensor is being sent.
            posli_cidlo = -1;
        }

        /// <summary>
        /// Převede pole byte na string a zároveň zastaví procházení, jakmile narazí na entr, kterým končí každá zpráva
        /// </summary>
        private string PrevedNaString(byte[] vstup)
        {
            string vystup = "";
            bool konec = false;
            int i = 0;
            // At most 20 bytes are read, so the input needs 20 bytes unless a byte 10 (line feed)
            // comes earlier; the line feed itself is included in the output.
            while (i < 20 && !konec)
            {
                // Each byte becomes a space plus two hex digits, e.g. 0x56, 0x0A gives " 56 0A".
                vystup += " " + string.Format("{0:X}", vstup[i]).PadLeft(2, '0');
                if (Convert.ToInt16(vstup[i]) == 10)
                    konec = true;
                i++;
            }
            return vystup;
        }

        /// <summary>
        /// Načte informace o sériovém čísle do globNast
        /// </summary>
        /// <param name="text">zpráva přijatá z PocketHome</param>
        private void NactiSerioveCislo(byte[] text)
        {
            // Byte 1 is the telegram type; 'V', with or without the high bit 0x80, marks the
            // serial-number telegram.
            if (text[1] == Convert.ToByte('V') || text[1] == (Convert.ToByte('V') | Convert.ToByte(0x80)))
            {//dostali jsme sériové číslo/typ přístroje?
                try
                {
                    // Bytes 2 to 4 form a big-endian 24-bit number, e.g. 1, 2, 3 gives 65536 + 512
                    // + 3 = 66051.
                    GlobNast.Seriove_cislo = Convert.ToString(Convert.ToInt64(text[2]) * 256 * 256 + Convert.ToInt64(text[3]) * 256 + Convert.ToInt64(text[4]));
                }
                catch (System.Exception)
                {
                    GlobNast.Seriove_cislo = "x";
                }
                label9.Text = GlobNast.Seriove_cislo;
                // The unit is in demo unless the activation key matches a universal key or the
                // serial number just decoded, so the serial number has to be set first.
                GlobNast.Demo = GlobNast.Aktivacni_klic != GlobNast.UniverzalniKlic && GlobNast.Aktivacni_klic != GlobNast.UniverzalniKlicPC && GlobNast.Aktivacni_klic != GlobNast.Seriove_cislo;
                if (!GlobNast.HlidatLicenci)
                    GlobNast.Demo = false;
                //PH+
                if ((text[5] & Convert.ToByte(0x01)) == 0x01)
                    GlobNast.PocketHomePlus = true;
                else
                    GlobNast.PocketHomePlus = false;
                //OTC Modul
                if ((text[5] & Convert.ToByte(0x02)) == 0x02)
                    GlobNast.OpenTherm = true;
                else
                    GlobNast.OpenTherm = false;
                // This call runs after OpenTherm has been updated from bit 0x02.
                NastavDefaultOpenThermProg();
                //UK_CJ
                if ((text[5] & Convert.ToByte(0x08)) == 0x08)
                    GlobNast.VerzeUK_CJ = true;
                else
                    GlobNast.VerzeUK_CJ = false;
                //Stará CJ
                if (((text[5] & Convert.ToByte(0x10)) == 0) && ((text[5] & Convert.ToByte(0x40)) == 0))
                {
                    // When bits 0x10 and 0x40 are both clear, the unit is the old type and TypCJ
                    // is forced to 4.
                    GlobNast.StaraCJ = true;
                    GlobNast.TypCJ = 4; //označení, že se nejedná o USB
                }
                else
                    GlobNast.StaraCJ = false;
                //WIFI a Ethernet
                nastaveníWIFIethernetToolStripMenuItem.Visible = ((text[5] & Convert.ToByte(0x80)) == Convert.ToByte(0x80));

                // This runs after StaraCJ is set because NastavFunkcnost reads it.
                NastavFunkcnost();

                // Units that know names, and type 2 from firmware 10007, report the central state
                // in the low three bits of byte 6; other units send the connection count there.
                if (GlobNast.UmiNazvy || (GlobNast.TypCJ == 2 && this.CisloVerzeFW() >= 10007))
                    ZmenaStavuCentralni(Convert.ToInt16(text[6] & 0x07));
                else
                    GlobNast.Pocet_pripojeni = Convert.ToInt16(text[6]); //Seriové číslo, Nastavení

            }
            else
            {
                // For the other telegrams, byte 6 selects the content: 0 means time and heating
                // minutes, any other value means the firmware version.
                int odkud = Convert.ToInt16(text[6]);
                if (odkud == 0)
                {//dostali jsme aktuální čas a počet minut topení
                    try
                    {
                        // Bytes 2 and 3 are combined as hundreds and units, multiplied by 60, and
                        // byte 4 is added; e.g. 0, 5, 30 gives 5 * 60 + 30 = 330.
                        GlobNast.Pocet_minut_topeni = (Convert.ToInt16(text[2]) * 100 + Convert.ToInt16(text[3])) * 60 +
                            Convert.ToInt16(text[4]); //Pocet_minut_topeni		čas, počet_minut topení, počet připojení
                    }
                    catch
                    {
                        GlobNast.Pocet_minut_topeni = 0;
                    }
                    // In this telegram the state or count comes from byte 5, not byte 6.
                    if (GlobNast.UmiNazvy || (GlobNast.TypCJ == 2 && this.CisloVerzeFW() >= 10007))
                        ZmenaStavuCentralni(Convert.ToInt16(text[5] & 0x07));
                    else
                        GlobNast.Pocet_pripojeni = Convert.ToInt16(text[5]);
                }
                else
                {//verze firmware
                    try
                    {
                        // Each byte is written in hex with no padding, e.g. 1, 0, 0, 7 gives
                        // "10.07".
                        GlobNast.VerzeFirmware = text[2].ToString("X1") + text[3].ToString("X1") + '.' + text[4].ToString("X1") + text[5].ToString("X1");
                    }
                    catch
                    {
                        GlobNast.VerzeFirmware = "N/A"; 
                    }
                    konstVerzeFirmware.Text = GlobNast.VerzeFirmware;
                    // The feature level is recomputed because it depends on the firmware version.
                    NastavFunkcnost();
                }
            }

            // Types other than 1 and 4, or a UK unit with the UK build, clear both flags;
            // otherwise too many connections switch to demo with a warning, and anything else
            // stays a trial.
            if (GlobNast.Demo || GlobNast.ZkusebniVerze)
            {
                if ((GlobNast.VerzeUK_CJ && GlobNast.VerzeUK) || (GlobNast.TypCJ != 1 && GlobNast.TypCJ != 4))
                {
                    GlobNast.Demo = false;
                    GlobNast.ZkusebniVerze = false;
                }
                else if (GlobNast.Pocet_pripojeni > GlobNast.Max_povoleny_pocet_pripojeni)
                {
                    GlobNast.ZkusebniVerze = false;
                    GlobNast.Demo = true;
                    this.ZobrazZpravu('W', GlobNast.LocRM.GetString("msg08"));
                }
                else
                {
                    GlobNast.ZkusebniVerze = true;
                    GlobNast.Demo = false;
                }
            }
            // NastavDemo may still clear both flags for types 0 to 2.
            NastavDemo();

            // The value is 2 for OpenTherm plus 1 when the unit is not PocketHome Plus, so an
            // OpenTherm non-Plus unit gives 3, which is also the combo index.
            int typCJ_doKonstanty = 0;
            if (GlobNast.OpenTherm == true)
                typCJ_doKonstanty += 2;
            if (GlobNast.PocketHomePlus == false)
                typCJ_doKonstanty += 1;
            if (this.PrectiKonstantu("TP") != Convert.ToByte(typCJ_doKonstanty))
            {
                this.NastavKonstantu("TP", Convert.ToByte(typCJ_doKonstanty));
                cb_typCJ.SelectedIndex = typCJ_doKonstanty;
                // Clearing zmena keeps the locally derived value from being sent back to the unit.
                konstanty[NajdiCisloKonstanty("TP")].zmena = false; //nemusíme ji odesílat
            }

            // Types outside 0 to 4 leave the label unchanged.
            switch (GlobNast.TypCJ)
            {
                case 0:
                    lTypCJ.Text = "PH_CJ_39";
                    break;
                case 1:
                    lTypCJ.Text = "PH_CJ_37";
                    break;
                case 2:
                    lTypCJ.Text = "PH_USB";
                    break;
                case 3:
                    lTypCJ.Text = "PH_TFT";
                    break;
                case 4:
                    lTypCJ.Text = "PH_PT_37";
                    break;
            }

            NastavKotelNaPocketHomePlus(false);

            NastavTitulekOkna();
        }

        /// <summary>
        /// The level is 8 for the old unit and 9 otherwise, then raised to 10 or 11 by type and
        /// firmware; later checks override earlier ones, so type 1 with firmware 10006 gives 10.
        /// </summary>
        private void NastavFunkcnost()
        {
            //Stará CJ
            if (GlobNast.StaraCJ)
                GlobNast.Funkcnost = 8;
            else
                GlobNast.Funkcnost = 9;
            if (GlobNast.TypCJ == 1 && this.CisloVerzeFW() >= 10005)
                GlobNast.Funkcnost = 10;
            if ((GlobNast.TypCJ == 0 && this.CisloVerzeFW() >= 10002) || (GlobNast.TypCJ == 1 && this.CisloVerzeFW() >= 10007) || (GlobNast.TypCJ == 2 && this.CisloVerzeFW() >= 10008))
                GlobNast.Funkcnost = 11;
            // Only the first call below level 11 changes 'L' sensors switching on 'S' to switch on
            // 'V'.
            if(!GlobNast.FunkcnostNastavena && GlobNast.Funkcnost < 11)
            {
                // The loop bound is inclusive, so cidla must hold Max_pocet_cidel + 1 entries.
                for (int i = 0; i <= GlobNast.Max_pocet_cidel; i++)
                {
                    if (cidla[i] != null && cidla[i].Typ == 'L' && cidla[i].Spina_co == 'S')
                    {
                        cidla[i].Spina_co = 'V'; //spínáme na šipku provozního režimu cidla, pokud nemame centralu
                        //protože nemáme funkci načítání cidel (jedinou), která si to udělá sama
                    }
                }
            }
            GlobNast.FunkcnostNastavena = true;//zajistí, že sem nepoleze každý telegram
        }

        private void ZmenaStavuCentralni(int stavCen)
        {
            // Repeated telegrams with the same state raise no new queries.
            if(StavCentralni != stavCen)
            {
                StavCentralni = stavCen; //Seriové číslo, Nastavení, Stav centrální
                posli_dotaz_centralni = true;
                zjisti_teplota_vsech = true; //Pošle to dotaz na všechna čidla typu L a C.
            }
        }

        /// <summary>
        /// Vypne/zapne klíč, jestli je to nutné a pokud je zapnutý, tak povolí zaslání (do))
        /// </summary>
        private void NastavDemo()
        {
            // Types 0, 1 and 2 clear demo and trial here, which overrides the licence check in
            // NactiSerioveCislo.
            if (GlobNast.TypCJ == 0 || GlobNast.TypCJ == 1 || GlobNast.TypCJ == 2) //verze na USB
            {
                GlobNast.Demo = false;
                GlobNast.ZkusebniVerze = false;
            }
            // The four activation controls are shown exactly when demo or trial is set.
            kodPC.Visible = GlobNast.Demo || GlobNast.ZkusebniVerze;
            label10.Visible = GlobNast.Demo || GlobNast.ZkusebniVerze;
            tB_kod.Visible = GlobNast.Demo || GlobNast.ZkusebniVerze;
            btAktivovat.Visible = GlobNast.Demo || GlobNast.ZkusebniVerze;
        }

        private void NastavZmenuVseho()
        {
            for (int i = 0; i < GlobNast.Pocet_typu_zarizeni; i++)
            {
                // Each device type is marked for loading, with address discovery switched off.
                GlobNast.zarizeni[i].Nacist = true;
                GlobNast.zarizeni[i].ZjistitAdresy = false;
            }
            NastavZmenuVsechCidel(0, GlobNast.Max_pocet_cidel);
            // Programs are indexed from 1 to Pocet_programu inclusive, and index 0 is skipped.
            for (int i = 1; i <= GlobNast.Pocet_programu; i++)
            {
                programy.prg[i].NastavSiZmenuDne();
            }
            for (int i = 0; i <= GlobNast.Max_pocet_cidel; i++)
            {
                // Only sensors that need learning get the check flag.
                if (cidla[i] != null && cidla[i].Nutne_uceni)
                {
                    cidla[i].Zjistit_nutnost_uceni = true;
                }
            }
            posli_zadost_typCJ = true;
            GlobNast.DovolenaZmena = true;
            posli_cas = true;
            // The password flag is the only send flag cleared rather than set.
            posli_heslo = false;
            posli_typ_komunikace = true;
            posli_typy_programu = true;
            posli_NemazatPrvky = true;
            posli_otk = true;
            posli_teplota_off_vsech = true;
            zjisti_teplota_vsech = true;
            NastavZmenuVsechKonstant();
        }
    }
}
