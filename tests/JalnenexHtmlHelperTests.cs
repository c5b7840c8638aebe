/*
 * Checks the string helpers that HTML-encode text for a textarea or a page view. The view form
 * turns each newline into a break tag, and blank input gives the supplied fallback.
 */
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class JalnenexHtmlHelperTests
    {
        static JalnenexHtmlHelperTests()
        {
            ConfigurationFirst.Read();
        }

        [Fact]
        public void TextIsEncoded_AndNewlinesBecomeBreaks()
        {
            Assert.Equal("a&lt;b&gt;", "a<b>".ToTextareaValue());
            Assert.Equal("无", " ".ToTextareaValue("无"));
            Assert.Equal("a&lt;b<br />c", "a<b\nc".ToViewHtml());
            Assert.Equal("无", "".ToViewHtml("无"));
            // The third argument replaces the default <br /> as the newline marker.
            Assert.Equal("a<p/>b", "a\nb".ToViewHtml("", "<p/>"));
        }
    }
}
