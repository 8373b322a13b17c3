using System;
using System.Collections.Generic;
using System.Threading;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDatenbank;
using Renvenia.RenveniaKommunikation.DebugView;

namespace Renvenia.RenveniaKommunikation
{
    /// <summary>
    /// Verwaltet die Aufträge an das Gerät: nimmt sie an, reiht die freigegebenen zum Senden ein
    /// (<see cref="RenveniaKommunikationEthernet"/> sendet sie) und legt für die Identifier, die der
    /// Datenspeicher braucht, Identifier-Aufträge an (einen je Modul). <para />
    /// Die zuletzt erzeugte Verwaltung ist die der Anwendung (<see cref="GetSchnittstelle"/>).
    /// </summary>
    public class RenveniaKommunikationsVerwaltung
    {
        /// <summary>
        /// Zeitabstand, in dem die wartenden Identifier des Datenspeichers abgeholt werden.
        /// </summary>
        private static readonly TimeSpan m_WorkDelay = new TimeSpan(0, 0, 0, 0, 50);

        private static RenveniaKommunikationsVerwaltung m_Instanz;
        private static KommunikationView m_KommunikationsView;

        private readonly RenveniaKommunikationsVerwaltungSchnittstelle m_Schnittstelle;
        private readonly Queue<RenveniaKommunikationsAuftrag> m_Warteschlange = new Queue<RenveniaKommunikationsAuftrag>();

        /// <summary>
        /// Konstruktor; die neue Verwaltung wird die der Anwendung.
        /// </summary>
        public RenveniaKommunikationsVerwaltung()
        {
            m_Schnittstelle = new RenveniaKommunikationsVerwaltungSchnittstelle(this);
            m_Instanz = this;
        }

        /// <summary>
        /// Die Schnittstelle, über die Aufträge übergeben werden (null, solange keine Verwaltung läuft).
        /// </summary>
        public static RenveniaKommunikationsVerwaltungSchnittstelle GetSchnittstelle
        {
            get { return m_Instanz == null ? null : m_Instanz.m_Schnittstelle; }
        }

        /// <summary>
        /// Die Debug-Ansicht der Kommunikation; beim ersten Zugriff angelegt (InitState, im UI-Thread).
        /// </summary>
        public static KommunikationView KommunikationsView
        {
            get
            {
                if (m_KommunikationsView == null)
                    m_KommunikationsView = new KommunikationView();
                return m_KommunikationsView;
            }
        }

        /// <summary>
        /// Endlosschleife des Threads "KommunikationsVerwaltung": holt die wartenden Identifier des
        /// Datenspeichers ab und gibt je Modul einen Identifier-Auftrag frei.
        /// </summary>
        public void WorkThreat()
        {
            while (true)
            {
                foreach (KeyValuePair<int, List<RenveniaIdWertPaar>> modul in RenveniaDatenWaechterSingleton.Instance.WartendeIdsAbholen())
                {
                    RenveniaKommunikationsAuftragIdentifier auftrag = new RenveniaKommunikationsAuftragIdentifier(this, this, modul.Key);
                    foreach (RenveniaIdWertPaar paar in modul.Value)
                        auftrag.PushId(paar);
                    m_Schnittstelle.AddAuftrag(auftrag);
                    auftrag.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.akt;
                }
                Thread.Sleep(m_WorkDelay);
            }
        }

        /// <summary>
        /// Nimmt einen Auftrag an; gesendet wird er, sobald er freigegeben wird.
        /// </summary>
        internal void AuftragAufnehmen(RenveniaKommunikationsAuftrag auftrag)
        {
            auftrag.Verwaltung = this;
        }

        /// <summary>
        /// Reiht einen freigegebenen Auftrag zum Senden ein (ein schon eingereihter bleibt einmal darin).
        /// </summary>
        internal void AuftragFreigeben(RenveniaKommunikationsAuftrag auftrag)
        {
            lock (m_Warteschlange)
            {
                if (!m_Warteschlange.Contains(auftrag))
                {
                    m_Warteschlange.Enqueue(auftrag);
                    Monitor.Pulse(m_Warteschlange);
                }
            }
        }

        /// <summary>
        /// Liefert den nächsten freigegebenen Auftrag; wartet, bis es einen gibt.
        /// </summary>
        internal RenveniaKommunikationsAuftrag NaechsterAuftrag()
        {
            lock (m_Warteschlange)
            {
                while (m_Warteschlange.Count == 0)
                    Monitor.Wait(m_Warteschlange);
                return m_Warteschlange.Dequeue();
            }
        }
    }

    /// <summary>
    /// Schnittstelle der Kommunikationsverwaltung für die Auftraggeber.
    /// </summary>
    public class RenveniaKommunikationsVerwaltungSchnittstelle
    {
        private readonly RenveniaKommunikationsVerwaltung m_Verwaltung;

        internal RenveniaKommunikationsVerwaltungSchnittstelle(RenveniaKommunikationsVerwaltung verwaltung)
        {
            m_Verwaltung = verwaltung;
        }

        /// <summary>
        /// Übergibt einen Auftrag. Gesendet wird er erst, wenn der Auftraggeber danach seinen Status auf
        /// akt (Gestartet, Geladen, DatenWerdenVerarbeitet) setzt.
        /// </summary>
        public void AddAuftrag(RenveniaKommunikationsAuftrag auftrag)
        {
            m_Verwaltung.AuftragAufnehmen(auftrag);
        }
    }
}
