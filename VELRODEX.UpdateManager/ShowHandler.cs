namespace VELRODEX.UpdateManager
{
    /// <summary>
    /// 更新下载显示事件
    /// </summary>
    public delegate void ShowHandler();
}
