namespace PocketHome2
{
	/// <summary>
	/// One weekly programme: Useky[den 0..6, usek 0..5], null until read from the file. A day
	/// counts as changed while any of its segments has Zmena set.
	/// </summary>
	public class Prog
	{
		public string Nazev = "";
		// 'L' lichy tyden, 'S' sudy, 'N' kazdy
		public char Typ = 'N';
		// casovy (zapnuto/vypnuto) program
		public bool Casovy;
		public Usek[,] Useky;

		public bool JeZmenaDne(int den)
		{
			if (Useky != null)
				for (int k = 0; k < 6; k++)
					if (Useky[den, k].Zmena) return true;
			return false;
		}

		// oznaci vsechny dny
		public void NastavSiZmenuDne()
		{
			if (Useky != null)
				for (int d = 0; d < 7; d++)
					for (int k = 0; k < 6; k++)
						Useky[d, k].Zmena = true;
		}

		public void ZrusSiZmenuDne(int den)
		{
			if (Useky != null)
				for (int k = 0; k < 6; k++)
					Useky[den, k].Zmena = false;
		}
	}
}
