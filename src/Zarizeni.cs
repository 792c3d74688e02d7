/*
 * Plain data holder for one kind of device: a type and behaviour code, a name and short name,
 * three images, a DataGridView and two flags. Every property only reads or writes its backing
 * field with no checks, so null strings, null images and any char are accepted as given.
 */
using System.Drawing;

namespace PocketHome2
{
    class Zarizeni
    {
        private char typ;
        private string nazev;
        private string zkratka;
        private char chovani;
        private bool jeTeplovodni;
        private Image obrazek;
        private Image obrazekDetail;
        private Image obrazekPudorys;
        /// <summary>
        /// Stores a reference to a grid control, so changes made through Tabulka act on that same
        /// grid.
        /// </summary>
        private System.Windows.Forms.DataGridView tabulka;
        /// <summary>
        /// Both flags stay false until a caller sets them.
        /// </summary>
        private bool nacist;
        private bool zjistitAdresy;

        public char Typ
        {
            set { typ = value; }
            get { return typ; }
        }

        public string Nazev
        {
            set { nazev = value; }
            get { return nazev; }
        }
        public string Zkratka
        {
            set { zkratka = value; }
            get { return zkratka; }
        }

        public char Chovani
        {
            set { chovani = value; }
            get { return chovani;}
        }

        public bool JeTeplovodni
        {
            set { jeTeplovodni = value; }
            get { return jeTeplovodni;}
        }

        public Image Obrazek
        {
            set { obrazek = value; }
            get { return obrazek; }
        }

        public Image ObrazekDetail
        {
            set { obrazekDetail = value; }
            get { return obrazekDetail; }
        }

        public Image ObrazekPudorys
        {
            set { obrazekPudorys = value; }
            get { return obrazekPudorys;}
        }

        public System.Windows.Forms.DataGridView Tabulka
        {
            set { tabulka = value; }
            get { return tabulka; }
        }

        public bool Nacist
        {
            set { nacist = value; }
            get { return nacist; }
        }

        public bool ZjistitAdresy
        {
            set { zjistitAdresy = value; }
            get { return zjistitAdresy; }
        }
    }
}
