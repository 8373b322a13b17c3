// DiconTouch: stand-in for the "Dicon touch" device, which serves the program over HTTP. A net10.0
// console program:  dotnet run --project stubs/DiconTouch -- <port> [data folder]
// It listens on loopback (http://127.0.0.1:<port>/) and serves from its data folder (default: Daten/
// beside the program). Every request is written to the console.
//
// The formats it shares with the program's communication layer (Renvenia.RenveniaKommunikation) and
// value store (Renvenia.RenveniaDatenbank), fixed here once:
//
// 1. Addresses. A job string becomes a URL under the module's IpAdresse (the device root, ending with
//    "/"): a leading "/" starts at the root, other names lie under "UE/" (so "../FS/x" is "FS/x"), and
//    the first "&" opens the query when there is no "?". The stand-in takes the raw "&" form too. A
//    path is the file of the same relative path in the data folder (UE/..., FS/...).
// 2. Identifiers and values. An id is written "M.F.FI.O.OI" (module address, function id, function
//    instance, object id, object instance; decimal). A value is one line <V id="<id>" v="<value>"/>,
//    the value HTML-escaped (&amp; &lt; &gt; &quot;).
//    - Request:  GET /UE/ids.xml?ids=<id>,<id>,...   (one request per module for the ids waiting)
//    - Answer:   text/xml, UTF-8: <Werte>, then one value line per asked id, then </Werte>. Every id
//      asked gets a value: "0" for the ids the data doesn't hold (those are written to the console).
//    - The same lines make UE/werte.xml (the values the device holds) and the process-screen files
//      UE/process_c0N_02.xml, which the program keeps in its value store (SchreibeStream, under the
//      device module). The stand-in answers ids from both.
// 3. Job status, the layer's enum RenveniaKommunikationsAuftrag.Status: Init after AddAuftrag; released
//    (the layer sends the job, again each time this is set) = akt = Gestartet = Geladen =
//    DatenWerdenVerarbeitet; answered = fin = Fertig = Ausgefuehrt; Beendet = Ausgewertet (an
//    identifier job goes there itself once its values are in the store); abg = Abgeschlossen. Errors,
//    RenveniaKommunikationsAuftrag.Fehler: Keiner = Kein = Kein_Fehler; TimeOut = no answer (no
//    connection, or none within the time limit); HttpFehler = answered with an error status;
//    ModulUnbekannt = the job's module is not in the module table.
// 4. Bodies are sent plain; the layer also takes gzip (a body starting with 1F 8B).
// 5. History: GET /UE/history.xml?group=G&num=N&id=K&time=T&zoom=Z&cursor=C answers <Job-ID>n</Job-ID>;
//    GET /UE/pollhist.xml?Job-ID=n answers a first line <State>ready</State> (<State>Job-Id wrong</State>
//    for an unknown n; <State>busy</State> while Historie/gruppeG.xml is not there, the device still
//    writing the group's history), then the rows of group G chosen from Historie/gruppeG.xml. That file
//    holds the group's whole history, newest row first, in the elements the program's history parser
//    reads (<Gruppe Index Zeitpunkt Attribut/>, <Analog Index Float Pixel Attribut/>, <Binaer Index Bool
//    Attribut/>, one list entry per row); the answer has the same elements with the chosen entries.
//    Zeitpunkt is in seconds since 01.01.2000 (RenveniaDatumUhrzeit.RenveniaZeitbasis), time= is
//    JJJJMMDDHHMMSS (or seconds; empty or invalid: the newest row). Choice, the same for every kind K:
//    the anchor is the row at T (or the next older one); answer row k (k < N) is data row
//    anchor + Z * (k - C), so T sits on row C and each answer row steps Z data rows (zoom 1:Z). A row
//    newer than the newest is sent as an empty entry ("0", which the parser reads as the upper end);
//    the answer ends before a row older than the oldest (fewer than N rows: the lower end).
// 6. Info package: UE/getInfoPaket.xml. Its modulSWVersion (GGG.KK.SS) agrees with the program's
//    KompatibleGeraeteVersion.xml and assembly version: same device id GGG, compatibility index KK not
//    below the program's.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace DiconTouch
{
    /// <summary>
    /// The device: answers the program's requests from its data folder.
    /// </summary>
    public class Geraet : IDisposable
    {
        private static readonly Regex m_WertZeile = new Regex("<V id=\"(?<Id>[^\"]*)\" v=\"(?<Wert>[^\"]*)\"/>");
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly string m_Datenordner;
        private readonly Dictionary<string, string> m_Werte = new Dictionary<string, string>();
        private static readonly Regex m_HistorieElement = new Regex("<(?<Name>Gruppe|Analog|Binaer) (?<Attribute>[^>]*?)/?>");
        private static readonly Regex m_HistorieAttribut = new Regex("(?<Name>\\w+)=\"(?<Wert>[^\"]*)\"");
        private readonly Dictionary<int, Dictionary<string, string>> m_HistorieJobs = new Dictionary<int, Dictionary<string, string>>();
        private int m_LetzteJobId;

        public static void Main(string[] args)
        {
            int port = Convert.ToInt32(args[0]);
            string datenordner = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "Daten");
            using (new Geraet(port, datenordner))
            {
                Console.WriteLine("DiconTouch: http://127.0.0.1:" + port + "/ serves " + datenordner);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        /// <summary>
        /// Loads the values and starts listening on loopback at the given port.
        /// </summary>
        public Geraet(int port, string datenordner)
        {
            m_Datenordner = datenordner;
            string ue = Path.Combine(datenordner, "UE");
            if (Directory.Exists(ue))
            {
                foreach (string datei in Directory.GetFiles(ue, "*.xml"))
                {
                    if (Path.GetFileName(datei) == "werte.xml" || Path.GetFileName(datei).StartsWith("process_c"))
                    {
                        foreach (Match wert in m_WertZeile.Matches(File.ReadAllText(datei)))
                            m_Werte[wert.Groups["Id"].Value] = wert.Groups["Wert"].Value;
                    }
                }
            }
            m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            m_Listener.Start();
            new Thread(Annehmen) { Name = "DiconTouch", IsBackground = true }.Start();
        }

        public void Dispose()
        {
            m_Listener.Close();
        }

        private void Annehmen()
        {
            while (true)
            {
                HttpListenerContext kontext;
                try
                {
                    kontext = m_Listener.GetContext();
                }
                catch (Exception)
                {
                    return; // closed
                }
                ThreadPool.QueueUserWorkItem(_ => Beantworten(kontext));
            }
        }

        private void Beantworten(HttpListenerContext kontext)
        {
            // The query starts at "?", or at the first "&" of the raw form.
            string url = kontext.Request.RawUrl;
            int trenner = url.IndexOf('?') >= 0 ? url.IndexOf('?') : url.IndexOf('&');
            string pfad = Uri.UnescapeDataString(trenner < 0 ? url : url.Substring(0, trenner)).TrimStart('/');
            Dictionary<string, string> parameter = new Dictionary<string, string>();
            if (trenner >= 0)
            {
                foreach (string teil in url.Substring(trenner + 1).Split('&'))
                {
                    string[] paar = teil.Split('=', 2);
                    parameter[Uri.UnescapeDataString(paar[0])] = paar.Length > 1 ? Uri.UnescapeDataString(paar[1]) : "";
                }
            }

            int status = 200;
            string typ = "text/xml; charset=utf-8";
            byte[] antwort;
            switch (pfad.ToLowerInvariant())
            {
                case "ue/ids.xml":
                    antwort = Encoding.UTF8.GetBytes(Werte(parameter.GetValueOrDefault("ids", "")));
                    break;
                case "ue/history.xml":
                    antwort = Encoding.UTF8.GetBytes("<Job-ID>" + HistorieAuftragAnnehmen(parameter) + "</Job-ID>\n");
                    break;
                case "ue/pollhist.xml":
                    antwort = Encoding.UTF8.GetBytes(HistoriePollen(parameter.GetValueOrDefault("Job-ID", "")));
                    break;
                default:
                    string datei = Path.Combine(m_Datenordner, pfad);
                    if (File.Exists(datei))
                    {
                        antwort = File.ReadAllBytes(datei);
                        if (datei.EndsWith(".gif", StringComparison.OrdinalIgnoreCase))
                            typ = "image/gif";
                    }
                    else
                    {
                        status = 404;
                        antwort = new byte[0];
                    }
                    break;
            }

            Console.WriteLine(status + " " + url);
            kontext.Response.StatusCode = status;
            kontext.Response.ContentType = typ;
            kontext.Response.Headers["Cache-Control"] = "no-cache";
            kontext.Response.ContentLength64 = antwort.Length;
            kontext.Response.OutputStream.Write(antwort, 0, antwort.Length);
            kontext.Response.Close();
        }

        /// <summary>
        /// The identifier answer: one value line per asked id, "0" for ids the data doesn't hold.
        /// </summary>
        private string Werte(string ids)
        {
            StringBuilder antwort = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<Werte>\n");
            foreach (string id in ids.Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                string wert;
                if (!m_Werte.TryGetValue(id, out wert))
                {
                    Console.WriteLine("  no value held for " + id + ", answered 0");
                    wert = "0";
                }
                antwort.Append("<V id=\"" + id + "\" v=\"" + wert + "\"/>\n");
            }
            return antwort.Append("</Werte>\n").ToString();
        }

        private int HistorieAuftragAnnehmen(Dictionary<string, string> auftrag)
        {
            lock (m_HistorieJobs)
            {
                m_LetzteJobId++;
                m_HistorieJobs[m_LetzteJobId] = auftrag;
                return m_LetzteJobId;
            }
        }

        /// <summary>
        /// The state line first, the rows the job asks for after it; busy while the group's file is missing.
        /// </summary>
        private string HistoriePollen(string jobId)
        {
            Dictionary<string, string> auftrag;
            int id;
            lock (m_HistorieJobs)
            {
                if (!int.TryParse(jobId, out id) || !m_HistorieJobs.TryGetValue(id, out auftrag))
                    return "<State>Job-Id wrong</State>\n";
            }
            string datei = Path.Combine(m_Datenordner, "Historie", "gruppe" + auftrag.GetValueOrDefault("group", "0") + ".xml");
            if (!File.Exists(datei))
                return "<State>busy</State>\n";
            return "<State>ready</State>\n" + HistorieZeilen(File.ReadAllText(datei), auftrag);
        }

        /// <summary>
        /// The elements of the group's history with the entries of the chosen rows (see 5. at the top).
        /// </summary>
        private static string HistorieZeilen(string historie, Dictionary<string, string> auftrag)
        {
            MatchCollection elemente = m_HistorieElement.Matches(historie);
            string[] zeiten = new string[0];
            foreach (Match element in elemente)
            {
                if (element.Groups["Name"].Value == "Gruppe")
                    zeiten = Liste(element, "Zeitpunkt");
            }

            int anzahl = Convert.ToInt32(auftrag.GetValueOrDefault("num", "130"));
            int zoom = Math.Max(1, (int)double.Parse(auftrag.GetValueOrDefault("zoom", "1.0"), System.Globalization.CultureInfo.InvariantCulture));
            int cursor = Convert.ToInt32(auftrag.GetValueOrDefault("cursor", "0"));
            int anker = HistorieAnker(zeiten, auftrag.GetValueOrDefault("time", ""));
            List<int> zeilen = new List<int>();
            for (int k = 0; k < anzahl && anker + zoom * (k - cursor) < zeiten.Length; k++)
                zeilen.Add(anker + zoom * (k - cursor));
            if (zeilen.Count == 0)
                return "";

            StringBuilder antwort = new StringBuilder();
            foreach (Match element in elemente)
            {
                antwort.Append("<" + element.Groups["Name"].Value);
                foreach (Match attribut in m_HistorieAttribut.Matches(element.Groups["Attribute"].Value))
                {
                    string name = attribut.Groups["Name"].Value;
                    string wert = attribut.Groups["Wert"].Value;
                    if (name != "Index")
                    {
                        string[] liste = wert.Split(',');
                        wert = string.Join(",", zeilen.ConvertAll(zeile => zeile < 0 ? "0" : liste[zeile]));
                    }
                    antwort.Append(" " + name + "=\"" + wert + "\"");
                }
                antwort.Append("/>\n");
            }
            return antwort.ToString();
        }

        private static string[] Liste(Match element, string name)
        {
            foreach (Match attribut in m_HistorieAttribut.Matches(element.Groups["Attribute"].Value))
            {
                if (attribut.Groups["Name"].Value == name)
                    return attribut.Groups["Wert"].Value.Split(',');
            }
            return new string[0];
        }

        /// <summary>
        /// The row at the time (JJJJMMDDHHMMSS or seconds since 01.01.2000), or the next older one (the
        /// row count if none is older); row 0, the newest, for an empty or invalid time.
        /// </summary>
        private static int HistorieAnker(string[] zeiten, string zeit)
        {
            long sekunden;
            DateTime datum;
            if (DateTime.TryParseExact(zeit, "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out datum))
                sekunden = (long)(datum - new DateTime(2000, 1, 1)).TotalSeconds;
            else if (!long.TryParse(zeit, out sekunden) || sekunden <= 0)
                return 0;
            for (int i = 0; i < zeiten.Length; i++)
            {
                if (Convert.ToInt64(zeiten[i]) <= sekunden)
                    return i;
            }
            return zeiten.Length;
        }
    }
}
