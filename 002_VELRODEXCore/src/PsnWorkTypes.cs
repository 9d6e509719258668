namespace VELRODEX.Core
{
    public enum PsnWorkTypes
    {
        Cashier,
        Admin,
        仓库,
        StockManager,
        Stock,
        OutStock,
        XSTHRKD,
        InStock,
        采购进货,
        CaiGou,
        应付账款,
        Sale,
        转仓人,
        PricingPsn,
        InventoryStockMan,
        InOutStockManager
    }
}
