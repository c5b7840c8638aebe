namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientDocumentManage
{
    /// <summary>
    /// /ocr/edit/examine-result-data 接口的响应
    /// </summary>
    public class GetOcrEditExamineResultDataRes
    {
    }
}
