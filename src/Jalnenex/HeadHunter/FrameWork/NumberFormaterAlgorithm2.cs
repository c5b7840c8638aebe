/*
 * Formats a decimal by truncating it to xiaoshu places, printing it through a custom format
 * pattern and, when trimEnd is set, stripping trailing zeros from the fraction.
 */
using System;
using System.Linq;
using System.Text;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// 数字格式化算法2：可以以任意方式进行定制
    /// </summary>
    public class NumberFormaterAlgorithm2 : INumberFormatter
    {
        public string FormatNumber(decimal input, int xiaoshu, bool qianfen, bool trimEnd)
        {
            string format = FormatNumber(GetXiaoshu(input, xiaoshu), qianfen, xiaoshu);
            // The point check protects the integer part: without it, "1200" would lose its zeros
            // and become "12". With a point present, "1,200.50" becomes "1,200.5" and "3.00"
            // becomes "3".
            if (trimEnd == false || !format.Contains("."))
            {
                return format;
            }
            return format.TrimEnd('0').TrimEnd('.');
        }

        private static string FormatNumber(decimal input, bool qianfen, int xiaoshu)
        {
            StringBuilder formateStr = new StringBuilder();
            // Builds a custom pattern so the layout can be changed freely. For example, grouping
            // with xiaoshu 2 gives "#,0.00"; the 0 keeps the integer digit of values under 1.
            formateStr.Append(qianfen ? "#,0" : "0");
            if (xiaoshu > 0)
            {
                StringBuilder sb = new StringBuilder(".");
                for (int i = 0; i < xiaoshu; i++)
                {
                    sb.Append("0");
                }
                formateStr.Append(sb.ToString());
            }
            return input.ToString(formateStr.ToString());
        }

        private static decimal GetXiaoshu(decimal input, int xiaoshu)
        {
            decimal factor = (decimal)Math.Pow(10, xiaoshu);
            // Truncates toward zero rather than rounding, so 2.999 with xiaoshu 2 prints 2.99.
            return Math.Truncate(input * factor) / factor;
        }
    }
}
