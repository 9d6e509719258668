/*
 * Carries one sale out-stock detail row as a serializable object with no behaviour of its own. Its
 * columns cover stock movement, goods attributes, customer and sale order references, and sale
 * prices and profit. The nested struct F names each column as a string constant and also lists
 * them all in one bracketed string. Every private field is reached through a property that stores
 * and returns it unchanged. Integer fields default to int.MinValue and double fields to
 * double.MinValue, so values never assigned stand apart from zero. Quantities, prices, totals and
 * profit sit side by side, and none is computed from another here.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// Runtime formatters copy each private field by name, so renaming or retyping one breaks
	/// reading data written earlier. Any BossDateTime value held must be of a serializable type.
	/// </summary>
	[Serializable]
	public class V_SaleOutStockDetailModel { 
		// 定义所有的属性常量
		public struct F
		{
			/// <summary>
			/// Each constant equals its own name exactly. Since they are const, other assemblies
			/// compile the strings in and need rebuilding after any change.
			/// </summary>
			public const string ID = "ID";
			public const string FNo = "FNo";
			public const string SourceBillDetailID = "SourceBillDetailID";
			public const string SourceBillDetailNo = "SourceBillDetailNo";
			/// <summary>
			/// InOutType, InOutTypeText and InOutStockTypeText are three separate strings, and none
			/// is filled from another.
			/// </summary>
			public const string InOutType = "InOutType";
			public const string BillType = "BillType";
			public const string ItemID = "ItemID";
			public const string StockID = "StockID";
			public const string StockName = "StockName";
			public const string GoodsID = "GoodsID";
			public const string QualityID = "QualityID";
			public const string QualityName = "QualityName";
			public const string SinglePrice = "SinglePrice";
			public const string Quantity = "Quantity";
			public const string AddOrMinus = "AddOrMinus";
			public const string PriceCount = "PriceCount";
			public const string QuantityAmount = "QuantityAmount";
			public const string MoneyAmount = "MoneyAmount";
			public const string ActPsnID = "ActPsnID";
			public const string ActPsnName = "ActPsnName";
			public const string ActDate = "ActDate";
			public const string Remark = "Remark";
			public const string AddTime = "AddTime";
			public const string InOutStockDetailID = "InOutStockDetailID";
			public const string IsRed = "IsRed";
			public const string IsDel = "IsDel";
			public const string InOutTypeText = "InOutTypeText";
			public const string SaleOrderDetailID = "SaleOrderDetailID";
			public const string SaleOrderNo = "SaleOrderNo";
			public const string GoodsNo = "GoodsNo";
			public const string GoodsName = "GoodsName";
			public const string FModel = "FModel";
			public const string Specifications = "Specifications";
			public const string ItemNo = "ItemNo";
			public const string Barcode = "Barcode";
			public const string SerialNumberID = "SerialNumberID";
			public const string Materials = "Materials";
			public const string FVersion = "FVersion";
			public const string ColorID = "ColorID";
			public const string BrandID = "BrandID";
			public const string UnitID = "UnitID";
			public const string OriginID = "OriginID";
			public const string SaleGoodsTypeID = "SaleGoodsTypeID";
			public const string SaleGoodsTypeText = "SaleGoodsTypeText";
			public const string SaleOutReferPrice = "SaleOutReferPrice";
			public const string DiscountRate = "DiscountRate";
			public const string SaleQuantity = "SaleQuantity";
			public const string BrandName = "BrandName";
			public const string SerialNumberName = "SerialNumberName";
			public const string UnitName = "UnitName";
			public const string ColorName = "ColorName";
			public const string OriginName = "OriginName";
			public const string GoodsTypeID = "GoodsTypeID";
			public const string GoodsTypeName = "GoodsTypeName";
			public const string OutStockProcess = "OutStockProcess";
			public const string OutStockProcessText = "OutStockProcessText";
			public const string MemberID = "MemberID";
			public const string MemberNo = "MemberNo";
			public const string MemberName = "MemberName";
			public const string OutStockQuantity = "OutStockQuantity";
			public const string InOutStockTypeText = "InOutStockTypeText";
			public const string SaleOutFinalPrice = "SaleOutFinalPrice";
			public const string SaleMoneyAmount = "SaleMoneyAmount";
			public const string GoodsProfit = "GoodsProfit";

			/// <summary>
			/// Repeats every constant above in declaration order, square-bracketed in T-SQL style
			/// and comma-joined with no spaces. The string is not generated from the constants, so
			/// adding a column means editing both.
			/// </summary>
			public const string AllFields = "[ID],[FNo],[SourceBillDetailID],[SourceBillDetailNo],[InOutType],[BillType],[ItemID],[StockID],[StockName],[GoodsID],[QualityID],[QualityName],[SinglePrice],[Quantity],[AddOrMinus],[PriceCount],[QuantityAmount],[MoneyAmount],[ActPsnID],[ActPsnName],[ActDate],[Remark],[AddTime],[InOutStockDetailID],[IsRed],[IsDel],[InOutTypeText],[SaleOrderDetailID],[SaleOrderNo],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[Materials],[FVersion],[ColorID],[BrandID],[UnitID],[OriginID],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[DiscountRate],[SaleQuantity],[BrandName],[SerialNumberName],[UnitName],[ColorName],[OriginName],[GoodsTypeID],[GoodsTypeName],[OutStockProcess],[OutStockProcessText],[MemberID],[MemberNo],[MemberName],[OutStockQuantity],[InOutStockTypeText],[SaleOutFinalPrice],[SaleMoneyAmount],[GoodsProfit]";

		} // end public struct F

		/// <summary>
		/// Integer fields start at int.MinValue, so an unassigned key such as GoodsID or StockID
		/// reads -2147483648. Code checking whether a key was set must test for that value rather
		/// than 0.
		/// </summary>
		private int _iD = int.MinValue; // 编号
		private string _fNo; // 单据号
		/// <summary>
		/// The int SourceBillDetailID and the string SourceBillDetailNo are set independently, and
		/// nothing here keeps them consistent.
		/// </summary>
		private int _sourceBillDetailID = int.MinValue; // 源单编号
		private string _sourceBillDetailNo;
		private string _inOutType; // 单据类型（出入库标示）
		private string _billType; // 单据类型
		private int _itemID = int.MinValue; // 往来单位编号
		private int _stockID = int.MinValue; // 仓库
		private string _stockName; // 仓库名称
		private int _goodsID = int.MinValue; // 商品编号
		private int _qualityID = int.MinValue; // 成色编号
		private string _qualityName; // 成色名称
		/// <summary>
		/// Double fields start at double.MinValue, about -1.797e308, until assigned.
		/// </summary>
		private double _singlePrice = double.MinValue; // 单价
		private double _quantity = double.MinValue; // 数量
		private int _addOrMinus = int.MinValue; // 出入（加减）标志
		private double _priceCount = double.MinValue; // 金额合计
		private double _quantityAmount = double.MinValue; // 数量统计
		private double _moneyAmount = double.MinValue; // 金额统计
		private int _actPsnID = int.MinValue; // 经办人编号
		private string _actPsnName; // 用户姓名
		/// <summary>
		/// Each BossDateTime field lacks an initializer and keeps the type's default until
		/// assigned.
		/// </summary>
		private BossDateTime _actDate; // 业务日期
		private string _remark; // 备注
		private BossDateTime _addTime; // 添加时间
		private int _inOutStockDetailID = int.MinValue; // 出入库单明细编号
		/// <summary>
		/// IsRed and IsDel start at int.MinValue, so a row never filled in reports neither 0 nor 1
		/// for them.
		/// </summary>
		private int _isRed = int.MinValue; // 红蓝单标志
		private int _isDel = int.MinValue; // 是否删除
		private string _inOutTypeText; // 收发标识
		private int _saleOrderDetailID = int.MinValue; // 销售订单明细编号
		private string _saleOrderNo; // 销售订单编号
		/// <summary>
		/// The string GoodsNo is separate from the int GoodsID, and the string ItemNo from the int
		/// ItemID. Both forms can be set, and nothing aligns them.
		/// </summary>
		private string _goodsNo; // 商品编号
		private string _goodsName; // 商品名称
		private string _fModel; // 型号
		private string _specifications; // 规格
		private string _itemNo; // 往来单位编号
		private string _barcode; // 条码
		private int _serialNumberID = int.MinValue; // 款式编号
		private string _materials; // 材料
		private string _fVersion; // 版型
		private int _colorID = int.MinValue; // 颜色编号
		private int _brandID = int.MinValue; // 品牌编号
		private int _unitID = int.MinValue; // 计量单位编号
		private int _originID = int.MinValue; // 产地编号
		private int _saleGoodsTypeID = int.MinValue; // 销售货品类型编号
		private string _saleGoodsTypeText; // 类型
		/// <summary>
		/// SaleOutReferPrice, DiscountRate and SaleOutFinalPrice are independent doubles, and no
		/// formula links them in this class.
		/// </summary>
		private double _saleOutReferPrice = double.MinValue; // 出库参考价
		private double _discountRate = double.MinValue; // 折扣率
		private double _saleQuantity = double.MinValue; // 数量
		private string _brandName; // 品牌名称
		private string _serialNumberName; // 款式名称
		private string _unitName; // 计量单位
		private string _colorName; // 颜色名称
		private string _originName; // 产地
		private int _goodsTypeID = int.MinValue; // 商品类型编号
		private string _goodsTypeName; // 商品类型名称
		private int _outStockProcess = int.MinValue; // 出库流程
		private string _outStockProcessText; // 出库流程
		private int _memberID = int.MinValue; // 客户编号
		private string _memberNo; // 客户编号
		private string _memberName; // 客户名称
		/// <summary>
		/// OutStockQuantity is kept apart from Quantity and SaleQuantity. An out-stock quantity
		/// larger than the sale quantity is stored as given.
		/// </summary>
		private double _outStockQuantity = double.MinValue; // 已出库数量
		private string _inOutStockTypeText; // 备注
		private double _saleOutFinalPrice = double.MinValue; // 最终成交价
		/// <summary>
		/// SaleMoneyAmount and GoodsProfit are stored values, not computed from prices, quantities
		/// or any cost in this class.
		/// </summary>
		private double _saleMoneyAmount = double.MinValue; // 成交金额合
		private double _goodsProfit = double.MinValue; // 利润

		// 实现数据库表的各个字段的属性
		#region Model Mothed

		public V_SaleOutStockDetailModel() { }
		#region Model

		/// <summary>
		/// Every property follows this pattern: the setter stores the argument with no range, sign
		/// or null check, and the getter returns it unchanged.
		/// </summary>
		public int ID
		{
			set { _iD = value; }
			get { return _iD; }
		}

		public string FNo
		{
			set { _fNo = value; }
			get { return _fNo; }
		}

		public int SourceBillDetailID
		{
			set { _sourceBillDetailID = value; }
			get { return _sourceBillDetailID; }
		}

		public string SourceBillDetailNo
		{
			set { _sourceBillDetailNo = value; }
			get { return _sourceBillDetailNo; }
		}

		public string InOutType
		{
			set { _inOutType = value; }
			get { return _inOutType; }
		}

		public string BillType
		{
			set { _billType = value; }
			get { return _billType; }
		}

		public int ItemID
		{
			set { _itemID = value; }
			get { return _itemID; }
		}

		public int StockID
		{
			set { _stockID = value; }
			get { return _stockID; }
		}

		public string StockName
		{
			set { _stockName = value; }
			get { return _stockName; }
		}

		public int GoodsID
		{
			set { _goodsID = value; }
			get { return _goodsID; }
		}

		public int QualityID
		{
			set { _qualityID = value; }
			get { return _qualityID; }
		}

		public string QualityName
		{
			set { _qualityName = value; }
			get { return _qualityName; }
		}

		/// <summary>
		/// SinglePrice, Quantity and PriceCount are not tied together. With SinglePrice 10 and
		/// Quantity 3, PriceCount still holds whatever was assigned, not 30, so a caller changing
		/// one updates the others itself.
		/// </summary>
		public double SinglePrice
		{
			set { _singlePrice = value; }
			get { return _singlePrice; }
		}

		public double Quantity
		{
			set { _quantity = value; }
			get { return _quantity; }
		}

		/// <summary>
		/// AddOrMinus accepts any int; this class enforces no set of allowed values.
		/// </summary>
		public int AddOrMinus
		{
			set { _addOrMinus = value; }
			get { return _addOrMinus; }
		}

		public double PriceCount
		{
			set { _priceCount = value; }
			get { return _priceCount; }
		}

		public double QuantityAmount
		{
			set { _quantityAmount = value; }
			get { return _quantityAmount; }
		}

		public double MoneyAmount
		{
			set { _moneyAmount = value; }
			get { return _moneyAmount; }
		}

		public int ActPsnID
		{
			set { _actPsnID = value; }
			get { return _actPsnID; }
		}

		public string ActPsnName
		{
			set { _actPsnName = value; }
			get { return _actPsnName; }
		}

		public BossDateTime ActDate
		{
			set { _actDate = value; }
			get { return _actDate; }
		}

		public string Remark
		{
			set { _remark = value; }
			get { return _remark; }
		}

		public BossDateTime AddTime
		{
			set { _addTime = value; }
			get { return _addTime; }
		}

		public int InOutStockDetailID
		{
			set { _inOutStockDetailID = value; }
			get { return _inOutStockDetailID; }
		}

		public int IsRed
		{
			set { _isRed = value; }
			get { return _isRed; }
		}

		public int IsDel
		{
			set { _isDel = value; }
			get { return _isDel; }
		}

		/// <summary>
		/// Assigning InOutTypeText leaves InOutType as it was, and the reverse also holds.
		/// </summary>
		public string InOutTypeText
		{
			set { _inOutTypeText = value; }
			get { return _inOutTypeText; }
		}

		public int SaleOrderDetailID
		{
			set { _saleOrderDetailID = value; }
			get { return _saleOrderDetailID; }
		}

		public string SaleOrderNo
		{
			set { _saleOrderNo = value; }
			get { return _saleOrderNo; }
		}

		public string GoodsNo
		{
			set { _goodsNo = value; }
			get { return _goodsNo; }
		}

		public string GoodsName
		{
			set { _goodsName = value; }
			get { return _goodsName; }
		}

		public string FModel
		{
			set { _fModel = value; }
			get { return _fModel; }
		}

		public string Specifications
		{
			set { _specifications = value; }
			get { return _specifications; }
		}

		public string ItemNo
		{
			set { _itemNo = value; }
			get { return _itemNo; }
		}

		public string Barcode
		{
			set { _barcode = value; }
			get { return _barcode; }
		}

		/// <summary>
		/// Setting SerialNumberID does not look up or change SerialNumberName. The same is true of
		/// ColorID, BrandID, UnitID and OriginID and their name properties below.
		/// </summary>
		public int SerialNumberID
		{
			set { _serialNumberID = value; }
			get { return _serialNumberID; }
		}

		public string Materials
		{
			set { _materials = value; }
			get { return _materials; }
		}

		public string FVersion
		{
			set { _fVersion = value; }
			get { return _fVersion; }
		}

		public int ColorID
		{
			set { _colorID = value; }
			get { return _colorID; }
		}

		public int BrandID
		{
			set { _brandID = value; }
			get { return _brandID; }
		}

		public int UnitID
		{
			set { _unitID = value; }
			get { return _unitID; }
		}

		public int OriginID
		{
			set { _originID = value; }
			get { return _originID; }
		}

		/// <summary>
		/// SaleGoodsTypeID and SaleGoodsTypeText are independent, just as GoodsTypeID and
		/// GoodsTypeName are.
		/// </summary>
		public int SaleGoodsTypeID
		{
			set { _saleGoodsTypeID = value; }
			get { return _saleGoodsTypeID; }
		}

		public string SaleGoodsTypeText
		{
			set { _saleGoodsTypeText = value; }
			get { return _saleGoodsTypeText; }
		}

		public double SaleOutReferPrice
		{
			set { _saleOutReferPrice = value; }
			get { return _saleOutReferPrice; }
		}

		public double DiscountRate
		{
			set { _discountRate = value; }
			get { return _discountRate; }
		}

		/// <summary>
		/// SaleQuantity is a double, so fractional quantities are accepted. It reads
		/// double.MinValue until assigned.
		/// </summary>
		public double SaleQuantity
		{
			set { _saleQuantity = value; }
			get { return _saleQuantity; }
		}

		public string BrandName
		{
			set { _brandName = value; }
			get { return _brandName; }
		}

		public string SerialNumberName
		{
			set { _serialNumberName = value; }
			get { return _serialNumberName; }
		}

		public string UnitName
		{
			set { _unitName = value; }
			get { return _unitName; }
		}

		public string ColorName
		{
			set { _colorName = value; }
			get { return _colorName; }
		}

		public string OriginName
		{
			set { _originName = value; }
			get { return _originName; }
		}

		public int GoodsTypeID
		{
			set { _goodsTypeID = value; }
			get { return _goodsTypeID; }
		}

		public string GoodsTypeName
		{
			set { _goodsTypeName = value; }
			get { return _goodsTypeName; }
		}

		/// <summary>
		/// Changing the OutStockProcess code leaves OutStockProcessText untouched.
		/// </summary>
		public int OutStockProcess
		{
			set { _outStockProcess = value; }
			get { return _outStockProcess; }
		}

		public string OutStockProcessText
		{
			set { _outStockProcessText = value; }
			get { return _outStockProcessText; }
		}

		public int MemberID
		{
			set { _memberID = value; }
			get { return _memberID; }
		}

		public string MemberNo
		{
			set { _memberNo = value; }
			get { return _memberNo; }
		}

		public string MemberName
		{
			set { _memberName = value; }
			get { return _memberName; }
		}

		/// <summary>
		/// This reads double.MinValue until assigned. Summing it across rows without first checking
		/// for that value yields a huge negative total.
		/// </summary>
		public double OutStockQuantity
		{
			set { _outStockQuantity = value; }
			get { return _outStockQuantity; }
		}

		public string InOutStockTypeText
		{
			set { _inOutStockTypeText = value; }
			get { return _inOutStockTypeText; }
		}

		public double SaleOutFinalPrice
		{
			set { _saleOutFinalPrice = value; }
			get { return _saleOutFinalPrice; }
		}

		public double SaleMoneyAmount
		{
			set { _saleMoneyAmount = value; }
			get { return _saleMoneyAmount; }
		}

		/// <summary>
		/// GoodsProfit accepts any double, including negatives and NaN, and reads double.MinValue
		/// when unset.
		/// </summary>
		public double GoodsProfit
		{
			set { _goodsProfit = value; }
			get { return _goodsProfit; }
		}
		#endregion Model
		#endregion Model Mothed
	} // end public class V_SaleOutStockDetailModel
} // end namespace VELRODEX.Model
