using System;

namespace PocketHome2
{
	/// <summary>
	/// One device of the installation; Zmena marks it for sending to (or, when reading out, for
	/// reading from) the central unit.
	/// </summary>
	public class Cidlo
	{
		private string nazev = "";
		private int adresa;
		private char typ;
		private int cislo_programu;
		private bool aktivni = true;
		private int stav;
		private float pozadovana = GlobNast.Prednastavena_teplota;
		private float teplota = GlobNast.Prednastavena_teplota;
		private int cas = 30;
		private bool nezapina_kotel;
		private bool nezavisle;
		private int skupina;
		private char spina_co = 'V';
		private int spinana_skupina;
		private bool zmena = true;

		// poradove cislo = index v poli cidla
		public int Cislo;
		public string Patro = "";
		public string Mistnost = "";
		public int Poloha_x;
		public int Poloha_y;
		public int Interval_zaznamu;
		public bool Spina_vse = true;
		public bool Nutne_uceni;
		public bool Zjistit_nutnost_uceni;
		public bool Zapnuto;

		// nactene stavy
		public float Skutecna;
		public DateTime Datum_precteni = DateTime.MinValue;
		public bool Chyba_komunikace;
		public bool Chyba_komunikace2;
		public bool Chyba_baterie;
		public int Pozice;
		public int Sepnute_rele;
		public bool Je_zapnuto;
		public bool Rezim_okno;
		public bool Alarm;
		public bool Prekrocena_teplota;
		public string Posledni_cas_prijmu = "";

		// hodnoty podle programu
		public float Nastavena;
		public bool Nastaveno_zapnuto;

		// Setters raise Zmena only when the value differs, and never clear it, as in Usek.
		public string Nazev
		{
			get { return this.nazev; }
			set { if (this.nazev != value) { zmena = true; } this.nazev = value; }
		}

		public int Adresa
		{
			get { return this.adresa; }
			set { if (this.adresa != value) { zmena = true; } this.adresa = value; }
		}

		public char Typ
		{
			get { return this.typ; }
			set { if (this.typ != value) { zmena = true; } this.typ = value; }
		}

		public int Cislo_programu
		{
			get { return this.cislo_programu; }
			set { if (this.cislo_programu != value) { zmena = true; } this.cislo_programu = value; }
		}

		public bool Aktivni
		{
			get { return this.aktivni; }
			set { if (this.aktivni != value) { zmena = true; } this.aktivni = value; }
		}

		public int Stav
		{
			get { return this.stav; }
			set { if (this.stav != value) { zmena = true; } this.stav = value; }
		}

		public float Pozadovana
		{
			get { return this.pozadovana; }
			set { if (this.pozadovana != value) { zmena = true; } this.pozadovana = value; }
		}

		public float Teplota
		{
			get { return this.teplota; }
			set { if (this.teplota != value) { zmena = true; } this.teplota = value; }
		}

		public int Cas
		{
			get { return this.cas; }
			set { if (this.cas != value) { zmena = true; } this.cas = value; }
		}

		public bool Nezapina_kotel
		{
			get { return this.nezapina_kotel; }
			set { if (this.nezapina_kotel != value) { zmena = true; } this.nezapina_kotel = value; }
		}

		public bool Nezavisle
		{
			get { return this.nezavisle; }
			set { if (this.nezavisle != value) { zmena = true; } this.nezavisle = value; }
		}

		public int Skupina
		{
			get { return this.skupina; }
			set { if (this.skupina != value) { zmena = true; } this.skupina = value; }
		}

		public char Spina_co
		{
			get { return this.spina_co; }
			set { if (this.spina_co != value) { zmena = true; } this.spina_co = value; }
		}

		public int Spinana_skupina
		{
			get { return this.spinana_skupina; }
			set { if (this.spinana_skupina != value) { zmena = true; } this.spinana_skupina = value; }
		}

		public bool Zmena
		{
			get { return this.zmena; }
			set { this.zmena = value; }
		}

		public void NastavSiZmenu()
		{
			zmena = true;
		}

		public void ZrusSiZmenu()
		{
			zmena = false;
		}

		public bool JeZmenaCidla()
		{
			return zmena;
		}
	}
}
