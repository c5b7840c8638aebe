using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientAppField
{
    /// <summary>
    /// 应用自定义字段开启/禁用请求（没有客户端签名认证，使用AppSecret认证）
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/app-field/set-status", "POST")]
    public class AppFieldSetStatusReq : BaseReq<Model.ResponseModel.ClientAppField.AppFieldSetStatusRes>
    {
        /// <summary>
        /// 待开启或者禁用的字段的唯一标识
        /// </summary>
        public String fieldKey { get; set; }
        /// <summary>
        /// 自定义字段状态，ENABLED已开启，DISABLED已被禁用
        /// </summary>
        public String fieldStatus { get; set; }
    }
}
