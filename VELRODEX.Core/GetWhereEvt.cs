namespace VELRODEX.Core
{
    /// <summary>
    /// 取查询条件(不带where关键字)
    /// </summary>
    public delegate string GetWhereEvt();
}
