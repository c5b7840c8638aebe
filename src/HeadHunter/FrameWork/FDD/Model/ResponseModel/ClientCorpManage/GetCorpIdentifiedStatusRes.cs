namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientCorpManage
{
    /// <summary>
    /// /corp/get-identified-status 接口的响应
    /// </summary>
    public class GetCorpIdentifiedStatusRes
    {
    }
}
