/*
 * Checks how a trace line is read into 130 slots. The number after the ':' picks which slot comes
 * first: a quarter of it for analog traces and half of it for binary ones. An entry that cannot be
 * read, or a slot with no entry, comes out as NaN. The subclasses expose the protected
 * SpurKoordinaten so the tests can read the result.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Renvenia.RenveniaBasics;
using Xunit;

namespace NorneLia.Tests
{
    public class SchreiberSpurTests
    {
        private class AnalogSpur : RenveniaAnalogSpur
        {
            public Collection<double> Werte { get { return SpurKoordinaten; } }
        }

        private class BinaerSpur : RenveniaBinaerSpur
        {
            public Collection<double> Werte { get { return SpurKoordinaten; } }
        }

        private static string Spur(int anzahl, string start)
        {
            // For anzahl 3 and start "40" this gives "0,1,2,:40", so each slot holds its own index
            // and each value read back shows which slot was placed there.
            return string.Join(",", Enumerable.Range(0, anzahl)) + ",:" + start;
        }

        [Fact]
        public void AnalogTrace_StartsAtAQuarterOfTheStartValueAndWrapsAt130()
        {
            AnalogSpur spur = new AnalogSpur();
            // Start 40 makes slot 10 come first, so index 119 holds slot 129 and index 120 wraps
            // round to slot 0; slot 5 is set to "-" and shows up as NaN at index 125.
            spur.PushLine(Spur(130, "40").Replace(",5,", ",-,"));

            Assert.Equal(130, spur.Werte.Count);
            Assert.Equal(10.0, spur.Werte[0]);
            Assert.Equal(129.0, spur.Werte[119]);
            Assert.Equal(0.0, spur.Werte[120]);
            Assert.True(double.IsNaN(spur.Werte[125]));
        }

        [Fact]
        public void BinaryTrace_StartsAtHalfTheStartValue_MissingValuesAreNaN()
        {
            BinaerSpur spur = new BinaerSpur();
            // Start 40 halved makes slot 20 come first; slots 100 to 129 get no entry, so indices
            // 80 onward are NaN until slot 0 comes up at index 110.
            spur.PushLine(Spur(100, "40"));

            Assert.Equal(20.0, spur.Werte[0]);
            Assert.Equal(99.0, spur.Werte[79]);
            Assert.True(double.IsNaN(spur.Werte[80]));
            Assert.Equal(0.0, spur.Werte[110]);
        }

        [Fact]
        public void TraceWithUnreadableStart_StartsAtTheLastSlot()
        {
            AnalogSpur spur = new AnalogSpur();
            spur.PushLine(Spur(130, "x"));

            Assert.Equal(129.0, spur.Werte[0]);
            Assert.Equal(0.0, spur.Werte[1]);
        }
    }
}
