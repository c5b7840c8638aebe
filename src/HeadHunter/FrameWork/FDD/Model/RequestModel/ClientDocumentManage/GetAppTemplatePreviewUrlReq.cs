using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientDocumentManage
{
    /// <summary>
    /// 获取应用创建的模板预览地址请求模型
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/app-template/preview/get-url", "POST")]
    public class GetAppTemplatePreviewUrlReq : BaseReq<Model.ResponseModel.ClientDocumentManage.GetAppTemplatePreviewUrlRes>
    {
        /// <summary>
        /// 免企认证业务签章模板ID。
        /// </summary>
        public String appTemplateId { get; set; }
        /// <summary>
        /// 操作完成或者取消操作返回地址，HTTP或者HTTPS格式地址。
        /// </summary>
        public String redirectUrl { get; set; }
    }
}
