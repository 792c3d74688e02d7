// Co si drzi zastupna centralni jednotka (CJ): zarizeni, 22 tydennich programu, konstanty,
// dovolena, cas, citac zmen a udaje o jednotce. Ulozeni do jednoducheho textoveho souboru
// (jeden udaj na radek, viz Uloz) umoznuje testu nahlednout, co jednotka drzi.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace CJ
{
    /// <summary>Jedno zarizeni tak, jak ho CJ drzi (klic je typ + adresa).</summary>
    public class Prvek
    {
        public char Typ;
        public byte Adresa;
        /// <summary>Cislo programu; u SB (typ L) doba v pulhodinach.</summary>
        public byte Program;
        /// <summary>Priznaky tak, jak prisly v zapisu: 1 auto, 4 nazvy, 8 nezapina kotel, 16 uceni, 32 nezavisle, 64 SB na 'T'.</summary>
        public byte Priznaky;
        /// <summary>Pozadovana teplota x2 (u WS 2 = zapnuto, 1 = vypnuto).</summary>
        public byte Teplota2;
        /// <summary>Bajt 1 zapisu: u SB spinana skupina + 128 pri spinani 'S'.</summary>
        public byte Rp;
        /// <summary>Pozadovana TUV x2 (jen OpenTherm termostat 'T').</summary>
        public byte Tuv2;
        public byte Skupina;
        public string Nazev = "";
        /// <summary>Namerena teplota (vraci se ve stavu zarizeni).</summary>
        public double Skutecna = 20.0;
        /// <summary>Bajt stavu zarizeni (bit 0 zapnuto, 128 chyba komunikace ...).</summary>
        public byte Stav;

        public bool Auto { get { return (Priznaky & 1) != 0; } }
        public bool NutneUceni { get { return (Priznaky & 16) != 0; } }
        public double Pozadovana { get { return Teplota2 / 2.0; } }

        public override string ToString()
        {
            return Typ + "" + Adresa + " '" + Nazev + "' prg " + Program + " pr " + Priznaky + " t " + Pozadovana;
        }
    }

    public class StavJednotky
    {
        public const int PocetProgramu = 22;
        public const int BajtuProgramu = 84; // 7 dni x 6 useku x 2 bajty

        // --- udaje o jednotce ---
        public int SerioveCislo = 66051;
        /// <summary>0 PH_CJ_39, 1 PH_CJ_37, 2 PH_USB, 3 PH_TFT.</summary>
        public byte TypCJ = 0;
        public bool UmiNazvy = true;
        public bool GsmPovoleno = true;
        public string VerzeFW = "10.08";
        /// <summary>Bajt 5 zpravy 'V': 1 PH+, 2 OpenTherm, 8 UK, 0x10/0x40 nova CJ, 0x80 menu WiFi.</summary>
        public byte PriznakyV = 0x10;
        /// <summary>Stav centralni (0..7), posila se v 'V' a 'Z'.</summary>
        public byte StavCentralni = 0;
        /// <summary>Heslo WiFi modulu; neprazdne = CJ chce overeni ('V' | 0x80).</summary>
        public string Heslo = "";
        public bool OtocenaKomunikace;
        /// <summary>'N' WiFi, 'A' kabel.</summary>
        public char TypKomunikace = 'N';
        public int CitacZmen;
        /// <summary>Posun hodin CJ proti hodinam PC (nastavi ho zapis casu).</summary>
        public TimeSpan PosunCasu = TimeSpan.Zero;
        public DateTime Cas { get { return DateTime.Now + PosunCasu; } }
        public bool CasNastaven;

        // --- dovolena: null = neni; jinak rok-2000, mesic-1, den, hodina, minuta, teplota x2 ---
        public byte[] Dovolena;

        // --- teplota/OFF vsech: posledni zapsany bajt f (1 stejna teplota, 2 zvlast/SB, 4 OFF vse, 8 OFF cela CJ) ---
        public byte TeplotaVsech;
        /// <summary>Bajty 2..7 odpovedi na dotaz centralni (adresa SB, spinana skupina, teplota x2, skupina).</summary>
        public byte[] Centralni = new byte[6];

        // --- typy programu: bajt par (2 bity na par 1-2 .. 7-8) a maska casovych programu 1..24 ---
        public byte TypyParu;
        public byte[] CasoveProgramy = new byte[3];

        // --- provoz ---
        public int MinutyTopeni;
        public int MinutyTUV;
        public double VenkovniTeplota = -99; // -99 = cidlo nepripojeno
        /// <summary>Bajty 2..7 druhe casti stavu TUV: pozadovana, v kotli, vykon %, prutok, zpatecka, priznaky.</summary>
        public byte[] Tuv2 = { 50, 45, 0, 0, 0, 8 | 16 };
        public byte ProcTopiAdresa;
        public char ProcTopiTyp = '\0';

        // --- co prislo (jen pro kontrolu) ---
        public int PocetTestuRele;
        public int PocetNemazatPrvky;
        public bool HesloOvereno;
        public int PocetPrvkuPC = -1; // z ukoncovaci zpravy (n - 1)

        public readonly List<Prvek> Prvky = new List<Prvek>();
        /// <summary>Programy 1..22 (index 0 nepouzit), kazdy 84 bajtu ve formatu zapisu.</summary>
        public readonly byte[][] Programy = new byte[PocetProgramu + 1][];
        /// <summary>Konstanty podle oznaceni programu ("MI", "T10" ...).</summary>
        public readonly Dictionary<string, byte> Konstanty = new Dictionary<string, byte>();

        // tovarni hodnoty konstant (pri prazdnem stavu)
        const string TovarniKonstanty = "MI=4 MX=78 PZ=0 HM=1 HS=10 PI=5 PM=1 PP=20 RD=1 RM=0 RR=30 TC=60 ZH=20 GS=78 " +
            "T0=4 T1=2 T2=0 T3=0 T4=0 T5=0 T6=0 T7=0 T8=0 T9=0 T10=0 T11=0 T12=0 T13=0 T14=0 P0=0 P1=0 P2=0 P3=0 " +
            "CK=10 UI=30 UX=70 KC=12 KP=5 TB=2 I0=0 I1=0 I2=0 I3=0 M0=0 M1=0 M2=0 M3=0 B0=0 B1=0 B2=0 B3=0 " +
            "TL=0 TP=0 GO=0 RE=78 TV=0 OV=0 TK=0";

        public StavJednotky()
        {
            for (int i = 1; i <= PocetProgramu; i++)
                Programy[i] = new byte[BajtuProgramu];
            foreach (string k in TovarniKonstanty.Split(' '))
                Konstanty[k.Split('=')[0]] = byte.Parse(k.Split('=')[1]);
        }

        public Prvek NajdiPrvek(char typ, int adresa)
        {
            return Prvky.FirstOrDefault(p => p.Typ == typ && p.Adresa == adresa);
        }

        public IEnumerable<Prvek> PrvkyTypu(char typ)
        {
            return Prvky.Where(p => p.Typ == typ).OrderBy(p => p.Adresa);
        }

        public byte Konstanta(string oznaceni)
        {
            byte b;
            return Konstanty.TryGetValue(oznaceni, out b) ? b : (byte)0;
        }

        /// <summary>Usek programu: pro normalni program (cas od, teplota), pro casovy (od, do).</summary>
        public DateTime UsekOd(int program, int den, int usek)
        {
            byte b = Programy[program][(den * 6 + usek) * 2];
            return DateTime.Today.AddHours(b / 8).AddMinutes(b % 8 * 10);
        }

        public double UsekTeplota(int program, int den, int usek)
        {
            return Programy[program][(den * 6 + usek) * 2 + 1] / 2.0;
        }

        /// <summary>Oznaceni konstanty z pismene a druheho bajtu (cislo pod 32 = cislice).</summary>
        public static string JmenoKonstanty(byte pismeno, byte druhy)
        {
            return (char)pismeno + (druhy < 32 ? druhy.ToString() : ((char)druhy).ToString());
        }

        // ---------------- soubor ----------------
        // Radky "KLIC hodnoty..."; PRVEK: typ adresa program priznaky teplota2 rp tuv2 skupina skutecna stav nazev;
        // PROGRAM: cislo a 84 bajtu hex; KONST: oznaceni hodnota; DOVOLENA: 6 cisel nebo "-".

        static string Hex(byte[] b) { return string.Concat(b.Select(x => x.ToString("X2"))); }
        static byte[] ZHex(string s)
        {
            var b = new byte[s.Length / 2];
            for (int i = 0; i < b.Length; i++) b[i] = Convert.ToByte(s.Substring(i * 2, 2), 16);
            return b;
        }
        static string Cisla(byte[] b) { return string.Join(" ", b.Select(x => x.ToString())); }

        public void Uloz(string soubor)
        {
            var ci = CultureInfo.InvariantCulture;
            var sb = new StringBuilder();
            sb.AppendLine("# stav zastupne CJ (" + DateTime.Now.ToString("s") + ")");
            sb.AppendLine("SERIOVE " + SerioveCislo);
            sb.AppendLine("TYP " + TypCJ);
            sb.AppendLine("NAZVY " + (UmiNazvy ? 1 : 0));
            sb.AppendLine("GSM " + (GsmPovoleno ? 1 : 0));
            sb.AppendLine("FW " + VerzeFW);
            sb.AppendLine("PRIZNAKYV " + PriznakyV);
            sb.AppendLine("STAVCENTRALNI " + StavCentralni);
            sb.AppendLine("HESLO " + Heslo);
            sb.AppendLine("OTK " + (OtocenaKomunikace ? 1 : 0));
            sb.AppendLine("KOMUNIKACE " + TypKomunikace);
            sb.AppendLine("CITAC " + CitacZmen);
            sb.AppendLine("POSUNCASU " + (long)PosunCasu.TotalSeconds + (CasNastaven ? " " + Cas.ToString("s") : ""));
            sb.AppendLine("DOVOLENA " + (Dovolena == null ? "-" : Cisla(Dovolena)));
            sb.AppendLine("TEPLOTAVSECH " + TeplotaVsech);
            sb.AppendLine("CENTRALNI " + Cisla(Centralni));
            sb.AppendLine("TYPYPROGRAMU " + TypyParu + " " + Cisla(CasoveProgramy));
            sb.AppendLine("TOPENI " + MinutyTopeni);
            sb.AppendLine("TUVMINUTY " + MinutyTUV);
            sb.AppendLine("VENKU " + VenkovniTeplota.ToString(ci));
            sb.AppendLine("TUV2 " + Cisla(Tuv2));
            sb.AppendLine("PROCTOPI " + ProcTopiAdresa + " " + (ProcTopiTyp == '\0' ? "-" : ProcTopiTyp.ToString()));
            sb.AppendLine("TESTRELE " + PocetTestuRele);
            foreach (var p in Prvky)
                sb.AppendLine(string.Format(ci, "PRVEK {0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10}", p.Typ, p.Adresa, p.Program,
                    p.Priznaky, p.Teplota2, p.Rp, p.Tuv2, p.Skupina, p.Skutecna, p.Stav, p.Nazev));
            for (int i = 1; i <= PocetProgramu; i++)
                sb.AppendLine("PROGRAM " + i + " " + Hex(Programy[i]));
            foreach (var k in Konstanty)
                sb.AppendLine("KONST " + k.Key + " " + k.Value);
            File.WriteAllText(soubor, sb.ToString(), new UTF8Encoding(false));
        }

        public static StavJednotky Nacti(string soubor)
        {
            var ci = CultureInfo.InvariantCulture;
            var s = new StavJednotky();
            foreach (string radek in File.ReadAllLines(soubor, Encoding.UTF8))
            {
                if (radek.Trim() == "" || radek.StartsWith("#")) continue;
                string[] c = radek.Split(' ');
                string klic = c[0].ToUpperInvariant();
                string zbytek = radek.Length > c[0].Length ? radek.Substring(c[0].Length + 1) : "";
                Func<int, byte> B = i => byte.Parse(c[i]);
                switch (klic)
                {
                    case "SERIOVE": s.SerioveCislo = int.Parse(c[1]); break;
                    case "TYP": s.TypCJ = B(1); break;
                    case "NAZVY": s.UmiNazvy = c[1] == "1"; break;
                    case "GSM": s.GsmPovoleno = c[1] == "1"; break;
                    case "FW": s.VerzeFW = c[1]; break;
                    case "PRIZNAKYV": s.PriznakyV = B(1); break;
                    case "STAVCENTRALNI": s.StavCentralni = B(1); break;
                    case "HESLO": s.Heslo = zbytek.TrimEnd(); break;
                    case "OTK": s.OtocenaKomunikace = c[1] == "1"; break;
                    case "KOMUNIKACE": s.TypKomunikace = c[1][0]; break;
                    case "CITAC": s.CitacZmen = int.Parse(c[1]); break;
                    case "POSUNCASU": s.PosunCasu = TimeSpan.FromSeconds(long.Parse(c[1])); s.CasNastaven = c.Length > 2; break;
                    case "DOVOLENA": s.Dovolena = c[1] == "-" ? null : c.Skip(1).Take(6).Select(byte.Parse).ToArray(); break;
                    case "TEPLOTAVSECH": s.TeplotaVsech = B(1); break;
                    case "CENTRALNI": s.Centralni = c.Skip(1).Take(6).Select(byte.Parse).ToArray(); break;
                    case "TYPYPROGRAMU": s.TypyParu = B(1); s.CasoveProgramy = c.Skip(2).Take(3).Select(byte.Parse).ToArray(); break;
                    case "TOPENI": s.MinutyTopeni = int.Parse(c[1]); break;
                    case "TUVMINUTY": s.MinutyTUV = int.Parse(c[1]); break;
                    case "VENKU": s.VenkovniTeplota = double.Parse(c[1], ci); break;
                    case "TUV2": s.Tuv2 = c.Skip(1).Take(6).Select(byte.Parse).ToArray(); break;
                    case "PROCTOPI": s.ProcTopiAdresa = B(1); s.ProcTopiTyp = c[2] == "-" ? '\0' : c[2][0]; break;
                    case "TESTRELE": s.PocetTestuRele = int.Parse(c[1]); break;
                    case "PRVEK":
                        s.Prvky.Add(new Prvek
                        {
                            Typ = c[1][0], Adresa = B(2), Program = B(3), Priznaky = B(4), Teplota2 = B(5), Rp = B(6),
                            Tuv2 = B(7), Skupina = B(8), Skutecna = double.Parse(c[9], ci), Stav = B(10),
                            Nazev = c.Length > 11 ? string.Join(" ", c.Skip(11)) : ""
                        });
                        break;
                    case "PROGRAM":
                        {
                            int n = int.Parse(c[1]);
                            byte[] b = ZHex(c[2]);
                            Array.Copy(b, s.Programy[n], Math.Min(b.Length, BajtuProgramu));
                        }
                        break;
                    case "KONST": s.Konstanty[c[1]] = B(2); break;
                    default: throw new FormatException("neznamy radek: " + radek);
                }
            }
            return s;
        }
    }
}
