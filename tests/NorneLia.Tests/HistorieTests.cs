using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using DiconTouch;
using Renvenia.Historie;
using Renvenia.Historie.Verarbeitung;
using Renvenia.RenveniaBasics;
using Xunit;

namespace NorneLia.Tests
{
    /// <summary>
    /// The recorder history as the chart's history model drives it (RenveniaHistorieSchnittstelle), against the
    /// device stand-in and the group's rows in its Daten/Historie/gruppeG.xml.
    /// </summary>
    [Collection("Geraet")]
    public class HistorieTests : IDisposable
    {
        private Geraet m_Geraet;
        private RenveniaHistorieSchnittstelle m_Historie;
        private readonly List<RenveniaSchreiberBildschirmInhalt> m_Bildschirme = new List<RenveniaSchreiberBildschirmInhalt>();
        private int m_InArbeit;

        public void Dispose()
        {
            if (m_Historie != null)
                m_Historie.Close();
            m_Geraet.Dispose();
        }

        [Fact]
        public void FirstFetch_PageOlder_Zoom_PageNewer_ShowTheDeviceRowsNewestFirst()
        {
            m_Geraet = GeraeteUmgebung.Starten();
            m_Historie = new RenveniaHistorieSchnittstelle(0, NeueHistorischeDaten, HistorischeDatenInArbeit);

            RenveniaSchreiberBildschirmInhalt bild = Abrufen(() => m_Historie.Erstabruf());
            ZeilenPruefen(0, bild, 0, 1, 130);

            // The page older starts at the oldest row shown.
            RenveniaDatumUhrzeit aelteste = bild.AeltesteZeile.Zeitstempel;
            bild = Abrufen(() => m_Historie.Rueckwaets(aelteste));
            ZeilenPruefen(0, bild, 129, 1, 130);

            // 1:2 about row 64 (data row 193), which stays on row 64.
            RenveniaDatumUhrzeit mitte = bild.getZeile(64).Zeitstempel;
            bild = Abrufen(() => m_Historie.Zoom(new RenveniaHistorieZoom(RenveniaHistorieZoom.RenveniaZoomFaktor.EinsZuZwei), mitte, new RenveniaHistorieCursorposition(64)));
            ZeilenPruefen(0, bild, 65, 2, 130);

            // At 1:2 only 32 rows are newer than data row 65: the screen starts at the newest of them.
            RenveniaDatumUhrzeit juengste = bild.JuengsteZeile.Zeitstempel;
            bild = Abrufen(() => m_Historie.Vorwaerts(juengste));
            ZeilenPruefen(0, bild, 1, 2, 130);
        }

        [Fact]
        public void FirstFetch_OfAHistoryShorterThanAScreen_ShowsItDownToItsOldestRow()
        {
            m_Geraet = GeraeteUmgebung.Starten();
            m_Historie = new RenveniaHistorieSchnittstelle(1, NeueHistorischeDaten, HistorischeDatenInArbeit);

            RenveniaSchreiberBildschirmInhalt bild = Abrufen(() => m_Historie.Erstabruf());

            ZeilenPruefen(1, bild, 0, 1, 100);
        }

        [Fact]
        public void PollAnsweredBusy_IsPolledAgainUntilTheRowsAreThere()
        {
            // The stand-in answers busy while the group's history file is missing.
            string ordner = Path.Combine(Path.GetTempPath(), "NorneLia.Historie." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(ordner, "Historie"));
            m_Geraet = GeraeteUmgebung.Starten(ordner);
            RenveniaHistorieSpeicher speicher = new RenveniaHistorieSpeicher();
            RenveniaHistorieKommunikationsAuftrag kommunikation = new RenveniaHistorieKommunikationsAuftrag(
                new RenveniaHistorieAuftrag(RenveniaHistorieAuftrag.HistorieAuftragsart.Erstabruf, new RenveniaDatumUhrzeit(),
                    new RenveniaHistorieZoom(), new RenveniaHistorieCursorposition(0), null, null), 0, speicher);

            kommunikation.StartKommunikation();
            Assert.True(GeraeteUmgebung.Warten(() => kommunikation.Status == RenveniaHistorieKommunikationsAuftrag.KommunikationsStatus.AntwortPollen));
            Thread.Sleep(200);
            Assert.Equal(RenveniaHistorieKommunikationsAuftrag.KommunikationsStatus.AntwortPollen, kommunikation.Status);

            File.Copy(DatenDatei(0), Path.Combine(ordner, "gruppe0.xml"));
            File.Move(Path.Combine(ordner, "gruppe0.xml"), Path.Combine(ordner, "Historie", "gruppe0.xml"));
            Assert.True(GeraeteUmgebung.Warten(() => kommunikation.Status == RenveniaHistorieKommunikationsAuftrag.KommunikationsStatus.Fertig));
            Assert.Equal(1, kommunikation.JobId);
            Assert.Equal(Spalte(0, "Gruppe", 0, "Zeitpunkt")[0], Sekunden(speicher.getJuengsteZeile().Zeitstempel));
            Directory.Delete(ordner, true);
        }

