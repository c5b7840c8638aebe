namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientDocumentManage
{
    /// <summary>
    /// /ocr/edit/get-examine-url 接口的响应
    /// </summary>
    public class GetOcrEditExamineUrlRes
    {
    }
}
