namespace VELRODEX.Core
{
    /// <summary>
    /// 会员积分(MemberPoint)的单据类型，BillType 字段存其名称(ToString)，
    /// MemberPointType 表按名称(FValue)给出类型文字。同一类型的各种写法取同一个值，各组保存的名称见注释
    /// (同值的成员 ToString 只给出其中一个，取决于成员的排列：增删或调换成员会改变保存的名称)。
    /// </summary>
    public enum MemberPointTypes
    {
        /// <summary>期初积分，保存为 Init(初始化系统时只保留这些行)</summary>
        None = 0,
        Ini = 0,
        Init = 0,

        /// <summary>销售积分，保存为 SaleOrder</summary>
        SaleOrder = 1,

        /// <summary>销售退货扣回积分，保存为 销售退货单(与 MemberAccountBillTypes 同名)</summary>
        销售退货单 = 2,
        SaleReturn = 2
    }
}
