using System;
namespace HeadHunter.FrameWork.FDD.Model.CommonModel
{
    /// <summary>
    /// 企业成员相关信息
    /// </summary>
    public class ActorCorpMember
    {
        /// <summary>
        /// 企业成员ID。
        /// </summary>
        public String memberId { get; set; }
    }
}