        private void NeueHistorischeDaten(RenveniaSchreiberBildschirmInhalt bildschirmInhalt)
        {
            lock (m_Bildschirme)
                m_Bildschirme.Add(bildschirmInhalt);
        }

        private void HistorischeDatenInArbeit()
        {
            Interlocked.Increment(ref m_InArbeit);
        }

        private int AnzahlBildschirme()
        {
            lock (m_Bildschirme)
                return m_Bildschirme.Count;
        }

        /// <summary>
        /// Sends a job and returns the screen it brings. The history drops a job sent before its worker has taken
        /// the finished one off its list (as it drops a click then), so the job is sent again until it is taken up.
        /// </summary>
        private RenveniaSchreiberBildschirmInhalt Abrufen(Action auftrag)
        {
            int bildschirme = AnzahlBildschirme();
            int inArbeit = Volatile.Read(ref m_InArbeit);
            while (Volatile.Read(ref m_InArbeit) == inArbeit && AnzahlBildschirme() == bildschirme)
            {
                auftrag();
                Thread.Sleep(100);
            }
            Assert.True(GeraeteUmgebung.Warten(() => AnzahlBildschirme() > bildschirme));
            lock (m_Bildschirme)
                return m_Bildschirme[bildschirme];
        }

        /// <summary>
        /// Screen row k shows data row start + schritt * k of the group: its time, analog value 1 and binary value 1.
        /// </summary>
        private static void ZeilenPruefen(int gruppe, RenveniaSchreiberBildschirmInhalt bild, int start, int schritt, int anzahl)
        {
            string[] zeiten = Spalte(gruppe, "Gruppe", gruppe, "Zeitpunkt");
            string[] analog = Spalte(gruppe, "Analog", 0, "Float");
            string[] binaer = Spalte(gruppe, "Binaer", 0, "Bool");
            Assert.Equal(anzahl, bild.Count);
            for (int k = 0; k < anzahl; k++)
            {
                int zeile = start + schritt * k;
                Assert.Equal(zeiten[zeile], Sekunden(bild[k].Zeitstempel));
                Assert.Equal(double.Parse(analog[zeile], System.Globalization.CultureInfo.InvariantCulture), bild[k].AnalogWert[0]);
                Assert.Equal(binaer[zeile] == "1", bild[k].BinaerWert[0]);
            }
        }

        private static string Sekunden(RenveniaDatumUhrzeit zeit)
        {
            return ((long)(zeit.DatumUhrzeit - RenveniaDatumUhrzeit.RenveniaZeitbasis).TotalSeconds).ToString();
        }

        private static string DatenDatei(int gruppe)
        {
            return Path.Combine(AppContext.BaseDirectory, "Daten", "Historie", "gruppe" + gruppe + ".xml");
        }

        /// <summary>
        /// One list of the group's data file, e.g. the Float list of &lt;Analog Index="0" .../&gt;.
        /// </summary>
        private static string[] Spalte(int gruppe, string element, int index, string attribut)
        {
            Match liste = Regex.Match(File.ReadAllText(DatenDatei(gruppe)), "<" + element + " Index=\"" + index + "\"[^>]* " + attribut + "=\"(?<Liste>[^\"]*)\"");
            return liste.Groups["Liste"].Value.Split(',');
        }
    }
}
