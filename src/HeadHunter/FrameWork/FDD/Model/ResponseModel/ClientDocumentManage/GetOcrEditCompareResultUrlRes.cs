namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientDocumentManage
{
    /// <summary>
    /// /ocr/edit/compare-result-url 接口的响应
    /// </summary>
    public class GetOcrEditCompareResultUrlRes
    {
    }
}
