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

    /// <summary>
    /// 待创建的企业成员信息
    /// </summary>
    public class EmployeeInfo
    {
        /// <summary>
        /// 成员姓名
        /// </summary>
        public String memberName { get; set; }
        /// <summary>
        /// 成员手机号
        /// </summary>
        public String memberMobile { get; set; }
        /// <summary>
        /// 成员邮箱
        /// </summary>
        public String memberEmail { get; set; }
        /// <summary>
        /// 成员在应用系统中的内部标识
        /// </summary>
        public String internalIdentifier { get; set; }
    }
}
