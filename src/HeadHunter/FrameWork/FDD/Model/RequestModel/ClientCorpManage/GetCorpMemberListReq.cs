using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientCorpManage
{
    /// <summary>
    /// 获取企业成员列表请求
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/corp/member/get-list", "POST")]
    public class GetCorpMemberListReq : BaseReq<Model.ResponseModel.ClientCorpManage.GetCorpMemberListRes>
    {
        /// <summary>
        /// 调用相关方相关信息
        /// </summary>
        public String ownerId { get; set; }
        /// <summary>
        /// 待查列表过滤条件
        /// </summary>
        public CorpListFilter listFilter { get; set; }
        /// <summary>
        /// 待查列表的页码
        /// </summary>
        public Int32? listPageNo { get; set; }
        /// <summary>
        /// 待查列表每页大小
        /// </summary>
        public Int32? listPageSize { get; set; }
    }   
   
    /// <summary>
    /// Filter for the member list. deptId is nullable and can be left unset, but fetchChild is a
    /// plain Boolean, so it is always sent and defaults to false. Members of child departments
    /// under deptId are then only included when it is set to true.
    /// </summary>
    public class CorpListFilter
    {
        /// <summary>
        /// 角色类型，ADMIN管理员 NORMAL普通成员
        /// </summary>  
        public String roleType { get; set; }      
     
        /// <summary>
        /// 企业成员所在部门ID
        /// </summary>
        public Int64? deptId { get; set; }
        
        /// <summary>
        /// 查询deptId所属部门的子部门成员
        /// </summary>
        public Boolean fetchChild { get; set; }
    }
}
