/*
 * Holds one price entry for a goods, stock and quality ID combination together with its ActDate,
 * as plain serializable properties; F.AllFields expands to
 * "[GoodsID],[StockID],[QualityID],[NewPrice],[ActDate]".
 */
using System;
using BossDateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime;
namespace VELRODEX.Model
{
    /// <summary>
    /// V_InStockNewPriceModel
    /// </summary>
    [Serializable]
    public class V_InStockNewPriceModel
    {
        #region Model
		private int _goodsID=int.MinValue;
		private int _stockID=int.MinValue;
		private int _qualityID=int.MinValue;
		/// <summary>
		/// NewPrice starts at double.MinValue, so an instance whose price was never assigned reads
		/// as about -1.8E+308, not 0.
		/// </summary>
		private double _newPrice=double.MinValue;
		/// <summary>
		/// ActDate has no initializer and holds the BossDateTime default until set.
		/// </summary>
		private BossDateTime _actDate;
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
		public double NewPrice
		{
			set{ _newPrice=value;}
			get{return _newPrice;}
		}
		public BossDateTime ActDate
		{
			set{ _actDate=value;}
			get{return _actDate;}
		}
		#endregion Model

        public struct F
        {
            public const string GoodsID = "GoodsID";
            public const string StockID = "StockID";
            public const string QualityID = "QualityID";
            public const string NewPrice = "NewPrice";
            public const string ActDate = "ActDate";

            public const string AllFields = "[" + GoodsID + "],[" + StockID + "],[" + QualityID + "],[" + NewPrice + "],[" + ActDate + "]";
        }
    }
}
