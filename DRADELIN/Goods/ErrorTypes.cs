namespace DRADELIN.Goods
{
    /// <summary>
    /// 查询条件检查结果
    /// </summary>
    public enum ErrorTypes
    {
        Right
    }
}
