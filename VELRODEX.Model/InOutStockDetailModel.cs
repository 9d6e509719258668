using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// One stock movement line: which goods, warehouse and quality moved, how much, at what price,
	/// and on which bill.
	/// </summary>
	[Serializable] 
	public class InOutStockDetailModel
	{
		private BossDateTime _actDate;//业务日期
		private int _actPsnID = Int32.MinValue;//经手人
		private String _actPsnName;//经手人名称
		/// <summary>
		/// Used for stock-count bills to say whether the line adds to or takes from stock. Unset is
		/// Int32.MinValue, so do not read this as a sign unless it is set.
		/// </summary>
		private int _addOrMinus = Int32.MinValue;//盘点单，在库中支持是增加还是减少；
		private BossDateTime _addTime;//添加时间
		/// <summary>
		/// Business type and bill type are held as text here, not as the int FValue of
		/// InOutStockBillTypeModel.
		/// </summary>
		private String _billType;//业务类型
		private String _fNo;//商品代码
		private int _goodsID = Int32.MinValue;//商品编号
		private int _iD = Int32.MinValue;//主键
		private int _inOutStockDetailID = Int32.MinValue;//出入库明细编号
		private String _inOutType;//单据类型
		private int _isDel = Int32.MinValue;//是否删除
		/// <summary>
		/// Marks a reversing entry. Quantities on such lines may need their sign turned around when
		/// totalling, depending on how the caller uses them.
		/// </summary>
		private int _isRed = Int32.MinValue;//是否红冲
		private int _itemID = Int32.MinValue;//款式编号
		/// <summary>
		/// Expected to be the price times the count, for example 3 at 2.50 gives 7.50. Nothing here
		/// keeps the three fields consistent.
		/// </summary>
		private Decimal _moneyAmount = Decimal.MinValue;//金额
		/// <summary>
		/// Three quantity fields exist: PriceCount, Quantity and QuantityAmount. Their comments do
		/// not tell them apart, so confirm which column a query fills before using one.
		/// </summary>
		private Decimal _priceCount = Decimal.MinValue;//数量
		private int _qualityID = Int32.MinValue;//良品编码
		private String _qualityName;//Quality
		private Decimal _quantity = Decimal.MinValue;//数量1
		private Decimal _quantityAmount = Decimal.MinValue;//数量
		private String _remark;//备注
		private Decimal _singlePrice = Decimal.MinValue;//单价；
		/// <summary>
		/// Points to the outbound detail line of the same batch. The ID and the No text describe
		/// the same link and must agree.
		/// </summary>
		private int _sourceBillDetailID = Int32.MinValue;//同批次出库单明细编号
		private String _sourceBillDetailNo;//同批次出库单明细编号
		private int _stockID = Int32.MinValue;//仓库编号
		private String _stockName;//仓库名称
		/// <summary>
		/// Null by default. Set it to a full SQL condition before any bulk update that uses it.
		/// </summary>
		private String _whereForUpdate;

		public InOutStockDetailModel()
		{
		}
		
		/// <summary>
		/// 业务日期
		/// </summary>
		public BossDateTime ActDate
		{
			get {return this._actDate;}
			set {this._actDate = value;}
		}
		
		/// <summary>
		/// 经手人
		/// </summary>
		public int ActPsnID
		{
			get {return this._actPsnID;}
			set {this._actPsnID = value;}
		}
		
		/// <summary>
		/// 经手人名称
		/// </summary>
		public String ActPsnName
		{
			get {return this._actPsnName;}
			set {this._actPsnName = value;}
		}
		
		/// <summary>
		/// 盘点单，在库中支持是增加还是减少；
		/// </summary>
		public int AddOrMinus
		{
			get {return this._addOrMinus;}
			set {this._addOrMinus = value;}
		}
		
		/// <summary>
		/// 添加时间
		/// </summary>
		public BossDateTime AddTime
		{
			get {return this._addTime;}
			set {this._addTime = value;}
		}
		
		/// <summary>
		/// 业务类型
		/// </summary>
		public String BillType
		{
			get {return this._billType;}
			set {this._billType = value;}
		}
		
		/// <summary>
		/// 商品代码
		/// </summary>
		public String FNo
		{
			get {return this._fNo;}
			set {this._fNo = value;}
		}
		
		/// <summary>
		/// 商品编号
		/// </summary>
		public int GoodsID
		{
			get {return this._goodsID;}
			set {this._goodsID = value;}
		}
		
		/// <summary>
		/// 主键
		/// </summary>
		public int ID
		{
			get {return this._iD;}
			set {this._iD = value;}
		}
		
		/// <summary>
		/// 出入库明细编号
		/// </summary>
		public int InOutStockDetailID
		{
			get {return this._inOutStockDetailID;}
			set {this._inOutStockDetailID = value;}
		}
		
		/// <summary>
		/// 单据类型
		/// </summary>
		public String InOutType
		{
			get {return this._inOutType;}
			set {this._inOutType = value;}
		}
		
		/// <summary>
		/// 是否删除
		/// </summary>
		public int IsDel
		{
			get {return this._isDel;}
			set {this._isDel = value;}
		}
		
		/// <summary>
		/// 是否红冲
		/// </summary>
		public int IsRed
		{
			get {return this._isRed;}
			set {this._isRed = value;}
		}
		
		/// <summary>
		/// 款式编号
		/// </summary>
		public int ItemID
		{
			get {return this._itemID;}
			set {this._itemID = value;}
		}
		
		/// <summary>
		/// 金额
		/// </summary>
		public Decimal MoneyAmount
		{
			get {return this._moneyAmount;}
			set {this._moneyAmount = value;}
		}
		
		/// <summary>
		/// 数量
		/// </summary>
		public Decimal PriceCount
		{
			get {return this._priceCount;}
			set {this._priceCount = value;}
		}
		
		/// <summary>
		/// 良品编码
		/// </summary>
		public int QualityID
		{
			get {return this._qualityID;}
			set {this._qualityID = value;}
		}
		
		/// <summary>
		/// Quality
		/// </summary>
		public String QualityName
		{
			get {return this._qualityName;}
			set {this._qualityName = value;}
		}
		
		/// <summary>
		/// 数量1
		/// </summary>
		public Decimal Quantity
		{
			get {return this._quantity;}
			set {this._quantity = value;}
		}
		
		/// <summary>
		/// 数量
		/// </summary>
		public Decimal QuantityAmount
		{
			get {return this._quantityAmount;}
			set {this._quantityAmount = value;}
		}
		
		/// <summary>
		/// 备注
		/// </summary>
		public String Remark
		{
			get {return this._remark;}
			set {this._remark = value;}
		}
		
		/// <summary>
		/// 单价；
		/// </summary>
		public Decimal SinglePrice
		{
			get {return this._singlePrice;}
			set {this._singlePrice = value;}
		}
		
		/// <summary>
		/// 同批次出库单明细编号
		/// </summary>
		public int SourceBillDetailID
		{
			get {return this._sourceBillDetailID;}
			set {this._sourceBillDetailID = value;}
		}
		
		/// <summary>
		/// 同批次出库单明细编号
		/// </summary>
		public String SourceBillDetailNo
		{
			get {return this._sourceBillDetailNo;}
			set {this._sourceBillDetailNo = value;}
		}
		
		/// <summary>
		/// 仓库编号
		/// </summary>
		public int StockID
		{
			get {return this._stockID;}
			set {this._stockID = value;}
		}
		
		/// <summary>
		/// 仓库名称
		/// </summary>
		public String StockName
		{
			get {return this._stockName;}
			set {this._stockName = value;}
		}
		
		public String WhereForUpdate
		{
			get {return this._whereForUpdate;}
			set {this._whereForUpdate = value;}
		}
		
		/// <summary>
		/// AllFields is in alphabetical column order, matching the constants. Add any new column to
		/// both the constants and AllFields.
		/// </summary>
		public struct F
		{
			///<summary>
			///业务日期；
			///数据类型：DateTime内容：
			///</summary>
			public const string ActDate = "ActDate";
			
			///<summary>
			///经手人；
			///数据类型：int内容：0
			///</summary>
			public const string ActPsnID = "ActPsnID";
			
			///<summary>
			///经手人名称；
			///数据类型：String内容：
			///</summary>
			public const string ActPsnName = "ActPsnName";
			
			///<summary>
			///盘点单，在库中支持是增加还是减少；
			///数据类型：int内容：0
			///</summary>
			public const string AddOrMinus = "AddOrMinus";
			
			///<summary>
			///添加时间；
			///数据类型：DateTime内容：
			///</summary>
			public const string AddTime = "AddTime";
			
			///<summary>
			///业务类型；
			///数据类型：String内容：
			///</summary>
			public const string BillType = "BillType";
			
			///<summary>
			///商品代码；
			///数据类型：String内容：
			///</summary>
			public const string FNo = "FNo";
			
			///<summary>
			///商品编号；
			///数据类型：int内容：0
			///</summary>
			public const string GoodsID = "GoodsID";
			
			///<summary>
			///主键；
			///数据类型：int内容：0
			///</summary>
			public const string ID = "ID";
			
			///<summary>
			///出入库明细编号；
			///数据类型：int内容：0
			///</summary>
			public const string InOutStockDetailID = "InOutStockDetailID";
			
			///<summary>
			///单据类型；
			///数据类型：String内容：
			///</summary>
			public const string InOutType = "InOutType";
			
			///<summary>
			///是否删除；
			///数据类型：int内容：0
			///</summary>
			public const string IsDel = "IsDel";
			
			///<summary>
			///是否红冲；
			///数据类型：int内容：0
			///</summary>
			public const string IsRed = "IsRed";
			
			///<summary>
			///款式编号；
			///数据类型：int内容：0
			///</summary>
			public const string ItemID = "ItemID";
			
			///<summary>
			///金额；
			///数据类型：Decimal内容：
			///</summary>
			public const string MoneyAmount = "MoneyAmount";
			
			///<summary>
			///数量；
			///数据类型：Decimal内容：
			///</summary>
			public const string PriceCount = "PriceCount";
			
			///<summary>
			///良品编码；
			///数据类型：int内容：0
			///</summary>
			public const string QualityID = "QualityID";
			
			///<summary>
			///Quality；
			///数据类型：String内容：
			///</summary>
			public const string QualityName = "QualityName";
			
			///<summary>
			///数量1；
			///数据类型：Decimal内容：
			///</summary>
			public const string Quantity = "Quantity";
			
			///<summary>
			///数量；
			///数据类型：Decimal内容：
			///</summary>
			public const string QuantityAmount = "QuantityAmount";
			
			///<summary>
			///备注；
			///数据类型：String内容：
			///</summary>
			public const string Remark = "Remark";
			
			///<summary>
			///单价；
			///数据类型：Decimal内容：
			///</summary>
			public const string SinglePrice = "SinglePrice";
			
			///<summary>
			///同批次出库单明细编号；
			///数据类型：int内容：0
			///</summary>
			public const string SourceBillDetailID = "SourceBillDetailID";
			
			///<summary>
			///同批次出库单明细编号；
			///数据类型：String内容：
			///</summary>
			public const string SourceBillDetailNo = "SourceBillDetailNo";
			
			///<summary>
			///仓库编号；
			///数据类型：int内容：0
			///</summary>
			public const string StockID = "StockID";
			
			///<summary>
			///仓库名称；
			///数据类型：String内容：
			///</summary>
			public const string StockName = "StockName";
			
			///<summary>
			/// 所有类成员的字符串列表联接 
			///</summary>
			public const string AllFields = "[ActDate],[ActPsnID],[ActPsnName],[AddOrMinus],[AddTime],[BillType],[FNo],[GoodsID],[ID],[InOutStockDetailID],[InOutType],[IsDel],[IsRed],[ItemID],[MoneyAmount],[PriceCount],[QualityID],[QualityName],[Quantity],[QuantityAmount],[Remark],[SinglePrice],[SourceBillDetailID],[SourceBillDetailNo],[StockID],[StockName]";
			
		}
	}
}
