using System;
using DiconTouch;
using Extern.RenveniaDiconTouchKonfigSystemIO;
using Extern.Zugriffsfunktionen;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDatenbank;
using Xunit;

namespace NorneLia.Tests
{
    /// <summary>
    /// The way from a controller screen's selector to the unit it shows, as ViewModelBase follows it.
    /// </summary>
    [Collection("Geraet")]
    public class ReglerSelektorTests : IDisposable
    {
        private readonly Geraet m_Geraet = GeraeteUmgebung.Starten();

        public void Dispose()
        {
            m_Geraet.Dispose();
        }

        /// <summary>
        /// A temperature input takes the device-wide temperature unit, any other value the unit of its own selector row.
        /// </summary>
        [Theory]
        [InlineData(7, "\u00b0C")]
        [InlineData(11, "%")]
        public void ControllerValue_GetsTheUnitOfItsSelectorKind(int objektId, string einheit)
        {
            RenveniaSelektor selektor = new RenveniaSelektor(Lesen(new RenveniaIdentifier(2, HandleControllerElement.ObjektTypIdReglerbild, 1, objektId, 0)).Wert);
            SystemIO.T_TEMPERATUR temperatur = (SystemIO.T_TEMPERATUR)Lesen(HandleSelektorAttribute.getSelektorTemperatureingangAttribut(selektor)).iWert;

            RenveniaIdentifier einheitId = HandleSelektorAttribute.getSelektorEinheitAttribut(selektor, temperatur != SystemIO.T_TEMPERATUR._Temp_keine);

            Assert.Equal(einheit, Lesen(einheitId).Wert);
        }

        private static RenveniaIdWertPaar Lesen(RenveniaIdentifier id)
        {
            RenveniaIdWertPaar paar = new RenveniaIdWertPaar(id);
            Assert.True(GeraeteUmgebung.Warten(() => { RenveniaDatenWaechterSingleton.Instance.LeseId(paar); return paar.WertIstGueltig; }));
            return paar;
        }
    }
}
