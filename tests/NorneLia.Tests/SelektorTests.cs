/*
 * Checks how a selector value string is turned into a five-part identifier, and when that
 * identifier counts as invalid or switched off.
 */
using Renvenia.RenveniaBasics;
using Xunit;

namespace NorneLia.Tests
{
    public class SelektorTests
    {
        [Fact]
        public void SelectorValue_GivesTheAddressBeforeTheFirstSlash()
        {
            // The leading slash and the name after the second slash are both dropped, which leaves
            // 2.171.3.1.0.
            RenveniaSelektor selektor = new RenveniaSelektor("/2.171.3.1.0/Analog 4");

            Assert.Equal(new RenveniaIdentifier(2, 171, 3, 1, 0), selektor);
            Assert.False(selektor.IsInvalid());
        }

        /// <summary>
        /// The four cases are an empty string, a lone slash, a part that is not a number, and only
        /// three parts.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("/")]
        [InlineData("2.171.x.0.0/Analog")]
        [InlineData("2.171.0/Analog")]
        public void EmptyOrMalformedSelectorValue_IsInvalid(string wert)
        {
            Assert.True(new RenveniaSelektor(wert).IsInvalid());
        }

        [Fact]
        public void SwitchedOffSelectors_AreKnownOnEveryModule()
        {
            // The switched-off form is recognised on both module 7 and module 2, but 2.323.1.0.0
            // is not switched off, so the type number alone does not decide it.
            Assert.True(new RenveniaSelektor("7.323.0.0.0").isAbgeschaltet);
            Assert.True(new RenveniaSelektor("2.371.0.0.0").isAbgeschaltet);
            Assert.False(new RenveniaSelektor("2.323.1.0.0").isAbgeschaltet);
            Assert.False(new RenveniaSelektor("2.171.0.0.0").isAbgeschaltet);
        }
    }
}
