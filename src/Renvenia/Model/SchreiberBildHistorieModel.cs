/*
 * Holds the state behind a recorder history screen. The constructor opens a history interface for
 * one group number, and that interface answers through two callbacks: one marks a load in
 * progress, the other hands over a new page of rows. A delivered page is stored in
 * AktuellerBildschirminhalt, whose setter tells bound views to re-read the track properties and
 * the per-row value methods, while LadefensterSichtbarkeit follows the load state. Scrolling and
 * zooming send timestamps taken from the page currently held back to the history interface.
 */
using System;
using System.Collections.Generic;
using Renvenia.RenveniaBasics;
using Renvenia.Historie;

namespace Renvenia.Model
{
    public class SchreiberBildHistorieModel : IdentifierBasedModel
    {
        /// <summary>
        /// The alarm queries return these strings instead of bools; a missing row or a cleared flag
        /// both give m_FalseString.
        /// </summary>
        const string m_TrueString = "TRUE";
        const string m_FalseString = "FALSE";

        /// <summary>
        /// Created and first queried in the constructor, and closed by Destroy; its two callbacks
        /// are NeueHistorischeDaten and HistorischeDatenInArbeit.
        /// </summary>
        private RenveniaHistorieSchnittstelle m_HistoryManager;
        /// <summary>
        /// Null until the first page arrives through NeueHistorischeDaten. The track getters and
        /// row accessors test for that case, but scrolling and zooming read the page directly, so
        /// they need a page to have arrived.
        /// </summary>
        private RenveniaSchreiberBildschirmInhalt m_AktuellerBildschirminhalt = null;
        private bool m_LadefensterSichtbarkeit = false;
      

        public SchreiberBildHistorieModel(int modulAdresse, int GruppenNummer) : base(modulAdresse)
        {
            // Filled before anything else so TextHistorieWirdGeladen can be read at once; the
            // history interface is created last, and Erstabruf is only called after both callbacks
            // have been passed in.
            this.PropertyDictionary = new Dictionary<string, RenveniaIdWertPaar>()
            {
                { "TextHistorieWirdGeladen", new RenveniaIdWertPaar( new RenveniaIdentifier( modulAdresse, 149, 0, 2, 4 )) }
            };

            // The backing field already starts false and the setter only notifies on a change, so
            // this line raises no notification; it only fixes the initial state.
            this.LadefensterSichtbarkeit = false;

            m_HistoryManager = new RenveniaHistorieSchnittstelle(GruppenNummer, NeueHistorischeDaten, HistorischeDatenInArbeit);
            m_HistoryManager.Erstabruf();
        }

        public void Destroy()
        {
            // Closes the history interface that the constructor created and first queried.
            m_HistoryManager.Close();
        }

        private void NeueHistorischeDaten(RenveniaSchreiberBildschirmInhalt BildschirmInhalt)
        {
            // Callback for a finished load: it hides the loading window first, then stores the
            // page, whose setter makes bound views re-read every track and row value.
            this.LadefensterSichtbarkeit = false;
            AktuellerBildschirminhalt = BildschirmInhalt;
        }

        private void HistorischeDatenInArbeit()
        {
            // Callback for a load under way; it only shows the loading window, and the current
            // page stays in place until NeueHistorischeDaten replaces it.
            this.LadefensterSichtbarkeit = true;
        }

        public void SeiteRunterScrollen()
        {
            // Uses the timestamp of the oldest shown row as the anchor for Rueckwaets; the
            // resulting page comes back through NeueHistorischeDaten, not as a return value.
            m_HistoryManager.Rueckwaets(AktuellerBildschirminhalt.AeltesteZeile.Zeitstempel);
        }

        public void SeiteHochScrollen()
        {
            // Mirror of SeiteRunterScrollen: anchors Vorwaerts at the timestamp of the youngest
            // shown row.
            m_HistoryManager.Vorwaerts(AktuellerBildschirminhalt.JuengsteZeile.Zeitstempel);
        }

