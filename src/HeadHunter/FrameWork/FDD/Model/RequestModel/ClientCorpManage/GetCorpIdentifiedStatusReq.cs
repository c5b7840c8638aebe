using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientCorpManage
{
    /// <summary>
    /// 企业三要素验证请求
    /// </summary>   
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/corp/get-identified-status", "POST")]
    public class GetCorpIdentifiedStatusReq : BaseReq<Model.ResponseModel.ClientCorpManage.GetCorpIdentifiedStatusRes>
    {
        /// <summary>
        /// 待验证身份企业的名称
        /// </summary>
        public String corpName { get; set; }
        /// <summary>
        /// 待验证身份企业的营业执照编号
        /// </summary>
        public String corpIdentNo { get; set; }
    }
}
