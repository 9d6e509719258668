/*
 * Holds one stock movement row as a plain property bag: the nested F struct names each column as a
 * string constant, the private fields carry the values, and each public property reads or writes
 * exactly one field with no checks or conversions. A caller creates it with the parameterless
 * constructor and then sets properties one by one, so the order of assignment does not matter and
 * nothing ties one property to another. The separate in and out quantities and amounts are
 * strings, while the combined quantity and money are doubles, and this class never reconciles the
 * two sets.
 */
using System;
using System.Data.SqlClient;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
namespace VELRODEX.Model
{
	/// <summary>
	///V_GoodsInOutStockDetail:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>/
	[Serializable]
	public class V_GoodsInOutStockDetailModel
	{
	
		/// <summary>
		/// Column-name constants whose text equals the property name they stand beside, so callers
		/// can refer to a column without repeating a string literal; renaming a property does not
		/// update these.
		/// </summary>
		public struct F
		{
			public const string InQuantity = "InQuantity";
			public const string OutQuantity = "OutQuantity";
			public const string InMoneyAmount = "InMoneyAmount";
			public const string OutMoneyAmount = "OutMoneyAmount";
			public const string InOutTypeText = "InOutTypeText";
			public const string ID = "ID";
			public const string FNo = "FNo";
			public const string SourceBillDetailID = "SourceBillDetailID";
			public const string SourceBillDetailNo = "SourceBillDetailNo";
			public const string BillType = "BillType";
			public const string InOutType = "InOutType";
			public const string ActDate = "ActDate";
			public const string SinglePrice = "SinglePrice";
			public const string PriceCount = "PriceCount";
			public const string QuantityAmount = "QuantityAmount";
			public const string MoneyAmount = "MoneyAmount";
			public const string IsRed = "IsRed";
			public const string AddOrMinus = "AddOrMinus";
			public const string GoodsID = "GoodsID";
			public const string QualityID = "QualityID";
			public const string QualityName = "QualityName";
			public const string StockID = "StockID";
			public const string StockName = "StockName";
			public const string ActPsnID = "ActPsnID";
			public const string ActPsnName = "ActPsnName";
			
            /// <summary>
            /// Lists every constant above in the same order, each wrapped in the square brackets
            /// SQL Server uses to delimit identifiers; nothing builds this string from the
            /// constants, so adding or removing a constant needs the same change made here by hand.
            /// </summary>
            public const string AllFields="[InQuantity],[OutQuantity],[InMoneyAmount],[OutMoneyAmount],[InOutTypeText],[ID],[FNo],[SourceBillDetailID],[SourceBillDetailNo],[BillType],[InOutType],[ActDate],[SinglePrice],[PriceCount],[QuantityAmount],[MoneyAmount],[IsRed],[AddOrMinus],[GoodsID],[QualityID],[QualityName],[StockID],[StockName],[ActPsnID],[ActPsnName]";
		}
		#region - 成员变量 -
		/// <summary>
		/// These four are strings, not numbers, so no numeric formatting or parsing happens here,
		/// and an unset one reads back as null.
		/// </summary>
		private string _inQuantity;
		private string _outQuantity;
		private string _inMoneyAmount;
		private string _outMoneyAmount;
		private string _inOutTypeText;
		/// <summary>
		/// Ints start at Int32.MinValue (-2147483648) and doubles at double.MinValue rather than 0,
		/// so a value that was never assigned stays distinguishable from a genuine zero.
		/// </summary>
		private int _iD=Int32.MinValue;
		private string _fNo;
		private int _sourceBillDetailID=Int32.MinValue;
		private string _sourceBillDetailNo;
		private string _billType;
		private string _inOutType;
		/// <summary>
		/// There is no initializer, so ActDate holds the default of the BossDateTime type until it
		/// is assigned.
		/// </summary>
		private BossDateTime _actDate;
		private double _singlePrice=double.MinValue;
		private double _priceCount=double.MinValue;
		private double _quantityAmount=double.MinValue;
		private double _moneyAmount=double.MinValue;
		private int _isRed=Int32.MinValue;
		private int _addOrMinus=Int32.MinValue;
		private int _goodsID=Int32.MinValue;
		private int _qualityID=Int32.MinValue;
		private string _qualityName;
		private int _stockID=Int32.MinValue;
		private string _stockName;
		private int _actPsnID=Int32.MinValue;
		private string _actPsnName;
		#endregion

		#region - 构造函数 -
		public V_GoodsInOutStockDetailModel() {
		}
		#endregion

		

