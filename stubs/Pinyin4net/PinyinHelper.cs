// Stand-in for Pinyin4net's PinyinHelper, which no registry here serves. The readings come from the
// kMandarin field of the Unihan database that Debian's unicode-data package installs, read once on
// first use.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.BZip2;
using Pinyin4net.Format;

namespace Pinyin4net
{
    /// <summary>
    /// The Mandarin readings of a Chinese character.
    /// </summary>
    public static class PinyinHelper
    {
        private const string UnihanReadings = "/usr/share/unicode/Unihan_Readings.txt.bz2";

        /// <summary>
        /// Combining tone marks in the order of the tones they mark.
        /// </summary>
        private const string ToneMarks = "\u0304\u0301\u030C\u0300";

        private static readonly Lazy<Dictionary<char, string[]>> Readings = new Lazy<Dictionary<char, string[]>>(Load);

        /// <summary>
        /// The readings with the tone as a digit, "zhong1"; null when the character has none.
        /// </summary>
        public static string[] ToHanyuPinyinStringArray(char ch)
        {
            return ToHanyuPinyinStringArray(ch, new HanyuPinyinOutputFormat { ToneType = HanyuPinyinToneType.WITH_TONE_NUMBER });
        }

        public static string[] ToHanyuPinyinStringArray(char ch, HanyuPinyinOutputFormat format)
        {
            string[] readings;
            if (!Readings.Value.TryGetValue(ch, out readings))
            {
                return null;
            }
            return readings.Select(r => format.ToneType == HanyuPinyinToneType.WITHOUT_TONE ? r.Substring(0, r.Length - 1) : r)
                .Distinct()
                .ToArray();
        }

        private static Dictionary<char, string[]> Load()
        {
            var readings = new Dictionary<char, string[]>();
            using (var reader = new StreamReader(new BZip2InputStream(File.OpenRead(UnihanReadings)), Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] fields = line.Split('\t');
                    if (fields.Length != 3 || fields[1] != "kMandarin")
                    {
                        continue;
                    }
                    // Characters beyond the Basic Multilingual Plane fit in no single char.
                    int codePoint = Convert.ToInt32(fields[0].Substring(2), 16);
                    if (codePoint <= char.MaxValue)
                    {
                        readings[(char)codePoint] = fields[2].Split(' ').Select(WithToneNumber).ToArray();
                    }
                }
            }
            return readings;
        }

        /// <summary>
        /// "zhōng" becomes "zhong1", "lǜ" "lü4" and "ma" "ma5".
        /// </summary>
        private static string WithToneNumber(string reading)
        {
            int tone = 5;
            var letters = new StringBuilder();
            foreach (char c in reading.Normalize(NormalizationForm.FormD))
            {
                int mark = ToneMarks.IndexOf(c);
                if (mark >= 0)
                {
                    tone = mark + 1;
                }
                else
                {
                    letters.Append(c);
                }
            }
            return letters.ToString().Normalize(NormalizationForm.FormC) + tone;
        }
    }
}
