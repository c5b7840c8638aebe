using System;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// 工具类，辅助数字格式化
    /// </summary>
    public static class NumberFormater
    {
        /// <summary>
        /// 将大数字转换为显示的格式 50000 显示 5万
        /// </summary>
        /// <param name="money"></param>
        /// <param name="xiaoshu"></param>
        /// <returns></returns>
        public static string ConvertLargeMoney(this decimal money,int xiaoshu=0)
        {
            // Zero and negative amounts both show "0".
            if (money <= 0)
            {
                return "0";
            }
            // Rounds half away from zero: with xiaoshu 0, 25000 shows "3万" and 35000 shows "4万".
            return Math.Round(money / 10000, xiaoshu, MidpointRounding.AwayFromZero).ToString()+"万";
        }

        /// <summary>
        /// 将大数字转换为显示的格式 50000 显示 5万; money = 0 时显示 0，负数也按万显示
        /// </summary>
        /// <param name="money"></param>
        /// <param name="xiaoshu"></param>
        /// <returns></returns>
        public static string ConvertLargeMoneyExpand(this decimal money, int xiaoshu = 0)
        {
            // Only exactly zero shows "0". -50000 shows "-5万".
            if (money == 0)
            {
                return "0";
            }
            return Math.Round(money / 10000, xiaoshu, MidpointRounding.AwayFromZero).ToString() + "万";
        }
        /// <summary>
        /// 将大数字转换为显示的格式 50000 显示 5万
        /// </summary>
        /// <param name="money"></param>
        /// <param name="xiaoshu"></param>
        /// <returns></returns>
        public static string ConvertLargeMoney(this int money, int xiaoshu = 0,bool showUnit = true)
        {
            if (money <= 0)
            {
                return "0";
            }
            string convertMoney = Math.Round((decimal)money / 10000, xiaoshu, MidpointRounding.AwayFromZero).ToString();
            // With showUnit false, the bare number is returned, for example "5" for 50000.
            if(showUnit)
            {
                convertMoney = convertMoney + "万";
            }

            return convertMoney;
        }
    }
}
