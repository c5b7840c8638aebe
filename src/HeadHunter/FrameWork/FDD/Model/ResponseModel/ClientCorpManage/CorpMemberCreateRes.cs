namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientCorpManage
{
    /// <summary>
    /// /corp/member/create 接口的响应
    /// </summary>
    public class CorpMemberCreateRes
    {
    }
}
