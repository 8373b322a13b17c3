using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DiconTouch;
using Extern.Zugriffsfunktionen;
using Renvenia.Historie;
using Renvenia.Historie.Verarbeitung;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDatenbank;
using Renvenia.RenveniaKommunikation;
using Xunit;

namespace NorneLia.Tests
{
    /// <summary>
    /// The tests against the device stand-in share the layer, the module table and the value store, and
    /// read KompatibleGeraeteVersion.xml from the current directory: they run alone, one after another.
    /// </summary>
    [CollectionDefinition("Geraet", DisableParallelization = true)]
    public class GeraetSammlung
    {
    }

    /// <summary>
    /// What InitState sets up: the layer's two threads (once per test process) and the device module at
    /// the stand-in's address; each test starts the stand-in on a free loopback port.
    /// </summary>
    internal static class GeraeteUmgebung
    {
        /// <summary>
        /// Runs once per test process, on first use of this class. The Ethernet part is built on
        /// the same management object, so both threads serve one layer.
        /// </summary>
        static GeraeteUmgebung()
        {
            RenveniaKommunikationsVerwaltung verwaltung = new RenveniaKommunikationsVerwaltung();
            // Background threads, so they don't keep the test process alive once the tests are
            // done.
            new Thread(verwaltung.WorkThreat) { IsBackground = true }.Start();
            new Thread(new RenveniaKommunikationEthernet(verwaltung).WorkThreat) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Starts the stand-in on its data folder (default: Daten/ of the stand-in) and enters it as the device module.
        /// </summary>
        internal static Geraet Starten(string datenordner = null)
        {
            // Puts relative files such as KompatibleGeraeteVersion.xml back at the output folder,
            // whatever current directory an earlier test left behind.
            Environment.CurrentDirectory = AppContext.BaseDirectory;
            // Empties the store so that a value from an earlier test, such as the probe's "1",
            // can't make a fresh read valid at once.
            RenveniaDatenWaechterSingleton.Instance.GetDatenbankInstanz().DatenbankLoeschen();
            int port = FreierPort();
            Geraet geraet = new Geraet(port, datenordner ?? Path.Combine(AppContext.BaseDirectory, "Daten"));
            ModulEintragen(port);
            return geraet;
        }

        /// <summary>
        /// The device module at the given loopback port, as InitState enters it.
        /// </summary>
        internal static void ModulEintragen(int port)
        {
            // rebuildList takes the table over to this one module. The no-device tests call this
            // again with an unused port, so all later jobs go there until the next Starten.
            RenveniaModul modul = new RenveniaModul(2, 703571, "", new Uri("http://127.0.0.1:" + port + "/"), 2, 5, DiconZugriffsfunktionen.isDiconProzesswert);
            RenveniaModultabelle.Instance.rebuildList(new LinkedList<RenveniaModul>(new[] { modul }));
        }

        internal static int FreierPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Checks the condition first and then every 20 ms for up to 10 seconds. It returns false
        /// instead of throwing, so callers wrap it in Assert.True. A condition that turns true
        /// after 150 ms is checked about nine times.
        /// </summary>
        internal static bool Warten(Func<bool> bedingung)
        {
            DateTime ende = DateTime.Now.AddSeconds(10);
            while (!bedingung())
            {
                if (DateTime.Now > ende)
                    return false;
                Thread.Sleep(20);
            }
            return true;
        }
    }

    /// <summary>
    /// The communication layer and the value store against the device stand-in.
    /// </summary>
    [Collection("Geraet")]
    public class GeraeteKommunikationTests : IDisposable
    {
        private readonly Geraet m_Geraet = GeraeteUmgebung.Starten();

        public void Dispose()
        {
            m_Geraet.Dispose();
        }

        [Fact]
        public void LeseId_GivesEmptyAtFirstAndTheDeviceValueOnceFetched()
        {
            RenveniaIdWertPaar paar = new RenveniaIdWertPaar(2, 199, 0, 6, 0);

            // Nothing but these reads asks for the identifier. The first read finds the emptied
            // store, so the repeated LeseId in the wait below must bring the device's value in.
            RenveniaDatenWaechterSingleton.Instance.LeseId(paar);
            Assert.Equal("", paar.Wert);
            Assert.False(paar.WertIstGueltig);
            Assert.Equal(DateTime.MinValue, paar.Stempel.Stempel);

            Assert.True(GeraeteUmgebung.Warten(() => { RenveniaDatenWaechterSingleton.Instance.LeseId(paar); return paar.WertIstGueltig; }));
            Assert.Equal("20240101000000", paar.Wert);
            Assert.NotEqual(DateTime.MinValue, paar.Stempel.Stempel);
        }

        [Theory]
        [InlineData("alarmlist.xml", "symbol=\"4\" desc=\"Alarm 1")]
        [InlineData("../FS/BEDBILD/BMP1.GIF", "GIF89a")]
        public void FileJob_Arrives(string dateiName, string inhalt)
        {
            RenveniaKommunikationsAuftragXmlFile auftrag = DateiHolen(dateiName);

            Assert.Equal(RenveniaKommunikationsAuftrag.Fehler.Kein, auftrag.AuftragsFehler);
            // The GIF case checks only the file's ASCII header, which StreamReader passes on
            // intact even though the rest is binary.
            Assert.Contains(inhalt, new StreamReader(auftrag.ioStream).ReadToEnd());
        }