        public void ZoomUmschalten(int Zoomlevel, int TimelinePosition)
        {
            // Levels 0 to 6 are cast straight onto RenveniaZoomFaktor; anything outside, such as 7
            // or -1, is ignored without a call. The row at TimelinePosition supplies the anchor
            // time, and the cursor is always placed at BildschirmMitte.
            if (Zoomlevel >= 0 && Zoomlevel <= 6)
            {
                RenveniaHistorieZoom Zoomfaktor = new RenveniaHistorieZoom((RenveniaHistorieZoom.RenveniaZoomFaktor)Zoomlevel);
                RenveniaDatumUhrzeit ZeitpunktZoom = AktuellerBildschirminhalt.getZeile(TimelinePosition).Zeitstempel;
                RenveniaHistorieCursorposition Cursorposition = new RenveniaHistorieCursorposition(RenveniaHistorieCursorposition.BildschirmMitte);
                m_HistoryManager.Zoom(Zoomfaktor, ZeitpunktZoom, Cursorposition);
            }
        }

        /// <summary>
        /// Vom Modell gekapselter Text bei der Textanzeige "Die Daten werden geladen..."
        /// </summary>
        public RenveniaIdWertPaar TextHistorieWirdGeladen
        {
            get
            {
                // Reads the entry the constructor stored under this same key; renaming only one of
                // the two keys would raise KeyNotFoundException.
                return this.PropertyDictionary["TextHistorieWirdGeladen"];
            }
        }

        private RenveniaSchreiberBildschirmInhalt AktuellerBildschirminhalt
        {
            get
            {
                return this.m_AktuellerBildschirminhalt;
            }
            set
            {
                // Notifies on every assignment, even when the same page is set again, so bound
                // views always refresh after a load. The names cover the four analog and four
                // binary track properties plus the per-row methods Analogwert1 to 4 and
                // Binaerwert1 to 3.
                this.m_AktuellerBildschirminhalt = value;
                this.OnChanged("AktuellerBildschirminhalt");
                this.OnChanged("AnalogSpur1Historie");
                this.OnChanged("AnalogSpur2Historie");
                this.OnChanged("AnalogSpur3Historie");
                this.OnChanged("AnalogSpur4Historie");
                this.OnChanged("BinaerSpur1Historie");
                this.OnChanged("BinaerSpur2Historie");
                this.OnChanged("BinaerSpur3Historie");
                this.OnChanged("BinaerSpur4Historie");
                this.OnChanged("Analogwert1");
                this.OnChanged("Analogwert2");
                this.OnChanged("Analogwert3");
                this.OnChanged("Analogwert4");
                this.OnChanged("Binaerwert1");
                this.OnChanged("Binaerwert2");
                this.OnChanged("Binaerwert3");
            }
        }

        public bool LadefensterSichtbarkeit
        {
            get
            {
                return this.m_LadefensterSichtbarkeit;
            }
            set
            {
                // Raises LadefensterSichtbarkeit only when the value actually flips, so repeated
                // load-in-progress callbacks do not notify over and over.
                if (this.m_LadefensterSichtbarkeit != value)
                {
                    this.m_LadefensterSichtbarkeit = value;
                    this.OnChanged("LadefensterSichtbarkeit");
                }
            }
        }

        public RenveniaAnalogSpur AnalogSpur1Historie
        {
            get
            {
                // Without a page, a new empty track is returned instead of null, so bindings
                // always get an object; each such call allocates a fresh one. Indices 0 to 3 map
                // to tracks 1 to 4.
                if (AktuellerBildschirminhalt != null)
                {
                    return AktuellerBildschirminhalt.GetAnalogSpur(0);
                }
                return new RenveniaAnalogSpur();
            }
        }

        public RenveniaAnalogSpur AnalogSpur2Historie
        {
            get
            {
                if (AktuellerBildschirminhalt != null)
                {
                    return AktuellerBildschirminhalt.GetAnalogSpur(1);
                }
                return new RenveniaAnalogSpur();
            }
        }


        public RenveniaAnalogSpur AnalogSpur3Historie
        {
            get
            {
                if (AktuellerBildschirminhalt != null)
                {
                    return AktuellerBildschirminhalt.GetAnalogSpur(2);
                }
                return new RenveniaAnalogSpur();
            }
        }


