using System.Net;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// Web端独有的Http请求
    /// </summary>
    public class HttpSelfHttpUtltity
    {
        /// <summary>
        /// 获取当前服务器IP地址
        /// </summary>
        public static string CurrentIp
        {
            get
            {
                string ok;
                var ipHostEntry = Dns.GetHostByName(Dns.GetHostName());
                var address = ipHostEntry.AddressList;
                // Both branches take the first address, so the result is whatever the resolver
                // lists first.
                if (address.Length > 1)
                {
                    ok = address[0].ToString();
                }
                else
                {
                    ok = address[0].ToString();
                }
                return ok;
            }
        }
    }
}
