// Stand-in for Pinyin4net's HanyuPinyinOutputFormat, which no registry here serves.
namespace Pinyin4net.Format
{
    /// <summary>
    /// How PinyinHelper writes a reading.
    /// </summary>
    public class HanyuPinyinOutputFormat
    {
        public HanyuPinyinCaseType CaseType { get; set; }

        public HanyuPinyinToneType ToneType { get; set; }
    }
}
