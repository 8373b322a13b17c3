/*
 * Holds a runtime as a TimeSpan, built from a number of seconds given as an int or as a numeric
 * string. getLaufzeitString formats it as hours, minutes and seconds, using a separator taken from
 * the configuration. Days are folded into the hours, so long runtimes do not wrap at 24 hours.
 */
using System;

using Extern.Zugriffsfunktionen;

namespace Renvenia.RenveniaBasics
{
    public class RenveniaLaufzeit
    {
        #region Konstruktoren

        public RenveniaLaufzeit()
        {
            Laufzeit = new TimeSpan();
        }

        public RenveniaLaufzeit(TimeSpan sLaufzeit)
        {
            Laufzeit = sLaufzeit;
        }

        public RenveniaLaufzeit(string strRenveniaLaufzeit)
        {
            Laufzeit = ConvertRenveniaStringTime(strRenveniaLaufzeit);
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public RenveniaLaufzeit(int iRenveniaSekundenLaufzeit)
        {
            Laufzeit = ConvertRenveniaIntegerTime(iRenveniaSekundenLaufzeit);
        }

        #endregion Konstruktoren

        #region Eigenschaften

        public TimeSpan Laufzeit
        {
            get;
            set;
        }

        #endregion Eigenschaften

        #region Methoden

        public void SetTimeSpan(TimeSpan sLaufzeit)
        {
            Laufzeit = sLaufzeit;
        }

        /// <summary>
        /// Speichert den RenveniaLaufzeit-String in dieser Klasse ab
        /// </summary>
        public void PushRenveniaDateTimeString(string strRenveniaLaufzeit)
        {
            Laufzeit = ConvertRenveniaStringTime(strRenveniaLaufzeit);
        }

        /// <summary>
        /// When the flag is set, any runtime of 100 hours or more is shown as a fixed placeholder.
        /// Otherwise the separator comes from HandleAllgemein, and "-" is used if that value is
        /// missing or not supported. Example: 90061 seconds is 1 day, 1 h, 1 min and 1 s, giving
        /// "25-01-01" with the fallback separator.
        /// </summary>
        public string getLaufzeitString(bool bKeineLaufzeitGroesser100h)
        {
            string strLaufzeit = "";


            if (bKeineLaufzeitGroesser100h && (Laufzeit >= new TimeSpan(100, 0, 0)))
            {
                strLaufzeit = "--.--.--";
            }
            else
            {
                string strZeitTrennzeichen = "";
                try
                {
                    strZeitTrennzeichen = HandleAllgemein.UhrzeitTrennzeichen;
                }
                catch (KonfigWertFehltInDatenbankException)
                {
                    strZeitTrennzeichen = "-";
                }
                catch (NotSupportedException)
                {
                    strZeitTrennzeichen = "-";
                }

                // TimeSpan.Hours only runs from 0 to 23, so whole days are added back as 24 hours
                // each.
                int hours = Laufzeit.Hours + Laufzeit.Days * 24;  //Tage zu Stunden addieren
                int min = Laufzeit.Minutes;
                int sec = Laufzeit.Seconds;

                // D2 sets a minimum width, not a maximum, so 100 or more hours print with three or
                // more digits.
                string strStunden = hours.ToString("D2");
                string strMinuten = min.ToString("D2");
                string strSekunden = sec.ToString("D2");

                strLaufzeit = strStunden + strZeitTrennzeichen + strMinuten + strZeitTrennzeichen + strSekunden;
            }

            return strLaufzeit;
        }

        /// <summary>
        /// Non-numeric or out-of-range text becomes 0 seconds. A null string also gives 0, because
        /// Convert.ToInt32(string) returns 0 for null.
        /// </summary>
        private static TimeSpan ConvertRenveniaStringTime(string strIntegerLaufzeit)
        {
            Int32 iSekundenLaufzeit = 0;

            try
            {
                iSekundenLaufzeit = Convert.ToInt32(strIntegerLaufzeit);
            }
            catch (FormatException)
            {
                iSekundenLaufzeit = 0;
            }
            catch (OverflowException)
            {
                iSekundenLaufzeit = 0;
            }

            TimeSpan ret = ConvertRenveniaIntegerTime(iSekundenLaufzeit);

            return ret;
        }

        /// <summary>
        /// Konvertiert eine Integer-Zahl der DiCon-Time in einen C#-Systemtyp
        /// </summary>
        private static TimeSpan ConvertRenveniaIntegerTime(int iRenveniaSekundenZeit)
        {
            // The seconds argument can hold any int value without exceeding the TimeSpan range.
            TimeSpan ts = new TimeSpan(0, 0, iRenveniaSekundenZeit);

            return ts;
        }

        #endregion Methoden

    }
}
