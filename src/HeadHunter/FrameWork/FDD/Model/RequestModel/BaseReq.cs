namespace HeadHunter.FrameWork.FDD.Model.RequestModel
{
    /// <summary>
    /// 所有请求的基类
    /// </summary>
    /// <typeparam name="T">请求对应的响应类型</typeparam>
    public class BaseReq<T>
    {
    }
}
