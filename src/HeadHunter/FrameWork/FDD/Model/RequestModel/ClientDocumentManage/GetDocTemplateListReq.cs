using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientDocumentManage
{
    /// <summary>
    /// 文件模板列表查看，包括新建模板
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/doc-template/get-list", "POST")]
    public class GetDocTemplateListReq : BaseReq<Model.ResponseModel.ClientDocumentManage.GetDocTemplateListRes>
    {
        /// <summary>
        /// 被查询文件模板创建者相关信息
        /// </summary>
        public OpenId ownerId { get; set; }

        /// <summary>
        /// 列表过滤条件  
        /// </summary>
        public DocTemplateListFilterInfo listFilter { get; set; }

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
    /// 列表过滤条件 
    /// </summary>
    public class DocTemplateListFilterInfo
    {
        /// <summary>
        /// 模板名称
        /// </summary>
        public String docTemplateName { get; set; }
    }
}
