namespace HeadHunter.FrameWork.FDD.Model.CommonModel
{
    /// <summary>
    /// 复选域配置参数
    /// </summary>
    public class FieldCheckBox
    {
        /// <summary>
        /// 是否必选项
        /// </summary>
        public bool required { get; set; }
        /// <summary>
        /// 值为true显示选中，false表示未选
        /// </summary>
        public bool defaultValue { get; set; }
    }
}
