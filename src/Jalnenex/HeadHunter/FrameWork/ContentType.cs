namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// HttpCustomUtility.Post 提交内容的格式
    /// </summary>
    public enum ContentType
    {
        Json,
        Form
    }
}
