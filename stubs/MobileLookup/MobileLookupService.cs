// Stand-in for the mobile-number lookup service that MobileCheck calls, which can't be reached
// here. A caller starts it on a port and points the web proxy at 127.0.0.1 on that port;
// MobileCheck's URL stays as written. No served package knows a number's province, carrier or
// city, so those come back empty.
using System;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace MobileLookup
{
    /// <summary>
    /// Answers GET /extinfo/GetMobileProductInfo?mobile=...&amp;amount=... with the result JSON inside
    /// a callback wrapper, "mobileInfo({...});".
    /// </summary>
    public class MobileLookupService : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        /// <summary>
        /// Listens on the port for requests sent through it as a proxy. A proxied request names the
        /// service's host, not this one, so the prefix takes any host ("*"), which HttpListener
        /// binds on all of this machine's addresses; callers reach it on 127.0.0.1.
        /// </summary>
        public MobileLookupService(int port)
        {
            _listener.Prefixes.Add("http://*:" + port + "/");
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                bool found = context.Request.Url.AbsolutePath == "/extinfo/GetMobileProductInfo";
                string result = JsonConvert.SerializeObject(new
                {
                    mobile = context.Request.QueryString["mobile"],
                    province = "",
                    isp = "",
                    cityname = ""
                });
                byte[] body = Encoding.UTF8.GetBytes(found ? "mobileInfo(" + result + ");" : "");
                context.Response.StatusCode = found ? 200 : 404;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