        public RenveniaAnalogSpur AnalogSpur4Historie
        {
            get
            {
                if (AktuellerBildschirminhalt != null)
                {
                    return AktuellerBildschirminhalt.GetAnalogSpur(3);
                }
                return new RenveniaAnalogSpur();
            }
        }

        public RenveniaBinaerSpur BinaerSpur1Historie
        {
            get
            {
                // Same pattern as the analog tracks: GetBinaerSpur index 0 to 3 for tracks 1 to 4,
                // with a fresh empty track when no page is held.
                if (AktuellerBildschirminhalt != null)
                {
                    return AktuellerBildschirminhalt.GetBinaerSpur(0);
                }
                return new RenveniaBinaerSpur();
            }
        }


        public RenveniaBinaerSpur BinaerSpur2Historie
        {
            get
            {
                if (AktuellerBildschirminhalt != null)
                {
                    return AktuellerBildschirminhalt.GetBinaerSpur(1);
                }
                return new RenveniaBinaerSpur();
            }
        }


        public RenveniaBinaerSpur BinaerSpur3Historie
        {
            get
            {
                if (AktuellerBildschirminhalt != null)
                {
                    return AktuellerBildschirminhalt.GetBinaerSpur(2);
                }
                return new RenveniaBinaerSpur();
            }
        }


        public RenveniaBinaerSpur BinaerSpur4Historie
        {
            get
            {
                if (AktuellerBildschirminhalt != null)
                {
                    return AktuellerBildschirminhalt.GetBinaerSpur(3);
                }
                return new RenveniaBinaerSpur();
            }
        }

        private bool hasValueAtPosition(int iZeilenNummer)
        {
            // A row counts as present only when a page is held and the index is below its Count.
            // With Count 20, index 19 passes and index 20 falls back to the caller's default.
            if (AktuellerBildschirminhalt != null)
            {
                if (iZeilenNummer < AktuellerBildschirminhalt.Count)
                {
                    return true;
                }
            }
            return false;
        }

        private string ConvertDouble2RenveniaDoubleString(double value)
        {
            // A new NumberFormatInfo starts from culture-independent settings, and the decimal
            // separator is forced to a dot, so the text does not depend on the thread's current
            // culture; the digit formatting itself is left to spezifischeStringWandlung.
            System.Globalization.NumberFormatInfo formatInfo = new System.Globalization.NumberFormatInfo();
            formatInfo.NumberDecimalSeparator = ".";
            return Renvenia.Converter.Double2FormatedStringConverter.spezifischeStringWandlung(value, formatInfo);
        }


        public string Analogwert1(int valuePosition)
        {
            // Returns the first analog column of the row as text, or an empty string when the row
            // is absent; Analogwert2 to 4 read columns 1 to 3 the same way.
            if (hasValueAtPosition(valuePosition))
            {
                double wert = AktuellerBildschirminhalt.getZeile(valuePosition).AnalogWert[0];
                return ConvertDouble2RenveniaDoubleString(wert);
            }
            return "";
        }

        public string Analogwert2(int valuePosition)
        {
            if (hasValueAtPosition(valuePosition))
            {
                double wert = AktuellerBildschirminhalt.getZeile(valuePosition).AnalogWert[1];
                return ConvertDouble2RenveniaDoubleString(wert);
            }
            return "";
        }

        public string Analogwert3(int valuePosition)
        {
            if (hasValueAtPosition(valuePosition))
            {
                double wert = AktuellerBildschirminhalt.getZeile(valuePosition).AnalogWert[2];
                return ConvertDouble2RenveniaDoubleString(wert);
            }
            return "";
        }

        public string Analogwert4(int valuePosition)
        {
            if (hasValueAtPosition(valuePosition))
            {
                double wert = AktuellerBildschirminhalt.getZeile(valuePosition).AnalogWert[3];
                return ConvertDouble2RenveniaDoubleString(wert);
            }
            return "";
        }

        public bool Binaerwert1(int valuePosition)
        {
            // Returns the first binary column of the row. An absent row gives false, which looks
            // the same as a cleared bit; Binaerwert2 and 3 read columns 1 and 2.
            if (hasValueAtPosition(valuePosition))
            {
                return AktuellerBildschirminhalt.getZeile(valuePosition).BinaerWert[0];
            }
            return false;
        }


