/*
 * Gives typed access to the configuration and live values of one process picture and its objects,
 * identified by the picture number passed to the constructor. Almost every member forwards the
 * stored picture number, plus an object number, to HandleProzessbild. The results are fetched anew
 * on each call and never cached. The string variants fetch a timestamped raw value and format it
 * with the static converters at the top of the class. Each formatted result keeps the source
 * value's Zeitstempel, so callers can still judge how old a displayed value is.
 */
using System;

using Extern;
using Extern.Zugriffsfunktionen;

using Renvenia.RenveniaGrafikBibliothek;
using System.Windows;

namespace Renvenia.RenveniaBasics
{
    /// <summary>
    /// Routinen ähnlich der Renvenia-DiconTouch-Software
    /// </summary>
    public class RenveniaProzessbildObjekt
    {
        /// <summary>
        /// iDigits counts digits only; a "-" or "+" sign is added on top of that width. If the
        /// number has more digits than iDigits, the result is iDigits asterisks with no sign.
        /// Example: 42 with 5 digits and leading zeros gives "00042", and -42 gives "-00042".
        /// 123456 with 4 digits gives "****".
        /// </summary>
        protected static RenveniaTimeComponentT<string> RenveniaConvertInt2String(RenveniaTimeComponentT<int> iWert, int iDigits, bool bVorzeichen, bool bFuehrendeNullen)
        {
            string strNumber = "";

            int iAnzahlZahlenstellen = AnzahlDigits(iWert.Inhalt);
            int iUeberzaehlig = iDigits - iAnzahlZahlenstellen;

            if (iUeberzaehlig < 0)
            {
                //Sternchen einfügen, wenn Zahl nicht optisch angezeigt werden kann
                for (int i = 0; i < iDigits; i++)
                {
                    strNumber += "*";
                }
            }
            else
            {
                if (iWert.Inhalt < 0)
                {
                    strNumber += "-";
                }
                else
                {
                    if (bVorzeichen)
                    {
                        strNumber += "+";
                    }
                }
                // Zeros are only inserted after the sign, so the sign stays in front of the
                // padding.
                if (bFuehrendeNullen)
                {
                    if (iUeberzaehlig > 0)
                    {
                        for (int i = 0; i < iUeberzaehlig; i++)
                        {
                            strNumber += "0";
                        }
                    }
                }

                strNumber += Math.Abs(iWert.Inhalt).ToString();
            }

            return new RenveniaTimeComponentT<string>(strNumber, iWert.Zeitstempel);
        }

        /// <summary>
        /// The int argument is widened to double. Zero is treated as 1 digit because Log10(0) is
        /// negative infinity. For other values the count is the truncated base-10 logarithm plus 1.
        /// Example: 999 gives 2 + 1 = 3 and 1000 gives 3 + 1 = 4.
        /// </summary>
        private static int AnzahlDigits(double dWert)
        {
            int AnzahlDigits = 0;

            double dWert_Abs = Math.Abs(dWert);
            if (dWert_Abs == 0)
            {
                AnzahlDigits = 1;
            }
            else
            {
                AnzahlDigits = (int)Math.Log10(dWert_Abs) + 1;
            }

            return AnzahlDigits;
        }


        /// <summary>
        /// The int is read as seconds of runtime and formatted without the 100-hour placeholder, so
        /// large values print in full.
        /// </summary>
        protected static RenveniaTimeComponentT<string> RenveniaConvertInt2Timespan(RenveniaTimeComponentT<int> iWert)
        {
            RenveniaLaufzeit jLaufzeit = new RenveniaLaufzeit(iWert.Inhalt);
            return new RenveniaTimeComponentT<string>(jLaufzeit.getLaufzeitString(false), iWert.Zeitstempel);
        }

        /// <summary>
        /// Passes false to RenveniaDiconDatumUhrzeit and takes its TimeString.
        /// RenveniaConvertInt2DateTime passes true and takes TimeDateString.
        /// </summary>
        protected static RenveniaTimeComponentT<string> RenveniaConvertInt2Time(RenveniaTimeComponentT<int> iWert)
        {
            RenveniaDiconDatumUhrzeit datumZeit = new RenveniaDiconDatumUhrzeit(iWert.Inhalt, false);
            return new RenveniaTimeComponentT<string>(datumZeit.TimeString, iWert.Zeitstempel);
        }

