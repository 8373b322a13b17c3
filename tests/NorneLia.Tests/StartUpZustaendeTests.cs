/*
 * Runs the start-up state machine from LadeInfopaketState against the device environment that
 * GeraeteUmgebung starts. One case hands on through VersionsCheckState to AbschlussState, one ends
 * in the version conflict, and one ends with the device unavailable. Durchlaufen polls each state
 * until operate returns a different state.
 */
using System;
using System.IO;
using DiconTouch;
using Extern.Zugriffsfunktionen;
using Renvenia.RenveniaBasics;
using Renvenia.StartUp;
using Xunit;

namespace NorneLia.Tests
{
    /// <summary>
    /// The start-up states from LadeInfopaketState on, against the device stand-in (InitState's part is
    /// done by GeraeteUmgebung). AbschlussState is not run: it starts the services' thread.
    /// </summary>
    [Collection("Geraet")]
    public class StartUpZustaendeTests
    {
        [Fact]
        public void InfoPackage_RebuildsTheModuleTableStoresTheVersionAndHandsOnToTheVersionCheck()
        {
            using (GeraeteUmgebung.Starten())
            {
                IStartUpState naechster = Durchlaufen(new LadeInfopaketState());

                Assert.IsType<VersionsCheckState>(naechster);
                // After loading, the device module address is 2, the text module refers to module
                // 2, and the device version taken from the info package is 703.01.00.
                Assert.Equal(2, RenveniaDiconModultabelle.ModulAdresseDicon);
                Assert.Equal(2, RenveniaModultabelle.Instance.getModul(HandleTexte.ModulAdresseTexte).BezugsModulAdresse);
                Assert.Equal("703.01.00", DiconZugriffsfunktionen.SoftwareversionDevice.FullVersionString);
                // Version 703.01.00 passes the check, which returns AbschlussState; that state is
                // only returned here and never operated.
                Assert.IsType<AbschlussState>(naechster.operate());
            }
        }

        [Fact]
        public void IncompatibleDevice_EndsInTheVersionConflict()
        {
            // Copies the info package into a new temporary folder with 703.01.00 replaced by
            // 703.00.05, and the device is then started on that folder.
            string daten = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(daten, "UE"));
            File.WriteAllText(Path.Combine(daten, "UE", "getInfoPaket.xml"),
                File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Daten", "UE", "getInfoPaket.xml")).Replace("703.01.00", "703.00.05"));
            using (GeraeteUmgebung.Starten(daten))
            {
                // Loading the info package still hands on normally; it is the version check that
                // follows which returns the ErrorState.
                ErrorState fehler = Assert.IsType<ErrorState>(Durchlaufen(new LadeInfopaketState()).operate());

                Assert.StartsWith("Version conflict", fehler.FehlerText);
                Assert.EndsWith("You need at least device version 703.01.00.", fehler.FehlerText);
            }
            Directory.Delete(daten, true);
        }

        [Fact]
        public void NoDevice_EndsInTheUnavailableText()
        {
            // Starting and disposing at once leaves no device running, so loading returns
            // ErrorState straight away instead of going through the version check.
            GeraeteUmgebung.Starten().Dispose();

            ErrorState fehler = Assert.IsType<ErrorState>(Durchlaufen(new LadeInfopaketState()));

            Assert.Equal("Unfortunately, your device is unavailable. Please check your ethernet connection.", fehler.FehlerText);
        }

        /// <summary>
        /// Runs a state as StartUpContext's timer does until it hands on.
        /// </summary>
        private static IStartUpState Durchlaufen(IStartUpState zustand)
        {
            IStartUpState naechster = zustand;
            // The assignment keeps the state that operate returned last, so it can be handed back;
            // Assert.True fails the test if Warten reports false.
            Assert.True(GeraeteUmgebung.Warten(() => (naechster = zustand.operate()) != zustand));
            return naechster;
        }
    }
}
