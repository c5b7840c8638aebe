namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientAppField
{   
    /// <summary>
    /// 获取应用自定义字段列表
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/app-field/get-list", "POST")]
    public class GetAppFieldListReq : BaseReq<Model.ResponseModel.ClientAppField.GetAppFieldListRes>
    {
    }
}
