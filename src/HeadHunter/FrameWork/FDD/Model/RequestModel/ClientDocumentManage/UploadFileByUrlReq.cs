using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientDocumentManage
{
    /// <summary>
    /// 上传文件到法大大云存储中心请求模型
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/file/upload-by-url", "POST")]
    public class UploadFileByUrlReq : BaseReq<Model.ResponseModel.ClientDocumentManage.UploadFileByUrlRes>
    {
        /// <summary>
        /// 存储类型。
        /// </summary>
        public String fileType { get; set; }
        /// <summary>
        /// 文件地址。
        /// </summary>
        public String fileUrl { get; set; }
    }
}
