/*
 * Service that records the current time in LastUserActivity.dat: once when it is created, then
 * whenever 30 seconds of service cycles have added up in Work. The timestamp is serialized with
 * DataContractSerializer into a memory stream, which is handed to FileSystemHandler for writing.
 * Beenden does nothing, so no final write is made.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Renvenia.RenveniaBasics;

namespace Renvenia.RenveniaDienste
{
    public class RenveniaBenutzeraktivitaetenDienst : IRenveniaDienst
    {
        /// <summary>
        /// Public, so other code can refer to the same file name.
        /// </summary>
        public const string m_DateinameZeitstempelLetzteBenutzerakivitaet = "LastUserActivity.dat";
        /// <summary>
        /// Interval between timestamp writes.
        /// </summary>
        private readonly TimeSpan m_WorkDelay = new TimeSpan(0, 0, 30);
        /// <summary>
        /// Sum of the cycle lengths since the last write.
        /// </summary>
        private TimeSpan m_TimeSinceLastRun = new TimeSpan();

        public RenveniaBenutzeraktivitaetenDienst()
        {
            SchreibeAktuelleZeit();
        }

        public string DienstName
        {
            get
            {
                return this.GetType().Name;
            }
        }

        public void Work()
        {
            // Work is called once per service cycle; the cycle length from
            // RenveniaDiensteVerwaltung is summed until 30 seconds are reached.
            m_TimeSinceLastRun += RenveniaDiensteVerwaltung.m_WorkDelay;

            if (m_TimeSinceLastRun >= m_WorkDelay)
            {
                // Reset to zero rather than reduced by 30 seconds, so the time beyond the
                // threshold is dropped. Example: with a 7-second cycle, the sum reaches 35 after
                // five calls, a write follows, and the next one is again five calls later.
                m_TimeSinceLastRun = TimeSpan.Zero;
                SchreibeAktuelleZeit();
            }
        }

        public void Beenden()
        {
        }

        private static void SchreibeAktuelleZeit()
        {
            // Local time is stored.
            DateTime zeitstempel = DateTime.Now;
            MemoryStream streamZeitstempel = new MemoryStream();
            DataContractSerializer streamSerializer = new DataContractSerializer(zeitstempel.GetType());
            streamSerializer.WriteObject(streamZeitstempel, zeitstempel);
            FileSystemHandler.Instance.writeFile(m_DateinameZeitstempelLetzteBenutzerakivitaet, streamZeitstempel);
        }
    }
}
