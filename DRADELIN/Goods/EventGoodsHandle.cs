/*
 * Declares bool-returning callbacks that hand a goods, priced goods or stock query model to a
 * handler.
 */
namespace DRADELIN.Goods
{
    using VELRODEX.Model;

    public delegate bool GetSelectGoodsModel(V_GoodsModel v_GoodsModel);
    public delegate bool GetSelectGoodsWithPriceModel(V_GoodsWithPriceModel v_GoodsWithPriceModel);
    public delegate bool GetGoodsStockModel(GoodsStockQueryModel goodsStockQueryModel);
}
