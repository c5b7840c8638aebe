using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientCorpManage
{
    /// <summary>
    /// 获取企业请求
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/corp/get", "POST")]
    public class GetCorpReq : BaseReq<Model.ResponseModel.ClientCorpManage.GetCorpRes>
    {
        /// <summary>
        /// 企业在调用方系统中的注册ID
        /// </summary>  
        public String clientCorpId { get; set; }
        /// <summary>
        /// 企业在法大大系统中的注册ID
        /// </summary>
        public String openCorpId { get; set; }
    }
}
