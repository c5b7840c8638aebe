/*
 * Tests TimeUitlity's Chinese weekday names, its weekday-plus-part-of-day text (empty for null),
 * and the hour bounds of TimeRegion.
 */
using System;
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class TimeUitlityTests
    {
        [Fact]
        public void PartOfDayAndWeekday_InChinese()
        {
            Assert.Equal("星期一", TimeUitlity.CurrentWeek(new DateTime(2026, 12, 14)));
            Assert.Equal("星期日", TimeUitlity.CurrentWeek(new DateTime(2026, 12, 13)));
            Assert.Equal("星期一上午", TimeUitlity.FormateTime(new DateTime(2026, 12, 14, 9, 30, 0)));
            Assert.Equal("", TimeUitlity.FormateTime(null));
        }

        /// <summary>
        /// Bounds: 5 is still 凌晨, 6 starts 上午, 12 is 中午, 13 and 18 are 下午, and 19, 24 and -1 all
        /// give 晚上.
        /// </summary>
        [Theory]
        [InlineData(0, "凌晨")]
        [InlineData(5, "凌晨")]
        [InlineData(6, "上午")]
        [InlineData(12, "中午")]
        [InlineData(13, "下午")]
        [InlineData(18, "下午")]
        [InlineData(19, "晚上")]
        [InlineData(24, "晚上")]
        [InlineData(-1, "晚上")]
        public void TimeRegion_Bounds(int hour, string region)
        {
            Assert.Equal(region, TimeUitlity.TimeRegion(hour));
        }
    }
}
