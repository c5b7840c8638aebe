/*
 * Tests RegexHelper's phone and email checks and GetDateFrom, which reads a written date out of
 * free text and returns default(DateTime) when it finds none.
 */
using System;
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class RegexHelperTests
    {
        [Fact]
        public void IsTelephone_AndIsEmail()
        {
            Assert.True("13800138000".IsTelephone());
            // Only eleven bare digits pass: separators or a shorter number fail.
            Assert.False("138-0013-8000".IsTelephone());
            Assert.False("1380013".IsTelephone());
            Assert.True("hr@example.com".IsEmail());
            Assert.False("hr.example.com".IsEmail());
            // The whole string must be the address; one inside other text fails.
            Assert.False("写信到 hr@example.com 即可".IsEmail());
        }

        [Fact]
        public void GetDateFrom_ReadsTheWrittenForms()
        {
            Assert.Equal(new DateTime(2010, 5, 3), RegexHelper.GetDateFrom("2010年5月3日入职"));
            Assert.Equal(new DateTime(2010, 5, 3), RegexHelper.GetDateFrom("入职 2010-5-3"));
            // A year and month without a day give the first of the month.
            Assert.Equal(new DateTime(2010, 5, 1), RegexHelper.GetDateFrom("2010/5"));
            Assert.Equal(new DateTime(), RegexHelper.GetDateFrom("无"));
        }

        [Fact]
        public void GetDateFrom_BareYear_IsJanuaryFirst_NotBefore1900()
        {
            Assert.Equal(new DateTime(2012, 1, 1), RegexHelper.GetDateFrom("2012届"));
            Assert.Equal(new DateTime(1900, 1, 1), RegexHelper.GetDateFrom("1850届"));
        }
    }
}
