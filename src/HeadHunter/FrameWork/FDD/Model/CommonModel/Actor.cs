using System;

namespace HeadHunter.FrameWork.FDD.Model.CommonModel
{
    /// <summary>
    /// 参与者相关信息
    /// </summary>
    public class Actor
    {
        /// <summary>
        /// 参与者类型
        /// </summary>
        public String actorType { get; set; }
        /// <summary>
        /// 参与者ID
        /// </summary>
        public String actorId { get; set; }
        /// <summary>
        /// 参与者名称
        /// </summary>
        public String actorName { get; set; }
        /// <summary>
        /// 参与者在法大大系统中的OpenId
        /// </summary>
        public String actorOpenId { get; set; }
        /// <summary>
        /// 参与者企业成员列表
        /// </summary>
        public ActorCorpMember[] actorCorpMembers { get; set; }
    }
}
