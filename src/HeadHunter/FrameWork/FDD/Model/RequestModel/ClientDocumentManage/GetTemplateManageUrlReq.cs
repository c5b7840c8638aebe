using System;

namespace HeadHunter.FrameWork.FDD.Model.RequestModel.ClientDocumentManage
{
    /// <summary>
    /// 获取用户页面访问ID和访问地址请求模型
    /// </summary>   
    [HeadHunter.FrameWork.FDD.Attributes.RemoteService("/template/get-manage-url", "POST")]
    public class GetTemplateManageUrlReq : BaseReq<Model.ResponseModel.ClientDocumentManage.GetTemplateManageUrlRes>
    {
        /// <summary>
        /// 企业在法大大系统中的注册ID
        /// </summary>
        public String openCorpId { get; set; }

        /// <summary>
        /// 操作完成或者取消操作返回地址，HTTP或者HTTPS格式地址
        /// </summary>
        public String redirectUrl { get; set; }
    }
}
