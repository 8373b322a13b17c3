/*
 * Checks RenveniaKompatibilitaetsindex.IsKompatibel for pairs of app and device versions against a
 * minimal version that each test writes as KompatibleGeraeteVersion.xml. The constructor enters a
 * fresh temporary directory, and Dispose returns to the previous one and deletes it, so no file
 * outlives its test.
 */
using System;
using System.IO;
using Renvenia.RenveniaBasics;
using Xunit;

namespace NorneLia.Tests
{
    /// <summary>
    /// RenveniaKompatibilitaetsindex reads KompatibleGeraeteVersion.xml from the current directory:
    /// each test runs in a fresh one.
    /// </summary>
    public class KompatibilitaetTests : IDisposable
    {
        /// <summary>
        /// A field initializer, so it captures the old directory before the constructor body
        /// changes it.
        /// </summary>
        private readonly string m_AltesVerzeichnis = Environment.CurrentDirectory;

        public KompatibilitaetTests()
        {
            string verzeichnis = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(verzeichnis);
            Environment.CurrentDirectory = verzeichnis;
        }

        public void Dispose()
        {
            string verzeichnis = Environment.CurrentDirectory;
            Environment.CurrentDirectory = m_AltesVerzeichnis;
            Directory.Delete(verzeichnis, true);
        }

        private static void MinimaleGeraeteversion(string version)
        {
            File.WriteAllText("KompatibleGeraeteVersion.xml",
                "<KompatibleGeraeteVersion><version minimal=\"" + version + "\"/></KompatibleGeraeteVersion>");
        }

        private static bool Kompatibel(string app, string geraet)
        {
            return RenveniaKompatibilitaetsindex.IsKompatibel(new RenveniaVersionsNummer(app), new RenveniaVersionsNummer(geraet));
        }

        [Fact]
        public void ReleaseApp_NeedsTheSameDeviceAndACompatibilityIndexNotBelowItsOwn()
        {
            MinimaleGeraeteversion("100.01.00");

            Assert.True(Kompatibel("100.02.05", "100.02.00"));
            Assert.True(Kompatibel("100.02.05", "100.03.00"));
            // Fails although it lies above the minimal 100.01.00, since its second part 01 is
            // below the app's 02. The next line, 101.02.05, fails on the first part.
            Assert.False(Kompatibel("100.02.05", "100.01.09"));
            Assert.False(Kompatibel("100.02.05", "101.02.05"));
        }

        [Fact]
        public void TestApp_NeedsADeviceNotOlderThanTheMinimalVersion()
        {
            MinimaleGeraeteversion("100.02.03-005");

            Assert.True(Kompatibel("100.02.05-001", "100.03.00-001"));
            Assert.True(Kompatibel("100.02.05-001", "100.02.03-005"));
            // A release device with the same numbers as the minimal test version passes, while
            // 100.02.03-004, one build below, does not.
            Assert.True(Kompatibel("100.02.05-001", "100.02.03"));
            Assert.False(Kompatibel("100.02.05-001", "100.02.03-004"));
            Assert.False(Kompatibel("100.02.05-001", "100.02.02-009"));
        }

        [Fact]
        public void MissingOrBrokenVersionFile_AllowsNoDevice()
        {
            // Nothing has been written yet, so the file is missing and even equal versions are
            // refused.
            Assert.False(Kompatibel("100.02.05", "100.02.05"));

            File.WriteAllText("KompatibleGeraeteVersion.xml", "<KompatibleGeraeteVersion><version");
            Assert.False(Kompatibel("100.02.05", "100.02.05"));
        }
    }
}
