/*
 * Checks each HttpUtilityTool call against a local EchoServer, which answers with the request's
 * method, content type, token and body joined by bars. It also checks the unicode-escape decoding.
 * Every call uses a new tool instance. Error handling is tested with a reply of status 400 and
 * with a listener that never answers.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class HttpUtilityToolTests
    {
        [Fact]
        public async Task EachCall_SendsItsBodyContentTypeAndToken()
        {
            const string json = "{\"id\":1}";
            const string jsonType = "application/json;charset=UTF-8";
            using (var server = new EchoServer())
            {
                // Post sends the JSON as the form field sJsonValues, not as a JSON body.
                Assert.Equal("POST|application/x-www-form-urlencoded||sJsonValues=" + json, new HttpUtilityTool(server.Url).Post(json));
                Assert.Equal("POST|" + jsonType + "||" + json, new HttpUtilityTool(server.Url).PostMoths(json));
                // The token passed in shows up in the third field; calls without one leave it
                // empty.
                Assert.Equal("POST|" + jsonType + "|t1|" + json, new HttpUtilityTool(server.Url).PostMothsToken(json, "t1"));
                Assert.Equal("POST|" + jsonType + "|t2|" + json, await new HttpUtilityTool(server.Url).PostAysncMoths(json, "t2"));
                Assert.Equal("POST|" + jsonType + "||" + json, await new HttpUtilityTool(server.Url).PostAysncMoths(json));
                // Get sends no body, but still reports an HTML content type.
                Assert.Equal("GET|text/html;charset=UTF-8||", new HttpUtilityTool(server.Url).Get());
                Assert.Equal("POST|application/json||" + json, new HttpUtilityTool(server.Url).ResumeJobPost(json));
            }
        }

        [Fact]
        public void ResumeJobPost_KeepsTheErrorBody_WhereThePostsThrow_AndThrowsWithoutAResponse()
        {
            using (var server = new EchoServer())
            {
                // The status query asks the echo server to answer with 400, so each call meets an
                // error reply.
                string url = server.Url + "?status=400";

                // On the same 400 reply, ResumeJobPost returns the body while PostMoths throws
                // WebException.
                Assert.Equal("POST|application/json||{}", new HttpUtilityTool(url).ResumeJobPost("{}"));
                Assert.Throws<WebException>(() => new HttpUtilityTool(url).PostMoths("{}"));
            }

            // A listener that never answers, so the request times out with no response.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            // Port 0 lets the OS pick a free port, which is read back from LocalEndpoint.
            string silentUrl = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/";
            // With no reply at all there is no body to return, so ResumeJobPost throws too.
            Assert.Throws<WebException>(() => new HttpUtilityTool(silentUrl).ResumeJobPost("{}"));
            silent.Stop();
        }

        [Fact]
        public void UnicodeEscapes_AreDecoded_OtherEscapesKept()
        {
            Assert.Equal("中文", HttpUtilityTool.UnicodeToString("\\u4e2d\\u6587"));
            Assert.Equal("{\"name\":\"张三\",\"ok\":true}", HttpUtilityTool.getResult("{\"name\":\"\\u5f20\\u4e09\",\"ok\":true}"));
            Assert.Equal("{\"say\":\"\\\"嗨\\\"\\n\"}", HttpUtilityTool.getResult("{\"say\":\"\\\"\\u55e8\\\"\\n\"}"));
            Assert.Equal("C:\\temp", HttpUtilityTool.getResult("C:\\temp"));
        }
    }
}
