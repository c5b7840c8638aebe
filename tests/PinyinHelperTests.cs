/*
 * Checks PinyinHelper: initials of Chinese characters, the full reading, and a polite title built
 * from the surname's initial.
 */
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class PinyinHelperTests
    {
        [Fact]
        public void Pinyin_InitialsTitleAndFullReading()
        {
            Assert.Equal("zs", PinyinHelper.GetFirstPinyinLetter("张三"));
            // A digit adds nothing to the initials.
            Assert.Equal("z", PinyinHelper.GetFirstPinyinLetter("张3"));
            Assert.Equal("l", PinyinHelper.GetFirstPinyinLetter('绿'));
            // false selects 先生 and true 女士, after the surname's initial.
            Assert.Equal("z先生", PinyinHelper.GetPinyinFirstLetterTitle("张三", false));
            Assert.Equal("zhongguo", PinyinHelper.GetPinyin("中国"));
            Assert.Equal("ma", PinyinHelper.GetPinyin("吗"));
        }

        [Fact]
        public void GetPinyinFirstLetterTitle_EmptyAndEnglishNames()
        {
            // A blank or null name gives 某. An English name gives its first letter in capitals,
            // and a name starting with a digit gives no letter at all.
            Assert.Equal("某女士", PinyinHelper.GetPinyinFirstLetterTitle("  ", true));
            Assert.Equal("某先生", PinyinHelper.GetPinyinFirstLetterTitle(null, false));
            Assert.Equal("S女士", PinyinHelper.GetPinyinFirstLetterTitle("smith", true));
            Assert.Equal("先生", PinyinHelper.GetPinyinFirstLetterTitle("3号", false));
        }
    }
}
