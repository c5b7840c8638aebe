using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientCorpManage
{
    /// <summary>
    /// 获取企业证件信息请求
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/corp/get-identity-info", "POST")]
    public class GetCorpIdentityInfoReq : BaseReq<Model.ResponseModel.ClientCorpManage.GetCorpIdentityInfoRes>
    {
        /// <summary>
        /// 企业在法大大系统中的注册ID
        /// </summary>
        public String openCorpId { get; set; }
    }
}
