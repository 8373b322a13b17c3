using System;
using System.Collections.ObjectModel;
using Renvenia.RenveniaBasics;

namespace Renvenia.Historie
{
    /// <summary>
    /// Stellt alle Daten einer Schreiberzeile zur Verfügung, ähnlich wie es im Testtool angezeigt wird.
    /// </summary>
    public class RenveniaSchreiberBildschirmZeile
    {
        /// <summary>
        /// Gibt den Zeitstempel dieser Zeile wieder
        /// </summary>
        public RenveniaDatumUhrzeit Zeitstempel
        {
            get;
            // Set only by the constructors. AddMillisekunden changes it in place and accepts only
            // 1 to 999 ms, ignoring every other value.
            private set;
        }
        
        /// <summary>
        /// Gibt die an den Gruppenattributen veränderten Bits wieder.
        /// </summary>
        public RenveniaSchreiberGruppenAttribute GruppenAttribute
        {
            get;
            private set;
        }
    
        /// <summary>
        /// Gibt die Analogwerte der Datenzeile in einer Collection zurück.
        /// </summary>
        public Collection<double> AnalogWert
        {
            get;
            private set;
        }

        /// <summary>
        /// Gibt die Analog-Koordinaten der Datenzeile in Pixel wieder, also dort wo sie sichtbar anzeigt
        /// </summary>
        public Collection<double> AnalogXKoordinate
        {
            get;
            private set;
        }
        
        /// <summary>
        /// Gibt das Attribut jedes Analogkanals wieder.
        /// </summary>
        public Collection<RenveniaSchreiberAnalogAttribute> AnalogAttribute
        {
            get;
            private set;
        }

        /// <summary>
        /// Gibt die Zustände der Binärkanäle als Collection wieder
        /// </summary>
        public Collection<bool> BinaerWert
        {
            // Its indices are the channel numbers that GetBinaerSpur reads.
            get;
            private set;
        }

        /// <summary>
        /// Gibt die Attribute der Binärkanäle wieder
        /// </summary>
        public Collection<RenveniaSchreiberBinaerAttribute> BinaerAttribute
        {
            get;
            private set;
        }

        /// <summary>
        /// Ist gleich true, wenn die Zeile die jüngste, gültige Zeile des Bildschirminhalts ist.
        /// Ab dieser Zeile sind Daten nicht mehr darstellbar und ändern sich auch nicht
        /// </summary>
        public bool isLetzteGueltigeZeile
        { get; set; }

        /// <summary>
        /// An empty row: every collection exists but holds no channels. getZeile and the
        /// oldest/youngest getters hand out such rows when no real row exists.
        /// </summary>
        public RenveniaSchreiberBildschirmZeile()
        {
            Zeitstempel = new RenveniaDatumUhrzeit();
            GruppenAttribute = new RenveniaSchreiberGruppenAttribute();
            AnalogWert = new Collection<double>();
            AnalogXKoordinate = new Collection<double>();
            AnalogAttribute = new Collection<RenveniaSchreiberAnalogAttribute>();
            BinaerWert = new Collection<bool>();
            BinaerAttribute = new Collection<RenveniaSchreiberBinaerAttribute>();
        }

        public RenveniaSchreiberBildschirmZeile(RenveniaDatumUhrzeit tDatumUhrzeit) 
        {
            Zeitstempel = tDatumUhrzeit;
            GruppenAttribute = new RenveniaSchreiberGruppenAttribute();
            AnalogWert = new Collection<double>();
            AnalogXKoordinate = new Collection<double>();
            AnalogAttribute = new Collection<RenveniaSchreiberAnalogAttribute>();
            BinaerWert = new Collection<bool>();
            BinaerAttribute = new Collection<RenveniaSchreiberBinaerAttribute>();
        }

        /// <summary>
        /// The arguments are stored as given, neither copied nor checked for null, so the row
        /// shares its collections with the caller. Channel counts are not compared across the
        /// collections.
        /// </summary>
        public RenveniaSchreiberBildschirmZeile(RenveniaDatumUhrzeit tDatumUhrzeit, RenveniaSchreiberGruppenAttribute tGruppenAttribute, Collection<double> aAnalogWerte, Collection<double> aAnalogXKoordinaten, Collection<RenveniaSchreiberAnalogAttribute> aAnalogAttribute, Collection<bool> aBinaerWerte, Collection<RenveniaSchreiberBinaerAttribute> aBinaerAttribute) 
        {
            this.Zeitstempel = tDatumUhrzeit;
            this.GruppenAttribute = tGruppenAttribute;
            this.AnalogWert = aAnalogWerte;
            this.AnalogXKoordinate = aAnalogXKoordinaten;
            this.AnalogAttribute = aAnalogAttribute;
            this.BinaerWert = aBinaerWerte;
            this.BinaerAttribute = aBinaerAttribute;
        }
        

        /// <summary>
        /// gibt an, ob die Instanz gültige Daten enthält.
        /// </summary>
        public bool isValid
        {
            get
            { 
                // Validity depends only on the timestamp, not on whether any channel collection is
                // filled.
                return Zeitstempel.isValid;
            }
        }

        /// <summary>
        /// erweitert den Zeitstempel um Millisekunden.
        /// </summary>
        public void AddMillisekunden(int millisekunden)
        {
            //check machen
            if ((millisekunden > 0)&&(millisekunden < 1000))
            {
                //erweitern um die entsprechende Millisekundenanzahl
                Zeitstempel.DatumUhrzeit = Zeitstempel.DatumUhrzeit + new TimeSpan(0, 0, 0, 0, millisekunden);
            }
        }


        /// <summary>
        /// Time comes before date, with milliseconds, in the form HH:mm:ss.fff - dd.MM.yyyy.
        /// </summary>
        public override string ToString()
        {
            string zeit = "{0:HH:mm:ss.fff}";
            string sZeit = String.Format(zeit, Zeitstempel.DatumUhrzeit);
            string datum = "{0:dd.MM.yyyy}";
            string sdatum = String.Format(datum, Zeitstempel.DatumUhrzeit);
            string sRueckgabe = sZeit + " - " + sdatum;
            return sRueckgabe;
        }
    }
}
