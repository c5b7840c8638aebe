/*
 * Checks the ConvertLargeMoney helpers on decimal and int, which show an amount in units of ten
 * thousand with the 万 suffix. The facts cover rounding, optional decimal places, an optional
 * suffix, and non-positive amounts.
 */
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class NumberFormaterTests
    {
        [Fact]
        public void LargeMoney_IsShownInWan()
        {
            Assert.Equal("5万", 50000m.ConvertLargeMoney());
            // 12345 / 10000 = 1.2345, shown with 2 places as 1.23.
            Assert.Equal("1.23万", 12345m.ConvertLargeMoney(2));
            Assert.Equal("5万", 50000.ConvertLargeMoney());
            // The false argument leaves out the suffix.
            Assert.Equal("5", 50000.ConvertLargeMoney(0, false));
            Assert.Equal("-5万", (-50000m).ConvertLargeMoneyExpand());
        }

        [Fact]
        public void LargeMoney_RoundsHalfAwayFromZero()
        {
            // 1.5 rounds to 2 and 2.5 to 3, so midpoints go away from zero rather than to even.
            Assert.Equal("2万", 15000m.ConvertLargeMoney());
            Assert.Equal("3万", 25000m.ConvertLargeMoney());
            Assert.Equal("3万", 25000.ConvertLargeMoney());
            Assert.Equal("-3万", (-25000m).ConvertLargeMoneyExpand());
        }

        [Fact]
        public void LargeMoney_ZeroAndBelow()
        {
            Assert.Equal("0", 0m.ConvertLargeMoney());
            // ConvertLargeMoney gives 0 for any negative amount; only the Expand form keeps the
            // sign.
            Assert.Equal("0", (-50000m).ConvertLargeMoney());
            Assert.Equal("0", (-50000).ConvertLargeMoney());
            Assert.Equal("0", 0m.ConvertLargeMoneyExpand());
        }
    }
}
