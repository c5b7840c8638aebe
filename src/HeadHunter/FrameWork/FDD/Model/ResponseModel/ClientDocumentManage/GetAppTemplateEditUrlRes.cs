namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientDocumentManage
{
    /// <summary>
    /// /app-template/edit/get-url 接口的响应
    /// </summary>
    public class GetAppTemplateEditUrlRes
    {
    }
}
