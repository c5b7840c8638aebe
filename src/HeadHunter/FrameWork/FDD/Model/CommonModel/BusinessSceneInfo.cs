using System;

namespace HeadHunter.FrameWork.FDD.Model.CommonModel
{
    /// <summary>
    /// 业务场景信息
    /// </summary>
    public class BusinessSceneInfo
    {
        /// <summary>
        /// 业务场景编号
        /// </summary>
        public String businessId { get; set; }
        /// <summary>
        /// 业务场景流水号
        /// </summary>
        public String transReferenceId { get; set; }
    }
}
