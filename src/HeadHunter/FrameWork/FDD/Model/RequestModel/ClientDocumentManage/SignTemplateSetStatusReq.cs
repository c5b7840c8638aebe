using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientDocumentManage
{
    /// <summary>
    /// 设置文件模板状态请求模型
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/sign-template/set-status", "POST")]
    public class SignTemplateSetStatusReq : BaseReq<Model.ResponseModel.ClientDocumentManage.SignTemplateSetStatusRes>
    {
        /// <summary>
        /// 企业在法大大系统中的注册ID
        /// </summary>
        public String openCorpId { get; set; }
        /// <summary>
        /// 待设定状态的文件模板ID
        /// </summary>
        public String signTemplateId { get; set; }
        /// <summary>
        /// 文件模板的状态
        /// </summary>
        public String signTemplateStatus { get; set; }
    }
}
