using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientCorpManage
{
    /// <summary>
    /// 获取企业成员激活url请求
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/corp/member/get-active-url", "POST")]
    public class GetCorpMemberActiveUrlReq : BaseReq<Model.ResponseModel.ClientCorpManage.GetCorpMemberActiveUrlRes>
    {
        /// <summary>
        /// 企业在法大大系统中的注册ID
        /// </summary>
        public String openCorpId { get; set; }
        /// <summary>
        /// 待批量查询激活链接的企业成员ID列表
        /// </summary>
        public Int64[] memberIds { get; set; }
    }
}
