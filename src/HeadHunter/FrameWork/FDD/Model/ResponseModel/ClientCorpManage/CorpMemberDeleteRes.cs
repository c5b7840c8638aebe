namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientCorpManage
{
    /// <summary>
    /// /corp/member/delete 接口的响应
    /// </summary>
    public class CorpMemberDeleteRes
    {
    }
}
