using System.Net;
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
                Assert.Equal("POST|application/x-www-form-urlencoded||sJsonValues=" + json, new HttpUtilityTool(server.Url).Post(json));
                Assert.Equal("POST|" + jsonType + "||" + json, new HttpUtilityTool(server.Url).PostMoths(json));
                Assert.Equal("POST|" + jsonType + "|t1|" + json, new HttpUtilityTool(server.Url).PostMothsToken(json, "t1"));
                Assert.Equal("POST|" + jsonType + "|t2|" + json, await new HttpUtilityTool(server.Url).PostAysncMoths(json, "t2"));
                Assert.Equal("POST|" + jsonType + "||" + json, await new HttpUtilityTool(server.Url).PostAysncMoths(json));
                Assert.Equal("GET|text/html;charset=UTF-8||", new HttpUtilityTool(server.Url).Get());
                Assert.Equal("POST|application/json||" + json, new HttpUtilityTool(server.Url).ResumeJobPost(json));
            }
        }

        [Fact]
        public void ResumeJobPost_KeepsTheErrorBody_WhereThePostsThrow()
        {
            using (var server = new EchoServer())
            {
                string url = server.Url + "?status=400";

                Assert.Equal("POST|application/json||{}", new HttpUtilityTool(url).ResumeJobPost("{}"));
                Assert.Throws<WebException>(() => new HttpUtilityTool(url).PostMoths("{}"));
            }
        }

        [Fact]
        public void UnicodeEscapes_AreDecoded()
        {
            Assert.Equal("中文", HttpUtilityTool.UnicodeToString("\\u4e2d\\u6587"));
            Assert.Equal("{\"name\":\"张三\",\"ok\":true}", HttpUtilityTool.getResult("{\"name\":\"\\u5f20\\u4e09\",\"ok\":true}"));
        }
    }
}
