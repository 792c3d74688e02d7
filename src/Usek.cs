/*
 * Holds one time span with a temperature. Every setter raises the Zmena flag only when the new
 * value differs from the old one, and nothing here clears it, so a caller must reset Zmena after
 * it has handled a change.
 */
using System;

namespace PocketHome2
{
	public class Usek
	{
		private DateTime cas_od;
		private DateTime cas_do;
		private float teplota;
		private bool zmena;
		
		public Usek()
		{
            // Parsing a bare time gives today's date at midnight, so both bounds start equal.
            this.cas_od = DateTime.Parse("00:00");
            this.cas_do = DateTime.Parse("00:00");	// den ma 24 hodin
            this.teplota = GlobNast.Prednastavena_teplota;
			zmena = true;
		}

		public DateTime Cas_od
		{
            get { return this.cas_od; }
            set { if (this.cas_od != value) { zmena = true; } this.cas_od = value; }
		}

        public DateTime Cas_do
        {
            get { return this.cas_do; }
            set { if (this.cas_do != value) { zmena = true; } this.cas_do = value; }
        }
		                                 
		public float Teplota
		{
			get{ return this.teplota; }
            set { if (this.teplota != value) { zmena = true; } this.teplota = value; }
		}

		public bool Zmena
		{
			get { return this.zmena; }
			set { this.zmena = value; }
		}
	}
}
