/*
 * Maps a common data type to the logic object that handles it. Ten listed types each get their own
 * subclass, and any other value gets a plain CommonDataTypeBLL built with that type. A new
 * instance is created on every call, so callers share no state through this class.
 */
using VELRODEX.Core;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 按公共数据类型取得对应的类型逻辑类
    /// </summary>
    public static class GetCommonDataTypeBLL
    {
        public static CommonDataTypeBLL GetBLLByName(CommonDataTypes commonDataType)
        {
            switch (commonDataType)
            {
                case CommonDataTypes.Provinces:
                    return new CommonDataType_Provinces();
                case CommonDataTypes.Cities:
                    return new CommonDataType_Citys();
                case CommonDataTypes.GoodsType:
                    return new CommonDataType_GoodsType();
                case CommonDataTypes.PurchaseGoodsType:
                    return new CommonDataType_PurchaseGoodsType();
                case CommonDataTypes.SaleGoodsType:
                    return new CommonDataType_SaleGoodsType();
                case CommonDataTypes.Bank:
                    return new CommonDataType_Banks();
                case CommonDataTypes.MemberColPayType:
                    return new CommonDataType_MemberColPayType();
                case CommonDataTypes.PurchaseCostType:
                    return new CommonDataType_CostType();
                case CommonDataTypes.MemberType:
                    return new CommonDataType_MemberType();
                case CommonDataTypes.ProviderType:
                    return new CommonDataType_ProviderType();
                // A type with no dedicated subclass still gets a working object here. A subclass
                // written for such a type is only used once a matching case is added above; until
                // then this fallback is returned.
                default:
                    return new CommonDataTypeBLL(commonDataType);
            }
        }
    }
}
