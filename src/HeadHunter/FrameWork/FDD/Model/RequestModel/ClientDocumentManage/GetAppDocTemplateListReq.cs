using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientDocumentManage
{
    /// <summary>
    /// 免企认证文件模板列表查看，包括新建模板。
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/app-doc-template/get-list", "POST")]
    public class GetAppDocTemplateListReq : BaseReq<Model.ResponseModel.ClientDocumentManage.GetAppDocTemplateListRes>
    {
        /// <summary>
        /// 列表查询过滤条件   
        /// </summary>
        public listFilter listFilter { get; set; }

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
    /// 列表查询过滤条件
    /// </summary>
    public class listFilter
    {
        /// <summary>
        /// 免企认证业务文件模板名称
        /// </summary>
        public String appDocTemplateName { get; set; }
    }
}
