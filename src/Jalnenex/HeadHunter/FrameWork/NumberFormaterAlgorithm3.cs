using System;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// 数字格式化算法3：截取小数后可去除末尾的零和小数点
    /// </summary>
    public class NumberFormaterAlgorithm3 : INumberFormatter
    {
        public string FormatNumber(decimal input, int xiaoshu, bool qianfen, bool trimEnd)
        {
            decimal value = GetXiaoshu(input, xiaoshu);
            // Truncated first, so 2.789 with xiaoshu 2 shows "2.78", not "2.79".
            string format = value.ToString((qianfen ? "N" : "F") + xiaoshu.ToString());

            // Only the fraction's trailing zeros go, then a bare point; the integer part keeps its
            // digits.
            if (trimEnd == false || !format.Contains("."))
            {
                return format;
            }

            return format.TrimEnd('0').TrimEnd('.');
        }

        /// <summary>
        /// Public and static, so callers can reuse the truncation on its own.
        /// </summary>
        public static decimal GetXiaoshu(decimal input, int xiaoshu)
        {
            decimal factor = (decimal)Math.Pow(10, xiaoshu);
            return Math.Truncate(input * factor) / factor;
        }
    }
}
