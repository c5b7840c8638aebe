using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Jalnenex.HeadHunter.FrameWork
{
    public class HttpUtilityTool : IDisposable
    {
        private readonly string Url;

        /// <summary>
        /// Created by the constructor and then configured in place by whichever send method the
        /// caller uses.
        /// </summary>
        private HttpWebRequest Request;

        public HttpUtilityTool(string url)
        {
            Url = url;
            Request = (HttpWebRequest)WebRequest.Create(url);
            // Timeout is in milliseconds and covers GetRequestStream and GetResponse, so a reply
            // slower than two seconds ends in a WebException.
            Request.Timeout = 2000;
        }

        public HttpUtilityTool(string url, string contentType)
            : this(url)
        {
            if (!string.IsNullOrEmpty(contentType))
                Request.ContentType = contentType;
        }

        /// <summary>
        /// 以表单方式提交 sJsonValues 参数
        /// </summary>
        /// <param name="dataParameter">sJsonValues 的值</param>
        /// <returns>返回的响应内容</returns>
        public string Post(string dataParameter)
        {
            Request.Method = "POST";
            Request.ContentType = "application/x-www-form-urlencoded";
            using (Stream sw = Request.GetRequestStream())
            {
                // The form body is a single field named sJsonValues, with the caller's value
                // placed after the equals sign unchanged.
                dataParameter = "sJsonValues=" + dataParameter;
                var btArray = Encoding.UTF8.GetBytes(dataParameter);
                sw.Write(btArray, 0, btArray.Length);
            }
            // GetResponse throws a WebException for an error status, so only a successful reply is
            // read here.
            using (var sr = new StreamReader(Request.GetResponse().GetResponseStream(), Encoding.UTF8))
            {
                return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// 提交基于JSON的Post数据
        /// </summary>
        /// <param name="param">传入提交参数 { filter : [ { "property" : "ProductUnion_Status", "type":"List", "value":"Normal" } ] } </param>
        /// <returns>返回实体字符</returns>
        public string PostMoths(string param)
        {
            Request.Method = "POST";
            Request.ContentType = "application/json;charset=UTF-8";
            byte[] payload = Encoding.UTF8.GetBytes(param);
            // ContentLength counts bytes, not characters, and must equal what is written: "中"
            // alone is one character but three UTF-8 bytes, so ContentLength is 3.
            Request.ContentLength = payload.Length;
            Stream writer = Request.GetRequestStream();
            writer.Write(payload, 0, payload.Length);
            // Closing the request stream completes the body, which must happen before GetResponse
            // asks for the reply.
            writer.Close();
            using (var sr = new StreamReader(Request.GetResponse().GetResponseStream(), Encoding.UTF8))
            {
                return sr.ReadToEnd();
            }
        }

        public async Task<string> PostAysncMoths(string param, string token = "")
        {
            this.Request.Method = "POST";
            this.Request.ContentType = "application/json;charset=UTF-8";
            byte[] payload = Encoding.UTF8.GetBytes(param);
            this.Request.ContentLength = payload.Length;
            // The token header is added only when a token is given; with the default empty string
            // the request goes out without it.
            if (!string.IsNullOrEmpty(token))
            {
                this.Request.Headers["token"] = token;
            }

            Stream writer = this.Request.GetRequestStream();
            writer.Write(payload, 0, payload.Length);
            writer.Close();
            using (var sr = new StreamReader(this.Request.GetResponse().GetResponseStream(), Encoding.UTF8))
            {
                return sr.ReadToEnd();
            }
        }

        // token 传送版的
        public string PostMothsToken(string param, string token, string tokenName = "token")
        {
            Request.Method = "POST";
            Request.ContentType = "application/json;charset=UTF-8";
            byte[] payload = Encoding.UTF8.GetBytes(param);
            Request.ContentLength = payload.Length;
            // Unlike PostAysncMoths, this method always sets the header, under the name in
            // tokenName, even when token is empty.
            Request.Headers[tokenName] = token;
            Stream writer = Request.GetRequestStream();
            writer.Write(payload, 0, payload.Length);
            writer.Close();
            using (var sr = new StreamReader(Request.GetResponse().GetResponseStream(), Encoding.UTF8))
            {
                return sr.ReadToEnd();
            }
        }

        public string Get()
        {
            Request.Method = "GET";
            Request.ContentType = "text/html;charset=UTF-8";
            var httpWebResponse = (HttpWebResponse)Request.GetResponse();
            var responseStream = httpWebResponse.GetResponseStream();

            // The reply is decoded as UTF-8 whatever charset the server declares.
            var streamReader = new StreamReader(responseStream, Encoding.GetEncoding("utf-8"));
            var content = streamReader.ReadToEnd();

            streamReader.Close();
            responseStream.Close();

            return content;
        }

        #region   简历请求接口方法

        /// <summary>
        /// 简历请求接口方法
        /// </summary>
        /// <param name="jsonParas">json格式的参数</param>
        /// <returns></returns>
        public string ResumeJobPost(string jsonParas)
        {
            Request.Method = "POST";
            Request.ContentType = "application/json";
            // StreamWriter defaults to UTF-8 without a byte order mark, and disposing it closes
            // the request stream, completing the body before GetResponse.
            using (StreamWriter streamWriter = new StreamWriter(Request.GetRequestStream()))
            {
                streamWriter.Write(jsonParas);
            }

            // Unlike the other posts, a WebException still yields the server's body. A failure
            // without a response, such as a timeout, is thrown on as the WebException.
            HttpWebResponse httpResponse;
            try
            {
                httpResponse = (HttpWebResponse)Request.GetResponse();
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                httpResponse = (HttpWebResponse)ex.Response;
            }

            var stream = httpResponse.GetResponseStream();
            var reader = new StreamReader(stream, Encoding.GetEncoding("utf-8"));
            var result = reader.ReadToEnd();
            reader.Close();

            return result;
        }

        /// <summary>
        /// Unicode转字符串
        /// </summary>
        /// <param name="srcText">经过Unicode编码的字符串</param>
        /// <returns>正常字符串</returns>
        public static string UnicodeToString(String srcText)
        {
            string dst = "";
            string src = srcText;
            var len = srcText.Length / 6;
            for (int i = 0; i <= len - 1; i++)
            {
                string str = src.Substring(0, 6).Substring(2);  //Unicode
                src = src.Substring(6);
                byte[] bytes = new byte[2];
                bytes[1] = byte.Parse(str.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                bytes[0] = byte.Parse(str.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                dst += Encoding.Unicode.GetString(bytes);
            }

            return dst;
        }

        public static string getResult(string result)
        {
            for (int i = 0; i < result.Length; i++)
            {
                // Only a \uXXXX escape is decoded; any other backslash is kept as it is.
                if (result[i] == '\\' && i + 6 <= result.Length && Regex.IsMatch(result.Substring(i, 6), @"^\\u[0-9a-fA-F]{4}$"))
                {
                    string output = result.Substring(i, 6);
                    string srcText = UnicodeToString(output);
                    result = result.Replace(output, srcText);
                    result = getResult(result);
                    break;
                }
            }
            return result;
        }

        #endregion

        #region Dispose

        public void Dispose()
        {
            // Only drops the request reference; each send method has already closed its own
            // streams and readers.
            Request = null;
            GC.SuppressFinalize(this);
        }

        #endregion Dispose
    }
}
