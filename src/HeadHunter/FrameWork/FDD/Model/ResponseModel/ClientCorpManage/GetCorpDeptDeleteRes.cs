namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientCorpManage
{
    /// <summary>
    /// /corp/dept/delete 接口的响应
    /// </summary>
    public class GetCorpDeptDeleteRes
    {
    }
}
