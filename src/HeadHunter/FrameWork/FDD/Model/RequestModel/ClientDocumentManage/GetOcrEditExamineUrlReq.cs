using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientDocumentManage
{
    /// <summary>
    /// 获取审查智能对比服务的用户页面访问地址请求模型
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/ocr/edit/get-examine-url", "POST")]
    public class GetOcrEditExamineUrlReq : BaseReq<Model.ResponseModel.ClientDocumentManage.GetOcrEditExamineUrlRes>
    {
        /// <summary>
        /// 办理当前流程人相关信息
        /// </summary>
        public OpenId initiator { get; set; }

        /// <summary>
        /// 待审查服务的文件ID
        /// </summary>
        public String fileId { get; set; }
    }
}
