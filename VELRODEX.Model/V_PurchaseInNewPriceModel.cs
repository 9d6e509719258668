/*
 * Holds a goods ID with its newest price as a serializable object, plus a nested struct F naming
 * both columns. Unassigned fields keep int.MinValue or double.MinValue.
 */
using System;
using System.Security.Cryptography;
using System.Data.SqlClient;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// V_PurchaseInNewPriceModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class V_PurchaseInNewPriceModel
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
        /// NewPrice stays at double.MinValue until set, so a price of 0 and a missing price are
        /// different values.
        /// </summary>
        private double _newPrice = double.MinValue;

        /// <summary>
        /// 最新价(SQL中字段为:[NewPrice],类型为[MONEY])
        /// </summary>
        public double NewPrice
        {
            set { _newPrice = value; }
            get { return _newPrice; }
        }
        #endregion

        #region 栏位(Field)
        /// <summary>
        /// F names the two columns, and AllFields lists them in property order.
        /// </summary>
        public struct F
        {
            /// <summary>
            /// 商品ID([GoodsID],[INT])
            /// </summary>
            public const string GoodsID = "GoodsID";
            /// <summary>
            /// 最新价([NewPrice],[MONEY])
            /// </summary>
            public const string NewPrice = "NewPrice";

            /// <summary>
            /// * 查询全部字段
            /// </summary>
            public const string AllFields = "[GoodsID],[NewPrice]";
        }
        #endregion
    }
}
