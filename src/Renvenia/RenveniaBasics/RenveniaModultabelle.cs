using System.Collections.Generic;

namespace Renvenia.RenveniaBasics
{
    /// <summary>
    /// Die Tabelle aller bekannten Module, eindeutig über ihre Modbus-Adresse (Singleton). <para />
    /// Sie wird aus allen Threads gelesen; jeder Zugriff ist daher gesperrt, und Listen werden als Kopie geliefert.
    /// </summary>
    public sealed class RenveniaModultabelle
    {
        private static readonly RenveniaModultabelle m_Instance = new RenveniaModultabelle();

        private readonly object m_Sperre = new object();

        private LinkedList<RenveniaModul> m_Module = new LinkedList<RenveniaModul>();

        private RenveniaModultabelle()
        {
        }

        /// <summary>
        /// Die einzige Instanz.
        /// </summary>
        public static RenveniaModultabelle Instance
        {
            get { return m_Instance; }
        }

        /// <summary>
        /// Trägt ein Modul ein; ein Modul mit derselben Adresse wird dabei ersetzt.
        /// </summary>
        public void addModul(RenveniaModul modul)
        {
            lock (m_Sperre)
            {
                RenveniaModul alt = suche(modul.ModulAdresse);
                if (alt != null)
                {
                    m_Module.Remove(alt);
                }
                m_Module.AddLast(modul);
            }
        }

        /// <summary>
        /// Ersetzt die ganze Tabelle durch die gegebenen Module.
        /// </summary>
        public void rebuildList(LinkedList<RenveniaModul> module)
        {
            lock (m_Sperre)
            {
                m_Module = new LinkedList<RenveniaModul>();
                foreach (RenveniaModul modul in module)
                {
                    addModul(modul);
                }
            }
        }

        /// <summary>
        /// Liefert das Modul mit der gegebenen Adresse oder null.
        /// </summary>
        public RenveniaModul getModul(int iModulAdresse)
        {
            lock (m_Sperre)
            {
                return suche(iModulAdresse);
            }
        }

        /// <summary>
        /// Liefert alle Module mit dem gegebenen Produktcode (eine leere Liste, wenn es keines gibt).
        /// </summary>
        public LinkedList<RenveniaModul> getModule(int iProduktcode)
        {
            LinkedList<RenveniaModul> liste = new LinkedList<RenveniaModul>();
            lock (m_Sperre)
            {
                foreach (RenveniaModul modul in m_Module)
                {
                    if (modul.ProduktCode == iProduktcode)
                    {
                        liste.AddLast(modul);
                    }
                }
            }
            return liste;
        }

        private RenveniaModul suche(int iModulAdresse)
        {
            foreach (RenveniaModul modul in m_Module)
            {
                if (modul.ModulAdresse == iModulAdresse)
                {
                    return modul;
                }
            }
            return null;
        }
    }
}
