using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientCorpManage
{
    /// <summary>
    /// 企业部门创建请求
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/corp/dept/create", "POST")]
    public class GetCorpDeptCreateReq : BaseReq<Model.ResponseModel.ClientCorpManage.GetCorpDeptCreateRes>
    {
        /// <summary>
        /// 企业在法大大系统中的注册ID
        /// </summary>
        public String openCorpId { get; set; }
        /// <summary>
        /// 父级部门ID
        /// </summary>
        public Int64? parentDeptId { get; set; }
        /// <summary>
        /// 待创建部门的名称
        /// </summary>
        public String deptName { get; set; }
        /// <summary>
        /// 待创建的部门在父级下的排序编号，数字越大靠前
        /// </summary>
        public Int32? deptOrderNum { get; set; }
    }
}
