/*
 * Extension checks for phone numbers and e-mail addresses, plus helpers that pull the first
 * integer or the first date out of free text. The helpers return 0 or DateTime.MinValue when
 * nothing usable is found.
 */
using System;
using System.Text.RegularExpressions;

namespace Jalnenex.HeadHunter.FrameWork
{
    public static class RegexHelper
    {
        public static bool IsTelephone(this string num)
        {
            // Accepts 8 to 11 digits and nothing else, so a leading plus, spaces or dashes make
            // the check fail.
            return Regex.IsMatch(num, @"^\d{8,11}$");
        }

        public static bool IsEmail(this string email)
        {
            return
                Regex.IsMatch(email,
                              @"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");
        }

        public static int GetIntFrom(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return 0;
            }
            // Takes the first run of digits, so "abc12x34" gives 12. A run larger than
            // int.MaxValue makes Convert.ToInt32 throw OverflowException.
            var match = Regex.Match(input, @"\d+");
            if (!match.Success)
            {
                return 0;
            }
            return Convert.ToInt32(match.Value);
        }

        public static DateTime GetDateFrom(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return new DateTime();
            }
            var matchDate = Regex.Match(input,
                                        @"(\d{4})年(\d{1,2})月(\d{0,2})日?|(\d{4})-(\d{1,2})-?(\d{0,2})?|(\d{4})/(\d{1,2})/?(\d{0,2})?",
                                        RegexOptions.IgnoreCase);
            if (matchDate.Success)
            {
                return ConvertDateTime(matchDate.Value);
            }
            var matchYear = Regex.Match(input, @"(\d{4})", RegexOptions.IgnoreCase);
            int year;
            int.TryParse(matchYear.Value, out year);
            if (matchYear.Success)
            {
                // A lone year below 1900 is raised to 1900, so "1850" gives the first day of 1900.
                return ConvertDateTime((year < 1900 ? 1900 : year).ToString() + "-01-01");
            }
            return new DateTime();
        }

        private static DateTime ConvertDateTime(string value)
        {
            DateTime result;
            // Turns 年 and 月 into dashes, drops 日, and then trims one trailing dash, so "2015年3月"
            // becomes "2015-3" before parsing.
            var res = DateTime.TryParse(Regex.Replace(Regex.Replace(value, "(年|月)", "-").Replace("日", ""), @"\-$",
                                             "", RegexOptions.IgnoreCase), out result);
            if (!res)
            {
                return new DateTime();
            }
            return result;
        }
    }
}
