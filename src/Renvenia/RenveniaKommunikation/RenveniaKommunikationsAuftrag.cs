namespace Renvenia.RenveniaKommunikation
{
    /// <summary>
    /// Ein Auftrag an ein Modul des Gerätes: wird mit AddAuftrag der Kommunikationsverwaltung übergeben
    /// und erst gesendet, wenn der Auftraggeber ihn freigibt (Status akt). <para />
    /// Die Kommunikation beantwortet ihn mit Status fin und dem Fehler der Übertragung; jedes Setzen des
    /// Status meldet sofort <see cref="OnRenveniaAuftragsstatusAenderung"/>.
    /// </summary>
    public abstract class RenveniaKommunikationsAuftrag
    {
        /// <summary>
        /// Status eines Auftrags. Jeder Auftraggeber nennt dieselben Schritte anders, daher die Aliase.
        /// </summary>
        public enum Status
        {
            /// <summary>
            /// Übergeben, aber noch nicht freigegeben.
            /// </summary>
            Init,
            /// <summary>
            /// Freigegeben: die Kommunikation sendet den Auftrag, bei jedem Setzen erneut.
            /// </summary>
            akt,
            Gestartet = akt,
            Geladen = akt,
            DatenWerdenVerarbeitet = akt,
            /// <summary>
            /// Beantwortet (mit oder ohne Fehler).
            /// </summary>
            fin,
            Fertig = fin,
            Ausgefuehrt = fin,
            /// <summary>
            /// Ausgewertet; ein Identifier-Auftrag kommt hierhin, sobald seine Werte im Datenspeicher sind.
            /// </summary>
            Beendet,
            Ausgewertet = Beendet,
            /// <summary>
            /// Abgeschlossen, der Auftrag wird nicht mehr gebraucht.
            /// </summary>
            abg,
            Abgeschlossen = abg
        }

        /// <summary>
        /// Fehler der Übertragung.
        /// </summary>
        public enum Fehler
        {
            Keiner,
            Kein = Keiner,
            Kein_Fehler = Keiner,
            /// <summary>
            /// Keine Antwort: keine Verbindung oder keine Antwort innerhalb der Zeitgrenze.
            /// </summary>
            TimeOut,
            /// <summary>
            /// Das Gerät hat mit einem Fehlerstatus geantwortet.
            /// </summary>
            HttpFehler,
            /// <summary>
            /// Das Modul des Auftrags steht nicht in der Modultabelle.
            /// </summary>
            ModulUnbekannt
        }

        /// <summary>
        /// Meldet eine Statusänderung des Auftrags.
        /// </summary>
        public delegate void RenveniaAuftragsstatusAenderung(RenveniaKommunikationsAuftrag sender);

        /// <summary>
        /// Wird bei jedem Setzen von <see cref="AuftragsStatus"/> sofort (im setzenden Thread) ausgelöst.
        /// </summary>
        public event RenveniaAuftragsstatusAenderung OnRenveniaAuftragsstatusAenderung;

        private Status m_Status = Status.Init;

        /// <summary>
        /// Die Verwaltung, der der Auftrag übergeben wurde.
        /// </summary>
        internal RenveniaKommunikationsVerwaltung Verwaltung { get; set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="auftraggeber">Objekt, das den Auftrag erteilt</param>
        /// <param name="empfaenger">Objekt, das die Antwort auswertet</param>
        /// <param name="modulAdresse">Adresse des Moduls, an das der Auftrag geht</param>
        protected RenveniaKommunikationsAuftrag(object auftraggeber, object empfaenger, int modulAdresse)
        {
            AuftragsModulAdresse = modulAdresse;
        }

        /// <summary>
        /// Adresse des Moduls, an das der Auftrag geht.
        /// </summary>
        public int AuftragsModulAdresse { get; private set; }

        /// <summary>
        /// Fehler der letzten Übertragung.
        /// </summary>
        public Fehler AuftragsFehler { get; internal set; }

        /// <summary>
        /// Status des Auftrags; das Setzen löst <see cref="OnRenveniaAuftragsstatusAenderung"/> aus,
        /// das Setzen auf akt gibt den Auftrag (erneut) zum Senden frei.
        /// </summary>
        public Status AuftragsStatus
        {
            get { return m_Status; }
            set
            {
                m_Status = value;
                RenveniaAuftragsstatusAenderung handler = OnRenveniaAuftragsstatusAenderung;
                if (handler != null)
                    handler(this);
                if (value == Status.akt && Verwaltung != null)
                    Verwaltung.AuftragFreigeben(this);
            }
        }

        /// <summary>
        /// Der Auftrag als Text: Datei- oder CGI-Name mit Parametern, relativ zum Modul.
        /// </summary>
        public abstract string GetAuftragsString();

        /// <summary>
        /// Übernimmt die Antwort des Gerätes (entpackt).
        /// </summary>
        internal abstract void AntwortUebernehmen(byte[] antwort);
    }
}
