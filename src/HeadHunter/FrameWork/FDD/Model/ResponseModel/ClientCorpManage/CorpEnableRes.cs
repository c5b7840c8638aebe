namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientCorpManage
{
    /// <summary>
    /// /corp/enable 接口的响应
    /// </summary>
    public class CorpEnableRes
    {
    }
}
