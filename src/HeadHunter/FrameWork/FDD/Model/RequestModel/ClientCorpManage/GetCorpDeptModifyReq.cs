using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientCorpManage
{
    /// <summary>
    /// 企业部门更新请求
    /// </summary>  
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/corp/dept/modify", "POST")]
    public class GetCorpDeptModifyReq : BaseReq<Model.ResponseModel.ClientCorpManage.GetCorpDeptModifyRes>
    {
        /// <summary>
        /// 企业在法大大系统中的注册ID
        /// </summary>
        public String openCorpId { get; set; }
        /// <summary>
        /// 待修改的部门ID
        /// </summary>
        public Int64? deptId { get; set; }
        /// <summary>
        /// 待修改部门的名称
        /// </summary>
        public String deptName { get; set; }
        /// <summary>
        /// 待修改的部门在父级下的排序编号
        /// </summary>
        public Int32? deptOrderNum { get; set; }
    }
}
