// Stand-in for Pinyin4net's HanyuPinyinCaseType, which no registry here serves.
namespace Pinyin4net.Format
{
    /// <summary>
    /// The letter case of a reading.
    /// </summary>
    public enum HanyuPinyinCaseType
    {
        LOWERCASE
    }
}
