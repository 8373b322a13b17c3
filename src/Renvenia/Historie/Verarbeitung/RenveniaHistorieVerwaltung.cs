using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Renvenia.RenveniaDebugBridge;

namespace Renvenia.Historie.Verarbeitung
{
    /// <summary>
    /// Verwaltet die verschiedenen Historien eines Modules
    /// </summary>
    public class RenveniaHistorieVerwaltung
    {
        //Gruppennummer des Modules
        private int m_iGruppenNummer;

        //Speicher für die Historienzeilen
        private RenveniaHistorieSpeicher m_Speicher = new RenveniaHistorieSpeicher();

        //Kommunikation zur SPS
        private RenveniaHistorieKommunikation m_Kommunikation = new RenveniaHistorieKommunikation();

        /// <summary>
        /// The first node is the job being worked on. Reload jobs are put in front of it so they
        /// run first.
        /// </summary>
        private LinkedList<RenveniaHistorieAuftrag> m_AuftragsListe = new LinkedList<RenveniaHistorieAuftrag>();

        //Arbeitsthread
        private Thread m_WorkThreat;

        //true = Arbeitsthread läuft
        private bool m_bRunArbeitsschleife = true;

        /// <summary>
        /// Erstellt die Historienverwaltung
        /// </summary>
        /// <param name="iGruppenNummer">Gruppennummer des Modules</param>
        public RenveniaHistorieVerwaltung(int iGruppenNummer)
        {
            m_iGruppenNummer = iGruppenNummer;

            ThreadStart ts = new ThreadStart(Work);
            m_WorkThreat = new Thread(ts);
            m_WorkThreat.Name = "HistorieVerwaltung";

            //startet den Arbeitsthread
            m_WorkThreat.Start();
        }

        /// <summary>
        /// fügt Aufträge der Liste hinzu, die dann abgearbeitet werden.
        /// </summary>
        /// <param name="auftrag">zu erledigender Auftrag</param>
        public void PushAuftrag(RenveniaHistorieAuftrag auftrag)
        {
            // While any job is pending, new jobs are dropped. The only exception is CloseHistorie,
            // which jumps to the front.
            lock (m_AuftragsListe)
            {
                //Leere Liste --> beliebigen Auftrag stellen
                if (m_AuftragsListe.Count == 0)
                {
                    m_AuftragsListe.AddLast(auftrag);
                }
                else
                {
                    //Historie beenden --> Auftrag in die Liste stellen
                    if (auftrag.Auftragsart == RenveniaHistorieAuftrag.HistorieAuftragsart.CloseHistorie)
                    {
                        m_AuftragsListe.AddFirst(auftrag);
                    }
                    else
                    {
                        Logger.Instance.Debug("[Hv] Auftrag wurde verworfen!");
                    }
                }
            }
        }

        /// <summary>
        /// fügt Aufträge der Liste am anfang hinzu, die dann abgearbeitet werden.
        /// </summary>
        /// <param name="auftrag">zu erledigender Auftrag</param>
        private void PushNachladeauftrag(RenveniaHistorieAuftrag auftrag)
        {
            // The reload goes in front of the job that caused it, so that job only runs again once
            // its missing rows are present.
            lock (m_AuftragsListe)
            {
                m_AuftragsListe.AddFirst(auftrag);
            }
        }

        /// <summary>
        /// Arbeitsschleife, hier werden die Aufträge der Liste nacheinander abgearbeitet
        /// beendet sich, wenn der Auftrag "Historie beenden" eintrifft.
        /// Der Auftrag, der am Anfang der Liste steht, wird bearbeitet
        /// </summary>
        private void Work()
        {
            while (m_bRunArbeitsschleife)
            {
                //Wenn die Auftragsliste nicht leer
                if (m_AuftragsListe.Count != 0)
                {
                    //KLAMMER!!! m_AuftragsListe hat synchromize und kann das Objekt verändern
                    lock (m_AuftragsListe)
                    {
                        //Wenn ein beenden-Auftrag vorliegt, alle anderen verwerfen
                        foreach (RenveniaHistorieAuftrag vorliegenderAuftrag in m_AuftragsListe)  
                        {
                            // A close job anywhere in the list ends the worker thread at once,
                            // even if other jobs are still pending.
                            if (vorliegenderAuftrag.Auftragsart == RenveniaHistorieAuftrag.HistorieAuftragsart.CloseHistorie)
                            {
                                CloseHistorie();

                                //beendet den Arbeits-Thread
                                return;
                            }
                        }

                        //Zuoberst wird immer der jüngste Auftrag abgearbeitet
                        //LinkedList.First ist oberstes Element
                        RenveniaHistorieAuftrag auftrag = m_AuftragsListe.First.Value;

                        //Wenn der Auftrag Fertig ist, aus der Liste löschen
                        if (auftrag.Status == RenveniaHistorieAuftrag.HistorieAuftagsstatus.Fertig)
                        {
                            // Only finished jobs are removed. Any other status keeps the job at
                            // the head and it is processed again every 250 ms.
                            m_AuftragsListe.Remove(auftrag);
                        }
                        else
                        {
                            AuftragAbarbeiten(auftrag);
                        }
                    }
                }
                //Wartet 250ms bevor der nächste Auftrag bearbeitet wird.
                Thread.Sleep(250);
            }
        }

