/*
 * Posts a byte array to Url and returns the response body as text. Url must be set, by the
 * property or the constructor, before Post is called.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Jalnenex.HeadHunter.FrameWork
{
    public class HttpCustomUtility
    {
        public HttpCustomUtility()
        {
        }

        public HttpCustomUtility(string url)
        {
            Url = url;
        }

        private string FrmContentType(ContentType ct)
        {
            switch (ct)
            {
                case ContentType.Json: return "application/json";
                case ContentType.Form: return "application/x-www-form-urlencoded";
                // Json and Form map to their media types, and any other value leaves the content
                // type empty.
                default: return String.Empty;
            }
        }

        public string Url { get; set; }

        public string Post(byte[] v, ContentType ct)
        {
            HttpWebRequest request = (HttpWebRequest) HttpWebRequest.Create(Url);
            request.Method = "POST";
            request.ContentType = FrmContentType(ct);
            using (Stream requestStream = request.GetRequestStream())
            {
                requestStream.Write(v, 0, v.Length);
                using (StreamReader streamReader =
                    new StreamReader(request.GetResponse().GetResponseStream(), Encoding.UTF8))
                {
                    // The body is decoded as UTF-8 whatever charset the server declares.
                    return streamReader.ReadToEnd();
                }
            }
        }
    }
}
