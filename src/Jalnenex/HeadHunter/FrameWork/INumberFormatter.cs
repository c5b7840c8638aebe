namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// 数字格式化接口：截取到指定小数位数，可选千分位与去除末尾的零
    /// </summary>
    public interface INumberFormatter
    {
        /// <summary>
        /// 格式化数字
        /// </summary>
        /// <param name="input">数字</param>
        /// <param name="xiaoshu">小数位数</param>
        /// <param name="qianfen">是否显示千分位</param>
        /// <param name="trimEnd">是否去除小数末尾的零</param>
        /// <returns></returns>
        string FormatNumber(decimal input, int xiaoshu, bool qianfen, bool trimEnd);
    }
}
