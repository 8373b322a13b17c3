using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Renvenia.RenveniaBasics;

namespace Renvenia.Historie
{
    /// <summary>
    /// Kapselt den Seiteninhalt des Schreibers, welcher eine Liste mit JumobildschirmZeilen enthält und
    /// sich angenehm anzograffen lässt.
    /// </summary>
    public class RenveniaSchreiberBildschirmInhalt
    {
        /// <summary>
        /// The getters treat index 0 as the youngest row and the last index as the oldest.
        /// </summary>
        List<RenveniaSchreiberBildschirmZeile> m_BildschirmZeilen;

        public RenveniaSchreiberBildschirmInhalt()
        {
            m_BildschirmZeilen = new List<RenveniaSchreiberBildschirmZeile>();
        }

        public RenveniaSchreiberBildschirmInhalt(List<RenveniaSchreiberBildschirmZeile> ZeilenListe)
        {
            // The list is kept, not copied, so changes the caller makes afterwards show up here. A
            // null list makes every member throw.
            m_BildschirmZeilen = ZeilenListe;                
        }

        /// <summary>
        /// ermöglicht einen einfachen Durchlauf durch alle Bildschirmzeilen.
        /// </summary>
        public IEnumerator<RenveniaSchreiberBildschirmZeile> GetEnumerator()
        {
            
            return m_BildschirmZeilen.GetEnumerator();
        }
        
        /// <summary>
        /// gibt die Anzahl darstellbarer Zeilen zurück.
        /// </summary>
        public int Count
        {
            get
            {
                return m_BildschirmZeilen.Count;
            }
        }

        /// <summary>
        /// Gibt die angeforderte Bildschirmzeile zurück.
        /// </summary>
        /// <param name="ZeilenNummer">Zu suchende ZeilenNummer. Gültige Werte hierzu finden sich in .count</param>
        /// <returns>Die Bildschirmzeile oder eine leere Zeile, falls der anfrage Index nicht existiert</returns>
        public RenveniaSchreiberBildschirmZeile getZeile(int ZeilenNummer)
        {
            // Out of range returns a fresh empty row instead of throwing, so the indexer never
            // throws either.
            if ((ZeilenNummer >=0) && (ZeilenNummer < m_BildschirmZeilen.Count))
            {
                return m_BildschirmZeilen[ZeilenNummer];
            }
            else
            {
                return new RenveniaSchreiberBildschirmZeile();
            }
        }
        
        /// <summary>
        /// With no rows it returns a fresh empty row, never null. The same holds for
        /// getJuengsteZeile.
        /// </summary>
        public RenveniaSchreiberBildschirmZeile getAeltesteZeile()
        {
            if (m_BildschirmZeilen.Count > 0)
            {
                return m_BildschirmZeilen[(m_BildschirmZeilen.Count - 1)];
            }
            else
            {
                return new RenveniaSchreiberBildschirmZeile();
            }

        }

        public RenveniaSchreiberBildschirmZeile AeltesteZeile
        {
            get
            {
                return getAeltesteZeile();
            }
        }
        public RenveniaSchreiberBildschirmZeile getJuengsteZeile()
        {
            if (m_BildschirmZeilen.Count > 0)
            {
                return m_BildschirmZeilen[(0)];
            }
            else
            {
                return new RenveniaSchreiberBildschirmZeile();
            }
        }

        public RenveniaSchreiberBildschirmZeile JuengsteZeile
        {
            get
            {
                return getJuengsteZeile();
            }
        }

        public RenveniaSchreiberBildschirmZeile this[int Index]
        {
            get
            {
                return getZeile(Index);
            }
        }


        /// <summary>
        /// Liefert die angeforderte Analogspur
        /// </summary>
        /// <param name="iAnalogKanal">Index des Analogkanals</param>
        /// <returns>Spurdaten</returns>
        public RenveniaAnalogSpur GetAnalogSpur(int iAnalogKanal)
        {

            // One value per row, in row order, and no rows give an empty array. A row with no
            // entry at iAnalogKanal throws ArgumentOutOfRangeException from the Collection
            // indexer.
            double[] aDoubleArray = new double[m_BildschirmZeilen.Count];


            for (int i = 0; i < aDoubleArray.Length; i++)
            {
                // Takes the pixel coordinate, not AnalogWert.
                aDoubleArray[i] = m_BildschirmZeilen[i].AnalogXKoordinate[iAnalogKanal];
            }
            RenveniaAnalogSpur Spur = new RenveniaAnalogSpur();
            Spur.PushLine(aDoubleArray);
            return Spur;

        }

        public RenveniaBinaerSpur GetBinaerSpur(int iBinaerKanal)
        {
            // Same shape as GetAnalogSpur: true becomes 1 and false 0, so rows false, true, true
            // give {0, 1, 1}.
            double[] aDoubleArray = new double[m_BildschirmZeilen.Count];
            

            for (int i = 0; i < aDoubleArray.Length; i++)
            {
                if (m_BildschirmZeilen[i].BinaerWert[iBinaerKanal] == true)
                {
                    aDoubleArray[i] = 1;
                }
                else
                {
                    aDoubleArray[i] = 0;
                }
            }
            RenveniaBinaerSpur Spur = new RenveniaBinaerSpur();
            Spur.PushLine(aDoubleArray);
            return Spur;

        }

        /// <summary>
        /// Sucht die Zeile um den, über den Zeitstempel definierten, Zeitpunkt
        /// </summary>
        /// <param name="tDatumUhrzeit">Zeitstempel der Zeilensuche</param>
        /// <returns>Zeilennummer mit dem Zeitstempel</returns>
        public int GetZeilenNummerBeiZeitstempel(RenveniaDatumUhrzeit tDatumUhrzeit)
        {
            int gefundenerIndex = -1;

            // Returns the first matching row's index, or -1 when nothing matches or the list is
            // empty.
            foreach (RenveniaSchreiberBildschirmZeile oZeile in m_BildschirmZeilen)
            {
                if (oZeile.Zeitstempel == tDatumUhrzeit)
                {
                    gefundenerIndex = m_BildschirmZeilen.IndexOf(oZeile);
                    break;
                }
            }
            
            return gefundenerIndex;
        }

        /// <summary>
        /// Gibt den Index der Zeile zurück, die den ältesten Zeitstempel hat.
        /// </summary>
        public int getZeilennummerAeltesteZeile()
        {
            // For 30 rows this is 29. An empty list gives -1, matching
            // getZeilennummerJuengsteZeile.
            return m_BildschirmZeilen.Count - 1;
        }

        /// <summary>
        ///  Gibt den Index der Zeile zurück, die den jüngsten Zeitstempel hat.
        /// </summary>
        public int getZeilennummerJuengsteZeile()
        {
            if (m_BildschirmZeilen.Count > 0)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }

    }
}
