namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientDocumentManage
{
    /// <summary>
    /// /app-sign-template/get-list 接口的响应
    /// </summary>
    public class GetAppSignTemplateListRes
    {
    }
}