		#region - 属性 -
		/// <summary>
		/// 入库数量
		/// </summary>
		public string InQuantity
		{
			set{ _inQuantity=value;}
			get{return _inQuantity;}
		}
		/// <summary>
		/// 出库数量
		/// </summary>
		public string OutQuantity
		{
			set{ _outQuantity=value;}
			get{return _outQuantity;}
		}
		/// <summary>
		/// 入库金额
		/// </summary>
		public string InMoneyAmount
		{
			set{ _inMoneyAmount=value;}
			get{return _inMoneyAmount;}
		}
		/// <summary>
		/// 出库金额
		/// </summary>
		public string OutMoneyAmount
		{
			set{ _outMoneyAmount=value;}
			get{return _outMoneyAmount;}
		}
		/// <summary>
		/// 单据类型说明
		/// </summary>
		public string InOutTypeText
		{
			set{ _inOutTypeText=value;}
			get{return _inOutTypeText;}
		}
		/// <summary>
		/// 自动编码
		/// </summary>
		public int ID
		{
			set{ _iD=value;}
			get{return _iD;}
		}
		/// <summary>
		/// 自动生成的编码，不会重复
		/// </summary>
		public string FNo
		{
			set{ _fNo=value;}
			get{return _fNo;}
		}
		/// <summary>
		/// 来源表明细ID，如采购报价ID，报价的采购成本ID
		/// </summary>
		public int SourceBillDetailID
		{
			set{ _sourceBillDetailID=value;}
			get{return _sourceBillDetailID;}
		}
		/// <summary>
		/// 来源表明细编号
		/// </summary>
		public string SourceBillDetailNo
		{
			set{ _sourceBillDetailNo=value;}
			get{return _sourceBillDetailNo;}
		}
		/// <summary>
		/// 单据类型，如入库单的创单为PUR_ENTRY，入库确定后为PUR_ENTRY_OUT
		/// </summary>
		public string BillType
		{
			set{ _billType=value;}
			get{return _billType;}
		}
		/// <summary>
		/// 为1表示入库，2表示出库，3表示调拨
		/// </summary>
		public string InOutType
		{
			// The value is a string, so checks against the codes in the summary compare text such
			// as "1", not the number 1.
			set{ _inOutType=value;}
			get{return _inOutType;}
		}
		/// <summary>
		/// 单据日期
		/// </summary>
		public BossDateTime ActDate
		{
			set{ _actDate=value;}
			get{return _actDate;}
		}
		/// <summary>
		/// 单价
		/// </summary>
		public double SinglePrice
		{
			set{ _singlePrice=value;}
			get{return _singlePrice;}
		}
		/// <summary>
		/// 成本价
		/// </summary>
		public double PriceCount
		{
			set{ _priceCount=value;}
			get{return _priceCount;}
		}
		/// <summary>
		/// 数量
		/// </summary>
		public double QuantityAmount
		{
			set{ _quantityAmount=value;}
			get{return _quantityAmount;}
		}
		/// <summary>
		/// 总金额
		/// </summary>
		public double MoneyAmount
		{
			set{ _moneyAmount=value;}
			get{return _moneyAmount;}
		}
		/// <summary>
		/// 是否冲红
		/// </summary>
		public int IsRed
		{
			// An int flag that stays at Int32.MinValue when unset, so a test for 0 does not catch
			// a row that was never assigned.
			set{ _isRed=value;}
			get{return _isRed;}
		}
		/// <summary>
		/// 1为正，-1为负
		/// </summary>
		public int AddOrMinus
		{
			// Stored as assigned; this class does not multiply QuantityAmount or MoneyAmount by
			// it, so with a quantity of 5 and AddOrMinus -1, QuantityAmount still reads 5.
			set{ _addOrMinus=value;}
			get{return _addOrMinus;}
		}
		public int GoodsID
		{
			set{ _goodsID=value;}
			get{return _goodsID;}
		}
		/// <summary>
		/// 品质ID
		/// </summary>
		public int QualityID
		{
			set{ _qualityID=value;}
			get{return _qualityID;}
		}
		/// <summary>
		/// 品质名称
		/// </summary>
		public string QualityName
		{
			set{ _qualityName=value;}
			get{return _qualityName;}
		}
		/// <summary>
		/// 仓库ID
		/// </summary>
		public int StockID
		{
			set{ _stockID=value;}
			get{return _stockID;}
		}
		/// <summary>
		/// 仓库名称
		/// </summary>
		public string StockName
		{
			set{ _stockName=value;}
			get{return _stockName;}
		}
		/// <summary>
		/// 经办人ID
		/// </summary>
		public int ActPsnID
		{
			set{ _actPsnID=value;}
			get{return _actPsnID;}
		}
		/// <summary>
		/// 经办人姓名
		/// </summary>
		public string ActPsnName
		{
			set{ _actPsnName=value;}
			get{return _actPsnName;}
		}
		#endregion
	}
}
