/*
 * Carries the settings of a slider: its size, value range, step, scale, number format and unit,
 * plus references to the two scale panels and the value label it works with. The properties pass
 * values through with no checks, so callers must keep DolniLimit at or below HorniLimit and assign
 * the controls before use.
 */
using System.Windows.Forms;

namespace PocketHome2
{
    public class VlastnostiPosuvniku
    {
        private int sirka;
        private double dolniLimit;
        private double horniLimit;
        private int delka;
        private double krok;
        private double meritko;
        private string formatCisla;
        private string jednotka;
        /// <summary>
        /// These control references stay null until assigned through their properties; nothing here
        /// creates them.
        /// </summary>
        private System.Windows.Forms.Panel meritkoSpodni;
        private System.Windows.Forms.Panel meritkoHorni;
        private System.Windows.Forms.Label zvolenaHodnota;


        #region konstruktor
        public VlastnostiPosuvniku()
        {
            // The defaults describe a percentage slider running from 5 to 70 in steps of 1.
            this.sirka = 18;
            this.dolniLimit = 5d;
            this.horniLimit = 70d;
            this.delka = 350;
            this.meritko = 4.0d;
            this.krok = 1.0d;
            // As a .NET custom numeric format, "##0" rounds to whole numbers and always shows at
            // least one digit, so 42.6 formats as "43" and 0.3 as "0"; with Jednotka appended this
            // would read "43 %".
            this.formatCisla = "##0";
            this.jednotka = " %";
        }
        #endregion

        #region gettery a settery
        public int Sirka
        {
            get { return this.sirka; }
            set { this.sirka = value; }
        }
        public double DolniLimit
        {
            get { return this.dolniLimit; }
            set { this.dolniLimit = value; }
        }
        public double HorniLimit
        {
            get { return this.horniLimit; }
            set { this.horniLimit = value; }
        }
        public int Delka
        {
            get { return this.delka; }
            set { this.delka = value; }
        }
        public double Meritko
        {
            get { return this.meritko; }
            set { this.meritko = value; }
        }
        public double Krok
        {
            get { return this.krok; }
            set { this.krok = value; }
        }
        public string FormatCisla
        {
            get { return this.formatCisla; }
            set { this.formatCisla = value; }
        }
        public string Jednotka
        {
            get { return this.jednotka; }
            set { this.jednotka = value; }
        }
        public Panel MeritkoSpodni
        {
            get { return this.meritkoSpodni; }
            set { this.meritkoSpodni = value; }
        }
        public Panel MeritkoHorni
        {
            get { return this.meritkoHorni; }
            set { this.meritkoHorni = value; }
        }
        public Label ZvolenaHodnota
        {
            get { return zvolenaHodnota; }
            set { this.zvolenaHodnota = value; }
        }
        #endregion
    }
}