        /// <summary>
        /// erledige den Auftrag in Abhängigkeit des Status und der Auftragsart
        /// </summary>
        /// <param name="auftrag"></param>
        private void AuftragAbarbeiten(RenveniaHistorieAuftrag auftrag)
        {
            RenveniaHistorieAuftrag neuerAuftrag = null;

            //beim neuladen das Endesymbol entfernen
            if (auftrag.Status == RenveniaHistorieAuftrag.HistorieAuftagsstatus.Neu)
            {
                // Every new job first clears the upper end mark, so a stale end from an earlier
                // fetch cannot block reloading.
                m_Speicher.obereEndekennungEntfernen();
            }

            RenveniaSchreiberBildschirmInhalt bildschirminhalt = null;

            switch (auftrag.Auftragsart)
            {
                case RenveniaHistorieAuftrag.HistorieAuftragsart.Erstabruf:
                case RenveniaHistorieAuftrag.HistorieAuftragsart.Zoom:
                case RenveniaHistorieAuftrag.HistorieAuftragsart.Suchen:

                    //Aktualisiert die Hintergrunddaten für einen Abruf
                    if (auftrag.Status == RenveniaHistorieAuftrag.HistorieAuftagsstatus.Neu)
                    {
                        // A new initial, zoom or search fetch starts with an empty buffer. The
                        // screen is built only once the state is DatenEmpfangen.
                        m_Speicher.reload();
                    }
                    //Wenn neue Daten vorliegen, aktualisiert er die Bildschirmdaten aus den Hintergrunddaten
                    else if (auftrag.Status == RenveniaHistorieAuftrag.HistorieAuftagsstatus.DatenEmpfangen)
                    {
                        //Prüfen, ob der neue Auftrag verarbeitet werden kann.
                        if (auftrag.Auftragsart == RenveniaHistorieAuftrag.HistorieAuftragsart.Erstabruf)
                        {
                            //4,5,6 in Abhaengigkeit des Cursors

                            //Erstabruf nutzt die letzte, unten am Behälter erhaltene Zeit,
                            //eine Rückgabe Prüfung oder Nachladeempfehlung ist daher nicht nötig
                            //da vom Behälterbereich immer voraus gesucht werden soll
                            bildschirminhalt = m_Speicher.getBildschim(auftrag.Zeitpunkt, RenveniaHistorieSpeicher.AbrufRichtung.rueckwaerts, out neuerAuftrag);
                        }
                        else if (auftrag.Auftragsart == RenveniaHistorieAuftrag.HistorieAuftragsart.Zoom)
                        {
                            //4a,5a,6a Zeiger an die neu gewünschte Position, und dort den Zeitpunkt zyklisch halten
                            //Man benutzt nur den Zeitpunkt am Cursor um die ungefähr selche Stelle im Fenster zu positionieren

                            //Zoomabruf wird nicht berücksichtig - ist wohl auch nicht notwendig
                            bildschirminhalt = m_Speicher.getBildschim(auftrag.Zeitpunkt, auftrag.CursorPosition, out neuerAuftrag);
                        }
                        else if (auftrag.Auftragsart == RenveniaHistorieAuftrag.HistorieAuftragsart.Suchen)
                        {
                            //4a,5a,6a Zeiger an die neu gewünschte Position, und dort den Zeitpunkt zyklisch halten

                            bildschirminhalt = m_Speicher.getBildschim(auftrag.Zeitpunkt, auftrag.CursorPosition, out neuerAuftrag);
                        }
                    }
                    else
                    {
                        //Wartet noch auf die Rückgabe der Historiendaten
                    }
                    break;
                case RenveniaHistorieAuftrag.HistorieAuftragsart.RueckwaertsAbruf:
                    if (auftrag.Status == RenveniaHistorieAuftrag.HistorieAuftagsstatus.Neu
                        || auftrag.Status == RenveniaHistorieAuftrag.HistorieAuftagsstatus.DatenEmpfangen)
                    {
                        //die Method liefert null - s.o.
                        bildschirminhalt = m_Speicher.getBildschim(auftrag.Zeitpunkt, RenveniaHistorieSpeicher.AbrufRichtung.rueckwaerts, out neuerAuftrag);
                    }
                    break;
                case RenveniaHistorieAuftrag.HistorieAuftragsart.VorwaertsAbruf:
                    if (auftrag.Status == RenveniaHistorieAuftrag.HistorieAuftagsstatus.Neu
                        || auftrag.Status == RenveniaHistorieAuftrag.HistorieAuftagsstatus.DatenEmpfangen)
                    {
                        //die Method liefert null - s.o.
                        bildschirminhalt = m_Speicher.getBildschim(auftrag.Zeitpunkt, RenveniaHistorieSpeicher.AbrufRichtung.vorwaerts, out neuerAuftrag);
                    }
                    break;

                default:
                    // Job kinds not listed here are moved straight to DatenEmpfangen.
                    auftrag.Status = RenveniaHistorieAuftrag.HistorieAuftagsstatus.DatenEmpfangen;
                    break;
            }

            if (bildschirminhalt != null)
            {
                //Wenn alles läuft, dann liefert die Schnittstelle einen Bildschirminhalt 
                //und den stellt er dem Delegate zur Verfügung
                if (auftrag.VerarbeitungAbgeschlossenDelegate != null)
                {
                    // The callback runs on this worker thread.
                    auftrag.VerarbeitungAbgeschlossenDelegate(bildschirminhalt);

                }

                // gelieferte Daten wurde verarbeitet und dargestellt
                // der nächste Abruf kann kommen
                auftrag.Status = RenveniaHistorieAuftrag.HistorieAuftagsstatus.Fertig;
            }
            else
            {
                //Statusänderung "DatenWerdenVerarbeitet" nach externen Methoden weitergeben
                if (auftrag.DatenWerdenVerarbeitetDelegate != null)
                    auftrag.DatenWerdenVerarbeitetDelegate();

                //es muss Daten nachgeladen werden
                if (auftrag.Status == RenveniaHistorieAuftrag.HistorieAuftagsstatus.Neu)
                {
                    //Zeitstempel sollte syncronisiert sein, damit nur benötigte Zeilen angezeigt werden sollen,
                    //da sonst die Ansicht "springt"
                
                    RenveniaHistorieKommunikationsAuftrag kommAuf = new RenveniaHistorieKommunikationsAuftrag(auftrag, m_iGruppenNummer, m_Speicher);
                    // Only a new job triggers a device request. The communication job gets the
                    // buffer, and received rows are presumably pushed into it.
                    m_Kommunikation.PushAuftrag(kommAuf);
                    auftrag.Status = RenveniaHistorieAuftrag.HistorieAuftagsstatus.DatenAngefordert;
                }

                //es muss Daten nachgeladen werden, aber der Status zeigt noch den alten Vorgang an
                //so muss die Anforderung neu gestartet werden
                else if (neuerAuftrag != null)
                {
                    // The follow-up job copies the zoom of the current job, but its callbacks are
                    // null, so no screen is handed to the caller when it finishes.
                    RenveniaHistorieAuftrag neuerRenveniaAuftrag = new RenveniaHistorieAuftrag(neuerAuftrag.Auftragsart, neuerAuftrag.Zeitpunkt, auftrag.Zoomfaktor, neuerAuftrag.CursorPosition, null, null);
                    PushNachladeauftrag(neuerRenveniaAuftrag);
                }

                //Es werden Daten nachgeladen ==> warten und die lieferung
                else
                {
                    //Nix machen
                }
            }
        }

        /// <summary>
        /// beendet die Historie:
        /// * stoppen der Anfragen (oder parallel - siehe Kommunikation und close methode im Protokoll)
        /// * beendet den Arbeitsthread
        /// * dessen garbage collection
        /// </summary>
        private void CloseHistorie()
        {
            //arbeitsschleife beenden
            m_bRunArbeitsschleife = false;
            // The loop flag is cleared first, so a running Work pass stops after its return.
            m_WorkThreat = null;

            //kommunikation beenden
            m_Kommunikation.Close();
            m_Kommunikation = null;

            //Speicher freigeben
            m_Speicher = null;

            //Auftragsliste leeren
            m_AuftragsListe.Clear();
        }
    }
}
