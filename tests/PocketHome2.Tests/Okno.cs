using System;
using System.Globalization;
using System.IO;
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

        public static void Zavri(Form1 f)
        {
            f.Close();
            f.Dispose();
        }
    }
}
