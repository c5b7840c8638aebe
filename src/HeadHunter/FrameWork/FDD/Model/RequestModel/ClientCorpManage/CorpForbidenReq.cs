using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientCorpManage
{
    /// <summary>
    /// 企业禁用请求
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/corp/disable", "POST")]
    public class CorpForbidenReq : BaseReq<Model.ResponseModel.ClientCorpManage.CorpForbidenRes>
    {
        /// <summary>
        /// 企业在法大大系统中的注册ID
        /// </summary>
        public String openCorpId { get; set; }
    }
}
