/*
 * Maps each kind of shared reference data to a number, gathering the differing names that forms
 * use into one value so all of them reach the same records. Kinds run from 1 to 15 without gaps,
 * and Bank is the only kind with a single member. Parsing any alias name or casting its number
 * gives the same value, so lookups by any alias agree, while the text written to
 * CommonData.DataType is the one ToString picks for that value.
 */
namespace VELRODEX.Core
{
    /// <summary>
    /// 基础资料(CommonData)的种类。CommonData.DataType 存其名称(ToString)，值是 CommonDataType 表中该种类的 FValue。
    /// 各窗体对同一种资料写法不同，取同一个值，读写的是同一份资料；各组保存的名称见注释
    /// (同值的成员 ToString 只给出其中一个，取决于成员的排列：增删或调换成员会改变保存的名称)。
    /// </summary>
    public enum CommonDataTypes
    {
        /// <summary>商品类型(编号前缀)，保存为 GoodsType</summary>
        GoodsType = 1,
        CommonDataType_GoodsType = 1,

        /// <summary>品牌，保存为 Brand</summary>
        Brand = 2,
        CommonDataType_Brand = 2,

        /// <summary>颜色，保存为 Color</summary>
        CommonDataType_Color = 3,
        Color = 3,

        /// <summary>系列，保存为 SerialNumber</summary>
        SerialNumber = 4,
        CommonDataType_Serial = 4,

        /// <summary>单位，保存为 Unit</summary>
        Unit = 5,
        CommonDataType_Unit = 5,

        /// <summary>城市(商品产地)，保存为 Citys</summary>
        Cities = 6,
        CommonDataType_Citys = 6,
        Citys = 6,
        Origin = 6,

        /// <summary>省份，保存为 Provinces</summary>
        ClientProvince = 7,
        Provinces = 7,
        CommonDataType_Provinces = 7,

        /// <summary>商品质量(库存按商品、仓库、质量区分)，保存为 Quality</summary>
        CommonDataType_GoodsQuality = 8,
        /// <summary>
        /// Ten members share 8; comparisons and casts treat them as one, so any of them can be used
        /// to query quality data.
        /// </summary>
        QUALITY = 8,
        GoodsQuality = 8,
        QualityName = 8,
        QualityType = 8,
        ProductQuality = 8,
        PurchaseQuality = 8,
        QuanityTypes = 8,
        Quality = 8,
        物品质量 = 8,

        /// <summary>进货物品类型，保存为 PurchaseGoodsType</summary>
        purchaseGoodsType = 9,
        PurchaseGoodsType = 9,
        进货物品类型 = 9,

        /// <summary>销售物品类型，保存为 SaleGoodsType</summary>
        GoodsSaleType = 10,
        SaleGoodsType = 10,

        /// <summary>会员类型，保存为 MemberType</summary>
        MName = 11,
        EveryTypeOfMembers = 11,
        MemberType = 11,

        /// <summary>供应商类型(编号前缀)，保存为 ProviderType</summary>
        ProductType = 12,
        /// <summary>
        /// ProductType and Provider belong to the supplier-type kind despite their names; their
        /// equal value makes them interchangeable with ProviderType.
        /// </summary>
        ProviderType = 12,
        Provider = 12,

        /// <summary>银行</summary>
        Bank = 13,

        /// <summary>付款方式，保存为 PayType</summary>
        PurchaseOrderType = 14,
        /// <summary>
        /// Nine members share 14, so a payment-type lookup from any purchase, return or member form
        /// reads the same list.
        /// </summary>
        PayMoneyType = 14,
        MemberColPayType = 14,
        XL_PAY_TYPE = 14,
        purchasePayType = 14,
        PayType = 14,
        PurchaseReturnMoneyType = 14,
        付款方式 = 14,
        付款类型 = 14,

        /// <summary>费用类型(进货、销售费用)，保存为 CostType</summary>
        PurchaseCostType = 15,
        CostType = 15,
        XL_SALECOST_TYPE = 15
    }
}
