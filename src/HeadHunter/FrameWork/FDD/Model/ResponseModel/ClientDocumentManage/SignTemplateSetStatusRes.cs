namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientDocumentManage
{
    /// <summary>
    /// /sign-template/set-status 接口的响应
    /// </summary>
    public class SignTemplateSetStatusRes
    {
    }
}
