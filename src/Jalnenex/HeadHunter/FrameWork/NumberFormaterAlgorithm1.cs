/*
 * Formats a decimal by first truncating it to xiaoshu decimal places, never rounding, then
 * printing it with the standard N format, which groups digits, or the F format, which does not.
 */
using System;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// 数字格式化算法1：效率较高
    /// </summary>
    public class NumberFormaterAlgorithm1 : INumberFormatter
    {
        /// <summary>
        /// 格式化数字
        /// </summary>
        /// <param name="input"></param>
        /// <param name="qianfen"></param>
        /// <param name="xiaoshu"></param>
        /// <returns></returns>
        private string FormatNumber(decimal input, bool qianfen, int xiaoshu)
        {
            decimal value = TrimEnd(input, xiaoshu);
            return FormatNumber(value, xiaoshu, qianfen, false);
        }

        /// <summary>
        /// 格式化成小数位数为指定长度的小数
        /// </summary>
        /// <param name="input"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public decimal TrimEnd(decimal input, int length)
        {
            // Truncation moves toward zero: with length 2, 3.789 becomes 378.9, then 378, then
            // 3.78, and -3.789 becomes -3.78. The length 0 path casts through long, which throws
            // an OverflowException outside the long range.
            if (length == 0)
                return (decimal)((long)input);
            decimal num = (decimal)Math.Pow(10.0, length);
            return Math.Truncate(input * num) / num;
        }

        public string FormatNumber(decimal input, int xiaoshu, bool qianfen, bool trimEnd)
        {
            decimal value = TrimEnd(input, xiaoshu);
            // With trimEnd, a whole value drops its decimals: 5 with xiaoshu 2 prints "5" rather
            // than "5.00".
            if (trimEnd && xiaoshu > 0 && value == Math.Ceiling(value))
            {
                xiaoshu = 0;
            }
            if (qianfen)
                return value.ToString("N" + xiaoshu.ToString());
            else
                return value.ToString("F" + xiaoshu.ToString());
        }
    }
}
