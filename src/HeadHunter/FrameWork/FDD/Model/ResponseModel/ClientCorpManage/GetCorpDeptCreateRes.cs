namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientCorpManage
{
    /// <summary>
    /// /corp/dept/create 接口的响应
    /// </summary>
    public class GetCorpDeptCreateRes
    {
    }
}
