namespace VELRODEX.Core
{
    public enum ProviderAccountBillTypes
    {
        None,
        InitMoney,
        BeforeAmount,
        PurchaseReturn,
        退回货款
    }
}
