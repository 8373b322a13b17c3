using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDatenbank;
using Renvenia.RenveniaDebugBridge;

namespace Renvenia.RenveniaKommunikation
{
    /// <summary>
    /// Sendet die freigegebenen Aufträge der Kommunikationsverwaltung per HTTP (GET) an ihr Modul und
    /// beantwortet sie (Status fin); je Modul höchstens so viele gleichzeitig, wie das Modul erlaubt. <para />
    /// Adresse: IpAdresse des Moduls plus Auftragsstring; ein führendes "/" beginnt an der Wurzel, andere
    /// Namen liegen unter "UE/", das erste "&amp;" beginnt die Abfrage, wenn es kein "?" gibt.
    /// </summary>
    public class RenveniaKommunikationEthernet
    {
        /// <summary>
        /// So lange wird auf eine Antwort gewartet, danach gilt der Auftrag als TimeOut.
        /// </summary>
        private static readonly TimeSpan m_Zeitgrenze = new TimeSpan(0, 0, 10);

        private static RenveniaKommunikationEthernet m_Instanz;
        private static readonly HttpClient m_Client = new HttpClient { Timeout = m_Zeitgrenze };

        private readonly RenveniaKommunikationsVerwaltung m_Verwaltung;
        private readonly Dictionary<int, SemaphoreSlim> m_Verbindungen = new Dictionary<int, SemaphoreSlim>();

        /// <summary>
        /// Wird für jeden Auftrag ausgelöst, der mit einem Fehler beantwortet wird.
        /// </summary>
        public event EventHandler<RenveniaKommunikationsFehler> OnRenveniaKommunikationsfehler;

        /// <summary>
        /// Konstruktor; die neue Ethernet-Kommunikation wird die der Anwendung.
        /// </summary>
        /// <param name="verwaltung">Die Verwaltung, deren Aufträge gesendet werden</param>
        public RenveniaKommunikationEthernet(RenveniaKommunikationsVerwaltung verwaltung)
        {
            m_Verwaltung = verwaltung;
            m_Instanz = this;
        }

        /// <summary>
        /// Die Ethernet-Kommunikation der Anwendung.
        /// </summary>
        public static RenveniaKommunikationEthernet GetSchnittstelle
        {
            get { return m_Instanz; }
        }

        /// <summary>
        /// Die Instanz, an der die Fehlermeldungen abonniert werden.
        /// </summary>
        public RenveniaKommunikationEthernet InstanzKommunikationEthernet
        {
            get { return this; }
        }

        /// <summary>
        /// Endlosschleife des Threads "EthernetKommunikation": sendet jeden freigegebenen Auftrag.
        /// </summary>
        public void WorkThreat()
        {
            while (true)
            {
                RenveniaKommunikationsAuftrag auftrag = m_Verwaltung.NaechsterAuftrag();
                RenveniaModul modul = RenveniaModultabelle.Instance.getModul(auftrag.AuftragsModulAdresse);
                if (modul == null)
                {
                    Beantworten(auftrag, null, RenveniaKommunikationsAuftrag.Fehler.ModulUnbekannt);
                    continue;
                }
                SemaphoreSlim verbindungen;
                lock (m_Verbindungen)
                {
                    if (!m_Verbindungen.TryGetValue(modul.ModulAdresse, out verbindungen))
                    {
                        verbindungen = new SemaphoreSlim(Math.Max(1, modul.maximalanzahlGleichzeitigeVerbindungen));
                        m_Verbindungen[modul.ModulAdresse] = verbindungen;
                    }
                }
                verbindungen.Wait();
                Task.Run(() =>
                {
                    try
                    {
                        Senden(auftrag, modul.IpAdresse);
                    }
                    finally
                    {
                        verbindungen.Release();
                    }
                });
            }
        }

