/*
 * Looks up the province, city and carrier of a mobile number through a web service and
 * deserializes the reply. It returns null when the number is empty, the reply is empty, or no
 * payload is found in it.
 */
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using System.Text.RegularExpressions;
namespace Jalnenex.HeadHunter.FrameWork
{
    public class MobileCheck
    {
        public static MobileNumBelongingToResult GetMobileNumBelongTo(string mobileNumble)
        {
            if (string.IsNullOrEmpty(mobileNumble))
                return null;
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(string.Format("http://virtual.paipai.com/extinfo/GetMobileProductInfo?mobile={0}&amount=10000", mobileNumble));
            request.Method = "GET";
            using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream(), Encoding.Default))
            {
                string returnJson = reader.ReadToEnd();
                if (string.IsNullOrEmpty(returnJson))
                    return null;
                // The reply wraps JSON in a callback call. The pattern takes everything after the
                // first "(" up to the last ");" on that line, so cb({"mobile":"1"}); yields
                // {"mobile":"1"}.
                Regex rg = new Regex(@"(?<=(\()).*(?=(\);))");
                var match = rg.Match(returnJson);
                if (string.IsNullOrEmpty(match.Value))
                    return null;
                return JsonConvert.DeserializeObject<MobileNumBelongingToResult>(match.Value);
            }
        }
    }

    // 手机号码归属地查询结果
    public class MobileNumBelongingToResult
    {
        /// <summary>
        /// The lower-case names match the keys of the service's JSON reply.
        /// </summary>
        public string mobile
        {
            get;
            set;
        }
        public string province
        {
            get;
            set;
        }
        public string isp
        {
            get;
            set;
        }
        public string cityname
        {
            get;
            set;
        }

    }
}
