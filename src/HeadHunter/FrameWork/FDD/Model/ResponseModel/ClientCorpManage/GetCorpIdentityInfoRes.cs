namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientCorpManage
{
    /// <summary>
    /// /corp/get-identity-info 接口的响应
    /// </summary>
    public class GetCorpIdentityInfoRes
    {
    }
}
