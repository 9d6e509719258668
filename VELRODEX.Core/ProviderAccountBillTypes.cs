namespace VELRODEX.Core
{
    /// <summary>
    /// 供应商往来账(ProviderAccount)的单据类型，BillType 字段存其名称(ToString)，
    /// ProviderAccountDataType 表按名称(FValue)给出类型文字。同一类型的各种写法取同一个值，各组保存的名称见注释。
    /// </summary>
    public enum ProviderAccountBillTypes
    {
        /// <summary>期初欠款，保存为 BeforeAmount(初始化系统时只保留这些行)</summary>
        None = 0,
        InitMoney = 0,
        BeforeAmount = 0,

        /// <summary>进货退货的退款(退货时记下，ReturnPayMoneyModify 修改)，保存为 PurchaseReturn</summary>
        PurchaseReturn = 1,
        退回货款 = 1
    }
}