        protected static RenveniaTimeComponentT<string> RenveniaConvertInt2DateTime(RenveniaTimeComponentT<int> iWert)
        {
            RenveniaDiconDatumUhrzeit datumZeit = new RenveniaDiconDatumUhrzeit(iWert.Inhalt, true);
            return new RenveniaTimeComponentT<string>(datumZeit.TimeDateString, iWert.Zeitstempel);
        }


        // Um die Bildelemente nicht an den linken Rand zu setzen, sondern noch im Bild zu belassen (setzen wir es etwas nach rechts -> wie die DiconTouch-Visu)
        private const double m_ObjektVerschiebungX = 2.0;

        /// <summary>
        /// The picture number every per-object query uses; it can only be set by the constructor.
        /// </summary>
        public int m_Prozessbildnummer { get; private set; }

        public RenveniaProzessbildObjekt(int iProzessbildNummer)
        {
            m_Prozessbildnummer = iProzessbildNummer;
        }

        public int ProzessbildBackgroundColor
        {
            get
            {
                return HandleProzessbild.GetProzessbildHintergrundFarbe(m_Prozessbildnummer);
            }
        }

        public double ProzessbildHintergrundBildPositionX
        {
            get
            {
                return HandleProzessbild.GetProzessbildHintergrundBildPositionX(m_Prozessbildnummer);
            }
        }

        public double ProzessbildHintergrundBildPositionY
        {
            get
            {
                return HandleProzessbild.GetProzessbildHintergrundBildPositionY(m_Prozessbildnummer);
            }
        }

        public bool ProzessbildHintergrundBildSichtbar
        {
            get
            {
                return HandleProzessbild.GetProzessbildHintergrundBildSichtbar(m_Prozessbildnummer);
            }
        }

        public bool ProzessbildHintergrundBildZentriert
        {
            get
            {
                return HandleProzessbild.GetProzessbildHintergrundBildZentriert(m_Prozessbildnummer);
            }
        }

        public int ProzessbildBackgroundBildIndex
        {
            get
            {
                return HandleProzessbild.GetProzessbildHintergrundBildIndex(m_Prozessbildnummer);
            }
        }

        public string ProzessbildName
        {
            get
            {
                return HandleProzessbild.GetProzessbildName(m_Prozessbildnummer);
            }
        }

        public Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TObjektArt ObjektArt(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektArt(m_Prozessbildnummer, iObjektnummer);
        }


        public double PositionX(int iObjektnummer)
        {
            // Example: a configured X of 10 is returned as 12.
            return HandleProzessbild.GetPositionX(m_Prozessbildnummer, iObjektnummer) + m_ObjektVerschiebungX;
        }

        public double PositionY(int iObjektnummer)
        {
            return HandleProzessbild.GetPositionY(m_Prozessbildnummer, iObjektnummer);
        }

        public bool ObjektExistiert(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektExistiert(m_Prozessbildnummer, iObjektnummer);
        }

        public Visibility Visible(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektSichtbar(m_Prozessbildnummer, iObjektnummer);
        }

        public RenveniaTextElement.RenveniaFontSize SchriftGroesse(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektSchriftGroesse(m_Prozessbildnummer, iObjektnummer);
        }

        public RenveniaRahmenElement.RenveniaBorderStyle BorderStyle(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektBorderStyle(m_Prozessbildnummer, iObjektnummer);
        }
        public double Breite(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektBreite(m_Prozessbildnummer, iObjektnummer);
        }

        public double Hoehe(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektHoehe(m_Prozessbildnummer, iObjektnummer);
        }

        public bool ObjektTransparent(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektTransparent(m_Prozessbildnummer, iObjektnummer);
        }

        public RenveniaSelektor SignalSelektorId(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektSignalSelektorId(m_Prozessbildnummer, iObjektnummer);
        }
        public int HintergrundFarbe(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektHintergrundFarbe(m_Prozessbildnummer, iObjektnummer);
        }

        public int Vordergrundfarbe(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektVordergrundFarbe(m_Prozessbildnummer, iObjektnummer);
        }

        public int FuellFarbe(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektFuellfarbe(m_Prozessbildnummer, iObjektnummer);
        }

        public int FarbeAn(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektFarbeAn(m_Prozessbildnummer, iObjektnummer);
        }

