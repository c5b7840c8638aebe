namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientCorpManage
{
    /// <summary>
    /// /corp/disable 接口的响应
    /// </summary>
    public class CorpForbidenRes
    {
    }
}
