using System;
using System.Linq.Expressions;
using System.Web;

namespace Jalnenex.HeadHunter.FrameWork
{   
    public static class JalnenexHtmlHelper
    {
       
        /// <summary>
        /// 根据textarea的值是否为空。如果是，返回自定义的emptyDefault，不是就编码当前值并返回
        /// </summary>
        public static string ToTextareaValue(this string input, string emptyDefault )
        {
            if (string.IsNullOrWhiteSpace(input))
            {
                return emptyDefault;
            }
            return HttpUtility.HtmlEncode(input);
        }

        /// <summary>
        /// 根据textarea的值是否为空。如果是，返回原值，不是就编码当前值并返回
        /// </summary>
        public static string ToTextareaValue(this string input)
        {
            if (string.IsNullOrWhiteSpace(input))
            {
                return input;
            }
            return HttpUtility.HtmlEncode(input);
        }

        /// <summary>
        /// 根据输入值返回一个Html,把\n转成br
        /// </summary>
        public static string ToViewHtml(this string input)
        {
            return ToViewHtml(input, "", "<br />");
        }

        /// <summary>
        /// 根据输入值返回一个Html,把\n转成br
        /// </summary>
        public static string ToViewHtml
            (this string input, string emptyDefault)
        {
            return ToViewHtml(input, emptyDefault, "<br />");
        }
        /// <summary>
        /// 根据输入值返回一个Html,把\n替换成指定值
        /// </summary>
        public static string ToViewHtml
            (this string input, string emptyDefault, string newValue)
        {
            // The newValue and emptyDefault strings are inserted without encoding. Only the input
            // text is HTML-encoded, and it is encoded before the newlines are replaced, so the
            // inserted "<br />" survives. For "a<b\nc" the result is "a&lt;b<br />c", and "\r" is
            // left in place.
            if (string.IsNullOrWhiteSpace(input))
            {
                return emptyDefault;
            }
            return HttpUtility.HtmlEncode(input).Replace("\n", newValue);
        }
    }
}