        public int FarbeAus(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektFarbeAus(m_Prozessbildnummer, iObjektnummer);
        }

        public int VordergrundfarbeBargraph(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektVordergrundfarbeBargraph(m_Prozessbildnummer, iObjektnummer);
        }

        public int HintergrundfarbeBargraph(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektHintergrundfarbeBargraph(m_Prozessbildnummer, iObjektnummer);
        }

        public bool BargraphMitAlarmmarkierungen(int iObjektnummer)
        {
            return HandleProzessbild.GetBargraphMitAlarmmarkierungen(m_Prozessbildnummer, iObjektnummer);
        }

        public Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TObjektTyp Orientierung(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektOrientierung(m_Prozessbildnummer, iObjektnummer);
        }

        public System.Windows.HorizontalAlignment HorizontaleAusrichtung(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektHorizontaleAusrichtung(m_Prozessbildnummer, iObjektnummer);
        }

        public Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TKomma KommaFormat(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektKommaFormat(m_Prozessbildnummer, iObjektnummer);
        }

        public int Digits(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektDigits(m_Prozessbildnummer, iObjektnummer);
        }

        public bool Vorzeichen(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektVorzeichen(m_Prozessbildnummer, iObjektnummer);
        }


        public string TextAn(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektTextAn(m_Prozessbildnummer, iObjektnummer);
        }

        public string TextAus(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektTextAus(m_Prozessbildnummer, iObjektnummer);
        }

        public string Text(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektText(m_Prozessbildnummer, iObjektnummer);
        }

        public double SkalaMin(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektSkalaMin(m_Prozessbildnummer, iObjektnummer);
        }

        public double SkalaMax(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektSkalaMax(m_Prozessbildnummer, iObjektnummer);
        }

        public Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TAlarmTyp AlarmMin(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektAlarmMin(m_Prozessbildnummer, iObjektnummer);
        }

        public Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TAlarmTyp AlarmMax(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektAlarmMax(m_Prozessbildnummer, iObjektnummer);
        }

        public double GrenzwertAlarmMin(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektGrenzwertAlarmMin(m_Prozessbildnummer, iObjektnummer);
        }

        public double GrenzwertAlarmMax(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektGrenzwertAlarmMax(m_Prozessbildnummer, iObjektnummer);
        }

        public double MinWert(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektMinimalWert(m_Prozessbildnummer, iObjektnummer);
        }

        public double MaxWert(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektMaximalWert(m_Prozessbildnummer, iObjektnummer);
        }

        public int AnzahlZeichen(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektAnzahlZeichen(m_Prozessbildnummer, iObjektnummer);
        }

        public int ErsterText(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektErsterText(m_Prozessbildnummer, iObjektnummer);
        }

        public int AnzahlTexte(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektAnzahlTexte(m_Prozessbildnummer, iObjektnummer);
        }

        public int BildindexAn(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektIndexAn(m_Prozessbildnummer, iObjektnummer);
        }

        public int BildindexAus(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektIndexAus(m_Prozessbildnummer, iObjektnummer);
        }

        public int ProzessbildnummerBildwechsel(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektProzessbildnummer(m_Prozessbildnummer, iObjektnummer);
        }

        public Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TTasterAusgang SwitchingKeyAusgang(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektSwitchingKeyAusgang(m_Prozessbildnummer, iObjektnummer);
        }


        public Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.AuswahlMultiTypeToggleButton ToggleButtonDatentyp(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektToggleButtonDatentyp(m_Prozessbildnummer, iObjektnummer);
        }

        public double FloatwertIcon1(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektFloatwertIcon1(m_Prozessbildnummer, iObjektnummer);
        }

        public double FloatwertIcon2(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektFloatwertIcon2(m_Prozessbildnummer, iObjektnummer);
        }

        public int IntegerwertIcon1(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektIntegerwertIcon1(m_Prozessbildnummer, iObjektnummer);
        }

        public int IntegerwertIcon2(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektIntegerwertIcon2(m_Prozessbildnummer, iObjektnummer);
        }

        public Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.ShowKonfigApiAttribut UniversalAttribut(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektUniversalAttribut(m_Prozessbildnummer, iObjektnummer);
        }

        public Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.T_AnzeigeModus AnzeigeModus(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektAnzeigeModus(m_Prozessbildnummer, iObjektnummer);
        }

