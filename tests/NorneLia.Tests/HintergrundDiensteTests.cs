using System;
using System.Collections.Generic;
using System.Diagnostics;
using DiconTouch;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDatenbank;
using Renvenia.RenveniaDienste;
using Xunit;

namespace NorneLia.Tests
{
    /// <summary>
    /// The connection monitor against the device stand-in and the layer.
    /// </summary>
    [Collection("Geraet")]
    public class VerbindungsueberwachungTests
    {
        [Fact]
        public void Probe_ComesBackAndTheNextGoesOut()
        {
            using (Geraet geraet = GeraeteUmgebung.Starten())
            {
                RenveniaVerbindungsueberwachungDienst dienst = new RenveniaVerbindungsueberwachungDienst();
                RenveniaIdWertPaar probe = new RenveniaIdWertPaar(2, 0, 0, 0, 0);
                try
                {
                    // Two rounds: the first shows that a probe was answered, the second that a new
                    // probe went out after it, because only a new answer can replace the "x"
                    // written again.
                    for (int i = 0; i < 2; i++)
                    {
                        // Only a probe's answer writes the device's "1" over the "x" in the store.
                        RenveniaDatenWaechterSingleton.Instance.SchreibeId(new RenveniaIdWertPaar(probe.Id, "x"));
                        Assert.True(GeraeteUmgebung.Warten(() =>
                        {
                            dienst.Work();
                            RenveniaDatenWaechterSingleton.Instance.LeseId(probe);
                            return probe.Wert == "1";
                        }));
                    }
                }
                finally
                {
                    dienst.Beenden();
                }
            }
        }

        [Fact]
        public void NoDevice_EveryProbeIsReportedToTheServiceAndTheNextGoesOut()
        {
            GeraeteUmgebung.ModulEintragen(GeraeteUmgebung.FreierPort());
            Protokoll protokoll = new Protokoll();
            // Trace.Listeners is global, so the listener is removed in finally; otherwise it would
            // go on collecting from later tests.
            Trace.Listeners.Add(protokoll);
            RenveniaVerbindungsueberwachungDienst dienst = new RenveniaVerbindungsueberwachungDienst();
            try
            {
                Assert.True(GeraeteUmgebung.Warten(() =>
                {
                    dienst.Work();
                    // At least two lines naming the service show that the failure was reported
                    // again after a further probe. Any logged line that contains the name counts.
                    return protokoll.Anzahl("VerbindungsüberwachungsDienst") >= 2;
                }));
            }
            finally
            {
                dienst.Beenden();
                Trace.Listeners.Remove(protokoll);
            }
        }

        /// <summary>
        /// Collects what the program logs (Logger writes to Trace).
        /// </summary>
        private class Protokoll : TraceListener
        {
            /// <summary>
            /// Locked because logging can come from the layer's threads while the test thread
            /// counts.
            /// </summary>
            private readonly List<string> m_Zeilen = new List<string>();

            public override void Write(string message)
            {
                lock (m_Zeilen)
                    m_Zeilen.Add(message);
            }

            /// <summary>
            /// Routed to Write, so a message counts once whether it was logged by Write or by
            /// WriteLine.
            /// </summary>
            public override void WriteLine(string message)
            {
                Write(message);
            }

            internal int Anzahl(string teil)
            {
                lock (m_Zeilen)
                    return m_Zeilen.FindAll(zeile => zeile.Contains(teil)).Count;
            }
        }
    }

    /// <summary>
    /// The service thread of RenveniaDiensteVerwaltung: the configuration change ends the activity service
    /// from inside the cycle.
    /// </summary>
    public class DiensteVerwaltungTests
    {
        [Fact]
        public void ServiceEndedInsideTheCycle_IsNotCalledAgainAndTheOthersRunOn()
        {
            Abmelder abmelder = new Abmelder();
            Sitzung sitzung = new Sitzung();
            Dienst weiterer = new Dienst();
            // Ends Sitzung by type from inside Abmelder.Work, that is on the manager's own thread
            // in the middle of a cycle. It does this again on every later run, when Sitzung is
            // already gone.
            abmelder.Arbeit = () => RenveniaDiensteVerwaltung.Instance.DienstBeenden(typeof(Sitzung));
            RenveniaDiensteVerwaltung.Instance.DienstStarten(abmelder);
            RenveniaDiensteVerwaltung.Instance.DienstStarten(sitzung);
            RenveniaDiensteVerwaltung.Instance.DienstStarten(weiterer);
            try
            {
                // Abmelder's second run shows that the manager's cycle went on after the ending,
                // and weiterer's runs show that the other services still get called.
                Assert.True(GeraeteUmgebung.Warten(() => sitzung.Beendet && weiterer.Aufrufe >= 2 && abmelder.Aufrufe >= 2));
                Assert.False(sitzung.NachDemEndeAufgerufen);
            }
            finally
            {
                // The manager is a singleton that lives across tests, so all three services are
                // ended by type even after success; this ends Sitzung a second time.
                RenveniaDiensteVerwaltung.Instance.DienstBeenden(typeof(Abmelder));
                RenveniaDiensteVerwaltung.Instance.DienstBeenden(typeof(Sitzung));
                RenveniaDiensteVerwaltung.Instance.DienstBeenden(typeof(Dienst));
            }
        }

        private class Dienst : IRenveniaDienst
        {
            /// <summary>
            /// Volatile because these fields are written on the manager's thread and read by the
            /// test thread.
            /// </summary>
            internal volatile int Aufrufe;
            internal volatile bool Beendet;
            internal volatile bool NachDemEndeAufgerufen;
            internal Action Arbeit;

            public string DienstName
            {
                get { return GetType().Name; }
            }

            public void Work()
            {
                // Sticky: a single Work call after Beenden leaves this true for good.
                NachDemEndeAufgerufen |= Beendet;
                Aufrufe++;
                if (Arbeit != null)
                    Arbeit();
            }

            public void Beenden()
            {
                Beendet = true;
            }
        }

        /// <summary>
        /// Empty subclasses give each service its own type, which is what DienstBeenden selects by.
        /// </summary>
        private class Abmelder : Dienst
        {
        }

        private class Sitzung : Dienst
        {
        }
    }
}
