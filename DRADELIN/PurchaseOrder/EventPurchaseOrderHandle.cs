/*
 * Declares bool-returning callbacks passing a purchase cost model or a purchase order model.
 */
namespace DRADELIN.PurchaseOrder
{
    using VELRODEX.Model;

    public delegate bool GetPurchaseCostModel(V_PurchaseCostModel v_PurchaseCostModel);
    public delegate bool AddPurchaseOrderInfo(V_PurchaseOrderModel v_PurchaseOrderModel);
}
