namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientCorpManage
{
    /// <summary>
    /// /corp/member/get-active-url 接口的响应
    /// </summary>
    public class GetCorpMemberActiveUrlRes
    {
    }
}
