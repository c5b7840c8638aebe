using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientCorpManage
{
    /// <summary>
    /// 获取企业成员详情
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/corp/member/get-detail", "POST")]
    public class GetCorpMemberDetailReq : BaseReq<Model.ResponseModel.ClientCorpManage.GetCorpMemberDetailRes>
    {
        /// <summary>
        /// 企业在法大大系统中的注册ID
        /// </summary>
        public String openCorpId { get; set; }
        /// <summary>
        /// 配置到企业成员上的成员ID
        /// </summary>
        public Int64? memberId { get; set; }
    }
}
