/*
 * Checks MobileCheck.GetMobileNumBelongTo against a local MobileLookupService reached through the
 * default web proxy, so the lookup is answered on loopback. A blank or null number gives null.
 */
using System.Net;
using MobileLookup;
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class MobileCheckTests
    {
        [Fact]
        public void GetMobileNumBelongTo_ReadsTheLookupServicesReply()
        {
            int port = EchoServer.FreePort();
            // The previous proxy is kept so the finally block can put it back for later tests.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            using (new MobileLookupService(port))
            {
                // Loopback calls of other tests keep going direct.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port, true);
                try
                {
                    // Only the mobile field of the parsed reply is checked.
                    Assert.Equal("13800138000", MobileCheck.GetMobileNumBelongTo("13800138000").mobile);
                }
                finally
                {
                    WebRequest.DefaultWebProxy = proxy;
                }
            }
        }

        [Fact]
        public void GetMobileNumBelongTo_EmptyNumber_IsNull()
        {
            Assert.Null(MobileCheck.GetMobileNumBelongTo(""));
            Assert.Null(MobileCheck.GetMobileNumBelongTo(null));
        }
    }
}
