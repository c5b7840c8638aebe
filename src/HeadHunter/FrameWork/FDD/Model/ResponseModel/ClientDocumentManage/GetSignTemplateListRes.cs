namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientDocumentManage
{
    /// <summary>
    /// /sign-template/get-list 接口的响应
    /// </summary>
    public class GetSignTemplateListRes
    {
    }
}
