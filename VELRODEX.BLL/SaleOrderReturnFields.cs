/*
 * Enumerates three column names of the sale return table.
 */
namespace VELRODEX.BLL
{
    /// <summary>
    /// 销售退货单表(SaleOrderReturn)的字段名
    /// </summary>
    public enum SaleOrderReturnFields
    {
        InStockMoney,
        InStockProcess,
        InStockProcessText
    }
}
