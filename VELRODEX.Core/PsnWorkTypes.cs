namespace VELRODEX.Core
{
    /// <summary>
    /// 默认经手人的岗位，Sys_DefaultPsn.PsnWorkType 存其名称(ToString)。
    /// 设置默认人的窗口和读取它的窗体对同一岗位写法不同的，取同一个值，保存的名称见注释。
    /// </summary>
    public enum PsnWorkTypes
    {
        /// <summary>销售员</summary>
        Sale = 1,
        /// <summary>销售出库人</summary>
        OutStock = 2,
        /// <summary>销售退货入库人，保存为 InStock</summary>
        XSTHRKD = 3,
        InStock = 3,
        /// <summary>进货退货出库人</summary>
        Stock = 4,
        /// <summary>领用归还入库人，保存为 StockManager</summary>
        StockManager = 5,
        仓库 = 5,
        /// <summary>领用出库人</summary>
        Admin = 6,
        /// <summary>进货入库人</summary>
        采购进货 = 7,
        /// <summary>进货付款人</summary>
        CaiGou = 8,
        /// <summary>应付账款(退款)操作人</summary>
        应付账款 = 9,
        /// <summary>收银员(费用付款人)</summary>
        Cashier = 10,
        /// <summary>期初库存定价人</summary>
        PricingPsn = 11,
        /// <summary>盘点人</summary>
        InventoryStockMan = 12,
        /// <summary>转仓人</summary>
        转仓人 = 13,
        /// <summary>质量变更出入库人</summary>
        InOutStockManager = 14
    }
}
