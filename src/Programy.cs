/*
 * Keeps the programs in an array indexed from 1 and moves them to and from a fixed-width text file
 * in the settings folder. UlozDoSouboru writes one line per day and segment of each program, with
 * the program header prefixed to its first segment line. NactiZeSouboru reads those lines back,
 * peeling fields off the shared nacteny_radek with cti, so the field widths in both methods must
 * match. A header marked OT adds end times to each segment, and one marked CA is a timer with
 * start and end times but no temperature.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;

namespace PocketHome2
{
    public class Programy
    {
        /// <summary>
        /// Slot 0 stays null; programs occupy indexes 1 to GlobNast.Pocet_programu, and
        /// UlozDoSouboru stops at the first null slot.
        /// </summary>
        public Prog[] prg;

        /// <summary>
        /// en-US formats fix '.' as the decimal separator for temperatures, whatever the system
        /// culture is.
        /// </summary>
        private NumberFormatInfo format = new CultureInfo("en-US",false).NumberFormat;
        private DateTimeFormatInfo format_datumu = new CultureInfo("en-US",false).DateTimeFormat;
        private string nazev_souboru = GlobNast.CestaNastaveni + "PH-PRG.txt";
        /// <summary>
        /// Relative path, so the template copied on first load is looked up in the process's
        /// working directory.
        /// </summary>
        private string nazev_souboru_inst = "PH-PRGinst.txt";
        /// <summary>
        /// Remainder of the line being parsed; each cti call consumes characters from its front.
        /// </summary>
        public String nacteny_radek;

        public Programy()
        {
            prg = new Prog[GlobNast.Pocet_programu + 1];

            //uvolnění paměti
            for (int p = 1; p <= GlobNast.Pocet_programu; p++)
            {
                Prog prog = new Prog();
                prg[p] = prog;
            }
        }

        public void NactiZeSouboru()
        {
            // Rebuilt here so a settings folder changed after construction is the one used.
            nazev_souboru = GlobNast.CestaNastaveni + "PH-PRG.txt";
            // If no saved file exists yet, the template is copied in; with neither file present
            // the programs stay as the constructor created them.
            if (!File.Exists(nazev_souboru))
                if (File.Exists(nazev_souboru_inst))
                    File.Copy(nazev_souboru_inst,nazev_souboru);
            
            int index_progr, den, i;
            char typ = ' ';
            string nazev_progr = ""; 
            string str = "";
            DateTime co, do_, do_min;
            co = DateTime.Today;
            do_ = DateTime.Today;
            // End of the previous OT or timer segment, used below so an invalid start is not left
            // earlier than it; it begins one day before today.
            do_min = do_.AddDays(-1);
            float teplota;
            bool zmena = false;
            bool opentherm = false;
            bool casovy = false;

            if (File.Exists(nazev_souboru)) //Pokud existuje, tak načíst, pokud ne, nechat prázdné proměnné.
            {
                StreamReader sr = File.OpenText(nazev_souboru);
                try
                {
                    index_progr = 0;
                    while (sr.Peek() >= 0)
                    {
                        nacteny_radek = sr.ReadLine();
                        
                        str = cti(1); 
                        // Header layout after '#': optional OT, optional CA, 3-character program
                        // number, 20-character name, 1-character type, then the day digit; e.g.
                        // "#OTCA70 " sets both flags and gives index 70.
                        if (str == "#")     // hlavičkový řádek
                        {
                            string str2 = cti(2);   //Je to OpenTherm nebo Časovač
                            opentherm = (str2 == "OT");
                            casovy = (str2 == "CA");
                            if (opentherm && nacteny_radek.StartsWith("CA", StringComparison.Ordinal))
                            {
                                cti(2);
                                casovy = true;
                            }

                            // For plain headers the two characters already read into str2 are the
                            // start of the 3-character number, so only one more is taken.
                            if (opentherm || casovy) // Časovač, obojí se zapisuje do 70.
                                index_progr = Convert.ToInt16(cti(3));
                            else
                                index_progr = Convert.ToInt16(str2 + cti(1));
                            nazev_progr = cti(20);
                            typ = Convert.ToChar(cti(1));
                            den = Convert.ToInt16(cti(1));
                        }
                        else
                        {
                            // Lines without '#' belong to the last header's program and start
                            // directly with the day digit.
                            den = Convert.ToInt16(str);
                        }

                        // Segment digit; together with the day it selects Useky[den, i], so a day
                        // above 6 or a segment above 5 throws IndexOutOfRangeException.
                        i = Convert.ToInt16(cti(1));
                        
                        //načíst čas
                        co = Convert.ToDateTime("1/1/2007 " + cti(2) + ":" + cti(2), format);
                        // Times are parsed on the fixed date 1/1/2007 so only hour and minute
                        // count; only OT and timer rows carry an end time, and plain rows keep the
                        // previous do_.
                        if (opentherm || casovy)
                        {
                            do_ = Convert.ToDateTime("1/1/2007 " + cti(2) + ":" + cti(2), format);
                            if (do_ <= co)      // v případě zadání nesmyslného času od-do
                            {
                                // Segment 0 with a non-positive span means the whole day: 00:00 to
                                // 23:59 for OpenTherm rows, 00:00 to 00:00 for a timer.
                                if (i == 0 )    // Celý den od-do
                                {
                                    co = Convert.ToDateTime("1/1/2007 00:00");
                                    if (opentherm)
                                        do_ = Convert.ToDateTime("1/1/2007 23:59");
                                    else
                                        do_ = Convert.ToDateTime("1/1/2007 00:00");
                                }
                                else
                                {
                                    // Any other segment becomes zero-length at its start, which is
                                    // first raised to the previous segment's end if it was
                                    // earlier.
                                    if (co < do_min)    // pokud je čas první za dnes a do je v noci, tak
                                        co = do_min;    // posunu na do_min, jinak se to zasekne, když do je druhé datum (v noci)
                                    do_ = co;
                                }
                            }
                        }
                        //načíst teplotu
                        if (!casovy)    // U časovače se teplota nečte.
                            teplota = Convert.ToSingle(cti(5), format);
                        else
                            teplota = GlobNast.Prednastavena_teplota;
                        
                        // Last field is the change flag, written as the first letter of True or
                        // False; only "T" sets it.
                        str = cti(1);
                        if (str == "T")
                            zmena = true;
                        else
                            zmena = false;
                        
                        
                        // Pokud Useky programu ještě nejsou vytvořeny, je nutné je vytvořit, jinak NULL reference 
                        if (prg[index_progr].Useky == null)
                        {
                            Usek [,] useky = new Usek[7, 6];
                            for (int d = 0; d < 7; d++)
                                for (int k = 0; k < 6; k++)
                                {
                                    Usek usek = new Usek();
                                    useky[d,k] = usek;
                                }
                            prg[index_progr].Useky = useky;
                        }


                        //zapsat do proměnné
                        prg[index_progr].Nazev = nazev_progr;
                        // Name, type and timer flag are written on every row, so they take the
                        // values of the latest header.
                        prg[index_progr].Typ = typ;
                        prg[index_progr].Casovy = casovy;
                        prg[index_progr].Useky[den,i].Cas_od = co;
                        prg[index_progr].Useky[den,i].Cas_do = do_;
                        prg[index_progr].Useky[den,i].Teplota = teplota;
                        prg[index_progr].Useky[den,i].Zmena = zmena;
                        // Remember this row's end for the check on the next OT or timer row.
                        do_min = do_;
                    }
                }
                finally
                {
                    // The reader is closed even when cti or a Convert call throws on a malformed
                    // line; that exception still reaches the caller.
                    if (sr != null)
                        ((IDisposable)sr).Dispose();
                }
            }
        }

        public void UlozDoSouboru()
        {
            nazev_souboru = GlobNast.CestaNastaveni + "PH-PRG.txt";
            string str;
            int p;
            Boolean opentherm = false;
            Boolean casovy = false;
            
            // File.CreateText replaces any existing file, so every program in memory is written
            // out in full.
            StreamWriter sw = File.CreateText(nazev_souboru);
            try
            {
                
                for (p = 1; p <= GlobNast.Pocet_programu && prg[p] != null; p++)
                {
                    str = "#";
                    // Only the last program slot gets the OT mark, and only while
                    // GlobNast.OpenTherm is on.
                    if (GlobNast.OpenTherm && p == GlobNast.Pocet_programu)
                    {
                        opentherm = true;
                        str+="OT";
                    }
                    else
                        opentherm = false;

                    if (prg[p].Casovy == true)      // Je to časovač
                    {
                        casovy = true;
                        str+="CA";
                    }
                    else    
                        casovy = false;

                    // PadRight(3) gives the 3-character number the reader expects; e.g. 5 becomes
                    // "5  ".
                    str+=Convert.ToString(p).PadRight(3);
                    
                    // Trimmed, then padded or cut to exactly 20 characters to match cti(20) when
                    // loading.
                    str+=Convert.ToString(prg[p].Nazev).Trim().PadRight(20).Substring(0, 20);
                    str+=prg[p].Typ;
                    Usek dsk = new Usek();
                    Usek[,] useky = new Usek[7, 6];
                    useky = prg[p].Useky;
                    // Day 0, segment 0 is appended to the header string, so the header line also
                    // holds the first segment; later lines begin with the day digit.
                    for (int d = 0; d < 7; d++)
                        for (int k = 0; k < 6; k++)
                        {
                            // A program whose Useky is null writes no lines at all, header
                            // included, because str is written only together with a segment.
                            if (useky != null)      // jinak bude NULL referrence
                            {
                                Usek usek = useky[d,k];
                                DateTime cos = useky[d,k].Cas_od;

                                str+=Convert.ToString(d);
                                str+=Convert.ToString(k);
                                str+=Convert.ToString(useky[d,k].Cas_od.Hour).PadRight(2);
                                str+=Convert.ToString(useky[d,k].Cas_od.Minute).PadRight(2);
                                // End times follow the start in the same order the reader takes
                                // them.
                                if (opentherm || casovy)
                                {
                                    str+=Convert.ToString(useky[d,k].Cas_do.Hour).PadRight(2);
                                    str+= Convert.ToString(useky[d,k].Cas_do.Minute).PadRight(2);
                                }
                                if (!casovy)    //U časového programu se neukládá teplota
                                    str+=Convert.ToString(useky[d, k].Teplota, format).PadRight(5);
                                // Writes just "T" or "F", the first letter of the Boolean's string
                                // form.
                                str+=Convert.ToString(useky[d,k].Zmena).Substring(0,1);

                                sw.WriteLine(str);
                                str = ""; //Reset řetězce
                            }
                        }
                }
                return;
            }
            finally
            {
                if (sw != null)
                    ((IDisposable)sw).Dispose();
            }
        }

        /// <summary>
        /// Returns the first pozice characters of nacteny_radek and drops them from it; a line
        /// shorter than pozice makes String.Remove throw ArgumentOutOfRangeException.
        /// </summary>
        private String cti (Int32 pozice) //funkce čte řetězec v délce pozice zleva 
                                          //a současně odstraní ze řetězce počáteční znaky
        {
            String s = nacteny_radek.Remove(pozice, nacteny_radek.Length - pozice);
            nacteny_radek = nacteny_radek.Remove(0, pozice);
            return s;
        }
    }
}
