/*
 * Opens Form1 with the PH.set lines JAZde and ZPK2 and checks that a toolbar caption and a LocRM
 * message come back in German; the window is closed in finally.
 */
using System.Windows.Forms;
using Xunit;

namespace PocketHome2.Tests
{
    public class JazykTests
    {
        [Fact]
        public void LanguageSavedInPHsetGivesItsCaptionsAndMessages()
        {
            Form1 f = Okno.Otevri(null, "JAZde", "ZPK2");
            try
            {
                Assert.Equal("Geräte", Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbPrvky"].Text);
                Assert.Equal("Zeichnen", GlobNast.LocRM.GetString("msg25"));
                Assert.Equal("Zeichnen", Okno.Pole<ToolStrip>(f, "toolStrip3").Items["kreslitNekreslit"].Text);
            }
            finally { Okno.Zavri(f); }
        }
    }
}
