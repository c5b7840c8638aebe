using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientDocumentManage
{
    /// <summary>
    /// 调用相关方的主体标识
    /// </summary>
    public class OpenId
    {
        /// <summary>
        /// 主体类型
        /// </summary>
        public String idType { get; set; }
        /// <summary>
        /// 主体在法大大系统中的ID
        /// </summary>
        public String openId { get; set; }
    }
}
