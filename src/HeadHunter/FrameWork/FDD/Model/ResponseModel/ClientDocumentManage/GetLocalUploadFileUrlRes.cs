namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientDocumentManage
{
    /// <summary>
    /// /file/get-upload-url 接口的响应
    /// </summary>
    public class GetLocalUploadFileUrlRes
    {
    }
}
