using System.Collections.Generic;
using System.Threading;


namespace Renvenia.Historie.Verarbeitung
{
    /// <summary>
    /// Diese Klasse verwaltetdie Auftragsanforderung an den Kommunikationsthread.
    /// </summary>
    public class RenveniaHistorieKommunikation
    {
        /// <summary>
        /// Started in the constructor. A Thread is foreground by default, so it keeps the process
        /// alive until Close() ends the loop.
        /// </summary>
        Thread m_WorkThreat;
        LinkedList<RenveniaHistorieKommunikationsAuftrag> m_Auftragsliste = new LinkedList<RenveniaHistorieKommunikationsAuftrag>();
       
        //Thread-Test
        bool m_bRunArbeitsschleife = true;

        public RenveniaHistorieKommunikation()
        {
            // Create the thread object. This does not start the thread.
            ThreadStart oStarter = new ThreadStart(Work);
            m_WorkThreat = new Thread(oStarter);
            m_WorkThreat.Name = "HistorieKommunikation";
            // Start the worker thread.
            m_WorkThreat.Start();
            //Lese entgegengenommene Aufträge aus, sobald welche da sind und stoße neue Kommunikation an, sobald frei.
        }
        
        public void PushAuftrag(RenveniaHistorieKommunikationsAuftrag KommAuftrag)
        {
            // The worker holds this lock while starting orders, so a push waits until
            // StartKommunikation returns.
            lock (m_Auftragsliste)
            {
                
                m_Auftragsliste.AddLast(KommAuftrag);
                
            }

           
        }

        private void Work()
        {
            //Thread-Test
            while (m_bRunArbeitsschleife)
            {
                lock (m_Auftragsliste)
                {
                    if (m_Auftragsliste.Count > 0)
                    {
                        foreach (RenveniaHistorieKommunikationsAuftrag oAuftrag in m_Auftragsliste)
                        {

                            // Every order still in Init is started within the same pass.
                            if (oAuftrag.Status == RenveniaHistorieKommunikationsAuftrag.KommunikationsStatus.Init)
                            {
                                //starte Aufträge, deren Kommunikation noch nicht begonnen hat.
                                oAuftrag.StartKommunikation();
                            }
                            else if (oAuftrag.Status == RenveniaHistorieKommunikationsAuftrag.KommunikationsStatus.Fertig)
                            {
                                //sobald er fertig ist, entferne ihn aus der Queues.
                                m_Auftragsliste.Remove(oAuftrag);
                                // The break is required, because removing from a LinkedList makes
                                // the running foreach throw InvalidOperationException on its next
                                // step. As a result, only one finished order leaves per 125 ms
                                // pass.
                                break;
                            }
                        }
                    }
                }
                //eine Achtelsekunde warten
                Thread.Sleep(125);
            }
            
            
        }

        public void Close()
        {
            //Thread-Test
            m_bRunArbeitsschleife = false;
            // The thread is not joined. It leaves its loop after the current sleep, up to 125 ms
            // later.
            m_WorkThreat = null;

            // Under the worker's lock, and the list stays: the worker may still be in its loop.
            lock (m_Auftragsliste)
                m_Auftragsliste.Clear();
        }

    }
}
