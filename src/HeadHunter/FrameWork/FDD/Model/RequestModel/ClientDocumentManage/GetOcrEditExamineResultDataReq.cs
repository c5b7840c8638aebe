using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientDocumentManage
{
    /// <summary>
    /// 获取审查智能对比服务的用户页面修改后的最终审查结果数据请求模型
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/ocr/edit/examine-result-data", "POST")]
    public class GetOcrEditExamineResultDataReq : BaseReq<Model.ResponseModel.ClientDocumentManage.GetOcrEditExamineResultDataRes>
    {
        /// <summary>
        /// 办理当前流程人相关信息
        /// </summary>
        public OpenId initiator { get; set; }

        /// <summary>
        /// 审查任务ID
        /// </summary>
        public String examineId { get; set; }
    }
}
