namespace VELRODEX.Core
{
    /// <summary>
    /// 会员往来账(MemberAccount)的单据类型，BillType 字段存其名称(ToString)，
    /// MemberAccountDataType 表按名称(FValue)给出类型文字。同一类型的各种写法取同一个值，各组保存的名称见注释
    /// (同值的成员 ToString 只给出其中一个，取决于成员的排列：增删或调换成员会改变保存的名称)。
    /// </summary>
    public enum MemberAccountBillTypes
    {
        /// <summary>期初金额，保存为 Init(初始化系统时只保留这些行)</summary>
        None = 0,
        InitMoney = 0,
        Init = 0,

        /// <summary>销售收款时从账户扣款，保存为 Sale</summary>
        Sale = 1,
        PaySaleOrder = 1,

        /// <summary>会员充值，保存为 会员充值(批量充值按 MemberID,BillType 排序，充值须排在赠送前)</summary>
        会员充值 = 2,
        In = 2,

        /// <summary>余额赠送，保存为 余额赠送</summary>
        Give = 3,
        余额赠送 = 3,

        /// <summary>销售退货退回账户，保存为 销售退货单(与 MemberPointTypes 同名)</summary>
        销售退货单 = 4,
        SaleOrderReturn = 4
    }
}
