/*
 * Holds the program-wide state as static fields that all forms read and write. It also keeps the
 * table of device types, loads and saves user settings in PH.set, decodes the activation key, and
 * writes log files. Inicializace must fill the device table before any Dej* lookup runs.
 * NactiNastaveni fills the fields, the constants and the groups, then derives Demo from the
 * decoded key. UlozNastaveni writes the same line format back: a three-letter tag with a value, or
 * a constant's designation with two hex digits.
 */
using System;
using System.Globalization;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace PocketHome2
{ class GlobNast
  {
    // vyber smeru komunikace
    public static VyberSmerKom1 vyberSmer;

    // formatovani desetinnych cisel
    public static NumberFormatInfo format = new CultureInfo("en-US", false).NumberFormat;

    // formatovani data
    public static DateTimeFormatInfo format_datumu = new CultureInfo("en-US", false).DateTimeFormat;

    // stav programu
    public static Boolean Demo = true;
    /// <summary>
    /// When false, NactiNastaveni clears Demo whatever the key is, so with the shown defaults the
    /// program never stays in demo mode.
    /// </summary>
    public static Boolean HlidatLicenci = false;
    public static Boolean ZkusebniVerze = false;

    // druh komunikace s kotlem
    public static char Komunikace = 'S';

    // anglicka verze
    public static Boolean VerzeUK = false;
    public static Boolean VerzeUK_CJ = false;
    // typ verze vybraneho cidla
    public static int TypCJ = 0;

    public static Boolean ZobrazitTabulkuVsech = true;

    public static Boolean StaraCJ = false;

    public static Boolean UmiNazvy = false;

    // ovladany pocet mistnosti
    public static int Funkcnost = 1000;
    public static Boolean FunkcnostNastavena = false;

    // komunikace pres Wifi
    public static Boolean KomunikujePresWifi = false;


    public static Boolean Ladeni = false;
    public static Boolean Startuji = true;

    // jazyk rozhrani
    public static string Jazyk = "cs";

    // typ pomeru TUV
    public static int Pomer = 1;

    // prednastavena hodnota pozadovaneho topeni
    public static float Prednastavena_teplota = 22.0F;

    // prednastavena hodnota pozadovane teploty TUV
    public static float Prednastavena_teplota_TUV = 50.0F;

    // pocet pouzitych useku programu
    public static int Pocet_useku = 6;

    // max pocet programu na den
    public static int Pocet_programu = 22;

    // cislo pripadneho kotlove cidla
    public static int Cislo_cidla_kotel = 0;

    // max pocet cidel
    public static int Max_pocet_cidel = 255;

    // max pocet mistnosti
    public static int Max_pocet_mistnosti = 1000;

    // max rozsah adres
    public static int Max_adresa = 255;
    
    // pocet konstant
    public static int Pocet_konstant = 58;

    // pocet typu zarizeni
    public static int Pocet_typu_zarizeni = 13;

    // aktualni pocet cidel
    public static int Aktualni_pocet_cidel = 1;

    // max pocet minut platnosti zobrazene teploty v cidle
    public static int Pocet_minut_platnosti_stavu_cidla = 5;

    // nastaveny port (COM1, COM2, ...)
    public static string Port = "COM1";

    // seriove cislo regulatoru
    public static string Seriove_cislo = "?";

    // aktivacni klic v textu
    public static string Aktivacni_klic = "";

    // zakodovany aktivacni klic ze souboru PH.set
    public static string Zakodovany_aktivacni_klic = "";

    // true = na kotli je pripojeno cidlo PocketHome+
    public static Boolean PocketHomePlus = false;

    // true = pouzita komunikace OpenTherm
    public static Boolean OpenTherm = false;

    public static Boolean Blikani = false;

    // true = probiha komunikace s regulatorem
    public static Boolean ProbihaKomunikace = false;

    // univerzalni aktivacni klic
    public static string UniverzalniKlic = "UNIVERSAL_KEY_PLACEHOLDER";
    /// <summary>
    /// Rozkoduj returns a code equal to this or to UniverzalniKlic unchanged, without the numeric
    /// decoding.
    /// </summary>
    public static string UniverzalniKlicPC = "";

    // cislo prave vyplneneho programu
    public static int Aktualni_program = 0;

    // cislo prave vyplnovaneho dne programu
    public static int Aktualni_program_den = 0;

    // typy zarizeni
    public static Zarizeni[] zarizeni = new Zarizeni[Pocet_typu_zarizeni];

    // reprezentace dovolene
    public static DateTime DovolenaDo = Convert.ToDateTime("1.1.2001");

    // teplota, na ktere drzi dovolena
    public static decimal DovolenaTeplota = Convert.ToDecimal(15);

    // dovolena teplota mohla byt zmenena z regulatoru
    public static Boolean DovolenaZmena = true;

    // pozadovana teplota TUV
    public static float pozadovanaTUV = 50;

    // verze firmware
    public static string VerzeFirmware = "";

    // aktualni pocet pripojeni na regulator
    public static Int32 Pocet_pripojeni = 0;

    // max pocet pripojeni na regulator
    public static Int32 Max_povoleny_pocet_pripojeni = 7;

    // pocet minut topeni
    public static int Pocet_minut_topeni = 0;

    // pole pozadi pro pudorys
    public static string[] pudorysPozadi = new string[100];

    // priznak prezentace
    public static Boolean Prezentace = false;

    // priznak pokracovat pri chybe
    public static Boolean PokracovatPriChybe = false;

    // kolikaty pokus o odeslani konstant
    public static Int32 KolikatyPokusOdeslat = 0;

    // max pocet opakovani pokusu
    public static Int32 MaxPocetPokusuOdslat = 5;

    // rezim nacitani
    public static Boolean RezimNacitani = false;

    // cesta, kam se ulozi nastaveni aplikace - je potreba mit lomitko "\" na konci
    public static string CestaNastaveni = System.Windows.Forms.Application.UserAppDataPath.Substring(0, System.Windows.Forms.Application.UserAppDataPath.LastIndexOf('\\')) + @"\";

    // Prednastavena hodnota pozadovane teploty TUV
    public static float nastavenaTUV = 50F;

    // Info o stavu TUV
    public static int stavTUV = 0;

    // doba provozu TUV v minutach
    public static int TUVMinutProvozu = 0;

    // venkovni teplota
    public static decimal TUVVenkovniTeplota = Convert.ToDecimal(0);

    // 1. bajt komunikace TUV
    public static byte TUVKomunikace1 = Convert.ToByte(0);

    // pozadovana teplota TUV
    public static decimal TUVPozadovanaTeplota = Convert.ToDecimal(0);

    // teplota v kotli
    public static decimal TUVTeplotaVKotli = Convert.ToDecimal(0);

    // vykon
    public static decimal TUVVykonKotle = Convert.ToDecimal(0);

    // prutok
    public static decimal TUVPrutok = Convert.ToDecimal(0);

    // teplota zpatecky
    public static decimal TUVTeplotaZpatecky = Convert.ToDecimal(0);

    // 2. bajt komunikace TUV
    public static byte TUVKomunikace2 = Convert.ToByte(0);

    // kam je napojen TUV topici okruh
    public static string TUVKamTopi = "UT";

    // otocena komunikace
    public static Boolean OtocenaKomunikace = false;

    // prave se komunikuje Wifi
    public static Boolean WifiKomunikace = false;

    // heslo k wifi
    public static string HesloWifi = "";
    public static string IPadresaWifi = "";
    public static string PortWifi = "";

    /// <summary>
    /// These flags and the PH+, OPT, PRE and OTK flags are only ever set to true when their tag is
    /// read. UlozNastaveni writes them only when they are true, so a false value is stored by
    /// leaving the tag out. Loading therefore relies on the fields' initial false values.
    /// </summary>
    public static Boolean TeplotaVsech = false;
    public static Boolean OFFVsech = false;

    public static Boolean ZvolilVycitaniCJ = false;

    // pocitadlo zmen programu a nastaveni
    public static int CitacZmen = -1;

    public static int VybranaCJ = 0;
    public static string NazevVybraneCJ = "";

    public static int VybranaCJzmena = 0;

    // vyska okna
    public static int VyskaOkna = 0;
    // sirka a pozice okna
    public static int SirkaOkna = 0;
    /// <summary>
    /// Stays -1 unless PH.set holds a POX or POY line.
    /// </summary>
    public static int PoziceX = -1;
    public static int PoziceY = -1;

    // zpusob komunikace
    public static int ZpusobKomunikace = 0;

    public static string WifiIPAdresa = "";
    public static string WifiPort = "";


    // priprava na lokalizaci - nastaveni jazyka
    public static System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("PocketHome2.Retezce", typeof(Form1).Assembly);

    /// <summary>
    /// inicializuje se tabulka se zarizenimi
    /// </summary>
    public static void Inicializace()
    {
      // Counts the filled slots; at the end it becomes the new Pocet_typu_zarizeni.
      int i = 0;

      Zarizeni vrstva;

      // PK
      vrstva = new Zarizeni();
      // Typ is the key that every Dej* lookup searches by. Chovani can be shared: HD, HT, BHD and
      // BHT all map to 'H', and BP1, BP7 and ET7 all map to '1'.
      vrstva.Typ = 'T';
      vrstva.Zkratka = "PK";
      vrstva.Nazev = "PK";
      vrstva.Chovani = 'T';
      vrstva.JeTeplovodni = false;
      vrstva.Obrazek = PocketHome2.Properties.Resources.pk;
      vrstva.ObrazekDetail = PocketHome2.Properties.Resources.pk_big;
      vrstva.ObrazekPudorys = PocketHome2.Properties.Resources.pk_stin;
      zarizeni[i++] = vrstva;

      // HD
      vrstva = new Zarizeni();
      vrstva.Typ = 'H';
      vrstva.Zkratka = "HD";
      vrstva.Nazev = "HD";
      vrstva.Chovani = 'H';
      vrstva.JeTeplovodni = true;
      vrstva.Obrazek = PocketHome2.Properties.Resources.hd23_x;
      vrstva.ObrazekDetail = PocketHome2.Properties.Resources.hd_big;
      vrstva.ObrazekPudorys = PocketHome2.Properties.Resources.hd_stin;
      zarizeni[i++] = vrstva;

      // TS
      vrstva = new Zarizeni();
      vrstva.Typ = 'Z';
      vrstva.Zkratka = "TS";
      vrstva.Nazev = "TS";
      vrstva.Chovani = 'Z';
      vrstva.JeTeplovodni = false;
      vrstva.Obrazek = PocketHome2.Properties.Resources.ts;
      vrstva.ObrazekDetail = PocketHome2.Properties.Resources.ts_big;
      vrstva.ObrazekPudorys = PocketHome2.Properties.Resources.ts_stin;
      zarizeni[i++] = vrstva;

      // HT
      vrstva = new Zarizeni();
      vrstva.Typ = 'M';
      vrstva.Zkratka = "HT";
      vrstva.Nazev = "HT";
      vrstva.Chovani = 'H';
      vrstva.JeTeplovodni = true;
      vrstva.Obrazek = PocketHome2.Properties.Resources.ht;
      vrstva.ObrazekDetail = PocketHome2.Properties.Resources.ht_big;
      vrstva.ObrazekPudorys = PocketHome2.Properties.Resources.ht_stin;
      zarizeni[i++] = vrstva;

      // BP1
      vrstva = new Zarizeni();
      vrstva.Typ = '1';
      vrstva.Zkratka = "BP1";
      vrstva.Nazev = "BP1";
      vrstva.Chovani = '1';
      vrstva.JeTeplovodni = true;
      vrstva.Obrazek = PocketHome2.Properties.Resources.BP1_x;
      vrstva.ObrazekDetail = PocketHome2.Properties.Resources.bp1_big;
      vrstva.ObrazekPudorys = PocketHome2.Properties.Resources.bp1_stin;
      zarizeni[i++] = vrstva;

      // BP7
      vrstva = new Zarizeni();
      vrstva.Typ = 'd';
      vrstva.Zkratka = "BP7";
      vrstva.Nazev = "BP7";
      vrstva.Chovani = '1';
      vrstva.JeTeplovodni = true;
      vrstva.Obrazek = PocketHome2.Properties.Resources.BP7_x;
      vrstva.ObrazekDetail = PocketHome2.Properties.Resources.bp7_big;
      vrstva.ObrazekPudorys = PocketHome2.Properties.Resources.bp7_stin;
      zarizeni[i++] = vrstva;

      // BSP
      vrstva = new Zarizeni();
      vrstva.Typ = 's';
      vrstva.Zkratka = "BSP";
      vrstva.Nazev = "BSP";
      vrstva.Chovani = 'Z';
      vrstva.JeTeplovodni = false;
      vrstva.Obrazek = PocketHome2.Properties.Resources.bsp;
      vrstva.ObrazekDetail = PocketHome2.Properties.Resources.bsp_big;
      vrstva.ObrazekPudorys = PocketHome2.Properties.Resources.bsp_stin;
      zarizeni[i++] = vrstva;

      // BHD
      vrstva = new Zarizeni();
      vrstva.Typ = 'h';
      vrstva.Zkratka = "BHD";
      vrstva.Nazev = "BHD";
      vrstva.Chovani = 'H';
      vrstva.JeTeplovodni = true;
      vrstva.Obrazek = PocketHome2.Properties.Resources.bhd;
      vrstva.ObrazekDetail = PocketHome2.Properties.Resources.bhd_big;
      vrstva.ObrazekPudorys = PocketHome2.Properties.Resources.bhd_stin;
      zarizeni[i++] = vrstva;


      // BHT
      vrstva = new Zarizeni();
      vrstva.Typ = 'm';
      vrstva.Zkratka = "BHT";
      vrstva.Nazev = "BHT";
      vrstva.Chovani = 'H';
      vrstva.JeTeplovodni = true;
      vrstva.Obrazek = PocketHome2.Properties.Resources.bht;
      vrstva.ObrazekDetail = PocketHome2.Properties.Resources.bht_big;
      vrstva.ObrazekPudorys = PocketHome2.Properties.Resources.bht_stin;
      zarizeni[i++] = vrstva;

      // WS
      vrstva = new Zarizeni();
      vrstva.Typ = 'W';
      vrstva.Zkratka = "WS";
      vrstva.Nazev = "WS";
      vrstva.Chovani = 'W';
      vrstva.JeTeplovodni = false;
      vrstva.Obrazek = PocketHome2.Properties.Resources.ws;
      vrstva.ObrazekDetail = PocketHome2.Properties.Resources.ws_big;
      vrstva.ObrazekPudorys = PocketHome2.Properties.Resources.ws_stin;
      zarizeni[i++] = vrstva;

      // ET7
      vrstva = new Zarizeni();
      vrstva.Typ = 'c';
      vrstva.Zkratka = "ET7";
      vrstva.Nazev = "ET7";
      vrstva.Chovani = '1';
      vrstva.JeTeplovodni = false;
      vrstva.Obrazek = PocketHome2.Properties.Resources.ET7_x;
      vrstva.ObrazekDetail = PocketHome2.Properties.Resources.et7_big;
      vrstva.ObrazekPudorys = PocketHome2.Properties.Resources.et7_stin;
      zarizeni[i++] = vrstva;

      // SB
      vrstva = new Zarizeni();
      vrstva.Typ = 'L';
      vrstva.Zkratka = "SB";
      vrstva.Nazev = "SB";
      vrstva.Chovani = 'L';
      vrstva.JeTeplovodni = false;
      vrstva.Obrazek = PocketHome2.Properties.Resources.SB_x;
      vrstva.ObrazekDetail = PocketHome2.Properties.Resources.sb_big;
      vrstva.ObrazekPudorys = PocketHome2.Properties.Resources.sb_stin;
      zarizeni[i++] = vrstva;

      if (string.Compare(Application.ProductVersion.Substring(0, 3), "3.4") >= 0)
      {
        // DK
        vrstva = new Zarizeni();
        vrstva.Typ = 'U';
        vrstva.Zkratka = "DK";
        vrstva.Nazev = "DK";
        vrstva.Chovani = 'U';
        vrstva.JeTeplovodni = false;
        vrstva.Obrazek = PocketHome2.Properties.Resources.dk_x;
        vrstva.ObrazekDetail = PocketHome2.Properties.Resources.dk_big;
        vrstva.ObrazekPudorys = PocketHome2.Properties.Resources.dk_stin;
        zarizeni[i++] = vrstva;
      }

      // The zarizeni array was sized from this field's earlier value of 13, because that field is
      // declared before the array. From here on the field holds how many slots are actually
      // filled, and every lookup loop stays below it.
      Pocet_typu_zarizeni = i;
    }

    /// <summary>
    /// precte cislo prvku v poli zarizeni
    /// podle typu zarizeni
    /// </summary>
    /// <param name="typ"></param>
    /// <returns></returns>
    public static int DejCisloZarizeni(char typ)
    {
      // vrati cislo zarizeni
      int i = -1;
      // Returns the index of the first entry whose Typ matches, or -1 for an unknown type. Before
      // Inicializace has run the slots are null, so reading Typ would throw.
      for (int j = 0; i < 0 && j < Pocet_typu_zarizeni; j++)
      {
        if (zarizeni[j].Typ == typ) i = j;
      }
      return i;
    }

    /// <summary>
    /// vrati jestli je zarizeni teplovodni
    /// </summary>
    /// <param name="typ"></param>
    /// <returns></returns>
    public static bool DejJeTeplovodniZarizeni(char typ)
    {
    // vrati, jestli je zarizeni 
      // uznavane jako teplovodni
      bool lj = false;
      // Stops as soon as a match reports true; an unknown type, or one marked as not teplovodni,
      // gives false.
      for (int i = 0; !lj && i < Pocet_typu_zarizeni; i++)
      {
        if (zarizeni[i].Typ == typ) lj = zarizeni[i].JeTeplovodni;
      }
      return lj;
    }

    /// <summary>
    /// vrati pudorysny obrazek daneho zarizeni
    /// </summary>
    /// <param name="typ"></param>
    /// <returns></returns>
    public static Image DejObrazekZarizeni(char typ)
    {
    // vrati pudorysny obrazek daneho zarizeni
      Image im = null;
      // An unknown type yields null rather than throwing, so callers must handle a missing image.
      int i = DejCisloZarizeni(typ);
      if (i >= 0)
        im = zarizeni[i].ObrazekPudorys;

      return im;
    }

    /// <summary>
    /// vrati tabulku daneho zarizeni 
    /// </summary>
    /// <param name="typ"></param>
    /// <returns></returns>
    public static DataGridView DejTabulkuZarizeni(char typ)
    {
    // vrati datovou tabulku tohoto prvku
      DataGridView dt = null;
      // Inicializace never sets Tabulka, so this returns null unless the entry's table was
      // assigned after initialisation.
      int i = DejCisloZarizeni(typ);
      if (i >= 0)
        dt = zarizeni[i].Tabulka;

      return dt;
    }

    /// <summary>
    /// vrati chovani daneho zarizeni 
    /// </summary>
    /// <param name="typ"></param>
    /// <returns></returns>
    public static char DejChovaniZarizeni(char typ)
    {
    // vrati chovani daneho zarizeni
      char znak = ' ';
      // An unknown type gives a space, which matches no Chovani value used in the table.
      int i = DejCisloZarizeni(typ);
      if (i >= 0)
        znak = zarizeni[i].Chovani;

      return znak;
    }

    /// <summary>
    /// vrati nazev daneho zarizeni 
    /// </summary>
    /// <param name="typ"></param>
    /// <returns></returns>
    public static string DejNazevZarizeni(char typ)
    {
    // vrati retezec nazvu zarizeni
      string retezec = "";
      int i = DejCisloZarizeni(typ);
      if (i >= 0)
        retezec = zarizeni[i].Nazev;

      return retezec;
    }

    #region Přístup k souborům

    /// <summary>
    /// nacte se nastaveni uzivatele 
    /// </summary>
    public static void NactiNastaveni(Konstanta[] konstanty, string[] skupiny)
    {
      Aktivacni_klic = "";

      // CestaNastaveni is UserAppDataPath cut back to its last backslash, which drops the
      // version-specific final folder and keeps a trailing backslash. The settings file therefore
      // lives in the parent folder of that path.
      string soub = CestaNastaveni + "PH.set";
      if (File.Exists(soub))
      {
        string odrazka;
        using (StreamReader sr = File.OpenText(soub))
        {
          // Peek returns -1 at the end of the stream, so the loop reads every line, including the
          // last one.
          while (sr.Peek() >= 0)
          {
            odrazka = sr.ReadLine();

            if (odrazka.Length > 0)
            {
              // The first three characters pick the tag. Tagged lines jump to the next line
              // through continue; any other line falls through to the constant matching below.
              string op = odrazka.Substring(0, 3);
              switch (op)
              {
                case "COM":   // COM
                  // The whole line, for example "COM3", becomes the port, because UlozNastaveni
                  // writes Port with no tag.
                  Port = odrazka;
                  continue;
                case "LIC":   // Lic
                  // The key is kept encoded here and decoded only after the whole file has been
                  // read.
                  Zakodovany_aktivacni_klic = odrazka.Substring(3);
                  continue;
                case "PH+":   // PH+
                  PocketHomePlus = true;
                  continue;
                case "OPT":   // OpT
                  OpenTherm = true;
                  continue;
                case "TUT":   // TUT - pozadovana teplota TUV
                  // Convert uses the current culture, the same one UlozNastaveni used to write the
                  // value, so the number reads back in the format it was saved in.
                  pozadovanaTUV = Convert.ToSingle(odrazka.Substring(3));
                  continue;
                case "DOV":   // DOV - datum konce dovolene
                  DovolenaDo = Convert.ToDateTime(odrazka.Substring(3));
                  continue;
                case "DTE":   // DTE - teplota na ktere ma drzat behem dovolene
                  DovolenaTeplota = Convert.ToDecimal(odrazka.Substring(3));
                  continue;
                case "FMW":   // FMW - verze firmwaru
                  VerzeFirmware = odrazka.Substring(3);
                  continue;
                case "JAZ":  // JAZ - nastaveny jazyk
                  Jazyk = odrazka.Substring(3);
                  continue;
                case "PRE":  // PRE - prezentace
                  Prezentace = true;
                  continue;
                case "IMG":   // IMG - obrazky pouzite v pudorysu
                  // Characters 3 to 5 are the index and the rest is the value. For example, "IMG
                  // 7x.png" stores "x.png" at index 7. Leading spaces from the writer's PadLeft
                  // are accepted, and the index must be below 100.
                  pudorysPozadi[Convert.ToInt16(odrazka.Substring(3, 3))] = odrazka.Substring(6);
                  continue;
                case "WIF":   // WIF - komunikace pres wifi
                  string s = odrazka + " ";
                  if (s.Substring(3, 1) == "P") WifiKomunikace = true;
                  if (s.Substring(3, 1) == "A") WifiKomunikace = false;
                  else WifiKomunikace = true;
                  continue;
                case "PWD":   // PWD - heslo k Wifi
                  HesloWifi = odrazka.Substring(3);
                  continue;
                case "TCJ":   // TCJ - typ CJ
                  TypCJ = Convert.ToInt16(odrazka.Substring(3));
                  continue;
                case "IPW":   // IPW - IP adresa wifi
                  IPadresaWifi = odrazka.Substring(3);
                  continue;
                case "POW":   // POW - port wifi
                  PortWifi = odrazka.Substring(3);
                  continue;
                case "CIZ":   // Citac zmen naposled znamy
                  // Restores the last known change counter; with no CIZ line it keeps its initial
                  // -1.
                  CitacZmen = Convert.ToInt32(odrazka.Substring(3));
                  continue;
                case "OTK":  // OTK - otocena komunikace
                  OtocenaKomunikace = true;
                  continue;
                case "VST":  // VST - teplota vsech
                  TeplotaVsech = true;
                  continue;
                case "VSO":  // VSO - OFF vsech
                  OFFVsech = true;
                  continue;
                case "VYS":   // Vyska okna
                  VyskaOkna = Convert.ToInt32(odrazka.Substring(3));
                  continue;
                case "SIR":   // Sirka okna
                  SirkaOkna = Convert.ToInt32(odrazka.Substring(3));
                  continue;
                case "POX":   // Pozice X
                  PoziceX = Convert.ToInt32(odrazka.Substring(3));
                  continue;
                case "POY":   // Pozice Y
                  PoziceY = Convert.ToInt32(odrazka.Substring(3));
                  continue;
                case "ZPK":   // Zpusob komunikace
                  ZpusobKomunikace = Convert.ToInt32(odrazka.Substring(3));
                  continue;
                case "SKU":   // skupiny radiatoru
                  // A bad index, an index beyond the skupiny array or a too-short line throws, and
                  // the catch ignores that line.
                  try
                  {
                    skupiny[Convert.ToInt32(odrazka.Substring(3, 2))] = odrazka.Substring(5);
                  }
                  catch (Exception)
                  {
                  }
                  continue;
              }
              // Matches lines that have no tag. A four-character line compares its first two
              // characters with a constant's oznaceni, and a five-character line compares its
              // first three. For example, "AB1F" finds the constant named "AB".
              int cislo = -1;
              for (int i = 0; i < Pocet_konstant && cislo < 0; i++)
              {
                if ((odrazka.Length == 4 && konstanty[i].oznaceni == op.Substring(0, 2)) ||
                   (odrazka.Length == 5 && konstanty[i].oznaceni == op.Substring(0, 3)))
                  cislo = i;
              }
              if (cislo >= 0)
              {
                // The last two characters are parsed as hex, so "AB1F" sets hodnota to 0x1F, which
                // is 31.
                konstanty[cislo].hodnota = byte.Parse(odrazka.Substring(odrazka.Length - 2, 2), System.Globalization.NumberStyles.HexNumber);
              }
            }
          }
        }
      }

      // rozkod aktivacniho klice
      try
      {
        // Malformed encoded input can throw inside Rozkoduj; the catch then leaves the key empty.
        Aktivacni_klic = Rozkoduj(Zakodovany_aktivacni_klic);
      }
      catch (Exception)
      {
        Aktivacni_klic = "";
      }

      // An empty key means demo mode. The UK build and HlidatLicenci being false both override
      // that, and the UK build also forces English.
      Demo = (Aktivacni_klic == "");
      if (VerzeUK)
      {
        Demo = false;
        Jazyk = "en";
      }
      // Testeři 
      if (!HlidatLicenci)
        Demo = false;
    }

    /// <summary>
    /// ulozi nastaveni uzivatele 
    /// </summary>
    public static void UlozNastaveni(Konstanta[] konstanty, string[] skupiny)
    {
      string soub = CestaNastaveni + "PH.set";
      // CreateText replaces the whole file, so the saved state is only what the lines below write.
      using (StreamWriter sw = File.CreateText(soub))
      {
        // Written without a tag; NactiNastaveni recognises it by its "COM" prefix.
        sw.WriteLine(Port);
        if (Zakodovany_aktivacni_klic != "") sw.WriteLine("LIC" + Zakodovany_aktivacni_klic);
        if (PocketHomePlus) sw.WriteLine("PH+");
        if (OpenTherm)
        {
          sw.WriteLine("OPT");
          // The TUV target is saved only together with OpenTherm, so it is lost when OpenTherm is
          // off.
          sw.WriteLine("TUT" + Convert.ToString(pozadovanaTUV));
        }
        // 1.1.2001 is the initial value of DovolenaDo and is treated as no holiday set, so neither
        // the date nor its temperature is saved in that case.
        if (DovolenaDo != Convert.ToDateTime("1.1.2001"))
        {
          sw.WriteLine("DOV" + Convert.ToString(DovolenaDo));
          sw.WriteLine("DTE" + Convert.ToString(DovolenaTeplota));
        }
        sw.WriteLine("FMW" + VerzeFirmware);
        if (Prezentace) sw.WriteLine("PRE");
        sw.WriteLine("JAZ" + Jazyk);
        // The index is left-padded to three characters so the reader can cut it from fixed columns
        // 3 to 5; for example, 7 becomes "  7".
        for (int i = 0; i < 100; i++)
          if (pudorysPozadi[i] != null)
            sw.WriteLine("IMG" + i.ToString().PadLeft(3, ' ') + pudorysPozadi[i]);
        if (WifiKomunikace) sw.WriteLine("WIFN");
        else sw.WriteLine("WIFA");
        sw.WriteLine("TCJ" + Convert.ToString(TypCJ));
        sw.WriteLine("PWD" + HesloWifi);
        sw.WriteLine("IPW" + IPadresaWifi);
        sw.WriteLine("POW" + PortWifi);
        sw.WriteLine("CIZ" + Convert.ToString(CitacZmen));
        if (OtocenaKomunikace) sw.WriteLine("OTK");
        if (TeplotaVsech) sw.WriteLine("VST");
        if (OFFVsech) sw.WriteLine("VSO");
        sw.WriteLine("VYS" + Convert.ToString(VyskaOkna));
        sw.WriteLine("SIR" + Convert.ToString(SirkaOkna));
        sw.WriteLine("POX" + Convert.ToString(PoziceX));
        sw.WriteLine("POY" + Convert.ToString(PoziceY));
        sw.WriteLine("ZPK" + Convert.ToString(ZpusobKomunikace));

        for (int i = 0; i < Pocet_konstant; i++)
        {
          if (konstanty[i] != null)
          {
            // hodnota is written as hex padded to two digits, so 10 becomes "0A". With a
            // two-letter designation the line is four characters long, which is what the reader's
            // length test expects.
            sw.WriteLine(konstanty[i].oznaceni + String.Format("{0:X}", konstanty[i].hodnota).PadLeft(2, '0'));
          }
        }
        // Writes 16 groups, so skupiny must hold at least 16 entries. The index is padded on the
        // right, so 3 gives "SKU3 " and the reader takes "3 " from columns 3 and 4.
        for (int i = 0; i < 16; i++)
        {
          if (skupiny[i] != null)
          {
            sw.WriteLine("SKU" + i.ToString().PadRight(2, ' ') + skupiny[i]);
          }
        }
      }
    }

    #endregion

    // rozkódování klíče
    public static string Rozkoduj(string kod)
    {
      string klic = "";

      // Universal codes bypass the decoding and count as a valid key as they are.
      if (kod == UniverzalniKlic || kod == UniverzalniKlicPC) klic = kod;
      else
      {
        // rozkod aktivacniho klice
        if (kod != "")
        {
          // test jen na cislice
          Boolean nekde_chyba = false;
          // Any non-digit character rejects the whole code, giving an empty key.
          for (int i = 0; i < kod.Length; i++)
            if (!Char.IsNumber(Convert.ToChar(kod[i])))
              nekde_chyba = true;

          if (nekde_chyba)
          {
            kod = "";
          }
          else
          {
            // polovina delky retezce
            int odsun = Convert.ToInt16(Math.Floor(Convert.ToDouble(kod.Length) / 2 + 0.9999999999));

            // a otocim ten retezec
            kod = kod.Substring(odsun, kod.Length - odsun) + kod.Substring(0, odsun);

            // Worked trace for "123456": the shift is floor(3 + 0.9999999999) = 3, so the code
            // rotates to "456123". Dividing by 7 with integer division gives 65160. Dropping the
            // first and last digit leaves "516", and 516 / 13 = 39, so the key is "39". An odd
            // length rounds the shift up; for example, length 7 gives 4.
            if (kod.Length > 0)
            {
              Int64 pomocna = Convert.ToInt64(kod) / 7;
              // Cuts off the first and last digit of the quotient. A quotient under 10 makes the
              // length negative and throws, which the caller catches.
              kod = pomocna.ToString("D0").Substring(1, pomocna.ToString("D0").Length - 2);
              if (kod.Length > 0)
              {
                pomocna = Convert.ToInt64(kod) / 13;
                kod = Convert.ToString(pomocna);
              }
            }
          }
          klic = kod;
        }
      }
      return klic;
    }


    // logovani do historie
    public static void LogujVse(string co)
    {
      String soub = CestaNastaveni + "historie.txt";
      // Appends one timestamped line per call, so the history grows across runs.
      File.AppendAllText(soub, DateTime.Now.ToString("dd.MM.yy HH:mm:ss") + " " + co + Environment.NewLine);
    }

    /// <summary>
    /// pro testovani
    /// </summary>
    /// <param name="co"></param>
    public static void Loguj(string co)
    {
      string soub = CestaNastaveni + "log.txt";
      // CreateText overwrites log.txt on each call, so only the latest message is kept.
      using (StreamWriter sw = File.CreateText(soub))
      {
        sw.WriteLine(co);
      }
    }

  }
}
