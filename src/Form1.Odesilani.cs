/*
 * Builds one outgoing frame per call from the form's pending-request flags and writes it out with
 * PosliNaPort. A long if/else chain ranks the requests, and the first pending one wins. The order
 * runs from password and identity queries, through time, temperature and TUV requests, device,
 * sensor, program, learning and constant changes, holiday and boiler commands, down to an
 * end-of-read frame. Each branch fills a shared 100-byte buffer through the delkaDat cursor and
 * tags the expected data in vycitamCo or posilamCo. Most branches also count retries in
 * GlobNast.KolikatyPokusOdeslat. vycitaniCJ switches many branches between asking for data and
 * writing local data. Every frame then gets a fixed four-byte trailer, and the method records what
 * it sent, restarts timer2, enables timer3 and updates GlobNast.ProbihaKomunikace.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Resources;

namespace PocketHome2
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each call reaches PosliNaPort once. A request that is not cleared stays first in line,
		/// so later requests wait until earlier flags are dropped, either here after the retry
		/// limit or elsewhere.
		/// </summary>
		private void PosliZmenu()
		{
			// Stays true except in the change-counter-end branch and the end-of-read branch. It is
			// copied into GlobNast.ProbihaKomunikace after sending, so only those two frames mark
			// communication as finished.
			bool ProbihaKomunikace = true;

			// In demo mode nothing is built, counted or sent, and the timers are left as they are.
			if (!GlobNast.Demo)
			{
		
				// Counts every frame sent, whichever branch produced it.
				poslano_celkem=poslano_celkem+1;

				// Every branch writes through delkaDat++, so the cursor ends up as the frame
				// length passed to PosliNaPort. The program-write frame built in this method
				// reaches 4 + 7×6×2 + 4 = 92 bytes with the trailer.
				Byte[] poslany_retezec=new byte[100];

				// Holds the index the chosen branch works on: a device-type slot, a sensor slot, a
				// program number or a constant slot. A value of -1 means nothing was found. It is
				// stored in poslane_cidlo after sending.
				int posli_zmenu_cidla=-1;
				// Day 0–6 of the program change that was found. It stays -1 for every other frame
				// and is stored in poslany_den.
				int posli_den_programu=-1;
		
				// Cleared on every call, so it carries a tag only when this call's branch sets
				// one. posilamCo is not cleared here and keeps its last value.
				vycitamCo="";

				int il,il2;

				int delkaDat=0;

				// Never changed, so the delete branch always sends the first entry of the list.
				int indexSeznamu=0;

				if (posli_heslo_overeni)
				{
					// Padding to six characters means an empty box sends six spaces. A longer
					// password is cut to its first six characters, and a character above code 255
					// makes Convert.ToByte throw.
					string Pomocny_String=tb_heslo.Text.PadRight(6,' ');

					// The frame is byte 16 followed by the six password bytes. The password-write
					// branch further down uses the same layout with 17.
					poslany_retezec[delkaDat++]=Convert.ToByte(16);
					poslany_retezec[delkaDat++]=Convert.ToByte(Convert.ToChar(Pomocny_String.Substring(0,1)));
					poslany_retezec[delkaDat++]=Convert.ToByte(Convert.ToChar(Pomocny_String.Substring(1,1)));
					poslany_retezec[delkaDat++]=Convert.ToByte(Convert.ToChar(Pomocny_String.Substring(2,1)));
					poslany_retezec[delkaDat++]=Convert.ToByte(Convert.ToChar(Pomocny_String.Substring(3,1)));
					poslany_retezec[delkaDat++]=Convert.ToByte(Convert.ToChar(Pomocny_String.Substring(4,1)));
					poslany_retezec[delkaDat++]=Convert.ToByte(Convert.ToChar(Pomocny_String.Substring(5,1)));

					ZobrazPoslano(GlobNast.LocRM.GetString("msg78"),false,false,"");

					// The counter is compared before it is incremented. With MaxPocetPokusuOdslat
					// = 3 the comparisons see 0, 1, 2, 3, 4, so the fifth send drops the flag and
					// resets the counter. A request therefore goes out Max+2 times unless
					// something else clears it first. Most branches below repeat this pattern on
					// the same shared counter.
					if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
					{
						posli_heslo_overeni=false;
						GlobNast.KolikatyPokusOdeslat=0;
					}
				}
				else if (!GlobNast.StaraCJ && posli_zadost_typCJ) 
				{
					// The type, serial-number, central-query, proc-topi, holiday-read and other
					// queries all share the prefix 6,0,0,0,5,0. Only the last byte (3 here) tells
					// them apart.
					poslany_retezec[delkaDat++]=Convert.ToByte(6);
					poslany_retezec[delkaDat++]=Convert.ToByte(0);
					poslany_retezec[delkaDat++]=Convert.ToByte(0);
					poslany_retezec[delkaDat++]=Convert.ToByte(0);
					poslany_retezec[delkaDat++]=Convert.ToByte(5);
					poslany_retezec[delkaDat++]=Convert.ToByte(0);
					poslany_retezec[delkaDat++]=Convert.ToByte(3); 

					NastavTitulekOkna();

					ZobrazPoslano(GlobNast.LocRM.GetString("msg80"),false,false,"");

					if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
					{
						posli_zadost_typCJ=false;
						GlobNast.KolikatyPokusOdeslat=0;
					}
				}
				else if (posli_zadost_ser_cislo) 
				{
					// This frame is byte for byte the same as the temperature-read frame further
					// down, which also ends in 4. Only the vycitamCo tag differs.
					poslany_retezec[delkaDat++]=Convert.ToByte(6);
					poslany_retezec[delkaDat++]=Convert.ToByte(0);
					poslany_retezec[delkaDat++]=Convert.ToByte(0);
					poslany_retezec[delkaDat++]=Convert.ToByte(0);
					poslany_retezec[delkaDat++]=Convert.ToByte(5);
					poslany_retezec[delkaDat++]=Convert.ToByte(0);
					poslany_retezec[delkaDat++]=Convert.ToByte(4); 

					ZobrazPoslano(GlobNast.LocRM.GetString("msg107"),false,false,"");

					if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
					{
						posli_zadost_ser_cislo=false;
						GlobNast.KolikatyPokusOdeslat=0;
					}

					vycitamCo="SERCIS";
				}
				else if (posli_dotaz_centralni)
				{
					poslany_retezec[delkaDat++]=Convert.ToByte(6);
					poslany_retezec[delkaDat++]=Convert.ToByte(0);
					poslany_retezec[delkaDat++]=Convert.ToByte(0);
					poslany_retezec[delkaDat++]=Convert.ToByte(0);
					poslany_retezec[delkaDat++]=Convert.ToByte(5);
					poslany_retezec[delkaDat++]=Convert.ToByte(0);
					poslany_retezec[delkaDat++]=Convert.ToByte(25); 

					ZobrazPoslano(GlobNast.LocRM.GetString("msg98"),false,false,"");

					if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
					{
						posli_dotaz_centralni=false;
						GlobNast.KolikatyPokusOdeslat=0;
					}

					vycitamCo="CENTR";
				}
				else if (posli_zadost_citacZmen_zacatek)
				{
					// ZadostCitacZmen fills the buffer and moves delkaDat by reference, so the
					// trailer and the send below apply to its bytes as to any other branch.
					ZadostCitacZmen(ref poslany_retezec,ref delkaDat);
				}
				else if(!vycitaniCJ && posli_typ_komunikace && (GlobNast.TypCJ==0 || GlobNast.TypCJ==1)) //vyhodnotit typ CJ
				{
					// Sent only when not reading and TypCJ is 0 or 1. The second byte is 'N' with
					// WifiKomunikace and 'A' otherwise, giving for example 6,'N',0,0,5,0,11.
					poslany_retezec[delkaDat++]=Convert.ToByte(6);
					if (GlobNast.WifiKomunikace)
						poslany_retezec[delkaDat++]=Convert.ToByte('N');
					else
						poslany_retezec[delkaDat++]=Convert.ToByte('A');
					poslany_retezec[delkaDat++]=Convert.ToByte(0);
					poslany_retezec[delkaDat++]=Convert.ToByte(0);
					poslany_retezec[delkaDat++]=5;
					poslany_retezec[delkaDat++]=Convert.ToByte(0);
					poslany_retezec[delkaDat++]=11;
					ZobrazPoslano(GlobNast.LocRM.GetString("msg77"),false,false,"");

					posilamCo="TYPKOM";

					if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
					{
						posli_typ_komunikace=false;
						GlobNast.KolikatyPokusOdeslat=0;
					}
				}
				else if (!vycitaniCJ && posli_heslo)
				{
					string Pomocny_String=tb_heslo.Text.PadRight(6,' ');

					// Same seven-byte layout as the password check above, led by 17 instead of 16.
					poslany_retezec[delkaDat++]=Convert.ToByte(17);
					poslany_retezec[delkaDat++]=Convert.ToByte(Convert.ToChar(Pomocny_String.Substring(0,1)));
					poslany_retezec[delkaDat++]=Convert.ToByte(Convert.ToChar(Pomocny_String.Substring(1,1)));
					poslany_retezec[delkaDat++]=Convert.ToByte(Convert.ToChar(Pomocny_String.Substring(2,1)));
					poslany_retezec[delkaDat++]=Convert.ToByte(Convert.ToChar(Pomocny_String.Substring(3,1)));
					poslany_retezec[delkaDat++]=Convert.ToByte(Convert.ToChar(Pomocny_String.Substring(4,1)));
					poslany_retezec[delkaDat++]=Convert.ToByte(Convert.ToChar(Pomocny_String.Substring(5,1)));

					ZobrazPoslano(GlobNast.LocRM.GetString("msg76"),false,false,"");

					if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
					{
						posli_heslo=false;
						GlobNast.KolikatyPokusOdeslat=0;
					}
				}
				else if (posli_NemazatPrvky)
				{
					// Unlike the query frames, here 16 sits in the sixth byte and the last byte is
					// 0. The status text appends "2" to msg87.
					poslany_retezec[delkaDat++]=Convert.ToByte(6);
					poslany_retezec[delkaDat++]=Convert.ToByte(0);
					poslany_retezec[delkaDat++]=Convert.ToByte(0);
					poslany_retezec[delkaDat++]=Convert.ToByte(0);
					poslany_retezec[delkaDat++]=Convert.ToByte(5);
					poslany_retezec[delkaDat++]=Convert.ToByte(16);
					poslany_retezec[delkaDat++]=Convert.ToByte(0);

					ZobrazPoslano(GlobNast.LocRM.GetString("msg87")+"2",false,false,"");

					if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
					{
						posli_NemazatPrvky=false;
						GlobNast.KolikatyPokusOdeslat=0;
					}
				}
				else if (!vycitaniCJ && posli_cas)
				{
					// The time is read once, so all six fields come from the same instant. A year
					// of 2000 + n is sent as n; a year before 2000 gives a negative value and
					// Convert.ToByte throws.
					DateTime Casek = System.DateTime.Now;

					poslany_retezec[delkaDat++]=Convert.ToByte(7);
					poslany_retezec[delkaDat++]=Convert.ToByte(Casek.Year-2000);
					poslany_retezec[delkaDat++]=Convert.ToByte(Casek.Month);
					poslany_retezec[delkaDat++]=Convert.ToByte(Casek.Day);
					poslany_retezec[delkaDat++]=Convert.ToByte(Casek.Hour);
					poslany_retezec[delkaDat++]=Convert.ToByte(Casek.Minute);
					poslany_retezec[delkaDat++]=Convert.ToByte(Casek.Second);

					ZobrazPoslano(GlobNast.LocRM.GetString("msg28"),false,false,"");

					if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
					{
						posli_cas=false;
						GlobNast.KolikatyPokusOdeslat=0;
					}
				}
				else 
				{
					// The firmware number is read once and used by the gate below and by the
					// end-of-read flags. The constant scan reads it again.
					double FW=CisloVerzeFW();

					// The threshold depends on TypCJ: 0 needs at least 10001, 1 needs 10003 and 2
					// needs 10007. With any other type, or older firmware, these flags are not
					// handled here and stay set while the chain goes on to the TUV checks.
					if (((posli_teplota_off_vsech || zjisti_teplota_vsech) && (GlobNast.TypCJ==0 && FW >= 10001 || GlobNast.TypCJ==1 && FW >= 10003 || GlobNast.TypCJ==2 && FW >= 10007)))
					{
						// kdyz je neco/neco zadano, tak se posila/zjistuji tepoty/off na CJ
						if (vycitaniCJ || zjisti_teplota_vsech)
						{
							// Reading, or an explicit query, sends the query frame ending in 4,
							// tagged TEPLVSECH.
							poslany_retezec[delkaDat++]=Convert.ToByte(6);
							poslany_retezec[delkaDat++]=Convert.ToByte(0);
							poslany_retezec[delkaDat++]=Convert.ToByte(0);
							poslany_retezec[delkaDat++]=Convert.ToByte(0);
							poslany_retezec[delkaDat++]=Convert.ToByte(5);
							poslany_retezec[delkaDat++]=Convert.ToByte(0);
							poslany_retezec[delkaDat++]=Convert.ToByte(4);

							vycitamCo="TEPLVSECH";
						}
						// neco se posila
						else
						{
							// The second byte carries 1 (TeplotaVsech) or else 2, plus 4
							// (OFFVsech) or else 8. For example, TeplotaVsech false, StavCentralni
							// 2 and OFFVsech true give 2 + 4 = 6. Without names on older types,
							// both fallbacks apply and give 2 + 8 = 10 unless the Vsech settings
							// are on.
							int pomTeplOFF=0;
							if(GlobNast.TeplotaVsech) // nastaveni teploty
								pomTeplOFF=1;
							else // nebo poslani teploty SB nebo cela centralka teploty
								if(StavCentralni==2 || posli_off_SB || 
									(!GlobNast.UmiNazvy && (GlobNast.TypCJ!=2 || 
															(GlobNast.TypCJ==2 && CisloVerzeFW() < 10007))))
								pomTeplOFF=2;

							if(GlobNast.OFFVsech)
								pomTeplOFF += 4;
							else if (StavCentralni==1 || // nastaveni OFF cele CJ
									 (!GlobNast.UmiNazvy && (GlobNast.TypCJ!=2 ||
															(GlobNast.TypCJ==2 && CisloVerzeFW() < 10007))))
								pomTeplOFF += 8;

							poslany_retezec[delkaDat++]=Convert.ToByte(6);
							poslany_retezec[delkaDat++]=Convert.ToByte(pomTeplOFF);
							poslany_retezec[delkaDat++]=Convert.ToByte(0);
							poslany_retezec[delkaDat++]=Convert.ToByte(0);
							poslany_retezec[delkaDat++]=Convert.ToByte(5);
							poslany_retezec[delkaDat++]=Convert.ToByte(128);
							poslany_retezec[delkaDat++]=Convert.ToByte(0);

							posilamCo="TEPLVSECH";
						}

						ZobrazPoslano(GlobNast.LocRM.GetString("msg97"),false,false,"");

						// On exhaustion both the query flag and the write flag are dropped
						// together.
						if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
						{
							zjisti_teplota_vsech=false;
							posli_teplota_off_vsech=false;
							GlobNast.KolikatyPokusOdeslat=0;
						}
					}

					// stav TUV1
					else if(posli_stav_TUV1)
					{
						// The TUV1 and TUV2 frames differ only in byte five, 0 versus 1, and both
						// are tagged TUV.
						poslany_retezec[delkaDat++]=Convert.ToByte(6);
						poslany_retezec[delkaDat++]=Convert.ToByte(0);
						poslany_retezec[delkaDat++]=Convert.ToByte(0);
						poslany_retezec[delkaDat++]=Convert.ToByte('T');
						poslany_retezec[delkaDat++]=Convert.ToByte(4);
						poslany_retezec[delkaDat++]=Convert.ToByte(0);
						poslany_retezec[delkaDat++]=Convert.ToByte(0);

						ZobrazPoslano(GlobNast.LocRM.GetString("msg62"),false,false,"");

						if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
						{
							posli_stav_TUV1=false;
							GlobNast.KolikatyPokusOdeslat=0;
						}

						vycitamCo="TUV";
					}

					// stav TUV2
					else if(posli_stav_TUV2)
					{
						poslany_retezec[delkaDat++]=Convert.ToByte(6);
						poslany_retezec[delkaDat++]=Convert.ToByte(0);
						poslany_retezec[delkaDat++]=Convert.ToByte(0);
						poslany_retezec[delkaDat++]=Convert.ToByte('T');
						poslany_retezec[delkaDat++]=Convert.ToByte(4);
						poslany_retezec[delkaDat++]=Convert.ToByte(1);
						poslany_retezec[delkaDat++]=Convert.ToByte(0);

						ZobrazPoslano(GlobNast.LocRM.GetString("msg63"),false,false,"");

						if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
						{
							posli_stav_TUV2=false;
							GlobNast.KolikatyPokusOdeslat=0;
						}

						vycitamCo="TUV";
					}

					else
					{
						// hleda se prvek k vyctu
						if (vycitaniCJ)
						{
							// Only while reading: picks the first device-type slot with Nacist
							// set. 'L' slots are skipped below Funkcnost 10 and 'U' slots below
							// 11. Outside reading the index stays -1 and this part falls through
							// to the later checks.
							il2=0;
							while (posli_zmenu_cidla<0 && il2<GlobNast.Pocet_typu_zarizeni)
							{
								if ((GlobNast.zarizeni[il2].Typ!='L' || GlobNast.Funkcnost >= 10) && (GlobNast.zarizeni[il2].Typ!='U' || GlobNast.Funkcnost >= 11))
								{
									if (GlobNast.zarizeni[il2].Nacist)
										posli_zmenu_cidla=il2;
								}
								il2++;
							}
						}

						if(posli_zmenu_cidla >= 0)
						{
							// The type letter goes in byte three of 6,0,0,type,1,1,0, tagged
							// POCVYR.
							poslany_retezec[delkaDat++]=Convert.ToByte(6);
							poslany_retezec[delkaDat++]=Convert.ToByte(0);
							poslany_retezec[delkaDat++]=Convert.ToByte(0);
							poslany_retezec[delkaDat++]=Convert.ToByte((char) GlobNast.zarizeni[posli_zmenu_cidla].Typ);
							poslany_retezec[delkaDat++]=Convert.ToByte(1);
							poslany_retezec[delkaDat++]=Convert.ToByte(1);
							poslany_retezec[delkaDat++]=Convert.ToByte(0);

							vycitamCo="POCVYR";

							ZobrazPoslano(GlobNast.LocRM.GetString("msg86")+GlobNast.zarizeni[posli_zmenu_cidla].Nazev,false,false,"");

							if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
							{
								// Clearing Nacist after the retry limit lets the next scan move on
								// to the next type.
								GlobNast.zarizeni[posli_zmenu_cidla].Nacist=false;
								GlobNast.KolikatyPokusOdeslat=0;
							}
						}
						else
						{
							if (vycitaniCJ)
							{
								// hleda se prvek k vyctu adresy chodoucich
								il2=0;
								// Runs the same filter a second time, looking for ZjistitAdresy.
								// It is reached only when no Nacist slot matched.
								while (posli_zmenu_cidla<0 && il2<GlobNast.Pocet_typu_zarizeni)
								{
									if ((GlobNast.zarizeni[il2].Typ!='L' || GlobNast.Funkcnost >= 10) && (GlobNast.zarizeni[il2].Typ!='U' || GlobNast.Funkcnost >= 11))
									{
										if (GlobNast.zarizeni[il2].ZjistitAdresy)
											posli_zmenu_cidla=il2;
									}
									il2++;
								}
							}
							
							if(posli_zmenu_cidla >= 0)
							{
								// Same as the count request except bytes four and five are 0;
								// tagged ADRPRV.
								poslany_retezec[delkaDat++]=Convert.ToByte(6);
								poslany_retezec[delkaDat++]=Convert.ToByte(0);
								poslany_retezec[delkaDat++]=Convert.ToByte(0);
								poslany_retezec[delkaDat++]=Convert.ToByte((char) GlobNast.zarizeni[posli_zmenu_cidla].Typ);
								poslany_retezec[delkaDat++]=Convert.ToByte(0);
								poslany_retezec[delkaDat++]=Convert.ToByte(0);
								poslany_retezec[delkaDat++]=Convert.ToByte(0);

								vycitamCo="ADRPRV";

								ZobrazPoslano(GlobNast.LocRM.GetString("msg128")+GlobNast.zarizeni[posli_zmenu_cidla].Nazev,false,false,"");

								if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
								{
									GlobNast.zarizeni[posli_zmenu_cidla].ZjistitAdresy=false;
									GlobNast.KolikatyPokusOdeslat=0;
								}
							}
							else
							{
								if(posli_typy_programu)
								{
									// jestli je to do CJ v, nebo se ctou vsechny 
									if(vycitaniCJ)
									{
										// Read request ending 5,0,14, tagged TYPROG.
										poslany_retezec[delkaDat++]=Convert.ToByte(6);
										poslany_retezec[delkaDat++]=Convert.ToByte(0);
										poslany_retezec[delkaDat++]=Convert.ToByte(0);
										poslany_retezec[delkaDat++]=Convert.ToByte(0);
										poslany_retezec[delkaDat++]=Convert.ToByte(5);
										poslany_retezec[delkaDat++]=Convert.ToByte(0);
										poslany_retezec[delkaDat++]=Convert.ToByte(14); // chci ctamena typu programu	

										vycitamCo="TYPROG";
									}
									else //zapis do CJ
									{
										// Write: 15, then three bitmask bytes, then 1 and two
										// spaces.
										poslany_retezec[delkaDat++]=Convert.ToByte(15);
										Int32 pomMaska=1;
										Int32 pomCislo=0;
										Int32 pomCislo2;
										// The bit for program n (1–24) is set when n is within
										// Pocet_programu, the slot exists and it is Casovy. The
										// mask restarts every eight programs, lowest bit first.
										// With only programs 1 and 10 timed, the bytes are 1, 2,
										// 0.
										for (pomCislo2=1; pomCislo2<=24; pomCislo2++)
										{
											if(pomCislo2<=GlobNast.Pocet_programu && programy.prg[pomCislo2]!=null && programy.prg[pomCislo2].Casovy)
												pomCislo=pomCislo+pomMaska;
											pomMaska=pomMaska*2;
											if(pomCislo2%8==0)
											{
												poslany_retezec[delkaDat++]=Convert.ToByte(pomCislo);
												pomMaska=1;
												pomCislo=0;
											}
										}
										poslany_retezec[delkaDat++]=Convert.ToByte(1);
										poslany_retezec[delkaDat++]=Convert.ToByte(' ');
										poslany_retezec[delkaDat++]=Convert.ToByte(' ');
									}

									ZobrazPoslano(GlobNast.LocRM.GetString("msg60"),false,false,"");
								
									if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
									{
										posli_typy_programu=false;
										GlobNast.KolikatyPokusOdeslat=0;
									}
								}
								else if (seznam_pozadavku_na_smazani.Count > 0)
								{
									if (vycitaniCJ)
									{
										// While reading, pending delete requests are dropped
										// without a frame, so this call sends only the trailer.
										while (seznam_pozadavku_na_smazani.Count > 0)
											seznam_pozadavku_na_smazani.Clear();
									}
									else
									{
										// The frame is 8,0,0, the entry, and three spaces.
										poslany_retezec[delkaDat++]=Convert.ToByte(8);
										poslany_retezec[delkaDat++]=Convert.ToByte(0);
										poslany_retezec[delkaDat++]=Convert.ToByte(0);
										poslany_retezec[delkaDat++]=Convert.ToByte(seznam_pozadavku_na_smazani[indexSeznamu]);
										poslany_retezec[delkaDat++]=Convert.ToByte(' ');
										poslany_retezec[delkaDat++]=Convert.ToByte(' ');
										poslany_retezec[delkaDat++]=Convert.ToByte(' ');

										ZobrazPoslano(GlobNast.LocRM.GetString("msg29"),false,false,"");

										// po max. poctu pokusu z listu smaze a bude se zkouset pristi na vystu
										if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
										{
											// The whole list is cleared after the retry limit, not
											// just the entry that was being sent.
											seznam_pozadavku_na_smazani.Clear();
											GlobNast.KolikatyPokusOdeslat=0;
										}
									}
								}
								else
								{
									il2=0;
									// The bound is inclusive, so cidla needs Max_pocet_cidel+1
									// slots; null slots are skipped. This scan runs whether or not
									// reading and takes the first sensor whose JeZmenaCidla is
									// true.
									while (posli_zmenu_cidla<0 && il2<=GlobNast.Max_pocet_cidel)
									{
										if(cidla[il2] !=null)
										if ((cidla[il2].Typ!='L' || GlobNast.Funkcnost >= 10) &&
											(cidla[il2].Typ!='U' || GlobNast.Funkcnost >= 11))
										{
											if (cidla[il2].JeZmenaCidla()) posli_zmenu_cidla=il2;
										}
										il2++;
									}

									// posila se prvek
									if(posli_zmenu_cidla >= 0)
									{
										if(vycitaniCJ)
										{
											// Read request: 6,0,address,type,3, then 3,0 when
											// names are supported or two spaces otherwise; tagged
											// PRVEK.
											poslany_retezec[delkaDat++]=Convert.ToByte(6);
											poslany_retezec[delkaDat++]=Convert.ToByte(0);
											poslany_retezec[delkaDat++]=Convert.ToByte(cidla[posli_zmenu_cidla].Adresa);
											poslany_retezec[delkaDat++]=Convert.ToByte(cidla[posli_zmenu_cidla].Typ);
											poslany_retezec[delkaDat++]=Convert.ToByte(3);
											if(GlobNast.UmiNazvy) 
											{
												poslany_retezec[delkaDat++]=Convert.ToByte(3);
												poslany_retezec[delkaDat++]=Convert.ToByte(0);
											}
											else
											{	poslany_retezec[delkaDat++]=Convert.ToByte(' ');
												poslany_retezec[delkaDat++]=Convert.ToByte(' ');
											}
											vycitamCo="PRVEK";
										}
										else
										{
											// The write frame starts with 2. Byte one is 0 unless
											// the device has 'L' behaviour with Spina_co 'S'; then
											// it is group + 128, so group 5 gives 133. A group
											// above 127 makes Convert.ToByte throw.
											poslany_retezec[delkaDat++]=Convert.ToByte(2);

											//RP - Rozparovani - ochrana povodni 
											int pomCislo=0;
											if(GlobNast.DejChovaniZarizeni(cidla[posli_zmenu_cidla].Typ)=='L' && cidla[posli_zmenu_cidla].Spina_co=='S')
												pomCislo=Convert.ToByte(cidla[posli_zmenu_cidla].Spinana_skupina + 128);
											poslany_retezec[delkaDat++]=Convert.ToByte(pomCislo);

											poslany_retezec[delkaDat++]=Convert.ToByte(cidla[posli_zmenu_cidla].Adresa);
											poslany_retezec[delkaDat++]=Convert.ToByte(cidla[posli_zmenu_cidla].Typ);

											pomCislo=2;
											if(GlobNast.DejChovaniZarizeni(cidla[posli_zmenu_cidla].Typ)=='L')
											{
												// Counts Cas in steps of 30. Cas % 60 / 30 adds 1
												// for the upper half of each 60, and Cas / 60 * 2
												// counts whole 60s twice. So Cas 95 gives 1 + 2 = 3,
												// and Cas 150 gives 1 + 4 = 5.
												poslany_retezec[delkaDat++]=Convert.ToByte(cidla[posli_zmenu_cidla].Cas%60/30+cidla[posli_zmenu_cidla].Cas/60*2);
												pomCislo=0;
											}
											else if(GlobNast.DejChovaniZarizeni(cidla[posli_zmenu_cidla].Typ)=='U')
											{
												poslany_retezec[delkaDat++]=Convert.ToByte(0);
												pomCislo=0;
											}
											else
											{
												// For other behaviours this byte is the program
												// number when Aktivni, else 0. The base flag value
												// is 0 for Stav 2 or 4, 1 for Stav 0 or 3, and stays
												// 2 otherwise.
												if(cidla[posli_zmenu_cidla].Aktivni)
													poslany_retezec[delkaDat++]=Convert.ToByte(cidla[posli_zmenu_cidla].Cislo_programu);
												else
													poslany_retezec[delkaDat++]=Convert.ToByte(0);

												if(cidla[posli_zmenu_cidla].Stav==2 || 
													cidla[posli_zmenu_cidla].Stav==4)
													pomCislo=0;
												else if(cidla[posli_zmenu_cidla].Stav==0 || 
													cidla[posli_zmenu_cidla].Stav==3)
													pomCislo=1;
											}
											// The flags byte adds 4 for names, 8 for
											// PocketHomePlus 'H' or '1' devices with
											// Nezapina_kotel, 16 for Nutne_uceni, 32 for Nezavisle
											// and 64 for Spina_co 'T'. Example: Stav 3 with names
											// and Nutne_uceni gives 1 + 4 + 16 = 21.
											if(GlobNast.UmiNazvy)
												pomCislo=pomCislo+4;

											if(GlobNast.PocketHomePlus)
											{
												if( (GlobNast.DejChovaniZarizeni(cidla[posli_zmenu_cidla].Typ)=='H' || GlobNast.DejChovaniZarizeni(cidla[posli_zmenu_cidla].Typ)=='1') && cidla[posli_zmenu_cidla].Nezapina_kotel)
													pomCislo=pomCislo+8;
											}
											if(cidla[posli_zmenu_cidla].Nutne_uceni)
												pomCislo=pomCislo+16;
											if(cidla[posli_zmenu_cidla].Nezavisle)
												pomCislo=pomCislo+32;
											if(cidla[posli_zmenu_cidla].Spina_co=='T')
												pomCislo=pomCislo+64;

											poslany_retezec[delkaDat++]=Convert.ToByte(pomCislo);

											// The last byte is Teplota doubled for 'L'/'U'
											// behaviour, and 2 on or 1 off for 'W'. For the rest
											// it is 0 when Stav is 3 or 4, else Pozadovana doubled
											// (20 becomes 40). OpenTherm thermostats of type 'T'
											// get one extra byte with pozadovanaTUV doubled.
											if(GlobNast.DejChovaniZarizeni(cidla[posli_zmenu_cidla].Typ)=='L' || GlobNast.DejChovaniZarizeni(cidla[posli_zmenu_cidla].Typ)=='U')
												poslany_retezec[delkaDat++]=Convert.ToByte(cidla[posli_zmenu_cidla].Teplota*2);
											else if(GlobNast.DejChovaniZarizeni(cidla[posli_zmenu_cidla].Typ)=='W')
											{
												if(cidla[posli_zmenu_cidla].Zapnuto)
													poslany_retezec[delkaDat++]=Convert.ToByte(2);
												else
													poslany_retezec[delkaDat++]=Convert.ToByte(1);
											}
											else
											{
												// 3=tepZapnuty		4=tepVypnuty	
												if(cidla[posli_zmenu_cidla].Stav==3 || 
													cidla[posli_zmenu_cidla].Stav==4)
													poslany_retezec[delkaDat++]=Convert.ToByte(0);
											else
												poslany_retezec[delkaDat++]=Convert.ToByte(cidla[posli_zmenu_cidla].Pozadovana*2);
											}

											// pozadovana teplota TUV pro OT termostaty
											if(GlobNast.OpenTherm && cidla[posli_zmenu_cidla].Typ=='T')
												poslany_retezec[delkaDat++]=Convert.ToByte(GlobNast.pozadovanaTUV*2);
										}

										if(!vycitaniCJ && GlobNast.UmiNazvy)
										{
											// Only for writes with names: a group byte and then
											// exactly 16 name characters, padded with spaces or
											// cut. A named write is 24 or 25 bytes before the
											// trailer, and a name character above 255 throws.
											poslany_retezec[delkaDat++]=Convert.ToByte(cidla[posli_zmenu_cidla].Skupina);
											for (il=0; il<16; il++)
											{
												char chPomocny=Convert.ToChar(cidla[posli_zmenu_cidla].Nazev.PadRight(16,' ').Substring(il,1));
												poslany_retezec[delkaDat++]=Convert.ToByte(chPomocny);
											}
										}
										// This branch keeps no retry count. The sensor is picked
										// again for as long as its JeZmenaCidla stays true.
										ZobrazPoslano(GlobNast.LocRM.GetString("msg30")+" "+cidla[posli_zmenu_cidla].Nazev,false,false,"");
									}
									// posila se program
									else
									{
										// Scans programs 1..Pocet_programu, days 0–6, for the
										// first changed pair; null slots are skipped. Numbering
										// starts at 1, so the > 0 test below is the found check.
										il=1;
										while (posli_zmenu_cidla<0 && il<= GlobNast.Pocet_programu)
										{
											il2=0;
											if(programy.prg[il] !=null)
											while (posli_zmenu_cidla<0 && il2 < 7)
											{
												if(programy.prg[il].JeZmenaDne(il2))
												{
													posli_zmenu_cidla=il;
													posli_den_programu=il2;
												}
												il2=il2+1;
											}
											il++;
										}
										// posila se program
										if(posli_zmenu_cidla >0)
										{
											if(vycitaniCJ)
											{
												// Read request: 6,0,0,0,3,program,0, tagged PROG.
												poslany_retezec[delkaDat++]=Convert.ToByte(6);
												poslany_retezec[delkaDat++]=Convert.ToByte(0);
												poslany_retezec[delkaDat++]=Convert.ToByte(0);
												poslany_retezec[delkaDat++]=Convert.ToByte(0);
												poslany_retezec[delkaDat++]=Convert.ToByte(3);
												poslany_retezec[delkaDat++]=Convert.ToByte(posli_zmenu_cidla);
												poslany_retezec[delkaDat++]=Convert.ToByte(0);
												vycitamCo="PROG";
											}
											else
											{
												// Write: 13,0,program,' ', then all seven days of
												// six segments, even though only one day was
												// flagged.
												poslany_retezec[delkaDat++]=Convert.ToByte(13);
												poslany_retezec[delkaDat++]=Convert.ToByte(0);
												poslany_retezec[delkaDat++]=Convert.ToByte(posli_zmenu_cidla);
												poslany_retezec[delkaDat++]=Convert.ToByte(' ');
												for (il=0; il<7; il++)
												{
													for (il2=0; il2<6; il2++)
													{
														if (programy.prg[posli_zmenu_cidla].Casovy)
														{
															// Timed programs send from and to, each coded as
															// hour*8 + minute/10. So 6:30 becomes 51 and 22:00
															// becomes 176, and minutes below ten are lost.
															poslany_retezec[delkaDat++]=Convert.ToByte(programy.prg[posli_zmenu_cidla].Useky[il,il2].Cas_od.Hour*8+programy.prg[posli_zmenu_cidla].Useky[il,il2].Cas_od.Minute/10);
															poslany_retezec[delkaDat++]=Convert.ToByte(programy.prg[posli_zmenu_cidla].Useky[il,il2].Cas_do.Hour*8+programy.prg[posli_zmenu_cidla].Useky[il,il2].Cas_do.Minute/10);
														}
														// OT termostat - nastaveni prgramu vaciho proudu
														else if(GlobNast.OpenTherm && posli_zmenu_cidla==GlobNast.Pocet_programu)
														{
															// On the OpenTherm last program only the first three
															// segments a day are sent, four bytes each:
															// from-hour, temperature doubled, to-hour and 0.
															// That is 84 bytes, the same as the other layouts.
															if(il2 <3)
															{
																poslany_retezec[delkaDat++]=Convert.ToByte(programy.prg[posli_zmenu_cidla].Useky[il,il2].Cas_od.Hour);
																// An hour of 23 with minutes is raised to 24, so
																// 23:30 goes as 24 while 23:00 stays 23. Minutes of
																// other hours are dropped.
																if(Convert.ToByte(poslany_retezec[delkaDat-1])==Convert.ToByte(23))
																{
																	DateTime datum = programy.prg[posli_zmenu_cidla].Useky[il,il2].Cas_od;
																	if(datum.Minute > 0)
																		poslany_retezec[delkaDat-1]+=1;
																}

																poslany_retezec[delkaDat++]=Convert.ToByte(programy.prg[posli_zmenu_cidla].Useky[il,il2].Teplota*2);

																poslany_retezec[delkaDat++]=Convert.ToByte(programy.prg[posli_zmenu_cidla].Useky[il,il2].Cas_do.Hour);
																if(Convert.ToByte(poslany_retezec[delkaDat-1])==Convert.ToByte(23))
																{
																	DateTime datum = programy.prg[posli_zmenu_cidla].Useky[il,il2].Cas_do;
																	if(datum.Minute > 0)
																		poslany_retezec[delkaDat-1]+=1;
																}

																poslany_retezec[delkaDat++]=Convert.ToByte(0);
															}
														}
														else
														{
															// Other programs send the from time, coded as above,
															// and the doubled temperature.
															poslany_retezec[delkaDat++]=Convert.ToByte(programy.prg[posli_zmenu_cidla].Useky[il,il2].Cas_od.Hour*8+programy.prg[posli_zmenu_cidla].Useky[il,il2].Cas_od.Minute/10);
															poslany_retezec[delkaDat++]=Convert.ToByte(programy.prg[posli_zmenu_cidla].Useky[il,il2].Teplota*2);
														}
													}
												}
											}

											ZobrazPoslano("Program "+Convert.ToString(posli_zmenu_cidla),false,false,"");

											if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
											{
												// Only the found day's flag is cleared. Other
												// flagged days of the same program are picked on
												// later calls.
												programy.prg[posli_zmenu_cidla].ZrusSiZmenuDne(posli_den_programu);
												GlobNast.KolikatyPokusOdeslat=0;
											}
										}
										// posila se prvek, kterej chce ucit
										else if(posli_cidlo>=0)
										{
											// Learning frame: 6,0,address,type, then 1 while
											// zaznamSpusten, 4 for posli_cidlo_rezim 3, or a
											// space, followed by two spaces.
											poslany_retezec[delkaDat++]=Convert.ToByte(6);
											poslany_retezec[delkaDat++]=Convert.ToByte(0);
											poslany_retezec[delkaDat++]=Convert.ToByte(cidla[posli_cidlo].Adresa);
											poslany_retezec[delkaDat++]=Convert.ToByte(cidla[posli_cidlo].Typ);
											// posila se TG auto
											if(zaznamSpusten) poslany_retezec[delkaDat++]=Convert.ToByte(1);
											// posila se TG manual
											else if(posli_cidlo_rezim==3) poslany_retezec[delkaDat++]=Convert.ToByte(4);
											else poslany_retezec[delkaDat++]=Convert.ToByte(' ');
											poslany_retezec[delkaDat++]=Convert.ToByte(' ');
											poslany_retezec[delkaDat++]=Convert.ToByte(' ');

											ZobrazPoslano(GlobNast.LocRM.GetString("msg31")+" "+cidla[posli_cidlo].Nazev,false,false,"");

											if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
											{
												this.OdstranCidloZeSeznamu();
												GlobNast.KolikatyPokusOdeslat=0;
											}
										}
										// posila se konstanta
										else
										{
											// Scans for the first constant with zmena set. Each
											// filter below clears zmena and resets the index, so
											// the loop moves on to the next slot, and filtered
											// constants are dropped rather than postponed.
											posli_zmenu_cidla=-1;
											il=0;
											while (posli_zmenu_cidla<0 && il < GlobNast.Pocet_konstant)
											{
												if (konstanty[il]!=null && konstanty[il].zmena)
												{
													posli_zmenu_cidla=il;
													FW=CisloVerzeFW();
													// T12, T13 and T14 are dropped when FW is 0, or when
													// TypCJ is 4 below 11010.
													if((FW==0 || (GlobNast.TypCJ==4 && FW < 11010) ) && 
														(konstanty[posli_zmenu_cidla].oznaceni=="T12" || konstanty[posli_zmenu_cidla].oznaceni=="T13" || konstanty[posli_zmenu_cidla].oznaceni=="T14"))
													{
														konstanty[posli_zmenu_cidla].zmena=false;
														posli_zmenu_cidla=-1;
													}

													// kontrola konstant v PocketHome+
													if(GlobNast.PocketHomePlus && posli_zmenu_cidla >=0)
													{
														// PocketHomePlus drops HM, HS, PI, PM and PP.
														if(konstanty[posli_zmenu_cidla].oznaceni=="HM" || konstanty[posli_zmenu_cidla].oznaceni=="HS" || konstanty[posli_zmenu_cidla].oznaceni=="PI" || konstanty[posli_zmenu_cidla].oznaceni=="PM" || konstanty[posli_zmenu_cidla].oznaceni=="PP")
														{
															konstanty[posli_zmenu_cidla].zmena=false;
															posli_zmenu_cidla=-1;
														}
													}

													// kontrola, jestli je povoleno HM v dany hod, kdyz neni povoleno HS
													if(posli_zmenu_cidla >=0 && PrectiKonstantu("HS")==0 && konstanty[posli_zmenu_cidla].oznaceni=="HM")
													{
														// HM is dropped while the HS constant reads 0.
														konstanty[posli_zmenu_cidla].zmena=false;
														posli_zmenu_cidla=-1;
													}

													// kontrola, vyjimky v konstantach pro novy FW
													if(posli_zmenu_cidla >=0 && GlobNast.StaraCJ)
													{
														// StaraCJ drops TV and OV.
														if(konstanty[posli_zmenu_cidla].oznaceni=="TV" || 
															konstanty[posli_zmenu_cidla].oznaceni=="OV")
														{
															konstanty[posli_zmenu_cidla].zmena=false;
															posli_zmenu_cidla=-1;
														}
													}
													if(posli_zmenu_cidla >=0 && GlobNast.Funkcnost < 11)
													{
														// Funkcnost below 11 drops TK.
														if(konstanty[posli_zmenu_cidla].oznaceni=="TK")
														{
															konstanty[posli_zmenu_cidla].zmena=false;
															posli_zmenu_cidla=-1;
														}
													}
													if(posli_zmenu_cidla >=0)
													{
														// The I, M and B constants 0–3 are always dropped
														// here.
														if(konstanty[posli_zmenu_cidla].oznaceni=="I0" ||
															konstanty[posli_zmenu_cidla].oznaceni=="I1" ||
															konstanty[posli_zmenu_cidla].oznaceni=="I2" ||
															konstanty[posli_zmenu_cidla].oznaceni=="I3" ||
															konstanty[posli_zmenu_cidla].oznaceni=="M0" ||
															konstanty[posli_zmenu_cidla].oznaceni=="M1" ||
															konstanty[posli_zmenu_cidla].oznaceni=="M2" ||
															konstanty[posli_zmenu_cidla].oznaceni=="M3" ||
															konstanty[posli_zmenu_cidla].oznaceni=="B0" ||
															konstanty[posli_zmenu_cidla].oznaceni=="B1" ||
															konstanty[posli_zmenu_cidla].oznaceni=="B2" ||
															konstanty[posli_zmenu_cidla].oznaceni=="B3")
														{
															konstanty[posli_zmenu_cidla].zmena=false;
															posli_zmenu_cidla=-1;
														}
													}
												}
												il++;
											}
											// posila se zmena konstanty
											if(posli_zmenu_cidla >=0)
											{
												string oznaceni =konstanty[posli_zmenu_cidla].oznaceni;

												// konvertuje se z cisla na velke pismeno, vzdycky se posila velke pismeno
												char pom_char=Convert.ToChar(oznaceni.Substring(1,1));
												// A letter in the second place is sent as it is. A
												// digit makes the two characters after the first
												// parse as a number, so "T12" gives 12 and "T5",
												// padded to "T5 ", gives 5; that number is sent as a
												// char code. The designation needs at least two
												// characters, or Substring throws.
												if(pom_char >= '0' && pom_char <= '9')
												{
													int pom_int=Convert.ToInt16(oznaceni.PadRight(3,' ').Substring(1,2));
													pom_char=Convert.ToChar(pom_int);
												}

												if (GlobNast.PokracovatPriChybe) // kvuli korektiva vlhkosti co furt posila chybu
												{
													// Clearing zmena before sending limits the constant
													// to a single attempt.
													konstanty[posli_zmenu_cidla].zmena = false;
												}

												if(vycitaniCJ)
												{
													// Read request: 6,0,0, first letter, 6, second code,
													// 0, tagged KONST. The write below is 9, letter,
													// code, value and three spaces.
													poslany_retezec[delkaDat++]=Convert.ToByte(6);
													poslany_retezec[delkaDat++]=Convert.ToByte(0);
													poslany_retezec[delkaDat++]=Convert.ToByte(0);
													poslany_retezec[delkaDat++]=Convert.ToByte(Convert.ToChar(konstanty[posli_zmenu_cidla].oznaceni.Substring(0,1)));
													poslany_retezec[delkaDat++]=Convert.ToByte(6);
													poslany_retezec[delkaDat++]=Convert.ToByte(pom_char);
													poslany_retezec[delkaDat++]=Convert.ToByte(0);
													vycitamCo="KONST";
												}
												else
												{
													poslany_retezec[delkaDat++]=Convert.ToByte(9);
													poslany_retezec[delkaDat++]=Convert.ToByte(Convert.ToChar(konstanty[posli_zmenu_cidla].oznaceni.Substring(0,1)));
													poslany_retezec[delkaDat++]=Convert.ToByte(pom_char);
													poslany_retezec[delkaDat++]=konstanty[posli_zmenu_cidla].hodnota;
													poslany_retezec[delkaDat++]=Convert.ToByte(' ');
													poslany_retezec[delkaDat++]=Convert.ToByte(' ');
													poslany_retezec[delkaDat++]=Convert.ToByte(' ');
												}

												ZobrazPoslano(GlobNast.LocRM.GetString("msg32")+" "+oznaceni,false,false,"");

												if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
												{
													konstanty[posli_zmenu_cidla].zmena=false;
													GlobNast.KolikatyPokusOdeslat=0;
												}
											}
											// posila se dovolena
											else if(GlobNast.DovolenaZmena && (vycitaniCJ || GlobNast.DovolenaDo != Convert.ToDateTime("1.1.2001")))
											{
												// Sent while DovolenaZmena is set, when reading or
												// when DovolenaDo differs from the marker date. This
												// branch neither counts retries nor clears
												// DovolenaZmena.
												if(vycitaniCJ)
												{
													vycitamCo="DOVOL";
													poslany_retezec[delkaDat++]=Convert.ToByte(6);
													poslany_retezec[delkaDat++]=Convert.ToByte(0);
													poslany_retezec[delkaDat++]=Convert.ToByte(0);
													poslany_retezec[delkaDat++]=Convert.ToByte(0);
													poslany_retezec[delkaDat++]=Convert.ToByte(5);
													poslany_retezec[delkaDat++]=Convert.ToByte(0);
													poslany_retezec[delkaDat++]=Convert.ToByte(7);
												}
												else
												{
													// Write: 14, two-digit year, month counted from zero
													// (March as 2), day, hour, minute, and temperature
													// doubled.
													poslany_retezec[delkaDat++]=Convert.ToByte(14);
													poslany_retezec[delkaDat++]=Convert.ToByte(GlobNast.DovolenaDo.Year % 100);
													poslany_retezec[delkaDat++]=Convert.ToByte(GlobNast.DovolenaDo.Month-1);
													poslany_retezec[delkaDat++]=Convert.ToByte(GlobNast.DovolenaDo.Day);
													poslany_retezec[delkaDat++]=Convert.ToByte(GlobNast.DovolenaDo.Hour);
													poslany_retezec[delkaDat++]=Convert.ToByte(GlobNast.DovolenaDo.Minute);
													poslany_retezec[delkaDat++]=Convert.ToByte(GlobNast.DovolenaTeplota*2);
												}

												ZobrazPoslano(GlobNast.LocRM.GetString("msg33"),false,false,"");
											}
											else if(posli_vynulovat_kotel)
											{
												// Boiler reset uses the Cislo_cidla_kotel sensor's
												// address and type. The OT variant below sends zeros
												// in their place.
												poslany_retezec[delkaDat++]=Convert.ToByte(15);
												poslany_retezec[delkaDat++]=Convert.ToByte(0);
												poslany_retezec[delkaDat++]=Convert.ToByte(cidla[GlobNast.Cislo_cidla_kotel].Adresa);
												poslany_retezec[delkaDat++]=Convert.ToByte(cidla[GlobNast.Cislo_cidla_kotel].Typ);
												poslany_retezec[delkaDat++]=Convert.ToByte(0);
												poslany_retezec[delkaDat++]=Convert.ToByte(1);
												poslany_retezec[delkaDat++]=Convert.ToByte(0);

												ZobrazPoslano(GlobNast.LocRM.GetString("msg55"),false,false,"");

												if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
												{
													posli_vynulovat_kotel=false;
													GlobNast.KolikatyPokusOdeslat=0;
												}
											}
											else if(posli_vynulovat_kotel_ot)
											{
												poslany_retezec[delkaDat++]=Convert.ToByte(15);
												poslany_retezec[delkaDat++]=Convert.ToByte(0);
												poslany_retezec[delkaDat++]=Convert.ToByte(0);
												poslany_retezec[delkaDat++]=Convert.ToByte(0);
												poslany_retezec[delkaDat++]=Convert.ToByte(0);
												poslany_retezec[delkaDat++]=Convert.ToByte(1);
												poslany_retezec[delkaDat++]=Convert.ToByte(0);

												ZobrazPoslano(GlobNast.LocRM.GetString("msg61"),false,false,"");

												if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
												{
													posli_vynulovat_kotel_ot=false;
													GlobNast.KolikatyPokusOdeslat=0;
												}
											}
											else if(!vycitaniCJ && posli_otk && (GlobNast.TypCJ==0 || GlobNast.TypCJ==1 || GlobNast.TypCJ==2))
											{
												// Sent only when not reading and TypCJ is 0–2. Byte
												// one is 1 with OtocenaKomunikace, else 0.
												poslany_retezec[delkaDat++]=Convert.ToByte(6);
												if(GlobNast.OtocenaKomunikace)
													poslany_retezec[delkaDat++]=Convert.ToByte(1);
												else
													poslany_retezec[delkaDat++]=Convert.ToByte(0);
												poslany_retezec[delkaDat++]=Convert.ToByte(0);
												poslany_retezec[delkaDat++]=Convert.ToByte(0);
												poslany_retezec[delkaDat++]=Convert.ToByte(5);
												poslany_retezec[delkaDat++]=Convert.ToByte(0);
												poslany_retezec[delkaDat++]=Convert.ToByte(17);

												ZobrazPoslano(GlobNast.LocRM.GetString("msg93"),false,false,"");

												if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
												{
													posli_otk=false;
													GlobNast.KolikatyPokusOdeslat=0;
												}
											}
											else
											{
												// Scans the sensors for Zjistit_nutnost_uceni, with
												// the same type filter and inclusive bound as the
												// change scan.
												il=0;
												while (posli_zmenu_cidla<0 && il<=GlobNast.Max_pocet_cidel)
												{
													if(cidla[il] !=null)
													if ((cidla[il].Typ!='L' || GlobNast.Funkcnost>= 10) && (cidla[il].Typ!='U' || GlobNast.Funkcnost >= 11))
													{
														if (cidla[il].Zjistit_nutnost_uceni) posli_zmenu_cidla=il;
													}
													il++;
												}

												// posila se ziskani nutnosti uceni
												if(posli_zmenu_cidla >= 0)
												{
													// Same bytes as the element read without names:
													// 6,0,address,type,3 and two spaces.
													poslany_retezec[delkaDat++]=Convert.ToByte(6);
													poslany_retezec[delkaDat++]=Convert.ToByte(0);
													poslany_retezec[delkaDat++]=Convert.ToByte(cidla[posli_zmenu_cidla].Adresa);
													poslany_retezec[delkaDat++]=Convert.ToByte(cidla[posli_zmenu_cidla].Typ);
													poslany_retezec[delkaDat++]=Convert.ToByte(3);
													poslany_retezec[delkaDat++]=Convert.ToByte(' ');
													poslany_retezec[delkaDat++]=Convert.ToByte(' ');

													ZobrazPoslano(GlobNast.LocRM.GetString("msg87")+cidla[posli_zmenu_cidla].Nazev,false,false,"");

													if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
													{
														cidla[posli_zmenu_cidla].Zjistit_nutnost_uceni=false;
														GlobNast.KolikatyPokusOdeslat=0;
													}
												}
												// posila se test rele
												else if(posli_test_rele)
												{
													// Relay test on the boiler sensor, tagged in
													// posilamCo as TESTRELE.
													poslany_retezec[delkaDat++]=Convert.ToByte(6);
													poslany_retezec[delkaDat++]=Convert.ToByte(0);
													poslany_retezec[delkaDat++]=Convert.ToByte(cidla[GlobNast.Cislo_cidla_kotel].Adresa);
													poslany_retezec[delkaDat++]=Convert.ToByte(cidla[GlobNast.Cislo_cidla_kotel].Typ);
													poslany_retezec[delkaDat++]=Convert.ToByte(7);
													poslany_retezec[delkaDat++]=Convert.ToByte(' ');
													poslany_retezec[delkaDat++]=Convert.ToByte(' ');

													ZobrazPoslano(GlobNast.LocRM.GetString("msg125"),false,false,"");
													posilamCo="TESTRELE";

													if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
													{
														posli_test_rele=false;
														GlobNast.KolikatyPokusOdeslat=0;
													}
												}
												// zjistuje se proc topi
												else if(zjisti_proc_topi)
												{
													// Query ending 5,0,8, tagged PROCTOP.
													poslany_retezec[delkaDat++]=Convert.ToByte(6);
													poslany_retezec[delkaDat++]=Convert.ToByte(0);
													poslany_retezec[delkaDat++]=Convert.ToByte(0);
													poslany_retezec[delkaDat++]=Convert.ToByte(0);
													poslany_retezec[delkaDat++]=Convert.ToByte(5);
													poslany_retezec[delkaDat++]=Convert.ToByte(0);
													poslany_retezec[delkaDat++]=Convert.ToByte(8);

													ZobrazPoslano(GlobNast.LocRM.GetString("msg126"),false,false,"");
													vycitamCo="PROCTOP";

													if (GlobNast.KolikatyPokusOdeslat++>GlobNast.MaxPocetPokusuOdslat)
													{
														zjisti_proc_topi=false;
														GlobNast.KolikatyPokusOdeslat=0;
													}
												}
												// posila se zadost o citace zmen
												else if (posli_zadost_citacZmen_konec)
												{
													// protoze se to zde opaka a ten jestli zde bude existovat je druhy a nebude vedet ze je prvni
													ProbihaKomunikace=false;
													// Builds the change-counter request again. Because
													// the local flag is now false, this frame marks
													// communication as finished.
													ZadostCitacZmen(ref poslany_retezec,ref delkaDat);
												}
												// posila se ukonceni vycitani
												else
												{
													// End-of-read frame: 3,0,0, two flag bytes, sensor
													// count + 1, and a space.
													poslany_retezec[delkaDat++]=Convert.ToByte(3);
													poslany_retezec[delkaDat++]=Convert.ToByte(0);
													poslany_retezec[delkaDat++]=Convert.ToByte(0);

													// Flags: 1 if holiday is set; program 1 adds 2 for
													// 'L' or 4 for 'S'. On newer firmware program 3 adds
													// 8/16, program 5 adds 32/64, and the second byte
													// has program 7 as 64/128; older firmware sends a
													// space instead. Example: holiday set, program 1
													// 'S', program 3 'L' gives 1 + 4 + 8 = 13. Program
													// slot 1, and slots 3, 5 and 7 on newer firmware,
													// must exist.
													int tempInt=0;
													
													if(GlobNast.DovolenaDo != Convert.ToDateTime("1.1.2001"))
														tempInt++;

													if (programy.prg[1].Typ=='L') 
													{tempInt=tempInt + 2;}
													else if (programy.prg[1].Typ=='S') 
													{tempInt=tempInt + 4;}

													if((GlobNast.TypCJ==0 && FW >= 10001 || GlobNast.TypCJ==1 && FW >= 10003 || GlobNast.TypCJ==2 && FW >= 10007))
													{
														if (programy.prg[3].Typ=='L') 
														{tempInt=tempInt + 8;}
														else if (programy.prg[3].Typ=='S') 
														{tempInt=tempInt + 16;}
														if (programy.prg[5].Typ=='L') 
														{tempInt=tempInt + 32;}
														else if (programy.prg[5].Typ=='S') 
														{tempInt=tempInt + 64;}
														poslany_retezec[delkaDat++]=Convert.ToByte(tempInt);

														tempInt=0;
														if (programy.prg[7].Typ=='L') 
														{tempInt=tempInt + 64;}
														else if (programy.prg[7].Typ=='S') 
														{tempInt=tempInt + 128;}
														poslany_retezec[delkaDat++]=Convert.ToByte(tempInt);
													}
													else
													{
														poslany_retezec[delkaDat++]=Convert.ToByte(tempInt);
														poslany_retezec[delkaDat++]=Convert.ToByte(' ');
													}

													poslany_retezec[delkaDat++]=Convert.ToByte((Int32) pocet_cidel+1);
													poslany_retezec[delkaDat++]=Convert.ToByte(' ');

													// Ends reading and calls zahlasitRestart. The
													// GlobNast.ProbihaKomunikace test just after still
													// sees the value from before this call, because it
													// is overwritten only at the end. If that value is
													// true, posli_zadost_citacZmen_konec is set for a
													// later call.
													ProbihaKomunikace=false;
													vycitaniCJ=false;


													ZobrazPoslano("OK",false,false,"");

													// znovunacte se pocet prvku a program
													zahlasitRestart();

													// slo to ovsem jen pokud se neco vycita a probiha komunikace => posle se zadost o akt. cit zmen
													if(GlobNast.ProbihaKomunikace) posli_zadost_citacZmen_konec = true;
												}
											}
										}	
									}
								}
							}
						}	
					}	


				}
				
				// Every frame gets this trailer, including a call that wrote no payload.
				poslany_retezec[delkaDat++]=253;
				poslany_retezec[delkaDat++]=254;
				poslany_retezec[delkaDat++]=13; //npr CR
				poslany_retezec[delkaDat++]=10; //npr LF

				PosliNaPort(poslany_retezec,delkaDat);

				// Records which index and program day this frame was about.
				poslane_cidlo=posli_zmenu_cidla;
				poslany_den=posli_den_programu;
				// Turning timer2 off and on restarts its interval from now; timer3 is only
				// switched on.
				timer2.Enabled=false;
				timer2.Enabled=true;
				timer3.Enabled=true;
				// The global flag follows the local one, so it turns false only after the
				// end-of-read or change-counter-end frames.
				if (ProbihaKomunikace)
					GlobNast.ProbihaKomunikace=true;
				else
					GlobNast.ProbihaKomunikace=false;
			}
		}

	}
}
