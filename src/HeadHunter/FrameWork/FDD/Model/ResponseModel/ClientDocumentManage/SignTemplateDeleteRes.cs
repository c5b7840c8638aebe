namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientDocumentManage
{
    /// <summary>
    /// /sign-template/delete 接口的响应
    /// </summary>
    public class SignTemplateDeleteRes
    {
    }
}
