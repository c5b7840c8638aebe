/*
 * Builds a script or stylesheet tag for a site path and adds the file's last write time in UTC
 * ticks as a _t query value, so the URL changes whenever the file does. The path is mapped onto
 * the application root by turning slashes into backslashes, so it needs a leading slash.
 */
using System.IO;
using System.Web;
namespace Jalnenex.HeadHunter.FrameWork
{
    public sealed class HtmlExtensionLink
    {
        private static readonly string SRoot = HttpRuntime.AppDomainAppPath.TrimEnd('\\');
        private static readonly string jsScript = "<script type=\"text/javascript\" src=\"{0}?_t={1}\"></script>\r\n";
        private static readonly string cssLink = "<link type=\"text/css\" rel=\"Stylesheet\" href=\"{0}?_t={1}\" />\r\n";

        public static string Js(string path)
        {
            string version = File.GetLastWriteTimeUtc(SRoot + path.Replace("/", "\\")).Ticks.ToString();
            return string.Format(jsScript, path, version);
        }

        public static string Css(string path)
        {
            string version = File.GetLastWriteTimeUtc(SRoot + path.Replace("/", "\\")).Ticks.ToString();
            return string.Format(cssLink, path, version);
        }
    }
}
