using Renvenia.RenveniaBasics;

namespace Renvenia.Historie.Verarbeitung
{
    /// <summary>
    /// Datenklasse für Auftrag an den Historie.
    /// In jedem Auftrag sind zumindestens die Funktionen eines Auftrags, die Zeitliche Referenz und der Zoomfaktor 
    /// gespeichert.
    /// </summary>
    public class RenveniaHistorieAuftrag
    {
        /// <summary>
        /// Bearbeitungsstatus eines Auftrags.
        /// </summary>
        public enum HistorieAuftagsstatus
        {
            /// <summary>
            /// Every order starts at Neu. Status is the only property here with a public setter.
            /// </summary>
            Neu = 0,
            DatenAngefordert,
            DatenEmpfangen,
            Fertig
        };
        
        /// <summary>
        /// Auftragsart—man kann sich diese am besten anhand eines Testtabelleneintrags verdeutlichen, wenn man bedenkt, daß der
        /// Zeitstempel ein Attribut des Auftrags ist und der Zeitpunkt der Ausführung des Auftrags das Ergebnis der Ausführung ist.
        /// *Schritt1* = Aktivierung des Tools
        /// *Schritt2* = Rückwärtig, bspw. auf 12.04. 04:00
        /// *Schritt3* = Rückwärtig, bspw. auf 12.04. 03:00
        /// *Schritt4* = Vorwärts, bspw. auf 12.04. 04:00
        /// *Schritt5* = Zoom, auf bspw. Faktor 5
        /// *Schritt6* = suchen, bspw. auf 11.04 14:25
        /// </summary>
        public enum HistorieAuftragsart
        {
            /// <summary>
            /// Fixed values 0 to 5. CloseHistorie is the only kind the interface sends without
            /// delegates.
            /// </summary>
            Erstabruf = 0,
            RueckwaertsAbruf,
            VorwaertsAbruf,
            Zoom,
            Suchen,
            CloseHistorie
        };

        public HistorieAuftragsart Auftragsart
        { get; private set; }
        
        public RenveniaDatumUhrzeit Zeitpunkt
        {get; private set;}
        
        public RenveniaHistorieZoom Zoomfaktor
        {get; private set;}

        public RenveniaHistorieCursorposition CursorPosition
        { get; private set; }

        

        /// <summary>
        /// Null on CloseHistorie orders, so check it before invoking.
        /// </summary>
        public Renvenia.Historie.RenveniaHistorieSchnittstelle.NeueHistorischeDaten VerarbeitungAbgeschlossenDelegate
        {get; private set;}
        
        public Renvenia.Historie.RenveniaHistorieSchnittstelle.HistorischeDatenInArbeit DatenWerdenVerarbeitetDelegate
        {get; private set;}

        public HistorieAuftagsstatus Status
        {
            get;
            set;
        }


        /// <summary>
        /// Konstruktor für eine Auftragsinstanz.
        /// </summary>
        public RenveniaHistorieAuftrag(HistorieAuftragsart art, RenveniaDatumUhrzeit zeit, RenveniaHistorieZoom zoom, RenveniaHistorieCursorposition position, RenveniaHistorieSchnittstelle.NeueHistorischeDaten dgtAbgeschlossen, RenveniaHistorieSchnittstelle.HistorischeDatenInArbeit dgtDatenVerarbeiten)
        {
            this.Auftragsart = art;
            this.Zeitpunkt = zeit;
            this.Zoomfaktor = zoom;
            CursorPosition = position;
            
            this.VerarbeitungAbgeschlossenDelegate = dgtAbgeschlossen;
            this.DatenWerdenVerarbeitetDelegate = dgtDatenVerarbeiten;
            Status = RenveniaHistorieAuftrag.HistorieAuftagsstatus.Neu;
        }

        /// <summary>
        /// Rewrites kind, time and cursor position of an existing order. Zoom, delegates and Status
        /// stay as they were.
        /// </summary>
        public void korrigiereAnzeigebereich(Renvenia.Historie.Verarbeitung.RenveniaHistorieAuftrag.HistorieAuftragsart art, RenveniaDatumUhrzeit zeit, RenveniaHistorieCursorposition position)
        {
            this.Auftragsart = art;
            this.Zeitpunkt = zeit;
            this.CursorPosition = position;
        }
        

        public override string ToString()
            {
                // Gives e.g. "[Neu]Zoom, <time>, 1:5, <cursor>". No separator follows the bracket,
                // and a null member adds an empty piece.
                string sRueckgabe = "[" + this.Status + "]";
                sRueckgabe += Auftragsart + ", ";
                sRueckgabe += Zeitpunkt + ", ";
                sRueckgabe += Zoomfaktor + ", ";
                sRueckgabe += CursorPosition;
                return sRueckgabe;
                }

    }
}