        public int IntegerwertIconTaster(int iObjektnummer)
        {
            return HandleProzessbild.GetObjektIntegerwertIconTaster(m_Prozessbildnummer, iObjektnummer);
        }


        public RenveniaTimeComponentT<double> Analogwert(int iObjektnummer)
        {
            return HandleProzessbild.GetAnalogwert(m_Prozessbildnummer, iObjektnummer);
        }

        public RenveniaTimeComponentT<string> AnalogwertString(int iObjektnummer)
        {
            // A new converter is created on every call, with its settings taken from the current
            // configuration.
            Renvenia.Converter.Double2FormatedStringConverter converter = new Renvenia.Converter.Double2FormatedStringConverter();

            // The numeric value of the TKomma enum is used directly as the number of decimal
            // places.
            converter.Nachkommastellen = (int)KommaFormat(iObjektnummer);
            // The decimal separator is a global setting and does not depend on this picture
            // number.
            converter.DezimalTrennzeichen = HandleProzessbild.GetProzessbildDezimalTrennzeichen();

            RenveniaTimeComponentT<double> analogwert = Analogwert(iObjektnummer);

            // Target type, parameter and culture are all passed as null, and the result is cast to
            // string.
            string strAnalog = (string)converter.Convert(analogwert.Inhalt, null, null, null);

            return new RenveniaTimeComponentT<string>(strAnalog, analogwert.Zeitstempel);
        }


        public RenveniaTimeComponentT<int> Integerwert(int iObjektnummer)
        {
            return HandleProzessbild.GetIntegerwert(m_Prozessbildnummer, iObjektnummer);
        }

        public RenveniaTimeComponentT<string> IntegerwertString(int iObjektnummer)
        {
            // Leading zeros are never requested here. The configured digit count only decides
            // whether the value is shown or replaced by asterisks.
            return RenveniaConvertInt2String(Integerwert(iObjektnummer), Digits(iObjektnummer), Vorzeichen(iObjektnummer), false);
        }


        public RenveniaTimeComponentT<bool> Boolwert(int iObjektnummer)
        {
            return HandleProzessbild.GetBoolwert(m_Prozessbildnummer, iObjektnummer);
        }


        public RenveniaTimeComponentT<string> Textwert(int iObjektnummer)
        {
            return HandleProzessbild.GetTextwert(m_Prozessbildnummer, iObjektnummer);
        }


        /// <summary>
        /// Reads through GetTimewert, the same call Timewert makes, so both return the same value.
        /// </summary>
        public RenveniaTimeComponentT<int> Timespanwert(int iObjektnummer)
        {
            return HandleProzessbild.GetTimewert(m_Prozessbildnummer, iObjektnummer);
        }

        public RenveniaTimeComponentT<string> TimespanwertString(int iObjektnummer)
        {
            // Formats the time value as a runtime through RenveniaLaufzeit. TimewertString and
            // DateTimewertString read the same value but format it as a time or as a date and
            // time.
            return RenveniaConvertInt2Timespan(Timewert(iObjektnummer));
        }


        public RenveniaTimeComponentT<int> Timewert(int iObjektnummer)
        {
            return HandleProzessbild.GetTimewert(m_Prozessbildnummer, iObjektnummer);
        }

        public RenveniaTimeComponentT<string> TimewertString(int iObjektnummer)
        {
            return RenveniaConvertInt2Time(Timewert(iObjektnummer));
        }

        public RenveniaTimeComponentT<string> DateTimewertString(int iObjektnummer)
        {
            return RenveniaConvertInt2DateTime(Timewert(iObjektnummer));
        }

        /// <summary>
        /// This method and the two program selection methods below do not use the picture number,
        /// so they return the same result for every instance.
        /// </summary>
        public int StartStrukturProgrammNummer()
        {
            return HandleProzessbild.GetStartStrukturProgrammNummer();
        }

        public int ProzessbildProgrammAuswahlProgrammIcon(int iProgrammnummer)
        {
            return HandleProzessbild.GetProzessbildProgrammAuswahlProgrammIcon(iProgrammnummer);
        }

        public string ProzessbildProgrammAuswahlProgrammname(int iProgrammnummer)
        {
            return HandleProzessbild.GetProzessbildProgrammAuswahlProgrammname(iProgrammnummer);
        }
    }
}
