using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientCorpManage
{
    /// <summary>
    /// 企业启用请求
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/corp/enable", "POST")]
    public class CorpEnableReq : BaseReq<Model.ResponseModel.ClientCorpManage.CorpEnableRes>
    {
        /// <summary>
        /// 企业在法大大系统中的注册ID
        /// </summary>
        public String openCorpId { get; set; }
    }
}
