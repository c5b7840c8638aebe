using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientCorpManage
{
    /// <summary>
    /// 企业部门列表请求
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/corp/dept/get-list", "POST")]
    public class GetCorpDeptListReq : BaseReq<Model.ResponseModel.ClientCorpManage.GetCorpDeptListRes>
    {
        /// <summary>
        /// 企业在法大大系统中的注册ID
        /// </summary>
        public String openCorpId { get; set; }
        /// <summary>
        /// 父级部门ID，查全部子部门时可不传
        /// </summary>
        public Int64? parentDeptId { get; set; }
    }
}
