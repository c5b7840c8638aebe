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
                var ipHostEntry = Dns.GetHostByName(Dns.GetHostName());
                var address = ipHostEntry.AddressList;
                // The result is whatever address the resolver lists first.
                return address[0].ToString();
            }
        }
    }
}