        public bool Binaerwert2(int valuePosition)
        {
            if (hasValueAtPosition(valuePosition))
            {
                return AktuellerBildschirminhalt.getZeile(valuePosition).BinaerWert[1];
            }
            return false;
        }


        public bool Binaerwert3(int valuePosition)
        {
            if (hasValueAtPosition(valuePosition))
            {
                return AktuellerBildschirminhalt.getZeile(valuePosition).BinaerWert[2];
            }
            return false;
        }

        public string AlarmMinAnalogwert1(int valuePosition)
        {
            // AnalogAlarmEins of analog channel 0 is reported as the min alarm. The Max variants
            // read AnalogAlarmZwei, and channels 2 to 4 use indices 1 to 3; an absent row reports
            // FALSE.
            if (hasValueAtPosition(valuePosition))
            {
                if (AktuellerBildschirminhalt.getZeile(valuePosition).AnalogAttribute[0].AnalogAlarmEins)
                {
                    return m_TrueString;
                }
            }
            return m_FalseString;
        }


        public string AlarmMaxAnalogwert1(int valuePosition)
        {
            if (hasValueAtPosition(valuePosition))
            {
                if (AktuellerBildschirminhalt.getZeile(valuePosition).AnalogAttribute[0].AnalogAlarmZwei)
                {
                    return m_TrueString;
                }
            }
            return m_FalseString;
        }


        public string AlarmMinAnalogwert2(int valuePosition)
        {
            if (hasValueAtPosition(valuePosition))
            {
                if (AktuellerBildschirminhalt.getZeile(valuePosition).AnalogAttribute[1].AnalogAlarmEins)
                {
                    return m_TrueString;
                }
            }
            return m_FalseString;
        }


        public string AlarmMaxAnalogwert2(int valuePosition)
        {
            if (hasValueAtPosition(valuePosition))
            {
                if (AktuellerBildschirminhalt.getZeile(valuePosition).AnalogAttribute[1].AnalogAlarmZwei)
                {
                    return m_TrueString;
                }
            }
            return m_FalseString;
        }


        public string AlarmMinAnalogwert3(int valuePosition)
        {
            if (hasValueAtPosition(valuePosition))
            {
                if (AktuellerBildschirminhalt.getZeile(valuePosition).AnalogAttribute[2].AnalogAlarmEins)
                {
                    return m_TrueString;
                }
            }
            return m_FalseString;
        }


        public string AlarmMaxAnalogwert3(int valuePosition)
        {
            if (hasValueAtPosition(valuePosition))
            {
                if (AktuellerBildschirminhalt.getZeile(valuePosition).AnalogAttribute[2].AnalogAlarmZwei)
                {
                    return m_TrueString;
                }
            }
            return m_FalseString;
        }


        public string AlarmMinAnalogwert4(int valuePosition)
        {
            if (hasValueAtPosition(valuePosition))
            {
                if (AktuellerBildschirminhalt.getZeile(valuePosition).AnalogAttribute[3].AnalogAlarmEins)
                {
                    return m_TrueString;
                }
            }
            return m_FalseString;
        }

        public string AlarmMaxAnalogwert4(int valuePosition)
        {
            if (hasValueAtPosition(valuePosition))
            {
                if (AktuellerBildschirminhalt.getZeile(valuePosition).AnalogAttribute[3].AnalogAlarmZwei)
                {
                    return m_TrueString;
                }
            }
            return m_FalseString;
        }

        public System.DateTime ZeitstempelAnZeilenNummer(int iZeilenNummer)
        {
            // Unwraps the row's RenveniaDatumUhrzeit into a DateTime. An absent row yields new
            // DateTime(), which equals DateTime.MinValue, so callers can test for that value.
            if (hasValueAtPosition(iZeilenNummer))
            {
                RenveniaDatumUhrzeit zeitstempel = AktuellerBildschirminhalt.getZeile(iZeilenNummer).Zeitstempel;
                return zeitstempel.DatumUhrzeit;
            }
            return new System.DateTime();
        }
    }
}
