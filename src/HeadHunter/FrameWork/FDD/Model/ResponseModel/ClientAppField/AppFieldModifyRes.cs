namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientAppField
{
    /// <summary>
    /// /app-field/modify 接口的响应
    /// </summary>
    public class AppFieldModifyRes
    {
    }
}
