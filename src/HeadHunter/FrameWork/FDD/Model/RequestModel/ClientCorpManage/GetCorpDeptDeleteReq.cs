using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientCorpManage
{
    /// <summary>
    /// 企业部门删除请求
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/corp/dept/delete", "POST")]
    public class GetCorpDeptDeleteReq : BaseReq<Model.ResponseModel.ClientCorpManage.GetCorpDeptDeleteRes>
    {
        /// <summary>
        /// 企业在法大大系统中的注册ID
        /// </summary>
        public String openCorpId { get; set; }
        /// <summary>
        /// 待删除的部门ID
        /// </summary>
        public Int64? deptId { get; set; }
    }
}
