using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientDocumentManage
{
    /// <summary>
    /// 免企认证业务签章模板列表请求模型
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/app-sign-template/get-list", "POST")]
    public class GetAppSignTemplateListReq : BaseReq<Model.ResponseModel.ClientDocumentManage.GetAppSignTemplateListRes>
    {
        /// <summary>
        /// 列表过滤条件信息。
        /// </summary>
        public appListFilter listFilter { get; set; }
        /// <summary>
        /// 待查列表的页码。
        /// </summary>
        public Int32? listPageNo { get; set; }
        /// <summary>
        /// 待查列表每页大小。
        /// </summary>
        public Int32? listPageSize { get; set; }
    }

    /// <summary>
    /// 列表过滤条件信息。
    /// </summary>
    public class appListFilter
    {
        /// <summary>
        /// 免企认证业务签章模板名称。
        /// </summary>
        public String appSignTemplateName { get; set; }
    }
}
