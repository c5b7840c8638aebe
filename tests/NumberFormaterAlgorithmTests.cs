/*
 * Runs the same cases through the three INumberFormatter implementations, chosen by number, to
 * show they agree on truncation, thousands separators and dropping an all-zero fraction. A last
 * fact records where they differ on a fraction with a nonzero digit.
 */
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class NumberFormaterAlgorithmTests
    {
        /// <summary>
        /// Any number other than 1 or 2 gives the third algorithm.
        /// </summary>
        private static INumberFormatter Formatter(int algorithm)
        {
            switch (algorithm)
            {
                case 1: return new NumberFormaterAlgorithm1();
                case 2: return new NumberFormaterAlgorithm2();
                default: return new NumberFormaterAlgorithm3();
            }
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void FormatNumber_TruncatesWithOrWithoutSeparators(int algorithm)
        {
            INumberFormatter formatter = Formatter(algorithm);

            // The arguments are value, decimal places, thousands separators and trim.
            Assert.Equal("1,234.56", formatter.FormatNumber(1234.5678m, 2, true, false));
            Assert.Equal("1234.56", formatter.FormatNumber(1234.5678m, 2, false, false));
            // 2.789 becomes 2.78, not 2.79, because extra digits are cut rather than rounded.
            // Likewise 1234.99 with no places gives 1234.
            Assert.Equal("2.78", formatter.FormatNumber(2.789m, 2, false, false));
            Assert.Equal("1234", formatter.FormatNumber(1234.99m, 0, false, false));
            // Without trimming, the fraction is padded to the requested number of places.
            Assert.Equal("0.50", formatter.FormatNumber(0.5m, 2, false, false));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void FormatNumber_TrimEnd_DropsOnlyAWholeZeroFraction_AndKeepsTheIntegerDigits(int algorithm)
        {
            INumberFormatter formatter = Formatter(algorithm);

            // With two places 5 would be 5.00; trimming drops the all-zero fraction together with
            // its point.
            Assert.Equal("5", formatter.FormatNumber(5m, 2, false, true));
            Assert.Equal("1200", formatter.FormatNumber(1200m, 0, false, true));
            // The integer part's zeros must stay: 1200 must not become 12.
            Assert.Equal("1200", formatter.FormatNumber(1200m, 2, false, true));
            Assert.Equal("1,200", formatter.FormatNumber(1200m, 2, true, true));
            Assert.Equal("100", formatter.FormatNumber(100m, 2, false, true));
            // Zero still shows as a single 0.
            Assert.Equal("0", formatter.FormatNumber(0m, 2, false, true));
        }

        [Fact]
        public void FormatNumber_TrimEnd_OfAPartFraction()
        {
            // Algorithm1 keeps a fraction that is not all zeros as it is; the others drop its
            // trailing zeros.
            Assert.Equal("5.10", Formatter(1).FormatNumber(5.1m, 2, false, true));
            Assert.Equal("5.1", Formatter(2).FormatNumber(5.1m, 2, false, true));
            Assert.Equal("0.5", Formatter(3).FormatNumber(0.5m, 2, false, true));
        }
    }
}
