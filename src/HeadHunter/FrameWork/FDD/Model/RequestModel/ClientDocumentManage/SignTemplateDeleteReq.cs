using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientDocumentManage
{
    /// <summary>
    /// 文件模板删除请求模型
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/sign-template/delete", "POST")]
    public class SignTemplateDeleteReq : BaseReq<Model.ResponseModel.ClientDocumentManage.SignTemplateDeleteRes>
    {
        /// <summary>
        /// 企业在法大大系统中的注册ID
        /// </summary>
        public String openCorpId { get; set; }
        /// <summary>
        /// 待删除文件模板ID  
        /// </summary>
        public String signTemplateId { get; set; }
    }
}
