namespace VELRODEX.Core
{
    /// <summary>
    /// 窗体页面类型(初始化文本用)。
    /// </summary>
    public enum PageTypes
    {
        /// <summary>列表页</summary>
        List = 0
    }
}
