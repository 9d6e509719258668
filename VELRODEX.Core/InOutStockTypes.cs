namespace VELRODEX.Core
{
    /// <summary>
    /// 出入库类型。明细的 InOutType 字段存其名称(ToString)，InOutStockType 表按名称(FName)给出增减方向；
    /// 值是 InOutStockType 表中该行的 ID。同一类型的各种写法取同一个值，各组保存的名称(ToString)见注释
    /// (同值的成员 ToString 只给出其中一个，取决于成员的排列：增删或调换成员会改变保存的名称)。
    /// </summary>
    public enum InOutStockTypes
    {
        /// <summary>进货入库(+1)，保存为 采购进货；IN：进货时刷新进货最高、最低、最新价</summary>
        PurchaseInStock = 1,
        IN = 1,
        采购进货 = 1,

        /// <summary>销售出库(-1)，保存为 SaleOut(报表按 'SaleOut' 统计)</summary>
        OutStock = 2,
        SaleOutStock = 2,
        SaleOut = 2,

        /// <summary>进货退货出库(-1)，保存为 PurchaseReturnOutStock</summary>
        PurchaseReturn = 3,
        PurchaseBackOut = 3,
        PurchaseReturnOutStock = 3,

        /// <summary>领用出库(-1)</summary>
        OperateRequstOut = 4,

        /// <summary>领用归还入库(+1)，保存为 RequstReturnInStock</summary>
        RequstReturnInStock = 5,
        PurchaseReturnInStock = 5,

        /// <summary>销售退货入库(+1)，保存为 SaleReturnInStock</summary>
        SaleReturnInStock = 6,
        销售退货入库 = 6,
        BackStock = 6,

        /// <summary>转仓出库(-1)</summary>
        ChangeOut = 7,
        /// <summary>转仓入库(+1)</summary>
        ChangeIn = 8,

        /// <summary>期初入库、盘盈(+1)，保存为 PurchaseIn</summary>
        PurchaseIn = 9,
        INITSTOCK = 9,
        /// <summary>盘亏(-1)</summary>
        PurchaseOut = 10,

        /// <summary>质量变更出库(-1)</summary>
        OutQualityChange = 11,
        /// <summary>质量变更入库(+1)</summary>
        InQualityChange = 12,

        /// <summary>按移动平均价重新计价的出库类型(本程序不写入)</summary>
        DAIJCK = 13,
        REJ = 14,
        B = 15,
        /// <summary>OEM 入库(本程序不写入)</summary>
        OEM = 16
    }
}
