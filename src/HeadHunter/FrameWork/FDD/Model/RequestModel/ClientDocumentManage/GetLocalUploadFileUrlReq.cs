using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientDocumentManage
{
    /// <summary>
    /// 客户端获取客户本地文件待上传的地址(URL)请求模型
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/file/get-upload-url", "POST")]
    public class GetLocalUploadFileUrlReq : BaseReq<Model.ResponseModel.ClientDocumentManage.GetLocalUploadFileUrlRes>
    {
        /// <summary>
        /// 待获取上传地址文件在法大大系统的存储类型。
        /// </summary>
        public String fileType { get; set; }
    }
}
