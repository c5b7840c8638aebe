/*
 * Checks that PhoneArea finds an area name by its id, not by list position, and gives an empty
 * string for an unknown or null id.
 */
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class PhoneAreaTests
    {
        [Fact]
        public void GetPhoneAreaNameById_ByIdNotPosition()
        {
            Assert.Equal("香港", PhoneArea.GetPhoneAreaNameById("2"));
            Assert.Equal("澳大利亚", PhoneArea.GetPhoneAreaNameById("36"));
            Assert.Equal("", PhoneArea.GetPhoneAreaNameById("100000"));
            Assert.Equal("", PhoneArea.GetPhoneAreaNameById(null));
        }
    }
}
