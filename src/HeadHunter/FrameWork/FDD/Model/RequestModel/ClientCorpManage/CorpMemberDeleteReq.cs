using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientCorpManage
{
    /// <summary>
    /// 删除企业成员请求
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/corp/member/delete", "POST")]
    public class CorpMemberDeleteReq : BaseReq<Model.ResponseModel.ClientCorpManage.CorpMemberDeleteRes>
    {
        /// <summary>
        /// 企业在法大大系统中的注册ID
        /// </summary>
        public String openCorpId { get; set; }
        /// <summary>
        /// 待删除的企业成员ID列表
        /// </summary>
        public Int64[] memberIds { get; set; }
    }
}
