namespace VELRODEX.Core
{
    public enum MemberAccountBillTypes
    {
        None,
        Init,
        Sale,
        PaySaleOrder,
        SaleOrderReturn,
        会员充值,
        余额赠送,
        In,
        Give,
        InitMoney,
        销售退货单
    }
}
