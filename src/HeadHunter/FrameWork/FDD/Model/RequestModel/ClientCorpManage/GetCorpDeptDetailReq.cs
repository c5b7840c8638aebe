using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientCorpManage
{
    /// <summary>
    /// 获取企业部门详情请求
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/corp/dept/get-detail", "POST")]
    public class GetCorpDeptDetailReq : BaseReq<Model.ResponseModel.ClientCorpManage.GetCorpDeptDetailRes>
    {
        /// <summary>
        /// 企业在法大大系统中的注册ID
        /// </summary>
        public String openCorpId { get; set; }
        /// <summary>
        /// 待查询的部门ID
        /// </summary>
        public String deptId { get; set; }
    }
}
