using System;

namespace HeadHunter.FrameWork.FDD.Model.CommonModel
{
    /// <summary>
    /// 添加到文件签署参与者名下的文件签署域相关信息，详细见java/python-sdk/api文档。  
    ///                         默认值和相关约束信息：java/python-sdk/doc/创建文件/签章域对象-模板填写或者签署参与者签章域.table.doc  
    /// </summary>
    public class AddSignActorFieldInfo
    {
        /// <summary>
        /// 待添加的文件模板域ID
        /// </summary>
        public Nullable<Int32> fieldDocId { get; set; }
        /// <summary>
        /// 待添加的文件模板域KEY值
        /// </summary>
        public String fieldId { get; set; }
        /// <summary>
        /// 该属性保留，暂不使用！
        /// </summary>
        public String fieldName { get; set; }
    }
}
