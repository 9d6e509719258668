/*
 * Gives each kind of business document a number, with alias members sharing one value so different
 * forms can refer to the same kind by their own name. Values 1 to 6, 10 and 12 each gather several
 * aliases; the remaining values have one member each. Because aliases compare equal, any alias can
 * be used when filtering or casting, but the stored text is whatever ToString yields for the
 * value. NUll, at -1, marks numbering that is not split by document kind.
 */
namespace VELRODEX.Core
{
    /// <summary>
    /// 单据类型。单据(进货单、销售单、出入库单、费用、付款单…)的 BillType 字段存其名称(ToString)，
    /// 单据编号(Sys_Items)也按名称区分。一笔业务的单据和它的出入库单用同一类型；
    /// 同一类型的各种写法取同一个值，各组保存的名称见注释
    /// (同值的成员 ToString 只给出其中一个，取决于成员的排列：增删或调换成员会改变保存的名称)。
    /// </summary>
    public enum BillTypes
    {
        /// <summary>进货：进货单、它的入库单和付款单，保存为 PurchaseOrder</summary>
        采购单 = 1,
        /// <summary>
        /// Every alias in this group equals 采购单, so a switch cannot list two of them as separate
        /// cases; the compiler rejects duplicate case values.
        /// </summary>
        进货单 = 1,
        Order = 1,
        Purchase = 1,
        Buy = 1,
        PurchaseOrder = 1,
        PurchaseInStock = 1,
        PurchaseIn = 1,
        Entering = 1,
        PayPurchase = 1,

        /// <summary>销售：销售单和它的出库单，保存为 SaleOrder</summary>
        Sales = 2,
        Sale = 2,
        SaleOrder = 2,
        ManualSale = 2,
        /// <summary>
        /// InStock and OutStock both resolve to the sale value 2, not to a stock direction; a
        /// stock-in check against InStock also matches every sale document.
        /// </summary>
        InStock = 2,
        OutStock = 2,
        SaleOutStock = 2,
        出库 = 2,

        /// <summary>进货退货：退货单和它的出库单，保存为 PurchaseReturn</summary>
        PurchaseReturn = 3,
        PurchaseReturnOutStock = 3,
        SaleReturnOrder = 3,
        SaleReturnEditPage = 3,

        /// <summary>销售退货：退货单和它的入库单，保存为 SaleReturn</summary>
        SaleReturnInStock = 4,
        SaleReturn = 4,
        /// <summary>
        /// Other belongs to the sale-return value 4, not to a catch-all; Other_sK and Issue are the
        /// separate direct in and out kinds.
        /// </summary>
        Other = 4,

        /// <summary>领用：领用单和它的出库单，保存为 RequstOrder</summary>
        RequstOrder = 5,
        OperateRequstOut = 5,
        OperateRequstStock = 5,
        领用出库单 = 5,

        /// <summary>领用归还：归还申请单和它的入库单，保存为 OperateRequstReturn</summary>
        领用归还申请 = 6,
        领用归还单 = 6,
        OperateRequstReturn = 6,
        PurchaseReturnRequest = 6,
        RequstReturn = 6,
        ReturnPurchase = 6,

        /// <summary>转仓单</summary>
        Change = 7,

        /// <summary>期初库存</summary>
        Init = 8,

        /// <summary>质量(价格)变更单</summary>
        PurchaseQualityChange = 9,

        /// <summary>进货费用及其付款，保存为 PurchaseCost</summary>
        PurchaseCost = 10,
        paymentCost = 10,

        /// <summary>销售费用及其付款，保存为 SaleCost(费用单不是进货费用时 PurchaseCostBLL 记作 PurchaseCostRed)</summary>
        PurchaseCostRed = 12,
        SaleCost = 12,
        PayCost = 12,
        SaleOtherExpenses = 12,

        /// <summary>直接入库的其它单据</summary>
        Other_sK = 13,
        /// <summary>直接出库的其它单据</summary>
        Issue = 14,
        /// <summary>
        /// Sales_sK through Combine have no group comment and one member each, so each one's
        /// ToString is its own name.
        /// </summary>
        Sales_sK = 15,
        Lease = 16,
        Barter = 17,
        Combine = 18,

        /// <summary>库存盘点单(盘盈入库、盘亏出库)</summary>
        InventoryStock = 19,

        /// <summary>不区分单据类型(单据编号)；放在最后：Mono 按无符号值排列成员</summary>
        NUll = -1
    }
}