        [Fact]
        public void ProcessScreenFile_IsReadIntoTheStore()
        {
            RenveniaKommunikationsAuftragXmlFile auftrag = DateiHolen("process_c00_02.xml");
            RenveniaDatenWaechterSingleton.Instance.GetDatenbankInstanz().SchreibeStream(auftrag.ioStream, 2);

            RenveniaIdWertPaar paar = new RenveniaIdWertPaar(2, 32, 0, 4, 0);
            // Read right after SchreibeStream without waiting: the stream's values are in the
            // store once it returns, with no device round trip.
            RenveniaDatenWaechterSingleton.Instance.LeseId(paar);
            Assert.True(paar.WertIstGueltig);
            Assert.Equal("Prozessbild 1", paar.Wert);
        }

        [Fact]
        public void IdentifierJob_GoesOnToBeendetWithItsValueInTheStore()
        {
            // The connection probe waits for Beendet before it sends the next one.
            RenveniaKommunikationsAuftragIdentifier auftrag = new RenveniaKommunikationsAuftragIdentifier(this, this, 2);
            auftrag.PushId(new RenveniaIdWertPaar(2, 0, 0, 0, 0));
            RenveniaKommunikationsVerwaltung.GetSchnittstelle.AddAuftrag(auftrag);
            // In these tests each job kind has its own start and end status: identifier Gestartet
            // to Beendet, file DatenWerdenVerarbeitet to Fertig, string akt to fin.
            auftrag.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.Gestartet;

            Assert.True(GeraeteUmgebung.Warten(() => auftrag.AuftragsStatus == RenveniaKommunikationsAuftrag.Status.Beendet));
            RenveniaIdWertPaar paar = new RenveniaIdWertPaar(2, 0, 0, 0, 0);
            RenveniaDatenWaechterSingleton.Instance.LeseId(paar);
            // This is also the pair the connection monitor's probe uses, and the device's answer
            // to it is "1".
            Assert.Equal("1", paar.Wert);
        }

        [Fact]
        public void HistoryJob_GetsAJobIdAndPollsTheRowsIntoItsStore()
        {
            RenveniaHistorieAuftrag auftrag = new RenveniaHistorieAuftrag(RenveniaHistorieAuftrag.HistorieAuftragsart.Erstabruf, new RenveniaDatumUhrzeit(),
                new RenveniaHistorieZoom(), new RenveniaHistorieCursorposition(0), null, null);
            RenveniaHistorieSpeicher speicher = new RenveniaHistorieSpeicher();
            RenveniaHistorieKommunikationsAuftrag kommunikation = new RenveniaHistorieKommunikationsAuftrag(auftrag, 0, speicher);

            // Unlike the other jobs here, this one is started by its own StartKommunikation, with
            // no AddAuftrag and no status set by the test.
            kommunikation.StartKommunikation();

            Assert.True(GeraeteUmgebung.Warten(() => kommunikation.Status == RenveniaHistorieKommunikationsAuftrag.KommunikationsStatus.Fertig));
            Assert.Equal(1, kommunikation.JobId);
            Assert.Equal(new DateTime(2024, 1, 2, 8, 0, 0), speicher.getJuengsteZeile().Zeitstempel.DatumUhrzeit);
        }

        [Fact]
        public void NoDevice_JobEndsWithTimeOutAndIsReported()
        {
            GeraeteUmgebung.ModulEintragen(GeraeteUmgebung.FreierPort());
            List<RenveniaKommunikationsFehler> fehler = new List<RenveniaKommunikationsFehler>();
            RenveniaKommunikationEthernet.GetSchnittstelle.InstanzKommunikationEthernet.OnRenveniaKommunikationsfehler += (sender, f) => fehler.Add(f);
            // Both first arguments are null here, so the test learns of the error only through the
            // Ethernet part's event.
            RenveniaKommunikationsAuftragString auftrag = new RenveniaKommunikationsAuftragString(null, null, 2);
            auftrag.PushCgiString("/UE/getInfoPaket.xml");
            RenveniaKommunikationsVerwaltung.GetSchnittstelle.AddAuftrag(auftrag);
            auftrag.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.akt;

            Assert.True(GeraeteUmgebung.Warten(() => auftrag.AuftragsStatus == RenveniaKommunikationsAuftrag.Status.fin));
            Assert.Equal(RenveniaKommunikationsAuftrag.Fehler.TimeOut, auftrag.AuftragsFehler);
            // Assert.Single requires that the failure is reported exactly once within the wait,
            // and for this very job.
            Assert.Same(auftrag, Assert.Single(fehler).FehlerhafterAuftrag);
        }

        /// <summary>
        /// A file job as FileBasedModel sends it, answered.
        /// </summary>
        private RenveniaKommunikationsAuftragXmlFile DateiHolen(string dateiName)
        {
            RenveniaKommunikationsAuftragXmlFile auftrag = new RenveniaKommunikationsAuftragXmlFile(this, this, 2, true);
            auftrag.PushFileName(dateiName);
            RenveniaKommunikationsVerwaltung.GetSchnittstelle.AddAuftrag(auftrag);
            auftrag.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.DatenWerdenVerarbeitet;
            Assert.True(GeraeteUmgebung.Warten(() => auftrag.AuftragsStatus == RenveniaKommunikationsAuftrag.Status.Fertig));
            return auftrag;
        }
    }
}
