/*
 * Turns Chinese text into Hanyu Pinyin through Pinyin4net, giving first letters, a polite form of
 * address, or full syllables without tones. Each character is converted on its own, and only the
 * first reading the library lists for it is used.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;
using Pinyin4net;
using Pinyin4net.Format;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.FrameWork
{
    public static class PinyinHelper
    {
        private static readonly CultureInfo ChineseCulture = CultureInfo.GetCultureInfo("zh-cn");

        /// <summary>
        /// Lowercase output with no tone marks or numbers, so the first-letter methods return
        /// lowercase letters.
        /// </summary>
        private static readonly HanyuPinyinOutputFormat DefaultFormat = new HanyuPinyinOutputFormat
        {
            CaseType = HanyuPinyinCaseType.LOWERCASE,
            ToneType = HanyuPinyinToneType.WITHOUT_TONE
        };

        /// <summary>
        /// Matches when the first character is an ASCII letter; the rest of the name is not
        /// checked.
        /// </summary>
        private static readonly Regex EnglishName = new Regex("^[a-zA-Z]", RegexOptions.Compiled);

        /// <summary>
        /// 获取某中文字符串首拼
        /// </summary>
        public static string GetFirstPinyinLetter(string input)
        {
            string result = string.Empty;
            for (int i = 0; i < input.Length; i++)
            {
                string[] pinyin = Pinyin4net.PinyinHelper.ToHanyuPinyinStringArray(input[i], DefaultFormat);
                // Characters for which the library returns null, an empty array or an empty
                // reading add nothing to the result.
                if (pinyin != null && pinyin.Length > 0 && pinyin[0].Length > 0)
                    result += pinyin[0][0];
            }
            return result;
        }

        /// <summary>
        /// 获取某中文字符的拼音首字母
        /// </summary>
        public static string GetFirstPinyinLetter(char input)
        {
            string[] pinyin = Pinyin4net.PinyinHelper.ToHanyuPinyinStringArray(input, DefaultFormat);
            if (pinyin != null && pinyin.Length > 0 && pinyin[0].Length > 0)
                return pinyin[0][0].ToString();
            return string.Empty;
        }

        /// <summary>
        /// 获取姓名拼音首字母称谓
        /// </summary>
        /// <param name="name">姓名</param>
        /// <param name="isFemale">是否是女性</param>
        public static string GetPinyinFirstLetterTitle(string name, bool isFemale)
        {
            var title = isFemale ? "女士" : "先生";
            string firstLetter = "";

            // Trimming first makes a name of only spaces count as empty, which gives "某先生" or
            // "某女士".
            name = string.IsNullOrEmpty(name) ? name : name.Trim();
            if (string.IsNullOrEmpty(name))
            {
                firstLetter = "某";
            }
            else if (EnglishName.IsMatch(name))
            {
                // ToTitleCase capitalizes the first letter, so "smith" with isFemale false gives
                // "S先生". A Chinese name instead gives a lowercase letter before the title, because
                // DefaultFormat is lowercase.
                firstLetter = ChineseCulture.TextInfo.ToTitleCase(name)[0].ToString();
            }
            else
            {
                firstLetter = GetFirstPinyinLetter(name[0]);
            }

            return firstLetter + title;
        }

        /// <summary>
        /// 将中文转化为中文的拼音
        /// </summary>
        public static string GetPinyin(string input)
        {
            //List串保存结果集
            var list = new List<string>();
            try
            {
                input.ToCharArray().ToList().ForEach(s =>
                    {
                        // Called without a format, so each reading ends in the library's tone
                        // digit, which the step below strips.
                        string[] chineseToPinyinResult = Pinyin4net.PinyinHelper.ToHanyuPinyinStringArray(s);
                        string firstResult = string.Empty;
                        if (chineseToPinyinResult != null && chineseToPinyinResult.Length > 0)
                        {
                            firstResult = chineseToPinyinResult[0];
                        }

                        if (firstResult.Length > 0)//去掉最后面的数字
                        {
                            firstResult = firstResult.Remove(firstResult.Length - 1);
                        }

                        list.Add(firstResult);
                    });
            }
            catch (Exception)
            {
                // A null input throws on ToCharArray and lands here, so null comes back as null.
                // Any library failure returns the original text unconverted.
                return input;
            }

            return String.Join("", list);
        }
    }
}
