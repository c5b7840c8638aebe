using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientDocumentManage
{
    /// <summary>
    /// 获取的免企认证任务详情信息
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/app-sign-template/get-detail", "POST")]
    public class GetAppSignTemplateDetailReq : BaseReq<Model.ResponseModel.ClientDocumentManage.GetAppSignTemplateDetailRes>
    {
        /// <summary>
        /// 待获取数据的免企认证业务签章模板ID。
        /// </summary>
        public String appSignTemplateId { get; set; }
    }
}
