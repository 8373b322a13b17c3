using System.Collections.Generic;
using System.IO;
using System.Text;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaKommunikation;

namespace Renvenia.RenveniaDatenbank
{
    /// <summary>
    /// Der Datenspeicher: der letzte bekannte Wert jedes Identifiers, mit Gültigkeit und Stempel.
    /// Wird aus allen Threads benutzt; jeder Zugriff ist gesperrt.
    /// </summary>
    public class RenveniaDatenbankSchnittstelle
    {
        private readonly Dictionary<RenveniaIdentifier, RenveniaIdWertPaar> m_Werte = new Dictionary<RenveniaIdentifier, RenveniaIdWertPaar>();

        internal RenveniaDatenbankSchnittstelle()
        {
        }

        /// <summary>
        /// Legt die Werte einer Datei des Gerätes (z. B. process_c00_02.xml) in den Speicher, jeden unter
        /// dem gegebenen Modul. Die Datei hat die Form der Identifier-Antwort: eine Zeile
        /// &lt;V id="M.F.FI.O.OI" v="Wert"/&gt; je Wert.
        /// </summary>
        public void SchreibeStream(Stream stream, int modulAdresse)
        {
            stream.Position = 0;
            string text = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
            foreach (RenveniaIdWertPaar paar in RenveniaKommunikationsAuftragIdentifier.WerteLesen(text))
            {
                paar.Id.ModulAdresse = modulAdresse;
                Schreiben(paar);
            }
        }

        /// <summary>
        /// Leert den Speicher; jeder Wert wird beim nächsten Lesen wieder vom Gerät geholt.
        /// </summary>
        public void DatenbankLoeschen()
        {
            lock (m_Werte)
            {
                m_Werte.Clear();
            }
        }

        /// <summary>
        /// Übernimmt Wert, Gültigkeit und Stempel des Paares.
        /// </summary>
        internal void Schreiben(RenveniaIdWertPaar paar)
        {
            lock (m_Werte)
            {
                m_Werte[new RenveniaIdentifier(paar.Id)] = new RenveniaIdWertPaar(paar.Id, paar.Wert, paar.Stempel, paar.WertIstGueltig);
            }
        }

        /// <summary>
        /// Kopiert Wert, Gültigkeit und Stempel in das Paar; false, wenn der Speicher den Identifier nicht hält.
        /// </summary>
        internal bool Lesen(RenveniaIdWertPaar paar)
        {
            RenveniaIdWertPaar wert;
            lock (m_Werte)
            {
                if (!m_Werte.TryGetValue(paar.Id, out wert))
                    return false;
            }
            paar.Wert = wert.Wert;
            paar.WertIstGueltig = wert.WertIstGueltig;
            paar.Stempel = wert.Stempel;
            return true;
        }
    }
}
