/*
 * Holds display settings for a pair of panels with labels: width, height, a zvetseni value, and
 * background and text colours for the active and inactive state. Each property only reads or
 * writes its field, so the constructor defaults apply until a caller replaces them.
 */
using System.Windows.Forms;
using System.Drawing;

namespace PocketHome2
{
    public class VlastnostiPrepinace
    {
        private int sirka;
        private int vyska;
        private int zvetseni;
        private Color pozadiAktiv;
        private Color pozadiNeaktiv;
        private Color pismoAktiv;
        private Color pismoNeaktiv;
        private Panel[] tlacitka;
        private Label[] napisy;

        public VlastnostiPrepinace()
        {
            sirka = 100;
            vyska = 26;
            zvetseni = 2;
            pozadiAktiv = Color.LightGray;
            pozadiNeaktiv = Color.Black;
            // Defaults invert each other: active text uses the inactive background (black) and
            // inactive text uses the active background (light gray), so text contrasts with its
            // background in both states.
            pismoAktiv = pozadiNeaktiv;
            pismoNeaktiv = pozadiAktiv;
            // Both arrays start with two null slots, to be filled through Tlacitka and Napisy
            // before use.
            tlacitka = new Panel[2];
            napisy = new Label[2];
        }

        public int Sirka
        {
            set { sirka = value; }
            get { return sirka; }
        }

        public int Vyska
        {
            set { vyska = value; }
            get { return vyska; }
        }

        public int Zvetseni
        {
            set { zvetseni = value; }
            get { return zvetseni; }
        }

        public Color PozadiAktiv
        {
            set { pozadiAktiv = value; }
            get { return pozadiAktiv; }
        }

        public Color PozadiNeaktiv
        {
            set { pozadiNeaktiv = value; }
            get { return pozadiNeaktiv; }
        }

        public Color PismoAktiv
        {
            set { pismoAktiv = value; }
            get { return pismoAktiv; }
        }

        public Color PismoNeaktiv
        {
            set { pismoNeaktiv = value; }
            get { return pismoNeaktiv; }
        }

        public Panel[] Tlacitka
        {
            set { tlacitka = value; }
            get { return tlacitka; }
        }

        public Label[] Napisy
        {
            set { napisy = value; }
            get { return napisy; }
        }
    }
}
