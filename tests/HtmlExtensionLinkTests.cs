/*
 * Checks that HtmlExtensionLink builds script and stylesheet tags whose URL carries the file's
 * last write time in ticks as a _t query value. The file is found under the application path held
 * in the AppDomain data.
 */
using System;
using System.IO;
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class HtmlExtensionLinkTests
    {
        static HtmlExtensionLinkTests()
        {
            // As a static constructor, this runs once for the class before its first fact.
            ConfigurationFirst.Read();
        }

        [Fact]
        public void JsAndCss_CarryTheFilesWriteTime()
        {
            // A fresh folder under the temp path keeps these files apart from other runs.
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "static"));
            var js = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);
            var css = new DateTime(2026, 2, 3, 4, 5, 6, DateTimeKind.Utc);
            File.WriteAllText(Path.Combine(root, "static", "a.js"), "var a;");
            File.WriteAllText(Path.Combine(root, "static", "a.css"), "a {}");
            // The two files get different fixed times, showing that each tag reads its own file's
            // time.
            File.SetLastWriteTimeUtc(Path.Combine(root, "static", "a.js"), js);
            File.SetLastWriteTimeUtc(Path.Combine(root, "static", "a.css"), css);
            // As ASP.NET sets it, before HtmlExtensionLink first reads it.
            AppDomain.CurrentDomain.SetData(".appPath", root + Path.DirectorySeparatorChar);

            // The UTC write time's ticks appear after _t, and each tag ends with CRLF.
            Assert.Equal("<script type=\"text/javascript\" src=\"/static/a.js?_t=" + js.Ticks + "\"></script>\r\n", HtmlExtensionLink.Js("/static/a.js"));
            Assert.Equal("<link type=\"text/css\" rel=\"Stylesheet\" href=\"/static/a.css?_t=" + css.Ticks + "\" />\r\n", HtmlExtensionLink.Css("/static/a.css"));
        }
    }
}
