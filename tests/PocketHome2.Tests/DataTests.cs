/*
 * Checks, without a window or a unit, the change flags of Cidlo and Prog, and that GlobNast
 * settings and Programy come back unchanged from their files. The file tests point the static
 * GlobNast.CestaNastaveni at a fresh folder, save, overwrite the values in memory, load, compare,
 * and restore the statics in finally. GlobNast is static state that every test class shares, so
 * the assembly attribute below turns off parallel runs for the whole test assembly.
 */
using System;
using System.IO;
using PocketHome2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PocketHome2.Tests
{
    public class DataTests
    {
        /// <summary>
        /// Each call makes a new folder under the temp path with a GUID in its name, so one test's
        /// saved files never meet another's; the path ends with a slash, and nothing here deletes
        /// the folders.
        /// </summary>
        static string NovaSlozka()
        {
            string cesta = Path.Combine(Path.GetTempPath(), "ph-test-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(cesta);
            return cesta;
        }

        /// <summary>
        /// A new Cidlo starts flagged; after ZrusSiZmenu, assigning Pozadovana its own value and
        /// Nazev an empty string must leave Zmena false, while a new Stav sets it. Zmena can also
        /// be written directly.
        /// </summary>
        [Fact]
        public void Cidlo_SetterRaisesChangeOnlyOnNewValue_ZrusClears()
        {
            Cidlo c = new Cidlo();
            Assert.True(c.JeZmenaCidla());
            c.ZrusSiZmenu();
            Assert.False(c.JeZmenaCidla());
            c.Pozadovana = c.Pozadovana;
            c.Nazev = "";
            Assert.False(c.Zmena);
            c.Stav = 2;
            Assert.True(c.JeZmenaCidla());
            c.Zmena = false;
            Assert.False(c.JeZmenaCidla());
            c.NastavSiZmenu();
            Assert.True(c.Zmena);
        }

        /// <summary>
        /// The first calls run while Useky is still null and must neither throw nor report a
        /// change. Once the 7 by 6 grid is filled and every day cleared, an edit on day 2 is seen
        /// on day 2 only, and NastavSiZmenuDne flags all days again.
        /// </summary>
        [Fact]
        public void Prog_DayChangeFollowsSegments_NullUsekySafe()
        {
            Prog p = new Prog();
            Assert.False(p.JeZmenaDne(0));
            p.NastavSiZmenuDne();
            p.ZrusSiZmenuDne(3);

            p.Useky = new Usek[7, 6];
            for (int d = 0; d < 7; d++)
                for (int k = 0; k < 6; k++)
                    p.Useky[d, k] = new Usek();
            for (int d = 0; d < 7; d++)
                p.ZrusSiZmenuDne(d);
            Assert.False(p.JeZmenaDne(2));
            p.Useky[2, 4].Teplota = 18.5F;
            Assert.True(p.JeZmenaDne(2));
            Assert.False(p.JeZmenaDne(3));
            p.ZrusSiZmenuDne(2);
            Assert.False(p.JeZmenaDne(2));
            p.NastavSiZmenuDne();
            Assert.True(p.JeZmenaDne(6));
        }

        [Fact]
        public void Nastaveni_PHsetWrittenAndReadBack()
        {
            string puvodni = GlobNast.CestaNastaveni;
            GlobNast.CestaNastaveni = NovaSlozka();
            try
            {
                Konstanta[] konstanty = new Konstanta[GlobNast.Pocet_konstant];
                konstanty[0] = new Konstanta { oznaceni = "MI", hodnota = 4 };
                konstanty[1] = new Konstanta { oznaceni = "TK1", hodnota = 0xAB };
                string[] skupiny = new string[16];
                skupiny[3] = "Obyvak";
                GlobNast.IPadresaWifi = "127.0.0.1";
                GlobNast.PortWifi = "5001";
                GlobNast.ZpusobKomunikace = 2;
                GlobNast.WifiKomunikace = true;
                GlobNast.DovolenaDo = new DateTime(2030, 5, 6, 7, 8, 0);
                GlobNast.DovolenaTeplota = 12.5M;
                // Only entries 0 and 1 of konstanty and index 3 of skupiny are filled; the other
                // entries stay null.
                GlobNast.UlozNastaveni(konstanty, skupiny);

                GlobNast.IPadresaWifi = "";
                GlobNast.PortWifi = "";
                GlobNast.ZpusobKomunikace = 0;
                GlobNast.WifiKomunikace = false;
                GlobNast.DovolenaDo = Convert.ToDateTime("1.1.2001");
                GlobNast.DovolenaTeplota = 15;
                konstanty[0].hodnota = 0;
                konstanty[1].hodnota = 0;
                string[] nacteneSkupiny = new string[16];
                // NactiNastaveni fills the arrays in place, so the Konstanta objects zeroed above
                // must get their saved values back.
                GlobNast.NactiNastaveni(konstanty, nacteneSkupiny);

                Assert.Equal(4, konstanty[0].hodnota);
                Assert.Equal(0xAB, konstanty[1].hodnota);
                Assert.Equal("Obyvak", nacteneSkupiny[3]);
                Assert.Equal("127.0.0.1", GlobNast.IPadresaWifi);
                Assert.Equal("5001", GlobNast.PortWifi);
                Assert.Equal(2, GlobNast.ZpusobKomunikace);
                Assert.True(GlobNast.WifiKomunikace);
                Assert.Equal(new DateTime(2030, 5, 6, 7, 8, 0), GlobNast.DovolenaDo);
                Assert.Equal(12.5M, GlobNast.DovolenaTeplota);
            }
            finally
            {
                // Restores the path and the holiday end in the static GlobNast, whatever the
                // outcome.
                GlobNast.CestaNastaveni = puvodni;
                GlobNast.DovolenaDo = Convert.ToDateTime("1.1.2001");
            }
        }

        /// <summary>
        /// Every program first gets a name and a full grid. Program 2 carries a type, an edited
        /// segment on day 1 and a cleared day 0. Program 5 and the last program are timers whose
        /// end times must survive.
        /// </summary>
        [Fact]
        public void Programy_FileWrittenAndReadBack()
        {
            string puvodni = GlobNast.CestaNastaveni;
            GlobNast.CestaNastaveni = NovaSlozka();
            try
            {
                Programy programy = new Programy();
                for (int p = 1; p <= GlobNast.Pocet_programu; p++)
                {
                    programy.prg[p].Nazev = "Program " + p;
                    programy.prg[p].Useky = new Usek[7, 6];
                    for (int d = 0; d < 7; d++)
                        for (int k = 0; k < 6; k++)
                            programy.prg[p].Useky[d, k] = new Usek();
                }
                programy.prg[2].Typ = 'S';
                programy.prg[2].Useky[1, 2].Cas_od = DateTime.Today.AddHours(7).AddMinutes(30);
                programy.prg[2].Useky[1, 2].Teplota = 21.5F;
                // Day 1 keeps the flag from the edit above, so after loading JeZmenaDne(0) is
                // false and JeZmenaDne(1) is true.
                programy.prg[2].ZrusSiZmenuDne(0);
                programy.prg[5].Casovy = true;
                programy.prg[5].Useky[3, 1].Cas_od = DateTime.Today.AddHours(6);
                programy.prg[5].Useky[3, 1].Cas_do = DateTime.Today.AddHours(8).AddMinutes(15);
                // with OpenTherm the last program is written in its layout, here also as a timer
                GlobNast.OpenTherm = true;
                programy.prg[GlobNast.Pocet_programu].Casovy = true;
                programy.prg[GlobNast.Pocet_programu].Useky[0, 0].Cas_do = DateTime.Today.AddHours(9);
                // The times are built from DateTime.Today, so only TimeOfDay is compared after
                // loading.
                programy.UlozDoSouboru();

                Programy nactene = new Programy();
                nactene.NactiZeSouboru();

                Prog p2 = nactene.prg[2];
                Assert.Equal("Program 2", p2.Nazev.Trim());
                Assert.Equal('S', p2.Typ);
                Assert.Equal(new TimeSpan(7, 30, 0), p2.Useky[1, 2].Cas_od.TimeOfDay);
                Assert.Equal(21.5F, p2.Useky[1, 2].Teplota);
                Assert.False(p2.JeZmenaDne(0));
                Assert.True(p2.JeZmenaDne(1));
                Prog p5 = nactene.prg[5];
                Assert.True(p5.Casovy);
                Assert.Equal(new TimeSpan(6, 0, 0), p5.Useky[3, 1].Cas_od.TimeOfDay);
                Assert.Equal(new TimeSpan(8, 15, 0), p5.Useky[3, 1].Cas_do.TimeOfDay);
                Assert.NotNull(nactene.prg[GlobNast.Pocet_programu].Useky);
                Assert.True(nactene.prg[GlobNast.Pocet_programu].Casovy);
                Assert.Equal(new TimeSpan(9, 0, 0), nactene.prg[GlobNast.Pocet_programu].Useky[0, 0].Cas_do.TimeOfDay);
            }
            finally
            {
                GlobNast.CestaNastaveni = puvodni;
                // OpenTherm is static and was switched on above, so it goes back off.
                GlobNast.OpenTherm = false;
            }
        }
    }
}
