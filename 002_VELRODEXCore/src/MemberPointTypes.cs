namespace VELRODEX.Core
{
    public enum MemberPointTypes
    {
        None,
        Init,
        SaleOrder,
        SaleReturn,
        Ini,
        销售退货单
    }
}
