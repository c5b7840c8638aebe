/*
 * Turns a time into a Chinese label made of the weekday name and a part of the day. TimeRegion
 * maps an hour to one of five periods and CurrentWeek maps the weekday. FormateTime joins the two
 * and gives an empty string when no time is passed.
 */
using System;
using System.Globalization;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// 时间工具类
    /// </summary>
    public class TimeUitlity
    {
        /// <summary>
        /// 时间区域
        /// 凌晨00点-6点
        /// 上午6点-12点
        /// 中午12点-13点
        /// 下午13点-19点
        /// 晚上19点-24点
        /// </summary>
        /// <param name="hour">小时</param>
        /// <returns></returns>
        public static string TimeRegion(int hour)
        {
            string region;
            // The ranges are half-open, so 12 gives 中午 and 13 gives 下午. Any hour the checks do not
            // catch, including negative hours and hours above 23, falls to 晚上.
            if (0 <= hour && hour < 6)
            {
                region = "凌晨";
            }
            else if (6 <= hour && hour < 12)
            {
                region = "上午";
            }
            else if (12 <= hour && hour < 13)
            {
                region = "中午";
            }
            else if (13 <= hour && hour < 19)
            {
                region = "下午";
            }
            else
            {
                region = "晚上";
            }

            return region;
        }

        /// <summary>
        /// 取当前周几和时间区域
        /// </summary>
        /// <param name="time">时间</param>
        /// <returns></returns>
        public static string FormateTime(DateTime? time)
        {
            string rs = string.Empty;
            if (time.HasValue)
            {
                // A Monday at 14:30 yields "星期一下午".
                rs = CurrentWeek(time.Value) + TimeRegion(time.Value.Hour);
            }
            return rs;
        }

        /// <summary>
        /// 取当前周几
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static string CurrentWeek(System.DateTime time)
        {
            string result = time.DayOfWeek.ToString(CultureInfo.InvariantCulture);
            var week = string.Empty;
            // The switch compares the English name of the enum value. All seven days have a case,
            // so a real date never gives an empty result.
            switch (result)
            {
                case "Monday":
                    week = "星期一";
                    break;

                case "Tuesday":
                    week = "星期二";
                    break;

                case "Wednesday":
                    week = "星期三";
                    break;

                case "Thursday":
                    week = "星期四";
                    break;

                case "Friday":
                    week = "星期五";
                    break;

                case "Saturday":
                    week = "星期六";
                    break;

                case "Sunday":
                    week = "星期日";
                    break;
            }
            return week;
        }
    }
}
