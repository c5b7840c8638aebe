namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientDocumentManage
{
    /// <summary>
    /// /file/upload-by-url 接口的响应
    /// </summary>
    public class UploadFileByUrlRes
    {
    }
}
