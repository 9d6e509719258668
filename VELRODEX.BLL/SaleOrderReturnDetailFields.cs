/*
 * Enumerates three column names of the sale return detail table.
 */
namespace VELRODEX.BLL
{
    /// <summary>
    /// 销售退货单明细表(SaleOrderReturnDetail)的字段名
    /// </summary>
    public enum SaleOrderReturnDetailFields
    {
        ReturnQuantity,
        ReturnMoneyCount,
        ID
    }
}
