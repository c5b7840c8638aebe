namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientAppField
{
    /// <summary>
    /// /app-field/set-status 接口的响应
    /// </summary>
    public class AppFieldSetStatusRes
    {
    }
}
