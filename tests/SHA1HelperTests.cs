/*
 * Checks that HashSHA1 returns the SHA-1 digest of a string as uppercase hex.
 */
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class SHA1HelperTests
    {
        [Fact]
        public void HashSHA1_IsUppercaseHex()
        {
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", SHA1Helper.HashSHA1("abc"));
        }
    }
}
