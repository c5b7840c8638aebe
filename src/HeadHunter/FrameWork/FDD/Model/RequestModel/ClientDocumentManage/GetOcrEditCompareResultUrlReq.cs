using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientDocumentManage
{
    /// <summary>
    /// 获取文件智能对比服务的用户页面访问地址请求模型
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/ocr/edit/compare-result-url", "POST")]
    public class GetOcrEditCompareResultUrlReq : BaseReq<Model.ResponseModel.ClientDocumentManage.GetOcrEditCompareResultUrlRes>
    {
        /// <summary>
        /// 办理当前流程人相关信息
        /// </summary>
        public OpenId initiator { get; set; }

        /// <summary>
        /// 文件智能对比任务ID
        /// </summary>
        public String compareId { get; set; }
    }
}
