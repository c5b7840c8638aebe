using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientDocumentManage
{
    /// <summary>
    /// 文件模板查看请求模型
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/sign-template/get-detail", "POST")]
    public class GetSignTemplateDetailReq : BaseReq<Model.ResponseModel.ClientDocumentManage.GetSignTemplateDetailRes>
    {
        /// <summary>
        /// 查看文件模板的创建者相关信息  
        /// </summary>
        public OpenId ownerId { get; set; }
        /// <summary>
        /// 文件模板ID  
        /// </summary>
        public String signTemplateId { get; set; }
    }
}
