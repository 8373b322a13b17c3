using System;
using System.IO;
using DiconTouch;
using Extern.RenveniaDiconTouchKonfigSystemIO;
using Extern.Zugriffsfunktionen;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDatenbank;
using Xunit;

namespace NorneLia.Tests
{
    /// <summary>
    /// A process-screen file of the device stand-in, stored as FileBasedModel stores it, read back as the
    /// process screen reads it.
    /// </summary>
    [Collection("Geraet")]
    public class ProzessbildTests : IDisposable
    {
        private readonly Geraet m_Geraet = GeraeteUmgebung.Starten();

        public void Dispose()
        {
            m_Geraet.Dispose();
        }

        [Fact]
        public void ProcessScreenFile_GivesScreenObjectsAndValues()
        {
            using (Stream datei = File.OpenRead(Path.Combine(AppContext.BaseDirectory, "Daten", "UE", "process_c01_02.xml")))
            {
                RenveniaDatenWaechterSingleton.Instance.GetDatenbankInstanz().SchreibeStream(datei, 2);
            }
            RenveniaProzessbildObjekt bild = new RenveniaProzessbildObjekt(1);

            Assert.True(HandleProzessbild.GetProzessbildAktiv(1));
            Assert.Equal(5.0, bild.ProzessbildHintergrundBildPositionX);
            Assert.Equal(30.0, bild.ProzessbildHintergrundBildPositionY);
            Assert.True(bild.ObjektExistiert(2));
            Assert.False(bild.ObjektExistiert(6));
            Assert.Equal(SystemIO.TObjektArt.OBJEKT_ART_ANALOGSIGNAL, bild.ObjektArt(2));
            Assert.Equal(152.0, bild.PositionX(2));
            Assert.Equal(20.0, bild.PositionY(2));
            Assert.Equal("Temperatur", bild.Textwert(1).Inhalt);
            // The analog value is the device's value of the identifier the object's selector names.
            Assert.True(GeraeteUmgebung.Warten(() => bild.Analogwert(2).Inhalt == 42.5));
        }
    }
}
