using System;
using Renvenia.RenveniaBasics;
using Xunit;
using static Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO;

namespace NorneLia.Tests
{
    /// <summary>
    /// The screen every OpenViewCommand stores (LetztesBild.dat, local storage) is what the search for
    /// the first screen opens when the device says "last screen"; without a readable one it gets
    /// _letztesBild and falls back to the first screen of the ring.
    /// </summary>
    public class LetztesBildTests : IDisposable
    {
        public void Dispose()
        {
            LetztesBildVorResetHandler.letztesBildLoeschen();
        }

        [Fact]
        public void StoredScreen_IsReadBack()
        {
            LetztesBildVorResetHandler.schreibeAktuellesBild(TBedienBildReset._ReglerBild3);

            Assert.Equal(TBedienBildReset._ReglerBild3, LetztesBildVorResetHandler.leseLetztesBildVorReset());
        }

        [Fact]
        public void NoOrUnreadableStoredScreen_GivesLetztesBild()
        {
            LetztesBildVorResetHandler.letztesBildLoeschen();
            Assert.Equal(TBedienBildReset._letztesBild, LetztesBildVorResetHandler.leseLetztesBildVorReset());

            FileSystemHandler.Instance.writeFile("LetztesBild.dat", "kein Bild");
            Assert.Equal(TBedienBildReset._letztesBild, LetztesBildVorResetHandler.leseLetztesBildVorReset());
        }
    }
}
