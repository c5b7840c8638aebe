using System;

namespace HeadHunter.FrameWork.FDD.Model.CommonModel
{
    /// <summary>
    /// 待添加的填写参与者信息
    /// </summary>
    public class AddFillActorInfo
    {
        /// <summary>
        /// 填写参与者相关信息
        /// </summary>
        public Actor fillActor { get; set; }
        /// <summary>
        /// 指定当前填写参与者办理文件填写任务的顺序，可填写数值1-50，并且保证多个填写参与者办理流程的顺序连续。
        /// </summary>
        public Nullable<Int32> orderNo { get; set; }
        /// <summary>
        /// 在待添加的填写参与者名下添加的文件填写域列表，该属性不能为空，并且个数为1-300个
        /// </summary>
        public AddSignActorFieldInfo[] actorFields { get; set; }
    }
}
