/*
 * Checks that HttpSelfHttpUtltity.CurrentIp is one of the addresses DNS resolves for the local
 * host name, so the test passes whichever of them it picks.
 */
using System.Linq;
using System.Net;
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class HttpSelfHttpUtltityTests
    {
        [Fact]
        public void CurrentIp_IsAnAddressOfThisHost()
        {
            var addresses = Dns.GetHostEntry(Dns.GetHostName()).AddressList.Select(a => a.ToString());

            Assert.Contains(HttpSelfHttpUtltity.CurrentIp, addresses);
        }
    }
}
