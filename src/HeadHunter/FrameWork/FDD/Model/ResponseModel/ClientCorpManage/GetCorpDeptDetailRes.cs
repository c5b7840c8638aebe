namespace HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientCorpManage
{
    /// <summary>
    /// /corp/dept/get-detail 接口的响应
    /// </summary>
    public class GetCorpDeptDetailRes
    {
    }
}
