/*
 * Declares a bool-returning sale cost callback and a value struct holding one payment type entry.
 */
namespace DRADELIN.SaleOrder
{
    using VELRODEX.Model;

    public delegate bool GetSaleCostModel(V_SaleCostModel v_SaleCostModel);
    public struct PayMoneyTypeStruct
    {
        public int PayType;
        public string PayTypeText;
        public double ActPrice;
        public int ID;
    }
}
