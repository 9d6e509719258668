/*
 * Holds a goods ID with a high and a low price as a serializable object, plus a nested struct F
 * naming the three columns. Values are stored as given, and unassigned fields keep int.MinValue or
 * double.MinValue.
 */
using System;
using System.Security.Cryptography;
using System.Data.SqlClient;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// V_PurchaseInLowHightPriceModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class V_PurchaseInLowHightPriceModel
    {
        #region 字段及属性
        private int _goodsID = int.MinValue;

        /// <summary>
        /// 商品ID(SQL中字段为:[GoodsID],类型为[INT])
        /// </summary>
        public int GoodsID
        {
            set { _goodsID = value; }
            get { return _goodsID; }
        }

        /// <summary>
        /// HighPrice and LowPrice are independent. Nothing checks that LowPrice ≤ HighPrice, and a
        /// never-assigned price reads as double.MinValue (about -1.797e308).
        /// </summary>
        private double _highPrice = double.MinValue;

        /// <summary>
        /// 最高价(SQL中字段为:[HighPrice],类型为[MONEY])
        /// </summary>
        public double HighPrice
        {
            set { _highPrice = value; }
            get { return _highPrice; }
        }

        private double _lowPrice = double.MinValue;

        /// <summary>
        /// 最低价(SQL中字段为:[LowPrice],类型为[MONEY])
        /// </summary>
        public double LowPrice
        {
            set { _lowPrice = value; }
            get { return _lowPrice; }
        }
        #endregion

        #region 栏位(Field)
        /// <summary>
        /// F names the three columns, and AllFields lists them in property order.
        /// </summary>
        public struct F
        {
            /// <summary>
            /// 商品ID([GoodsID],[INT])
            /// </summary>
            public const string GoodsID = "GoodsID";
            /// <summary>
            /// 最高价([HighPrice],[MONEY])
            /// </summary>
            public const string HighPrice = "HighPrice";
            /// <summary>
            /// 最低价([LowPrice],[MONEY])
            /// </summary>
            public const string LowPrice = "LowPrice";

            /// <summary>
            /// * 查询全部字段
            /// </summary>
            public const string AllFields = "[GoodsID],[HighPrice],[LowPrice]";
        }
        #endregion
    }
}
