/*
 * Checks two Constants helpers: LicenseCheck accepts 0x56781234 for 0x12345678, its 16-bit halves
 * swapped, and rejects the unswapped value; MD5 gives upper-case hex.
 */
using Xunit;

namespace ElreVio.Tests
{
    public class ConstantsTests
    {
        [Fact]
        public void LicenseNumberIsTheHexDigitsWithTheirHalvesSwapped()
        {
            Assert.True(Constants.LicenseCheck(0x12345678, 0x56781234));
            Assert.False(Constants.LicenseCheck(0x12345678, 0x12345678));
        }

        [Fact]
        public void Md5IsUpperCaseHex()
        {
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", Constants.CalculateMD5Hash("abc"));
        }
    }
}
