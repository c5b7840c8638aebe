namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientDocumentManage
{
    /// <summary>
    /// /template/get-manage-url 接口的响应
    /// </summary>
    public class GetTemplateManageUrlRes
    {
    }
}
