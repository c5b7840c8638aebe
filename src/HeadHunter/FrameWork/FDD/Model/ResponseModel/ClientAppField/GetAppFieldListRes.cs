namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientAppField
{
    /// <summary>
    /// /app-field/get-list 接口的响应
    /// </summary>
    public class GetAppFieldListRes
    {
    }
}
