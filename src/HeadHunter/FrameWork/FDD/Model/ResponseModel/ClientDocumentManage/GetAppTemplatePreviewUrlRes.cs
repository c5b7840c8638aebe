namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientDocumentManage
{
    /// <summary>
    /// /app-template/preview/get-url 接口的响应
    /// </summary>
    public class GetAppTemplatePreviewUrlRes
    {
    }
}
