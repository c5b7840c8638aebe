/*
 * Posts raw bytes to a local EchoServer and checks the echoed method, content type, empty token
 * field and body.
 */
using System.Text;
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class HttpCustomUtilityTests
    {
        [Fact]
        public void Post_SendsTheBytesWithTheChosenContentType()
        {
            using (var server = new EchoServer())
            {
                var http = new HttpCustomUtility(server.Url);

                // The body arrives byte for byte, leading space included. The second argument
                // alone chooses the content type.
                Assert.Equal("POST|application/json|| {\"a\":1}", http.Post(Encoding.UTF8.GetBytes(" {\"a\":1}"), ContentType.Json));
                Assert.Equal("POST|application/x-www-form-urlencoded||a=1", http.Post(Encoding.UTF8.GetBytes("a=1"), ContentType.Form));
            }
        }
    }
}
