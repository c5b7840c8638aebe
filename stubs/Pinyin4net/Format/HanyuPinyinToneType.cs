// Stand-in for Pinyin4net's HanyuPinyinToneType, which no registry here serves.
namespace Pinyin4net.Format
{
    /// <summary>
    /// How a reading shows its tone.
    /// </summary>
    public enum HanyuPinyinToneType
    {
        /// <summary>
        /// The tone as a digit after the syllable, "zhong1"; the neutral tone is 5.
        /// </summary>
        WITH_TONE_NUMBER,

        WITHOUT_TONE
    }
}
