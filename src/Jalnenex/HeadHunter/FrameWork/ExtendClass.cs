/*
 * Extension helpers for masking a name, counting hours between two times and copying a stream into
 * a byte array. Others turn a Unix timestamp into local time, encode Base64 through the system
 * default encoding and pick the largest number written in a text. The methods stand alone; only
 * the two ToByte overloads call each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// 扩展类
    /// </summary>
    public static class ExtendClass
    {
        /// <summary>
        /// 处理姓名展示
        /// </summary>
        /// <param name="name">string 传入姓名</param>
        /// <returns></returns>
        public static string FormatName(this string name)
        {
            if (string.IsNullOrEmpty(name))
                return name;
            // Only the first character is kept and every other one becomes an asterisk. "ABC"
            // gives "A**" and a one-character name comes back unchanged.
            var first = name[0];
            var mask = new string('*', Math.Max(0, name.Length - 1));
            return first + mask;
        }
        /// <summary>
        /// 获取结束时间与开始时间小时差，向上取整
        /// </summary>
        /// <param name="end"></param>
        /// <param name="from"></param>
        /// <returns></returns>
        public static int SubtractHour(this DateTime end, DateTime from)
        {
            var currentTime = new TimeSpan(end.Ticks);
            var createTime = new TimeSpan(from.Ticks);
            // Duration makes the order of the arguments irrelevant, and rounding up counts any
            // started hour. 90 minutes give 1.5 and so 2, 61 seconds give 1, and equal times give
            // 0.
            var time = currentTime.Subtract(createTime).Duration();
            return (int)Math.Ceiling(time.TotalMinutes / 60);
        }

        /// <summary>
        /// 将Stream转成byte[]
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static byte[] ToByte(this Stream stream)
        {
            // Read by the overload below, which goes on until the stream gives no more bytes.
            byte[] bytes = stream.ToByte(stream.Length);
            // 设置当前流的位置为流的开始
            stream.Seek(0, SeekOrigin.Begin);
            // Reading starts at the current position, but Length sizes the buffer, and the stream
            // is left at its start. Length and Seek both need a seekable stream.
            return bytes;
        }
        /// <summary>
        /// 主动传入长度
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static byte[] ToByte(this Stream stream, long length)
        {
            byte[] bytes = new byte[length];
            //构建和传入长度一致0 byte数组 根据Read方法返回实际读取长度判断返回值

            int readlen = 0;
            int sumlen = 0;
            do
            {
                // Each Read continues where the last one stopped. The loop ends when Read returns
                // 0, either at the end of the stream or when the buffer is full. If length is 10
                // and only 6 bytes remain, bytes 6 to 9 stay zero.
                readlen = stream.Read(bytes, sumlen, bytes.Length - sumlen);
                sumlen += readlen;
            } while (readlen > 0);
            return bytes;
        }
        /// <summary>
        /// 传入时间戳（10位为秒数，否则为毫秒数，均自1970年起），得到对应的本地日期
        /// </summary>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        public static DateTime ConvertDateTime(this long timestamp)
        {
            // The epoch is shifted once by the machine's local offset, so adding the timestamp to
            // it yields local time.
            var epoch = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            // The branch depends on the digit count of the number's text. 1500000000 has 10 digits
            // and is read as seconds, while 1500000000000, or any shorter value such as 12345, is
            // read as milliseconds.
            if (timestamp.ToString().Length != 10)
                return epoch.AddMilliseconds(timestamp);

            return epoch.AddSeconds(timestamp);
        }
        /// <summary>
        /// 进行base64字符编码
        /// </summary>
        /// <param name="input">需要编码的字符串</param>
        /// <returns></returns>
        public static string ConvertToBase64String(this string input)
        {
            if (string.IsNullOrWhiteSpace(input))
                return string.Empty;
            // Encoding.Default is the system code page on .NET Framework and UTF-8 on .NET Core.
            // Encoded text decodes back correctly only under the same default.
            return Convert.ToBase64String(Encoding.Default.GetBytes(input));
        }
        /// <summary>
        /// 进行base64字符解码
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string ConvertFromBase64String(this string input)
        {
            if (string.IsNullOrWhiteSpace(input))
                return string.Empty;
            return Encoding.Default.GetString(Convert.FromBase64String(input));
        }



        /// <summary>
        /// 使用正则表达式中给予值取当前语句出现数字的最大值
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static decimal Regex_MaxNumber(this string input)
        {
            if (string.IsNullOrWhiteSpace(input))
                return decimal.Zero;

            // Each match is one run of digits, optionally followed by a point and more digits. The
            // lazy outer repeat stops after one pass, so group 1 equals the whole match. For
            // "1.2.3" the matches are "1.2" and "3", and the result is 3.
            Regex targetRegex = new Regex(@"(\d+(\.)?(\d+)?)+?", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            MatchCollection matches = targetRegex.Matches(input);
            if (matches.Count == 0)
                return decimal.Zero;
            int index = 0;
            decimal[] listNumber = new decimal[matches.Count];
            foreach (Match m in matches)
            {
                listNumber[index++] = Convert.ToDecimal(m.Groups[1].Value);
            }
            //取数组最大值
            return listNumber.Max();
        }

        /// <summary>
        /// 字典数据是否为空
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsNullOrEmpty<T>(this Dictionary<T, T> input)
        {
            // It applies only to dictionaries whose keys and values share one type.
            return input == null || !input.Any();
        }
    }
}
