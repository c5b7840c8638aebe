using System;

namespace HeadHunter.FrameWork.FDD.Attributes
{
    /// <summary>
    /// 请求对应的开放接口地址与HTTP方法
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RemoteServiceAttribute : Attribute
    {
        public RemoteServiceAttribute(string route, string method)
        {
            Route = route;
            Method = method;
        }

        /// <summary>
        /// 接口地址，例如 /corp/get
        /// </summary>
        public string Route { get; }

        /// <summary>
        /// HTTP方法，例如 POST
        /// </summary>
        public string Method { get; }
    }
}
