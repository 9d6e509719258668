/*
 * Exposes the purchase-return column names as constants taken from V_PurchaseReturnModel.F, so
 * callers name these columns through one place and stay in step with the model.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 进货退货单(DBTables.PurchaseReturn)
    /// </summary>
    public class PurchaseReturnBLL
    {
        /// <summary>
        /// 字段名
        /// </summary>
        public static class FieldNames
        {
            public const string finalMoney = V_PurchaseReturnModel.F.FinalMoney;
            public const string havePayMoney = V_PurchaseReturnModel.F.HavePayMoney;
            public const string actDate = V_PurchaseReturnModel.F.ActDate;
        }
    }
}
