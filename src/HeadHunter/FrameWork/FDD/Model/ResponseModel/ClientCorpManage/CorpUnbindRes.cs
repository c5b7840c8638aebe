namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientCorpManage
{
    /// <summary>
    /// /corp/unbind 接口的响应
    /// </summary>
    public class CorpUnbindRes
    {
    }
}
