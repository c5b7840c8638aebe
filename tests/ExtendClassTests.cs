/*
 * Checks extension methods on strings, dates, streams, longs and dictionaries, plus
 * RegexHelper.GetIntFrom, against fixed inputs. Each fact stands alone and shares no state with
 * the others. Several facts pin down edge cases: empty input, dates in either order, the stream
 * position after a read, and text with no number.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class ExtendClassTests
    {
        [Fact]
        public void FormatName_KeepsTheFirstCharacter()
        {
            // Each character after the first becomes one asterisk, so three characters give the
            // first plus two stars. A one-character or empty name comes back unchanged.
            Assert.Equal("张**", "张三丰".FormatName());
            Assert.Equal("李", "李".FormatName());
            Assert.Equal("", "".FormatName());
        }

        [Fact]
        public void SubtractHour_CountsAnyPartOfAnHourAsWhole()
        {
            var from = new DateTime(2026, 1, 1, 8, 0, 0);

            Assert.Equal(2, from.AddMinutes(61).SubtractHour(from));
            // Swapping the two dates gives the same count, so the difference has no sign. Any part
            // of an hour counts as a whole hour: 61 minutes gives 2, and exactly one hour stays 1.
            Assert.Equal(2, from.SubtractHour(from.AddMinutes(61)));
            Assert.Equal(1, from.AddHours(1).SubtractHour(from));
        }

        [Fact]
        public void ToByte_ReadsTheStream()
        {
            var stream = new MemoryStream(new byte[] { 1, 2, 3 });

            Assert.Equal(new byte[] { 1, 2, 3 }, stream.ToByte());
            // After reading, Position is back at 0, so the next call reads the same bytes again.
            // Asking for 4 bytes from a 3-byte stream pads the result with a zero.
            Assert.Equal(0, stream.Position);
            Assert.Equal(new byte[] { 1, 2, 3, 0 }, stream.ToByte(4));
        }

        [Fact]
        public void ConvertDateTime_TakesTenDigitsAsSeconds_ElseMilliseconds()
        {
            // 1700000000 seconds after the Unix epoch is this UTC moment, compared in local time.
            // The 13-digit value is the same instant plus 123 milliseconds.
            DateTime expected = new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc).ToLocalTime();

            Assert.Equal(expected, 1700000000L.ConvertDateTime());
            Assert.Equal(expected.AddMilliseconds(123), 1700000000123L.ConvertDateTime());
        }

        [Fact]
        public void Base64_RoundTrips()
        {
            Assert.Equal("YWJj", "abc".ConvertToBase64String());
            Assert.Equal("abc", "YWJj".ConvertFromBase64String());
            Assert.Equal("张三 abc", "张三 abc".ConvertToBase64String().ConvertFromBase64String());
            // A string of only whitespace encodes to empty, not to the Base64 of a space.
            Assert.Equal("", " ".ConvertToBase64String());
        }

        [Fact]
        public void NumbersInText_TheLargestAndTheFirstInteger()
        {
            // The text holds 3 and 12.5, and the larger one is returned. Text with no number gives
            // 0.
            Assert.Equal(12.5m, "3到12.5年工作经验".Regex_MaxNumber());
            Assert.Equal(0m, "无".Regex_MaxNumber());
            // Only the first run of digits is taken, so the result is 12, not 34.
            Assert.Equal(12, RegexHelper.GetIntFrom("abc12de34"));
            Assert.Equal(0, RegexHelper.GetIntFrom("abc"));
        }

        [Fact]
        public void IsNullOrEmpty_OfADictionary()
        {
            Assert.True(((Dictionary<string, string>)null).IsNullOrEmpty());
            Assert.True(new Dictionary<string, string>().IsNullOrEmpty());
            Assert.False(new Dictionary<string, string> { { "a", "b" } }.IsNullOrEmpty());
        }
    }
}
