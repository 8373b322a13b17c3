/*
 * Declares enumeration types nested in the partial static class SystemIO, which other code uses to
 * type configuration and device values. TWortDrehen gives its members explicit numbers 0 to 11.
 * Every other enum here uses C#'s default numbering, so its members count up from 0 in the order
 * they are declared. Inserting, removing or reordering a member shifts every later value, and
 * changes what any integer cast to that type means.
 */
using System.Windows;

namespace Extern.RenveniaDiconTouchKonfigSystemIO
{
	public static partial class SystemIO
	{
		/// <summary>
		/// Within each integer group the values rise by one per decimal place. An unsigned member's
		/// decimal places are its value minus 2, and a signed member's are its value minus 7. For
		/// example, Int16_3Komma is 10, and 10 − 7 = 3.
		/// </summary>
		public enum TWortDrehen {
			Float_LSB_First = 0,           // Float,  LSB --> MSB
			Float_MSB_First = 1,           // Float,  MSB --> LSB
			Uint16_0Komma   = 2,           // Integer  0 Kommastellen
			Uint16_1Komma   = 3,           // Integer  1 Kommastelle
			Uint16_2Komma   = 4,           // Integer  2 Kommastellen
			Uint16_3Komma   = 5,           // Integer  3 Kommastellen
			Uint16_4Komma   = 6,           // Integer  4 Kommastellen
			Int16_0Komma    = 7,           // Integer  0 Kommastellen   mit Vorzeichen
			Int16_1Komma    = 8,           // Integer  1 Kommastelle    mit Vorzeichen
			Int16_2Komma    = 9,           // Integer  2 Kommastellen   mit Vorzeichen
			Int16_3Komma    = 10,          // Integer  3 Kommastellen   mit Vorzeichen
			Int16_4Komma    = 11,          // Integer  4 Kommastellen   mit Vorzeichen

		}
	

		/// <summary>
		/// keinMesswert comes first, so it has the value 0 and is also what
		/// default(TXemicsMessbereich) or an uninitialised field of this type holds.
		/// </summary>
		public enum TXemicsMessbereich {
			keinMesswert,
			Wid_2L_400,
			Wid_2L_4000,
			Wid_3L_400,
			Wid_3L_4000,
			Wid_4L_400,
			Wid_4L_4000,
			Wid_4L_10000,
			WFG,
			ThermoElement,
			I_20mA,
			U_1V,
			U_10V,
			U_200MV,
			U_N1V,
			U_N10V,
			I_N20MA
		}

		/// <summary>
		/// enthält den Typ des Textes der jeweiligen Zeile des Anzeigefensters 
		/// </summary>
		public enum TZEILENINHALT { 
			/// <summary>
			/// With default numbering, _ChNummer1 to _ChNummer9 are 5 to 13, _TextModbusMaster01 to
			/// 09 are 18 to 26, _TextBasis01 to 09 are 27 to 35, and _Programmname is 36. So
			/// _TextModbusMasterNN equals 17 + NN.
			/// </summary>
			_keinInhalt, _konstText, _TextListe, _BinVerknText, _Chargenname, _ChNummer1, _ChNummer2, _ChNummer3, _ChNummer4, _ChNummer5, _ChNummer6, _ChNummer7, _ChNummer8, _ChNummer9, _ChStart, _ChEnde, _ChDauer, 
			_TextBarcode,
			_TextModbusMaster01, _TextModbusMaster02, _TextModbusMaster03, _TextModbusMaster04, _TextModbusMaster05, _TextModbusMaster06, _TextModbusMaster07, _TextModbusMaster08, _TextModbusMaster09,
			_TextBasis01, _TextBasis02, _TextBasis03, _TextBasis04, _TextBasis05, _TextBasis06, _TextBasis07, _TextBasis08, _TextBasis09,
			_Programmname
		}

		/// <summary>
		/// Same-named members of this enum and TZIFktZusaetzlich share numbers only from _taeglich
		/// onward (2 to 7). Here the periodic member is 0, while in TZIFktZusaetzlich it is 1 and
		/// slot 0 is _ziz_inaktiv, so casting between the two types by number is off for those
		/// first two slots.
		/// </summary>
		public enum TZIFktTyp {
			_zi_periodisch, _zi_extern,  _zi_taeglich,  _zi_woechentlich,  _zi_monatlich,  _zi_jaehrlich, _zi_gesamt,  _zi_tag_von_bis
		};

