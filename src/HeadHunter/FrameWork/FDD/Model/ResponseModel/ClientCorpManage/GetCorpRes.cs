namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientCorpManage
{
    /// <summary>
    /// /corp/get 接口的响应
    /// </summary>
    public class GetCorpRes
    {
    }
}
