namespace VELRODEX.Core
{
    /// <summary>
    /// 删除标记(IsDel)：未删除 = 0，已删除 = 1。
    /// </summary>
    public enum EnumIsDel
    {
        NotDel = 0,
        Del = 1
    }
}