		public enum TZIFktZusaetzlich {
			_ziz_inaktiv,   _ziz_periodisch, _ziz_taeglich,  _ziz_woechentlich,   _ziz_monatlich,   _ziz_jaehrlich, _ziz_gesamt,  _ziz_tag_von_bis
		};

		public enum TZIZeitbasis { 
			_zi_sekunde, _zi_minute, _zi_stunde, _zi_tag
		};

		public enum TZaehlFktArt {
			_zaehler_inaktiv, _zaehler_service,  _zaehler_betriebsstunden
		};

		public enum T_ALARMVERH_FEHLER {
			_alarmverh_fehler_inaktiv, _alarmverh_fehler_aktiv, _alarmverh_fehler_eingefroren 
		};

		/// <summary>
		/// enthält die Information,ob der Prozesswert als Text oder als Bild dargestellt werden soll
		/// </summary>
		public enum T_AnzeigeModus { 
			ANZEIGEMODUS_TEXT ,  ANZEIGEMODUS_BILD
		};

		public enum T_AuswahlBinaerAlarm { 
			_BinaerEin, _ExtBinaerEin,  _BinaerSteuer, _LimitKomp, _Logik
		
		};

		public enum T_BACKLIGHTYP {
			_backlight_SIP12511 , _backlight_TPS61160, _backlight_Aquis_breit
		};

		public enum T_BE_KONTAKT {
			_be_potentialfrei, _be_externeSpannung
		};

		public enum T_DISPLAYTYP {
			_display_5_5, _display_3_5
		};

		public enum T_GERAET {
			_geraet_aquis , _geraet_mecon
		};

		public enum T_GERAETETYP {
			_geraet_wandaufbau, _geraet_schaltschrank
		};

		public enum T_KALIB_RUNSTOP {
			_kalib_stop, _kalib_run
		};

		public enum T_KSPZLINART { 
			_kspzlin_tabelle,	// Die in der Kennlinie zu verwendenden Parameter sind aus der Tabelle zu entnehmen 
			_kspzlin_formel		// Als Kennlinie dient ein Formel, deren Parameter in der Tabelle einzustellen sind
		};

		public enum T_MAIL_AUTHENTIFIZIERUNG { 
			_keine, _SMTP_After_POP, _SMTP_Auth 
		};

		public enum T_MESSBEREICH {
			_messbereich_1, _messbereich_2 , _messbereich_3, _messbereich_4
		};

		public enum T_PLATINENTYP {
			/// <summary>
			/// The members over these three lines number 0 to 20. For example, _Platine_RS422_485
			/// is 7, _Platine_UniEingang is 8 and _Platine_Profinet is 20.
			/// </summary>
			_Platine_frei, _Platine_Relais_Wechsler, _Platine_2Relais, _Platine_2PMos, _Platine_Logik_22V_MUF, _Platine_HalbleiterrelaisPMos, _Platine_Logik_2_12V, _Platine_RS422_485,
			_Platine_UniEingang,  _Platine_AnalogerAusgang, _Platine_Profibus, _Platine_AnalogerEing_LF_kond,_Platine_AnalogerEing_PH,_Platine_AnalogerEing_LF_ind,_Platine_AnalogerEing_amperometr,
			_Platine_Basis,_Platine_3BinaerEingang,_Platine_MessUmformerSpgVers,_Platine_Ethernet,_Platine_HalbleiterHybrid,_Platine_Profinet
		};

		public enum T_TEMPERATUR {
			_Temp_keine , _Temp_Relativ, _Temp_Absolut
		};

		public enum T_UMGEBUNGS_TEMP {
			_UmgebungTemp40, _UmgebungTemp50 
		};

		public enum T_VERHALTENKALIB { 
			_verhaltenKalib_aus, _verhaltenKalib_ein, _verhaltenKalib_mitlaufend, _verhaltenKalib_eingefroren 
		};


		// CPEXT_RINSE
		public enum TcpExtRinse {
			cpTIME, cpSTART, cpAKTIV
		};

		public enum TcpFunkt {
			cpO2, cpLAMBDA, cpMARATHON
		};

		public enum Tfrei {
			_frei, _gesperrt
		};

		/// <summary>
		/// _errNOERROR is 0, so a zero-initialised value of this type reads as no error.
		/// </summary>
		public enum TpgmError {
			_errNOERROR, _errNOPGM, _errNOABS, _errENDPGM, _errPGMCOPY, _errPGMDEL, _errWANLAUFERR
		};

		public enum VergabeIP {
			_IP_manuell, _IP_automatisch
		}


	}
}
