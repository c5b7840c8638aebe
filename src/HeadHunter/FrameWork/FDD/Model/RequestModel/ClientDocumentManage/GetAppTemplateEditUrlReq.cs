using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientDocumentManage
{
    /// <summary>
    /// 获取应用创建的模板的编辑地址请求模型
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/app-template/edit/get-url", "POST")]
    public class GetAppTemplateEditUrlReq : BaseReq<Model.ResponseModel.ClientDocumentManage.GetAppTemplateEditUrlRes>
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
