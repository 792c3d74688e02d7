using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace PocketHome2.Tests
{
    /// <summary>Starts Form1 as Program.Main does, on a fresh settings folder, and reaches its parts.</summary>
    static class Okno
    {
        public static string NovaSlozka()
        {
            string cesta = Path.Combine(Path.GetTempPath(), "ph-test-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(cesta);
            return cesta;
        }

        /// <summary>PH.set lines; ZPK2 keeps the start from connecting and from asking for the direction.</summary>
        public static Form1 Otevri(string slozka = null, params string[] nastaveni)
        {
            VychoziStav();
            GlobNast.CestaNastaveni = slozka ?? NovaSlozka();
            if (nastaveni.Length == 0)
                nastaveni = new[] { "ZPK2" };
            if (!File.Exists(GlobNast.CestaNastaveni + "PH.set"))
                File.WriteAllLines(GlobNast.CestaNastaveni + "PH.set", nastaveni);
            GlobNast.Jazyk = "cs";
            GlobNast.Startuji = true;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("cs");
            // the regional format of the Czech Windows the program was made for
            Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
            Form1 f = new Form1();
            f.Show();
            Cekej(() => !f.cekamNaVyberSmeru);
            ZrusCekajici();
            return f;
        }

        public static void Cekej(Func<bool> podminka, int ms = 10000)
        {
            DateTime konec = DateTime.Now.AddMilliseconds(ms);
            while (!podminka())
            {
                if (DateTime.Now > konec)
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Pumpuj(int ms)
        {
            DateTime konec = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < konec)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Pole<T>(object o, string nazev)
        {
            return (T)o.GetType().GetField(nazev, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static object Volej(object o, string nazev, params object[] argumenty)
        {
            return o.GetType().GetMethod(nazev, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, argumenty);
        }

        // ---- for the job tests (PraceTests): defaults, modal windows, mouse, threads ----

        /// <summary>GlobNast's static settings as a new process has them (a window leaves its own behind).</summary>
        public static void VychoziStav()
        {
            typeof(GlobNast).TypeInitializer.Invoke(null, null);
        }

        /// <summary>Texts of the message boxes (Dialog) answered by OdpovidejZpravam, and the answer given ('A' yes/OK, 'N' no).</summary>
        public static List<string> Zpravy = new List<string>();
        public static char Odpoved = 'A';
        [ThreadStatic] static System.Windows.Forms.Timer odpovidac;

        /// <summary>From now on, until PrestanOdpovidat, answers every message box the program shows on this thread.</summary>
        public static void OdpovidejZpravam()
        {
            Zpravy.Clear();
            Odpoved = 'A';
            if (odpovidac != null)
                return;
            odpovidac = new System.Windows.Forms.Timer { Interval = 20 };
            odpovidac.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is Dialog d && d.Visible)
                    {
                        Zpravy.Add(d.zobrazText);
                        d.vysledek = Odpoved;
                        d.Close();
                        return;
                    }
            };
            odpovidac.Start();
        }

        public static void PrestanOdpovidat()
        {
            odpovidac?.Dispose();
            odpovidac = null;
        }

        [ThreadStatic] static List<System.Windows.Forms.Timer> cekajici;

        /// <summary>An answer whose window never showed must not answer a later test's window.</summary>
        static void ZrusCekajici()
        {
            if (cekajici == null)
                return;
            foreach (var t in cekajici)
                t.Dispose();
            cekajici.Clear();
        }

        /// <summary>Before a click that opens a modal window T: once it shows (and is pripraven), akce fills it in and closes it.</summary>
        public static void Odpovez<T>(Action<T> akce, Func<T, bool> pripraven = null) where T : Form
        {
            var t = new System.Windows.Forms.Timer { Interval = 20 };
            (cekajici ?? (cekajici = new List<System.Windows.Forms.Timer>())).Add(t);
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is T x && x.Visible && !(f is Form1) && !(f is Dialog && typeof(T) != typeof(Dialog)) && (pripraven == null || pripraven(x)))
                    {
                        t.Stop();
                        t.Dispose();
                        akce(x);
                        return;
                    }
            };
            t.Start();
        }

        /// <summary>Raises a mouse event (Down, Move, Up, Click, DoubleClick) on a control as the mouse would.</summary>
        public static void Mys(Control c, string udalost, int x, int y, MouseButtons tlacitko = MouseButtons.Left)
        {
            Volej(c, "OnMouse" + udalost, new MouseEventArgs(tlacitko, 1, x, y, 0));
        }

        public static void Klikni(Control c)
        {
            Volej(c, "OnClick", EventArgs.Empty);
        }

        /// <summary>Types a label into the tree's open label editor (Mono keeps it among the tree's controls) and ends the edit.</summary>
        public static void Popis(TreeView strom, string text)
        {
            strom.Controls.OfType<TextBox>().First().Text = text;
            strom.SelectedNode.EndEdit(false);
            Application.DoEvents();
        }

        /// <summary>Types into a grid cell and ends the edit, as Enter does.</summary>
        public static void Zapis(DataGridView tabulka, int radek, int sloupec, string text)
        {
            tabulka.CurrentCell = tabulka.Rows[radek].Cells[sloupec];
            tabulka.BeginEdit(false);
            tabulka.EditingControl.Text = text;
            tabulka.EndEdit();
        }

        /// <summary>Runs akce on a thread of its own, so that Application.Exit/ExitThread end only that thread's messages.</summary>
        public static void VeVlastnimVlakne(Action akce)
        {
            Exception chyba = null;
            Thread t = new Thread(() => { try { akce(); } catch (Exception e) { chyba = e; } finally { PrestanOdpovidat(); } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (chyba != null)
                throw new Exception(chyba.Message, chyba);
        }

        /// <summary>
        /// Clicks something that ends in Application.Restart, which here would start a second test host.
        /// With the working folder gone, Restart throws while it reads that folder, before it closes or
        /// starts anything. Returns whether the restart was asked for.
        /// </summary>
        public static bool BezRestartu(Action klik)
        {
            string puvodni = Environment.CurrentDirectory;
            string prazdna = NovaSlozka();
            Environment.CurrentDirectory = prazdna;
            Directory.Delete(prazdna);
            try
            {
                klik();
                return false;
            }
            catch (Exception e) when (e.StackTrace.Contains("Application.Restart"))
            {
                return true;
            }
            finally
            {
                Environment.CurrentDirectory = puvodni;
            }
        }

        /// <summary>Selects a settings page through its node in stromNastaveni.</summary>
        public static void Strana(Form1 f, string uzel)
        {
            TreeView strom = Pole<TreeView>(f, "stromNastaveni");
            strom.SelectedNode = strom.Nodes.Find(uzel, true)[0];
            Application.DoEvents();
        }

        public static void Zavri(Form1 f)
        {
            ZrusCekajici();
            f.Close();
            f.Dispose();
        }
    }
}
