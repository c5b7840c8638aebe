namespace HeadHunter.FrameWork.FDD.Model.CommonModel
{
    /// <summary>
    /// 填写日期域/契约锁日期域
    /// </summary>
    public class FieldFillDate
    {
        /// <summary>
        /// 日期域是否必选
        /// </summary>
        public bool required { get; set; }
        /// <summary>
        /// 日期域格式： YYYY-MM-DD 年月日   YYYY-MM 年月  YYYY 年   MM-DD 月日  MM 月  DD 日
        /// </summary>
        public string defaultValue { get; set; }
        /// <summary>
        /// 自定义提示文字
        /// </summary>
        public string tips { get; set; }
        /// <summary>
        /// 日期域宽度范围：5-502
        /// </summary>
        public int? width { get; set; }
        /// <summary>
        /// 日期域高度范围：5-502
        /// </summary>
        public int? height { get; set; }
        /// <summary>
        /// 字体， "0"：方正书宋体   "1"：方正仿宋体   "2"：方正黑体   "3"：方正楷体
        /// </summary>
        public string fontType { get; set; }
        /// <summary>
        /// 字体大小，8-72，PDF默认10
        /// </summary>
        public int? fontSize { get; set; }
        /// <summary>
        /// 是否垂直居中(isCenter) 和 是否水平垂直居中(fullCenter), 默认为否
        /// </summary>
        public string alignment { get; set; }
    }
}
