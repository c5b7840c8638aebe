namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientCorpManage
{
    /// <summary>
    /// /corp/dept/modify 接口的响应
    /// </summary>
    public class GetCorpDeptModifyRes
    {
    }
}
