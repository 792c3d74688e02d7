// Zastupna centralni jednotka (CJ) na TCP 127.0.0.1:port. Mluvi protokolem tak, jak ho cte a pise
// Form1 (PosliZmenu Form1.Odesilani.cs, ZpracujPrijataData Form1.Prijem.cs, NactiSerioveCislo Form1.JednotkaAFunkcnost.cs):
// CJ je master. Po pripojeni posle jednou 'V', pak po kazde odpovedi 'Z' (vyzvu); program na vyzvu
// posle jeden pozadavek zakonceny FD FE 0D 0A a CJ na nej odpovi prave jednim ramcem.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CJ
{
    public class CentralniJednotka : IDisposable
    {
        static readonly byte[] Konec = { 0xFD, 0xFE, 0x0D, 0x0A };

        readonly string soubor;
        int port;
        TcpListener posluchac;
        Thread vlakno;
        volatile bool bezi;
        volatile Socket klient;

        /// <summary>Drzeny stav. Pri cteni za behu zamykejte lock(Stav).</summary>
        public StavJednotky Stav { get; private set; }
        public int Port { get { return port; } }
        /// <summary>Kam se pisou ramce (null = nikam).</summary>
        public TextWriter Log = Console.Error;
        /// <summary>Pauza mezi odpovedi a dalsi vyzvou (program cte po 20 ms a ramce nesmi slepit).</summary>
        public int PauzaPredVyzvouMs = 250;
        /// <summary>Pauza po ukoncovaci zprave (program nema co poslat).</summary>
        public int PauzaNecinnostMs = 1000;
        /// <summary>Kdyz na vyzvu nic neprijde, vyzve znovu (vyzva se mohla slepit s odpovedi).</summary>
        public int OpakovaniVyzvyMs = 3000;
        /// <summary>Pocet spojeni (relaci) od startu.</summary>
        public int PocetRelaci { get; private set; }
        /// <summary>Pocet prijatych pozadavku od startu.</summary>
        public int PocetPozadavku { get; private set; }
        /// <summary>Pocet ukoncovacich zprav (3 ...): program nema nic dalsiho k poslani.</summary>
        public int PocetNecinnych { get; private set; }

        public CentralniJednotka(int port, string soubor = null)
        {
            this.port = port;
            this.soubor = soubor;
            Stav = soubor != null && File.Exists(soubor) ? StavJednotky.Nacti(soubor) : new StavJednotky();
        }

        public void Start()
        {
            posluchac = new TcpListener(IPAddress.Loopback, port);
            posluchac.Start();
            port = ((IPEndPoint)posluchac.LocalEndpoint).Port;
            bezi = true;
            vlakno = new Thread(Obsluha) { IsBackground = true, Name = "CJ" };
            vlakno.Start();
            Pis("CJ posloucha na 127.0.0.1:" + port);
        }

        public void Stop()
        {
            bezi = false;
            try { posluchac.Stop(); } catch { }
            try { var k = klient; if (k != null) k.Close(); } catch { }
            if (vlakno != null) vlakno.Join(2000);
        }

        public void Dispose() { Stop(); }

        void Pis(string s)
        {
            var l = Log;
            if (l != null) lock (l) { l.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + s); l.Flush(); }
        }

        static string Hex(IEnumerable<byte> b) { return string.Join(" ", b.Select(x => x.ToString("X2"))); }

        void Obsluha()
        {
            while (bezi)
            {
                Socket s;
                try { s = posluchac.AcceptSocket(); }
                catch { break; }
                // nove spojeni nahradi stare (program pri zavreni okna socket nezavira)
                Socket stary;
                lock (this) { stary = klient; klient = s; }
                if (stary != null)
                {
                    Pis("nove spojeni nahrazuje predchozi");
                    try { stary.Close(); } catch { }
                }
                new Thread(() =>
                {
                    try { Relace(s); }
                    catch (Exception e) { Pis("relace skoncila: " + e.Message); }
                    try { s.Close(); } catch { }
                }) { IsBackground = true, Name = "CJ relace" }.Start();
            }
        }

        // ---------------- relace: vyzvy a odpovedi ----------------

        void Relace(Socket s)
        {
            s.NoDelay = true;
            PocetRelaci++;
            Pis("spojeni " + PocetRelaci + " z " + s.RemoteEndPoint);
            var buf = new List<byte>();
            bool fwVyzva = true;     // prvni 'Z' nese verzi FW (bez ni program nepozada o citac zmen)
            byte[] v;
            lock (Stav) v = ZpravaV();
            Posli(s, v);
            DateTime posledniVyzva = DateTime.Now;
            DateTime dalsiVyzva = DateTime.MaxValue;
            var prijem = new byte[1024];
            while (bezi && klient == s)
            {
                if (s.Poll(20000, SelectMode.SelectRead))
                {
                    int n = s.Receive(prijem);
                    if (n == 0) break;
                    buf.AddRange(prijem.Take(n));
                }
                byte[] ramec;
                bool necinnost;
                while (VyjmiRamec(buf, out ramec))
                {
                    PocetPozadavku++;
                    Pis("<- " + Hex(ramec));
                    byte[] odpoved;
                    lock (Stav) odpoved = Zpracuj(ramec, out necinnost);
                    if (odpoved != null) Posli(s, odpoved);
                    dalsiVyzva = DateTime.Now.AddMilliseconds(necinnost ? PauzaNecinnostMs : PauzaPredVyzvouMs);
                }
                DateTime ted = DateTime.Now;
                if (ted >= dalsiVyzva || (dalsiVyzva == DateTime.MaxValue && ted - posledniVyzva > TimeSpan.FromMilliseconds(OpakovaniVyzvyMs)))
                {
                    byte[] z;
                    lock (Stav) z = ZpravaZ(fwVyzva);
                    fwVyzva = !fwVyzva;
                    Posli(s, z);
                    posledniVyzva = ted;
                    dalsiVyzva = DateTime.MaxValue;
                }
            }
            Pis("spojeni skoncilo");
        }

        void Posli(Socket s, byte[] data)
        {
            Pis("-> " + Hex(data));
            s.Send(data);
        }

        /// <summary>Vyjme jeden pozadavek (bez zakonceni) nebo sondu 'aaaaa'.</summary>
        static bool VyjmiRamec(List<byte> buf, out byte[] ramec)
        {
            ramec = null;
            if (buf.Count >= 5 && buf.Take(5).All(b => b == 0x61))
            {
                ramec = buf.Take(5).ToArray();
                buf.RemoveRange(0, 5);
                return true;
            }
            for (int i = 0; i + 4 <= buf.Count; i++)
            {
                if (buf[i] == 0xFD && buf[i + 1] == 0xFE && buf[i + 2] == 0x0D && buf[i + 3] == 0x0A)
                {
                    ramec = buf.Take(i).ToArray();
                    buf.RemoveRange(0, i + 4);
                    return true;
                }
            }
            return false;
        }

        static byte[] Ramec(params byte[] data)
        {
            return data.Concat(Konec).ToArray();
        }

        // ---------------- zpravy CJ ----------------

        /// <summary>04 'V' s2 s3 s4 f5 b6: seriove cislo, priznaky (vzdy "nova CJ"), stav centralni.</summary>
        byte[] ZpravaV()
        {
            var st = Stav;
            byte f5 = st.PriznakyV;
            if ((f5 & 0x50) == 0) f5 |= 0x10; // jinak by program CJ povazoval za starou
            byte v = (byte)('V' | (st.Heslo != "" ? 0x80 : 0));
            return Ramec(4, v, (byte)(st.SerioveCislo >> 16), (byte)(st.SerioveCislo >> 8), (byte)st.SerioveCislo,
                f5, (byte)(st.StavCentralni & 7));
        }

        /// <summary>04 'Z': bud verze FW (bajt 6 != 0), nebo hodiny topeni a stav centralni (bajt 6 = 0).</summary>
        byte[] ZpravaZ(bool fw)
        {
            var st = Stav;
            if (fw)
            {
                string v = st.VerzeFW.Replace(".", "").PadRight(4, '0');
                Func<int, byte> cif = i => Convert.ToByte(v.Substring(i, 1), 16);
                return Ramec(4, (byte)'Z', cif(0), cif(1), cif(2), cif(3), 1);
            }
            int hod = st.MinutyTopeni / 60;
            return Ramec(4, (byte)'Z', (byte)(hod / 100), (byte)(hod % 100), (byte)(st.MinutyTopeni % 60),
                (byte)(st.StavCentralni & 7), 0);
        }

        /// <summary>Potvrzeni zapisu: 04 'P' a pozadavek [0..6].</summary>
        static byte[] Potvrzeni(byte[] p)
        {
            var d = new byte[9];
            d[0] = 4; d[1] = (byte)'P';
            for (int i = 0; i < 7 && i < p.Length; i++) d[2 + i] = p[i];
            return Ramec(d);
        }

        void Zmena()
        {
            Stav.CitacZmen++;
            Uloz();
        }

        void Uloz()
        {
            if (soubor == null) return;
            try { Stav.Uloz(soubor); } catch (Exception e) { Pis("ulozeni selhalo: " + e.Message); }
        }

        // ---------------- pozadavky programu ----------------

        byte[] Zpracuj(byte[] p, out bool necinnost)
        {
            necinnost = false;
            var st = Stav;
            if (p.Length == 5 && p.All(b => b == 0x61))
                return Ramec(4, (byte)'P', (byte)'C', 0, 0, 0, 0);     // sonda hledani portu
            if (p.Length == 0)
            {
                Pis("prazdny pozadavek (program nema co poslat, ale cekal na odpoved) - bez odpovedi");
                return null;
            }
            if (p.Length < 7)
            {
                Pis("kratky pozadavek - bez odpovedi");
                return null;
            }
            switch (p[0])
            {
                case 2: return ZapisPrvku(p);
                case 3: // ukoncovaci/necinna zprava: 3 0 0 f1 f2 n ' '
                    necinnost = true;
                    PocetNecinnych++;
                    UkoncovaciZprava(p);
                    return Potvrzeni(p);
                case 6: return Dotaz(p);
                case 7: // cas
                    try
                    {
                        var cas = new DateTime(2000 + p[1], p[2], p[3], p[4], p[5], p[6]);
                        st.PosunCasu = TimeSpan.FromSeconds(Math.Round((cas - DateTime.Now).TotalSeconds));
                        st.CasNastaven = true;
                        Uloz();
                    }
                    catch (ArgumentException) { Pis("neplatny cas"); }
                    return Potvrzeni(p);
                case 8: // smazani vsech zarizeni typu p[3]
                    st.Prvky.RemoveAll(x => x.Typ == (char)p[3]);
                    Zmena();
                    return Potvrzeni(p);
                case 9: // konstanta: 9 L S hodnota
                    st.Konstanty[StavJednotky.JmenoKonstanty(p[1], p[2])] = p[3];
                    Zmena();
                    return Potvrzeni(p);
                case 13: // program: 13 0 cislo ' ' + 84 bajtu
                    if (p[2] >= 1 && p[2] <= StavJednotky.PocetProgramu && p.Length >= 4 + StavJednotky.BajtuProgramu)
                    {
                        Array.Copy(p, 4, st.Programy[p[2]], 0, StavJednotky.BajtuProgramu);
                        Zmena();
                    }
                    else Pis("spatny zapis programu");
                    return Potvrzeni(p);
                case 14: // dovolena
                    st.Dovolena = p.Skip(1).Take(6).ToArray();
                    Zmena();
                    return Potvrzeni(p);
                case 15:
                    if (p[4] == 1) // typy programu: 15 m1 m2 m3 1
                    {
                        st.CasoveProgramy = new[] { p[1], p[2], p[3] };
                        Zmena();
                    }
                    else if (p[3] == 0) st.MinutyTUV = 0;      // 15 0 0 0 0 1 0: nulovani UT/TUV
                    else st.MinutyTopeni = 0;                  // 15 0 adr typ 0 1 0: nulovani kotle
                    Uloz();
                    return Potvrzeni(p);
                case 16: // overeni hesla
                    {
                        string h = Encoding.GetEncoding(28591).GetString(p, 1, 6);
                        st.HesloOvereno = st.Heslo == "" || h == st.Heslo.PadRight(6, ' ').Substring(0, 6);
                        var a = Potvrzeni(p);
                        if (!st.HesloOvereno) { a[3] = (byte)'E'; a[4] = (byte)'r'; a[5] = (byte)'r'; }
                        return a;
                    }
                case 17: // nove heslo
                    st.Heslo = Encoding.GetEncoding(28591).GetString(p, 1, 6).TrimEnd(' ');
                    Zmena();
                    return Potvrzeni(p);
            }
            Pis("neznamy pozadavek - potvrzen");
            return Potvrzeni(p);
        }

        void UkoncovaciZprava(byte[] p)
        {
            var st = Stav;
            byte f1 = p[3], f2 = p[4];
            Func<int, int, int> par = (l, s) => (l != 0 ? 1 : 0) | (s != 0 ? 2 : 0);
            int typy = st.TypyParu & ~3 | par(f1 & 2, f1 & 4);
            if (f2 != (byte)' ') // nova FW: i programy 3, 5, 7
                typy = typy & 3 | par(f1 & 8, f1 & 16) << 2 | par(f1 & 32, f1 & 64) << 4 | par(f2 & 64, f2 & 128) << 6;
            bool zmena = st.TypyParu != typy || st.PocetPrvkuPC != p[5] - 1 || ((f1 & 1) == 0 && st.Dovolena != null);
            if ((f1 & 1) == 0) st.Dovolena = null;  // program dovolenou nema (zruseni jinak neposila)
            st.TypyParu = (byte)typy;
            st.PocetPrvkuPC = p[5] - 1;
            if (zmena) Uloz();
        }

        byte[] ZapisPrvku(byte[] p)
        {
            // 2 rp adr typ P F T [TUV] [skupina nazev16]
            var st = Stav;
            char typ = (char)p[3];
            var x = st.NajdiPrvek(typ, p[2]);
            if (x == null)
            {
                x = new Prvek { Typ = typ, Adresa = p[2] };
                st.Prvky.Add(x);
            }
            x.Rp = p[1]; x.Program = p[4]; x.Priznaky = p[5]; x.Teplota2 = p[6];
            int zbytek = p.Length - 7, i = 7;
            if (zbytek == 1 || zbytek == 18) x.Tuv2 = p[i++];
            if (zbytek >= 17)
            {
                x.Skupina = p[i++];
                x.Nazev = Encoding.GetEncoding(28591).GetString(p, i, 16).TrimEnd(' ');
            }
            if (typ == 'W') x.Stav = (byte)(x.Teplota2 == 2 ? 1 : 0);
            Zmena();
            return Potvrzeni(p);
        }

        static bool JeSB(char typ) { return typ == 'L'; }

        /// <summary>Pozadavky zacinajici 6: cteni a nastaveni jednotky.</summary>
        byte[] Dotaz(byte[] p)
        {
            var st = Stav;
            if (p[4] == 5)
            {
                if (p[5] == 16) { st.PocetNemazatPrvky++; return Potvrzeni(p); }  // nemazat prvky
                if (p[5] == 128) { st.TeplotaVsech = p[1]; Zmena(); return Potvrzeni(p); } // teplota/OFF vsech
                switch (p[6])
                {
                    case 2: // citac zmen
                        return Ramec(5, (byte)(st.CitacZmen >> 24), (byte)(st.CitacZmen >> 16), (byte)(st.CitacZmen >> 8), (byte)st.CitacZmen, 0, 0);
                    case 3: // typ CJ
                        return Ramec(5, 0, (byte)((st.OtocenaKomunikace ? 1 : 0) | (st.UmiNazvy ? 4 : 0)), st.TypCJ, 0, 0,
                            (byte)(st.GsmPovoleno ? 16 : 0));
                    case 4: // seriove cislo a zaroven teplota/OFF vsech (stejne bajty)
                        {
                            int f = 0;
                            if ((st.TeplotaVsech & 4) != 0) f |= 32;
                            if ((st.TeplotaVsech & 1) != 0) f |= 16;
                            if (st.Centralni[0] != 0 || st.Centralni[1] != 0) f |= 128;
                            return Ramec(5, 0, (byte)(st.SerioveCislo >> 16), (byte)(st.SerioveCislo >> 8), (byte)st.SerioveCislo, 0, (byte)f);
                        }
                    case 7: // dovolena
                        return st.Dovolena == null ? Ramec(5, 128, 0, 0, 0, 0, 0) : Ramec(new byte[] { 5 }.Concat(st.Dovolena).ToArray());
                    case 8: // proc topi
                        return Ramec(5, 0, 0, st.ProcTopiAdresa, (byte)st.ProcTopiTyp, 0, 0);
                    case 11: // typ komunikace
                        st.TypKomunikace = (char)p[1];
                        Zmena();
                        return Potvrzeni(p);
                    case 14: // typy programu
                        return Ramec(5, 0, 0, st.TypyParu, st.CasoveProgramy[0], st.CasoveProgramy[1], st.CasoveProgramy[2]);
                    case 17: // otocena komunikace
                        st.OtocenaKomunikace = p[1] != 0;
                        Zmena();
                        return Potvrzeni(p);
                    case 25: // centralni (SB se stejnou teplotou)
                        return Ramec(new byte[] { 5, 0 }.Concat(st.Centralni).ToArray());
                }
                Pis("neznamy dotaz 6 .. 5 - potvrzen");
                return Potvrzeni(p);
            }
            char typ = (char)p[3];
            if (p[4] == 1 && p[5] == 1 && p[2] == 0)  // pocet zarizeni typu
                return Ramec(6, 0, (byte)st.PrvkyTypu(typ).Count(), p[3], 0, 0, 0);
            if (p[4] == 0 && p[5] == 0 && p[6] == 0 && p[2] == 0)  // adresy zarizeni typu; 0 konci seznam
            {
                var d = new List<byte> { 5, 0, 0, p[3], 0 };
                foreach (var x in st.PrvkyTypu(typ)) d.AddRange(new byte[] { x.Adresa, 0, 0 });
                d.AddRange(new byte[] { 0, 0, 0 });
                return Ramec(d.ToArray());
            }
            if (p[4] == 3 && p[2] == 0 && p[3] == 0)  // program
            {
                int n = p[5];
                if (n < 1 || n > StavJednotky.PocetProgramu) { Pis("spatne cislo programu"); n = 1; }
                return Ramec(new byte[] { 5, p[5], 0 }.Concat(st.Programy[n]).ToArray());
            }
            if (p[4] == 3 && (p[5] == 3 || !st.UmiNazvy))  // zarizeni (s nazvy: 3 3 0; bez nazvu: 3 ' ' ' ')
                return CteniPrvku(p, p[5] == 3);
            if (p[4] == 3)  // nutnost uceni (6 0 adr typ 3 ' ' ' ', jen kdyz CJ umi nazvy, jinak k nerozeznani)
            {
                var x = st.NajdiPrvek(typ, p[2]);
                return Ramec(6, 0, p[2], p[3], 0, 0, (byte)(x != null && x.NutneUceni ? 32 : 0));
            }
            if (p[4] == 4 && typ == 'T' && p[2] == 0 && p[5] <= 1)
                return StavTUV(p[5]);
            if (p[5] == (byte)' ' && (p[4] == 1 || p[4] == 4 || p[4] == (byte)' '))
                return StavPrvku(p);
            if (p[4] == 6)  // konstanta: 6 0 0 L 6 S 0
                return Ramec(5, 0, p[3], p[5], 0, st.Konstanta(StavJednotky.JmenoKonstanty(p[3], p[5])), 0);
            if (p[4] == 7)  // test rele
            {
                st.PocetTestuRele++;
                Uloz();
                return Potvrzeni(p);
            }
            Pis("neznamy dotaz - potvrzen");
            return Potvrzeni(p);
        }

        /// <summary>06 0 adr typ program priznaky teplota2 [skupina nazev16]</summary>
        byte[] CteniPrvku(byte[] p, bool nazvy)
        {
            var x = Stav.NajdiPrvek((char)p[3], p[2]) ?? new Prvek { Typ = (char)p[3], Adresa = p[2] };
            byte pr;
            if (JeSB(x.Typ))  // SB: dolni 4 bity skupina, 32 'S', 64 'T'
                pr = (byte)(((x.Rp & 128) != 0 ? (x.Rp & 15) | 32 : 0) | (x.Priznaky & (64 | 16)));
            else
                pr = (byte)(x.Priznaky & ~4);
            var d = new List<byte> { 6, 0, x.Adresa, (byte)x.Typ, x.Program, pr, x.Teplota2 };
            if (nazvy)
            {
                d.Add(x.Skupina);
                d.AddRange(Encoding.GetEncoding(28591).GetBytes(x.Nazev.PadRight(16, ' ').Substring(0, 16)));
            }
            return Ramec(d.ToArray());
        }

        /// <summary>Teplota na cele stupne a desetiny (bez znamenka).</summary>
        static void Rozloz(double teplota, out int cele, out int des)
        {
            int d = (int)Math.Round(Math.Abs(teplota) * 10);
            cele = d / 10;
            des = d % 10;
        }

        /// <summary>05 adrH adrL typ stav stupne desetiny(+priznaky) [hh mm]; nikdy 8 datovych bajtu (bajt 10 = 0D znamena TUV).</summary>
        byte[] StavPrvku(byte[] p)
        {
            var st = Stav;
            var x = st.NajdiPrvek((char)p[3], p[2]);
            if (x == null)  // neznamy: chyba komunikace
                return Ramec(5, 0, p[2], p[3], 128, 0, 0);
            int cele, des;
            Rozloz(x.Skutecna, out cele, out des);
            byte stupne = (byte)(Math.Min(cele, 127) | (x.Skutecna < 0 ? 128 : 0));
            byte desetiny = (byte)(des | (x.NutneUceni ? 32 : 0));
            if (p[4] == 4)  // rezim 3: i cas posledniho prijmu
                return Ramec(5, 0, x.Adresa, (byte)x.Typ, x.Stav, stupne, desetiny, (byte)st.Cas.Hour, (byte)st.Cas.Minute);
            return Ramec(5, 0, x.Adresa, (byte)x.Typ, x.Stav, stupne, desetiny);
        }

        /// <summary>Stav TUV (OpenTherm): 05 cast b2..b7 + zakonceni, 12 bajtu (bajt 10 = 0D).</summary>
        byte[] StavTUV(int cast)
        {
            var st = Stav;
            if (cast == 0)
            {
                int hod = st.MinutyTUV / 60, cele, des;
                Rozloz(st.VenkovniTeplota, out cele, out des);
                byte pr = (byte)((st.VenkovniTeplota <= -99 ? 16 : 0) | (st.VenkovniTeplota < 0 && st.VenkovniTeplota > -99 ? 8 : 0));
                return Ramec(5, 0, (byte)(hod / 100), (byte)(hod % 100), (byte)(st.MinutyTUV % 60),
                    (byte)Math.Min(cele, 255), (byte)des, pr);
            }
            return Ramec(new byte[] { 5, 1 }.Concat(st.Tuv2).ToArray());
        }
    }
}
