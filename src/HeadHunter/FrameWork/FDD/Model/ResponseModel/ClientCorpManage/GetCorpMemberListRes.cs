namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientCorpManage
{
    /// <summary>
    /// /corp/member/get-list 接口的响应
    /// </summary>
    public class GetCorpMemberListRes
    {
    }
}
