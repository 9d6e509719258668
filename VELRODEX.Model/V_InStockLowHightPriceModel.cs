/*
 * Holds one high and low price pair for a combination of goods, stock and quality IDs, as plain
 * serializable properties with int.MinValue and double.MinValue marking unset values; F.AllFields
 * expands to "[GoodsID],[StockID],[QualityID],[HighPrice],[LowPrice]".
 */
using System;
using BossDateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime;
namespace VELRODEX.Model
{
    /// <summary>
    /// V_InStockLowHightPriceModel
    /// </summary>
    [Serializable]
    public class V_InStockLowHightPriceModel
    {
        #region Model
		/// <summary>
		/// There is no ID field; these three ints are the only identifying values the class
		/// carries.
		/// </summary>
		private int _goodsID=int.MinValue;
		private int _stockID=int.MinValue;
		private int _qualityID=int.MinValue;
		/// <summary>
		/// Nothing relates LowPrice to HighPrice; the two are set independently and either may be
		/// left at double.MinValue.
		/// </summary>
		private double _highPrice=double.MinValue;
		private double _lowPrice=double.MinValue;
		public int GoodsID
		{
			set{ _goodsID=value;}
			get{return _goodsID;}
		}
		public int StockID
		{
			set{ _stockID=value;}
			get{return _stockID;}
		}
		public int QualityID
		{
			set{ _qualityID=value;}
			get{return _qualityID;}
		}
		public double HighPrice
		{
			set{ _highPrice=value;}
			get{return _highPrice;}
		}
		public double LowPrice
		{
			set{ _lowPrice=value;}
			get{return _lowPrice;}
		}
		#endregion Model

        public struct F
        {
            public const string GoodsID = "GoodsID";
            public const string StockID = "StockID";
            public const string QualityID = "QualityID";
            public const string HighPrice = "HighPrice";
            public const string LowPrice = "LowPrice";

            public const string AllFields = "[" + GoodsID + "],[" + StockID + "],[" + QualityID + "],[" + HighPrice + "],[" + LowPrice + "]";
        }
    }
}
