using System;

namespace VELRODEX.Model
{
    /// <summary>
    /// 即时库存表。
    /// ImmediateStockInfo:assets information:serve for storage record and net value calculate。
    /// </summary>
    [Serializable]
    public class ImmediateStockModel
    {
        /// <summary>
        /// The price and amount fields here are decimal, unlike the double fields in the order
        /// view. Each starts at decimal.MinValue to mark it as unset.
        /// </summary>
        private decimal _balancePrice = decimal.MinValue;
        private int _goodsID = int.MinValue;
        /// <summary>
        /// HighPrice and LowPrice are both described as derived from the unit prices of incoming
        /// stock. They come from database logic, not from this class.
        /// </summary>
        private decimal _highPrice = decimal.MinValue;
        private int _iD = int.MinValue;
        /// <summary>
        /// InitStockDate is a BossDateTime and maps to a DateTime column.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _initStockDate;
        private decimal _lowPrice = decimal.MinValue;
        /// <summary>
        /// NewPrice reflects the most recent incoming record's unit price.
        /// </summary>
        private decimal _newPrice = decimal.MinValue;
        /// <summary>
        /// The comments on PriceAmount and QuantityAmount appear swapped relative to their names:
        /// PriceAmount is described as the quantity and QuantityAmount as the amount. Go by the
        /// documented meaning, not the name.
        /// </summary>
        private decimal _priceAmount = decimal.MinValue;
        /// <summary>
        /// QualityID together with GoodsID and StockID identifies a stock row; QualityName and
        /// StockName are copies capped at 30 characters.
        /// </summary>
        private int _qualityID = int.MinValue;
        private string _qualityName;
        private decimal _quantityAmount = decimal.MinValue;
        private int _stockID = int.MinValue;
        private string _stockName;
        /// <summary>
        /// WhereForUpdate is not listed in F or in AllFields.
        /// </summary>
        private string _whereForUpdate;

        /// <summary>
        ///  平均价格。由程序自动计算处理，在存储过程中进行计算得到的。(指各类批次成本价进行平均。)。
        ///</summary>
        public decimal BalancePrice
        {
            set { _balancePrice = value; }
            get { return _balancePrice; }
        }
        /// <summary>
        ///  商品编号
        ///</summary>
        public int GoodsID
        {
            set { _goodsID = value; }
            get { return _goodsID; }
        }
        /// <summary>
        ///  最高价格。有最后入库的单价最高信息来反向确定。
        ///</summary>
        public decimal HighPrice
        {
            set { _highPrice = value; }
            get { return _highPrice; }
        }
        /// <summary>
        ///  ID
        ///</summary>
        public int ID
        {
            set { _iD = value; }
            get { return _iD; }
        }
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime InitStockDate
        {
            set { _initStockDate = value; }
            get { return _initStockDate; }
        }
        /// <summary>
        ///  最低价格。有最后入库的单价最高信息来反向确定。
        ///</summary>
        public decimal LowPrice
        {
            set { _lowPrice = value; }
            get { return _lowPrice; }
        }
        /// <summary>
        ///  最新价格。有最后入库的单价高低，最后一条的信息来反向确定。
        ///</summary>
        public decimal NewPrice
        {
            set { _newPrice = value; }
            get { return _newPrice; }
        }
        /// <summary>
        ///  数量。默认为0(库存是否自动维护？)(后续稳定后需要由程序自动管理)
        ///</summary>
        public decimal PriceAmount
        {
            set { _priceAmount = value; }
            get { return _priceAmount; }
        }
        /// <summary>
        ///  品质ID
        ///</summary>
        public int QualityID
        {
            set { _qualityID = value; }
            get { return _qualityID; }
        }
        /// <summary>
        ///  品质名称。
        ///</summary>
        public string QualityName
        {
            set { _qualityName = value; }
            get { return _qualityName; }
        }
        /// <summary>
        ///  金额。默认为0(库存是否自动维护？)(后续稳定后需要由程序自动管理)
        ///</summary>
        public decimal QuantityAmount
        {
            set { _quantityAmount = value; }
            get { return _quantityAmount; }
        }
        /// <summary>
        ///  仓库ID
        ///</summary>
        public int StockID
        {
            set { _stockID = value; }
            get { return _stockID; }
        }
        /// <summary>
        ///  仓库名称
        ///</summary>
        public string StockName
        {
            set { _stockName = value; }
            get { return _stockName; }
        }
        /// <summary>
        ///  更新过滤
        ///</summary>
        public string WhereForUpdate
        {
            set { _whereForUpdate = value; }
            get { return _whereForUpdate; }
        }


        #region Model structure
		/// <summary>
		/// 列
		/// </summary>
		public struct F
		{
			///<summary>
		    ///  平均价格。由程序自动计算处理，在存储过程中进行计算得到的。(指各类批次成本价进行平均。)。 {C#.CoreDbType.Money}
			///</summary>
			public const string BalancePrice="BalancePrice";
			///<summary>
		    ///  商品编号 {C#.CoreDbType.Int}
			///</summary>
			public const string GoodsID="GoodsID";
			///<summary>
		    ///  最高价格。有最后入库的单价最高信息来反向确定。 {C#.CoreDbType.Money}
			///</summary>
			public const string HighPrice="HighPrice";
			///<summary>
		    ///  ID {C#.CoreDbType.Int}
			///</summary>
			public const string ID="ID";
			///<summary>
		    ///  {C#.CoreDbType.DateTime}
			///</summary>
			public const string InitStockDate="InitStockDate";
			///<summary>
		    ///  最低价格。有最后入库的单价最高信息来反向确定。 {C#.CoreDbType.Money}
			///</summary>
			public const string LowPrice="LowPrice";
			///<summary>
		    ///  最新价格。有最后入库的单价高低，最后一条的信息来反向确定。 {C#.CoreDbType.Money}
			///</summary>
			public const string NewPrice="NewPrice";
			///<summary>
		    ///  数量。默认为0(库存是否自动维护？)(后续稳定后需要由程序自动管理) {C#.CoreDbType.Money}
			///</summary>
			public const string PriceAmount="PriceAmount";
			///<summary>
		    ///  品质ID {C#.CoreDbType.Int}
			///</summary>
			public const string QualityID="QualityID";
			///<summary>
		    ///  品质名称。 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string QualityName="QualityName";
			///<summary>
		    ///  金额。默认为0(库存是否自动维护？)(后续稳定后需要由程序自动管理) {C#.CoreDbType.Money}
			///</summary>
			public const string QuantityAmount="QuantityAmount";
			///<summary>
		    ///  仓库ID {C#.CoreDbType.Int}
			///</summary>
			public const string StockID="StockID";
			///<summary>
		    ///  仓库名称 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string StockName="StockName";
            ///<summary>
            /// 字段全名
            /// </summary>
			public const string AllFields = "[BalancePrice],[GoodsID],[HighPrice],[ID],[InitStockDate],[LowPrice],[NewPrice],[PriceAmount],[QualityID],[QualityName],[QuantityAmount],[StockID],[StockName]";
		}
		#endregion Model structure
    }
}
