namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientDocumentManage
{
    /// <summary>
    /// /app-doc-template/get-list 接口的响应
    /// </summary>
    public class GetAppDocTemplateListRes
    {
    }
}
