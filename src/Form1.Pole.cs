/*
 * Declares instance fields of the Form1 partial class, which all its other parts share. They cover
 * the socket link, the FTDI device used when searching for ports, and the central unit status.
 * There is one flag per pending request, plus state for program editing, floor plan drawing, file
 * loading and printing. Bool fields start false, int fields start at zero and references start
 * null until some other part assigns them.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using FTD2XX_NET;

namespace PocketHome2
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        // komunikace pres Wifi/Ethernet
        Socket client_sock;
        int dataWifiLen;
        bool prijemWifi;
        int poslano_celkem;

        // hledani portu CJ
        FTDI myFtdiDevice;
        bool HledaniPortu;
        bool HledaniPortuNove;
        int PoradiPortu;
        Cursor puvodniCursor;

        // stav centralni jednotky
        int StavCentralni;
        bool ChybaMereniTeplotyPK;
        bool Blika;

        // pozadavky cekajici na odeslani do CJ
        bool posli_cas;
        /// <summary>
        /// Each request has its own flag, so any number of them can be pending at once, and none is
        /// pending until a flag is set.
        /// </summary>
        bool posli_dotaz_centralni;
        bool posli_dovolenou;
        bool posli_heslo;
        bool posli_heslo_overeni;
        bool posli_NemazatPrvky;
        bool posli_off_SB;
        bool posli_otk;
        bool posli_stav_TUV1;
        bool posli_stav_TUV2;
        bool posli_teplota_off_vsech;
        bool posli_test_rele;
        bool posli_typ_komunikace;
        bool posli_typy_programu;
        bool posli_vynulovat_kotel;
        bool posli_vynulovat_kotel_ot;
        bool posli_zadost_citacZmen_zacatek;
        bool posli_zadost_citacZmen_konec;
        bool posli_zadost_ser_cislo;
        bool posli_zadost_typCJ;
        bool zjisti_proc_topi;
        bool zjisti_teplota_vsech;
        bool vyzadatRestart;

        bool nenastavujZmenuKonstanty;
        bool zaznamSpusten;
        bool nacitamDetail;

        // editace programu
        bool nacitamProgram;
        bool zmenaProgramu;
        bool zobrazitZpet;
        bool opravujiCasovy;
        bool opravujiOpenTherm;
        int prgPosunOpentherm;
        float prgTeplotaMinulehoDne;
        bool posun;

        // pudorys
        Font pismoNapisMistnosti;
        int pocet_mistnosti;
        int poziceXpriVycitani;
        bool kresli;
        /// <summary>
        /// The two corner points are kept as four separate ints, with doXTemp and doYTemp as a
        /// second pair alongside them.
        /// </summary>
        int odX, odY, doX, doY;
        int doXTemp, doYTemp;

        // nacitani souboru
        string nacteno;
        string nacteny_radek;

        // tisk
        Font printFont;
        /// <summary>
        /// This is a float rather than an int, so positions can carry fractions.
        /// </summary>
        float radek;
        bool tiskHlavicky;
        int tisteneCidlo;
    }
}
