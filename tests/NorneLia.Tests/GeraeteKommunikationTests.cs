using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DiconTouch;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDatenbank;
using Renvenia.RenveniaKommunikation;
using Xunit;

namespace NorneLia.Tests
{
    [CollectionDefinition("Geraet", DisableParallelization = true)]
    public class GeraetSammlung
    {
    }

    /// <summary>
    /// The communication layer and the value store against the device stand-in on a free loopback port.
    /// </summary>
    [Collection("Geraet")]
    public class GeraeteKommunikationTests : IDisposable
    {
        private readonly Geraet m_Geraet;
        private readonly Uri m_Adresse;

        static GeraeteKommunikationTests()
        {
            // The layer's two threads run once per test process, as InitState starts them.
            RenveniaKommunikationsVerwaltung verwaltung = new RenveniaKommunikationsVerwaltung();
            new Thread(verwaltung.WorkThreat) { IsBackground = true }.Start();
            new Thread(new RenveniaKommunikationEthernet(verwaltung).WorkThreat) { IsBackground = true }.Start();
        }

        public GeraeteKommunikationTests()
        {
            int port = FreierPort();
            m_Geraet = new Geraet(port, Path.Combine(AppContext.BaseDirectory, "Daten"));
            m_Adresse = new Uri("http://127.0.0.1:" + port + "/");
            ModulEintragen(m_Adresse);
            RenveniaDatenWaechterSingleton.Instance.GetDatenbankInstanz().DatenbankLoeschen();
        }

        public void Dispose()
        {
            m_Geraet.Dispose();
        }

        [Fact]
        public void LeseId_GivesEmptyAtFirstAndTheDeviceValueOnceFetched()
        {
            RenveniaIdWertPaar paar = new RenveniaIdWertPaar(2, 199, 0, 6, 0);

            RenveniaDatenWaechterSingleton.Instance.LeseId(paar);
            Assert.Equal("", paar.Wert);
            Assert.False(paar.WertIstGueltig);
            Assert.Equal(DateTime.MinValue, paar.Stempel.Stempel);

            Assert.True(Warten(() => { RenveniaDatenWaechterSingleton.Instance.LeseId(paar); return paar.WertIstGueltig; }));
            Assert.Equal("20240101000000", paar.Wert);
            Assert.NotEqual(DateTime.MinValue, paar.Stempel.Stempel);
        }

        [Fact]
        public void FileJob_AlarmListArrives()
        {
            RenveniaKommunikationsAuftragXmlFile auftrag = new RenveniaKommunikationsAuftragXmlFile(this, this, 2, true);
            auftrag.PushFileName("alarmlist.xml");
            RenveniaKommunikationsVerwaltung.GetSchnittstelle.AddAuftrag(auftrag);
            auftrag.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.DatenWerdenVerarbeitet;

            Assert.True(Warten(() => auftrag.AuftragsStatus == RenveniaKommunikationsAuftrag.Status.Fertig));
            Assert.Equal(RenveniaKommunikationsAuftrag.Fehler.Kein, auftrag.AuftragsFehler);
            Assert.Contains("symbol=\"4\" desc=\"Alarm 1", new StreamReader(auftrag.ioStream).ReadToEnd());
        }

        [Fact]
        public void NoDevice_JobEndsWithTimeOutAndIsReported()
        {
            ModulEintragen(new Uri("http://127.0.0.1:" + FreierPort() + "/"));
            List<RenveniaKommunikationsFehler> fehler = new List<RenveniaKommunikationsFehler>();
            RenveniaKommunikationEthernet.GetSchnittstelle.InstanzKommunikationEthernet.OnRenveniaKommunikationsfehler += (sender, f) => fehler.Add(f);
            RenveniaKommunikationsAuftragString auftrag = new RenveniaKommunikationsAuftragString(null, null, 2);
            auftrag.PushCgiString("/UE/getInfoPaket.xml");
            RenveniaKommunikationsVerwaltung.GetSchnittstelle.AddAuftrag(auftrag);
            auftrag.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.akt;

            Assert.True(Warten(() => auftrag.AuftragsStatus == RenveniaKommunikationsAuftrag.Status.fin));
            Assert.Equal(RenveniaKommunikationsAuftrag.Fehler.TimeOut, auftrag.AuftragsFehler);
            Assert.Same(auftrag, Assert.Single(fehler).FehlerhafterAuftrag);
        }

        private static void ModulEintragen(Uri adresse)
        {
            RenveniaModultabelle.Instance.rebuildList(new LinkedList<RenveniaModul>(new[] { new RenveniaModul(2, 703571, "", adresse, 2, 5, id => false) }));
        }

        private static int FreierPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static bool Warten(Func<bool> bedingung)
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
}
