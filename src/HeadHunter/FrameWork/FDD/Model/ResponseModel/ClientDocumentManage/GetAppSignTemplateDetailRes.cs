namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientDocumentManage
{
    /// <summary>
    /// /app-sign-template/get-detail 接口的响应
    /// </summary>
    public class GetAppSignTemplateDetailRes
    {
    }
}
