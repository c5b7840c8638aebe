using System;

namespace HeadHunter.FrameWork.FDD.Model.CommonModel
{
    /// <summary>
    /// 企业印章域
    /// </summary>
    public class FieldCorpSeal
    {
        /// <summary>
        /// 印章宽度
        /// </summary>
        public Nullable<int> width { get; set; }
        /// <summary>
        /// 印章高度
        /// </summary>
        public Nullable<int> height { get; set; }
    }
}
