using System;
using System.Collections.Generic;
using Renvenia.RenveniaBasics;

namespace Renvenia.RenveniaDatenbank
{
    /// <summary>
    /// Wacht über die Werte des Datenspeichers: <see cref="LeseId"/> liest den Speicher und wartet nie.
    /// Ein Identifier, den der Speicher nicht hält, und ein Prozesswert, der älter als seine Aktualisierung
    /// ist, werden dabei zum Holen vorgemerkt; die Kommunikationsverwaltung holt die vorgemerkten je Modul
    /// mit einem Identifier-Auftrag. Ein Konfigurationswert wird so einmal geholt und bleibt bis
    /// <see cref="RenveniaDatenbankSchnittstelle.DatenbankLoeschen"/>.
    /// </summary>
    public class RenveniaDatenWaechterSingleton
    {
        /// <summary>
        /// Ein Prozesswert, der älter ist, wird beim Lesen neu geholt.
        /// </summary>
        private static readonly TimeSpan m_ProzesswertAktualisierung = new TimeSpan(0, 0, 0, 0, 500);

        /// <summary>
        /// Höchstzahl Identifier in einem Identifier-Auftrag.
        /// </summary>
        private const int m_IdsJeAuftrag = 100;

        private static readonly RenveniaDatenWaechterSingleton m_Instance = new RenveniaDatenWaechterSingleton();
        private static readonly RenveniaZeitstempel m_KeinStempel = new RenveniaZeitstempel(RenveniaZeitstempel.Status.Immer);

        private readonly RenveniaDatenbankSchnittstelle m_Datenbank = new RenveniaDatenbankSchnittstelle();

        /// <summary>
        /// Vorgemerkte oder gerade geholte Identifier, und die noch nicht abgeholten davon.
        /// </summary>
        private readonly HashSet<RenveniaIdentifier> m_Angefordert = new HashSet<RenveniaIdentifier>();
        private readonly List<RenveniaIdentifier> m_Wartend = new List<RenveniaIdentifier>();

        private RenveniaDatenWaechterSingleton()
        {
        }

        /// <summary>
        /// Die einzige Instanz.
        /// </summary>
        public static RenveniaDatenWaechterSingleton Instance
        {
            get { return m_Instance; }
        }

        /// <summary>
        /// Der Datenspeicher.
        /// </summary>
        public RenveniaDatenbankSchnittstelle GetDatenbankInstanz()
        {
            return m_Datenbank;
        }

        /// <summary>
        /// Füllt das Paar aus dem Speicher, ohne zu warten. Noch nicht geholt: Wert "", ungültig, Stempel
        /// ohne echte Zeit. Ein Paar ohne gültigen Identifier bleibt, wie es ist.
        /// </summary>
        public void LeseId(RenveniaIdWertPaar paar)
        {
            if (paar == null || paar.Id.IsInvalid())
                return;
            if (!m_Datenbank.Lesen(paar))
            {
                paar.Wert = "";
                paar.WertIstGueltig = false;
                paar.Stempel = m_KeinStempel;
                Vormerken(paar.Id);
            }
            else if (paar.IdIstProzesswert && paar.Stempel.Alter >= m_ProzesswertAktualisierung)
            {
                Vormerken(paar.Id);
            }
        }

        /// <summary>
        /// Schreibt den Wert des Paares als gültigen, frisch gestempelten Wert in den Speicher (nicht ins Gerät).
        /// </summary>
        public void SchreibeId(RenveniaIdWertPaar paar)
        {
            m_Datenbank.Schreiben(new RenveniaIdWertPaar(paar.Id, paar.Wert, new RenveniaZeitstempel(RenveniaZeitstempel.Status.Ok), true));
        }

        /// <summary>
        /// Merkt einen Identifier zum Holen vor, wenn sein Modul bekannt ist und er nicht schon vorgemerkt ist.
        /// </summary>
        private void Vormerken(RenveniaIdentifier id)
        {
            if (RenveniaModultabelle.Instance.getModul(id.ModulAdresse) == null)
                return;
            lock (m_Angefordert)
            {
                RenveniaIdentifier kopie = new RenveniaIdentifier(id);
                if (m_Angefordert.Add(kopie))
                    m_Wartend.Add(kopie);
            }
        }

        /// <summary>
        /// Gibt die vorgemerkten Identifier an die Kommunikationsverwaltung, je Modul bis zu 100.
        /// </summary>
        internal Dictionary<int, List<RenveniaIdWertPaar>> WartendeIdsAbholen()
        {
            Dictionary<int, List<RenveniaIdWertPaar>> module = new Dictionary<int, List<RenveniaIdWertPaar>>();
            lock (m_Angefordert)
            {
                foreach (RenveniaIdentifier id in m_Wartend.ToArray())
                {
                    List<RenveniaIdWertPaar> paare;
                    if (!module.TryGetValue(id.ModulAdresse, out paare))
                    {
                        paare = new List<RenveniaIdWertPaar>();
                        module[id.ModulAdresse] = paare;
                    }
                    if (paare.Count < m_IdsJeAuftrag)
                    {
                        paare.Add(new RenveniaIdWertPaar(id));
                        m_Wartend.Remove(id);
                    }
                }
            }
            return module;
        }

        /// <summary>
        /// Legt die gültigen Werte eines beantworteten Identifier-Auftrags in den Speicher; alle seine
        /// Identifier können danach wieder vorgemerkt werden.
        /// </summary>
        internal void WerteUebernehmen(IEnumerable<RenveniaIdWertPaar> paare)
        {
            foreach (RenveniaIdWertPaar paar in paare)
            {
                if (paar.WertIstGueltig)
                    m_Datenbank.Schreiben(paar);
                lock (m_Angefordert)
                {
                    m_Angefordert.Remove(paar.Id);
                }
            }
        }
    }
}
