/*
 * Checks that a string such as 703.02.05-001 splits into device id, compatibility index, software
 * index and test version, and that a string that cannot be read gives the default number.
 */
using Renvenia.RenveniaBasics;
using Xunit;

namespace NorneLia.Tests
{
    public class VersionsNummerTests
    {
        [Fact]
        public void VersionString_IsReadIntoItsFields()
        {
            RenveniaVersionsNummer nummer = new RenveniaVersionsNummer("703.02.05-001");

            Assert.Equal(703, nummer.GeraeteIdNummer);
            Assert.Equal(2, nummer.KompatibilitaetsIndex);
            Assert.Equal(5, nummer.SoftwareversionsIndex);
            Assert.Equal(1, nummer.SoftwareindexTestversion);
            Assert.Equal(new RenveniaVersionsNummer(703, 2, 5, 1), nummer);
        }

        [Fact]
        public void UnreadableVersionString_GivesTheInvalidNumber()
        {
            RenveniaVersionsNummer nummer = new RenveniaVersionsNummer("V1.2");

            // The default number prints as 000.00.00, with no test version part.
            Assert.True(nummer == new RenveniaVersionsNummer());
            Assert.Equal("000.00.00", nummer.FullVersionString);
        }
    }
}
