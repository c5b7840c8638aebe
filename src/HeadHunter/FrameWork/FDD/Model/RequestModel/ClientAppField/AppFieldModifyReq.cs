using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientAppField
{
    /// <summary>
    /// 应用自定义字段修改请求（没有客户端签名认证，使用AppSecret认证）
    /// </summary>
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/app-field/modify", "POST")]
    public class AppFieldModifyReq : BaseReq<Model.ResponseModel.ClientAppField.AppFieldModifyRes>
    {
        /// <summary>
        /// 自定义字段唯一标识
        /// </summary>
        public String fieldKey { get; set; }
        /// <summary>
        /// 字段名称
        /// </summary>
        public String fieldName { get; set; }
    }
}