        /// <summary>
        /// Die Adresse eines Auftrags unter der Adresse seines Moduls.
        /// </summary>
        internal static Uri Adresse(Uri modulAdresse, string auftragsString)
        {
            string name = auftragsString;
            int und = name.IndexOf('&');
            if (name.IndexOf('?') < 0 && und >= 0)
                name = name.Substring(0, und) + "?" + name.Substring(und + 1);
            if (name.StartsWith("/"))
                return new Uri(modulAdresse, name.Substring(1));
            return new Uri(new Uri(modulAdresse, "UE/"), name);
        }

        private void Senden(RenveniaKommunikationsAuftrag auftrag, Uri modulAdresse)
        {
            byte[] antwort = null;
            RenveniaKommunikationsAuftrag.Fehler fehler;
            try
            {
                HttpRequestMessage anfrage = new HttpRequestMessage(HttpMethod.Get, Adresse(modulAdresse, auftrag.GetAuftragsString()));
                RenveniaKommunikationsAuftragXmlFile datei = auftrag as RenveniaKommunikationsAuftragXmlFile;
                if (datei != null && datei.Gezippt)
                    anfrage.Headers.Add("Accept-Encoding", "gzip");
                using (HttpResponseMessage antwortNachricht = m_Client.Send(anfrage))
                {
                    if (antwortNachricht.IsSuccessStatusCode)
                    {
                        MemoryStream inhalt = new MemoryStream();
                        antwortNachricht.Content.ReadAsStream().CopyTo(inhalt);
                        antwort = Entpacken(inhalt.ToArray());
                        fehler = RenveniaKommunikationsAuftrag.Fehler.Keiner;
                    }
                    else
                    {
                        fehler = RenveniaKommunikationsAuftrag.Fehler.HttpFehler;
                    }
                }
            }
            catch (HttpRequestException)
            {
                fehler = RenveniaKommunikationsAuftrag.Fehler.TimeOut;
            }
            catch (TaskCanceledException)
            {
                fehler = RenveniaKommunikationsAuftrag.Fehler.TimeOut;
            }
            Beantworten(auftrag, antwort, fehler);
        }

        /// <summary>
        /// Ein gzip-gepackter Inhalt (beginnt mit 1F 8B) wird entpackt, jeder andere bleibt, wie er ist.
        /// </summary>
        private static byte[] Entpacken(byte[] inhalt)
        {
            if (inhalt.Length < 2 || inhalt[0] != 0x1F || inhalt[1] != 0x8B)
                return inhalt;
            MemoryStream entpackt = new MemoryStream();
            using (GZipStream gzip = new GZipStream(new MemoryStream(inhalt), CompressionMode.Decompress))
                gzip.CopyTo(entpackt);
            return entpackt.ToArray();
        }

        /// <summary>
        /// Übergibt Antwort und Fehler dem Auftrag und setzt ihn auf fin; ein Identifier-Auftrag legt
        /// danach seine Werte in den Datenspeicher und geht auf Beendet.
        /// </summary>
        private void Beantworten(RenveniaKommunikationsAuftrag auftrag, byte[] antwort, RenveniaKommunikationsAuftrag.Fehler fehler)
        {
            // The callers' handlers run here; an exception in one is logged and ends only this answer.
            try
            {
                if (antwort != null)
                    auftrag.AntwortUebernehmen(antwort);
                auftrag.AuftragsFehler = fehler;
                if (fehler != RenveniaKommunikationsAuftrag.Fehler.Keiner)
                {
                    EventHandler<RenveniaKommunikationsFehler> handler = OnRenveniaKommunikationsfehler;
                    if (handler != null)
                        handler(this, new RenveniaKommunikationsFehler(auftrag));
                }
                auftrag.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.fin;

                RenveniaKommunikationsAuftragIdentifier idAuftrag = auftrag as RenveniaKommunikationsAuftragIdentifier;
                if (idAuftrag != null)
                {
                    RenveniaDatenWaechterSingleton.Instance.WerteUebernehmen(idAuftrag.Paare);
                    auftrag.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.Beendet;
                }
            }
            catch (Exception exception)
            {
                Logger.Error(exception + " bei " + auftrag.GetAuftragsString());
            }
        }
    }
}
