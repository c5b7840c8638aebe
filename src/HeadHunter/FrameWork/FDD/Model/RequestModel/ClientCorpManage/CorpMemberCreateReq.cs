using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientCorpManage
{
    /// <summary>
    /// 批量创建企业成员请求
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/corp/member/create", "POST")]
    public class CorpMemberCreateReq : BaseReq<Model.ResponseModel.ClientCorpManage.CorpMemberCreateRes>
    {
        /// <summary>
        /// 企业在法大大系统中的注册ID
        /// </summary>
        public String openCorpId { get; set; }
        /// <summary>
        /// Members to create in one batch under openCorpId; each element is an EmployeeInfo entry
        /// sent together in this single request.
        /// </summary>
        public EmployeeInfo[] employeeInfos { get; set; }
    }
}
