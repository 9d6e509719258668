using System;
using VELRODEX.Core.ControlLib.DateTimeEx;


namespace VELRODEX.Model
{
		/// <summary>
		/// Row of the purchase order line view. Its fields match the first 41 of the receipt line
		/// model, which adds eight receipt and warehouse fields. Numeric fields use MinValue to
		/// mean "not set", and renaming private fields breaks data serialized earlier.
		/// </summary>
		[Serializable]
	public class V_PurchaseOrderDetailModel 
	{
		#region variables
		
		
		
		
		
		///<summary>
		///主键ID
		///</summary>
		private int _iD = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///单据编号
		///</summary>
		private string _fNo;

		
		
		
		
		
		///<summary>
		///源单编号
		///</summary>
		private int _sourceBillDetailID = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///单据类型
		///</summary>
		private string _billType;

		
		
		
		
		
		///<summary>
		///物料类型
		///</summary>
		private int _goodsTypeID = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///物料类型
		///</summary>
		private string _goodsTypeName;

		
		
		
		
		
		///<summary>
		///物料ID
		///</summary>
		private int _goodsID = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///物料编码
		///</summary>
		private string _goodsNo;

		
		
		
		
		
		///<summary>
		///物料名称
		///</summary>
		private string _goodsName;

		
		
		
		
		
		///<summary>
		///型号
		///</summary>
		private string _fModel;

		
		
		
		
		
		///<summary>
		///规格型号
		///</summary>
		private string _specifications;

		
		
		
		
		
		///<summary>
		///料号
		///</summary>
		private string _itemNo;

		
		
		
		
		
		///<summary>
		///条码
		///</summary>
		private string _barcode;

		
		
		
		
		
		///<summary>
		///序列号包含
		///</summary>
		private int _serialNumberID = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///序列号包含名称
		///</summary>
		private string _serialNumberName;

		
		
		
		
		
		///<summary>
		///材质
		///</summary>
		private string _materials;

		
		
		
		
		
		///<summary>
		///版本号
		///</summary>
		private string _fVersion;

		
		
		
		
		
		///<summary>
		///颜色ID
		///</summary>
		private int _colorID = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///颜色名称
		///</summary>
		private string _colorName;

		
		
		
		
		
		///<summary>
		///品牌ID
		///</summary>
		private int _brandID = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///品牌名称
		///</summary>
		private string _brandName;

		
		
		
		
		
		///<summary>
		///单位ID
		///</summary>
		private int _unitID = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///单位名称
		///</summary>
		private string _unitName;

		
		
		
		
		
		///<summary>
		///产地ID
		///</summary>
		private int _originID = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///产地名称
		///</summary>
		private string _originName;

		
		
		
		
		
		///<summary>
		///采购物料类型ID
		///</summary>
		private int _purchaseGoodsTypeID = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///采购物料类型名称
		///</summary>
		private string _purchaseGoodsTypeText;

		
		
		
		
		
		///<summary>
		///进货参考价
		///</summary>
		private double _buyInReferPrice = Double.MinValue;

		
		
		
		
		
		///<summary>
		///单价
		///</summary>
		private double _singlePrice = Double.MinValue;

		
		
		
		
		
		///<summary>
		///数量
		///</summary>
		private double _quantity = Double.MinValue;

		
		
		
		
		
		///<summary>
		///金额
		///</summary>
		private double _moneyAmount = Double.MinValue;

		
		
		
		
		
		///<summary>
		///入库数量
		///</summary>
		private double _inStockQuantity = Double.MinValue;

		
		
		
		
		
		///<summary>
		///最高价
		///</summary>
		private double _highPrice = Double.MinValue;

		
		
		
		
		
		///<summary>
		///最低价
		///</summary>
		private double _lowPrice = Double.MinValue;

		
		
		
		
		
		///<summary>
		///最近价
		///</summary>
		private double _newPrice = Double.MinValue;

		
		
		
		
		
		///<summary>
		///计划到货日期
		///</summary>
		private BossDateTime _planArriveDate;

		
		
		
		
		
		///<summary>
		///备注
		///</summary>
		private string _remark;

		
		
		
		
		
		///<summary>
		///入库进度，0-未完成，1-部分完成，2-全部完成
		///</summary>
		private int _inStockProcess = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///入库进度文本
		///</summary>
		private string _inStockProcessText;

		
		
		
		
		
		///<summary>
		///是否删除
		///</summary>
		private int _isDel = Int32.MinValue;

		#endregion
		#region constructors
		/// <summary>
		/// Leaves every field at its declared default. Ints and doubles read as MinValue, strings
		/// as null, and PlanArriveDate holds its type's default.
		/// </summary>
		public V_PurchaseOrderDetailModel()
		{			
		}
		#endregion
		#region properties
		
		///<summary>
		///主键ID
		///</summary>
		public int ID
		{
			get { return _iD; }
			set { _iD = value; }
		
		}

		///<summary>
		///单据编号
		///</summary>
		public string FNo
		{
			get { return _fNo; }
			set { _fNo = value; }
		
		}

		///<summary>
		///源单编号
		///</summary>
		public int SourceBillDetailID
		{
			get { return _sourceBillDetailID; }
			set { _sourceBillDetailID = value; }
		
		}

		///<summary>
		///单据类型
		///</summary>
		public string BillType
		{
			get { return _billType; }
			set { _billType = value; }
		
		}

		///<summary>
		///物料类型
		///</summary>
		public int GoodsTypeID
		{
			get { return _goodsTypeID; }
			set { _goodsTypeID = value; }
		
		}

		///<summary>
		///物料类型
		///</summary>
		public string GoodsTypeName
		{
			get { return _goodsTypeName; }
			set { _goodsTypeName = value; }
		
		}

		///<summary>
		///物料ID
		///</summary>
		public int GoodsID
		{
			get { return _goodsID; }
			set { _goodsID = value; }
		
		}

		///<summary>
		///物料编码
		///</summary>
		public string GoodsNo
		{
			get { return _goodsNo; }
			set { _goodsNo = value; }
		
		}

		///<summary>
		///物料名称
		///</summary>
		public string GoodsName
		{
			get { return _goodsName; }
			set { _goodsName = value; }
		
		}

		///<summary>
		///型号
		///</summary>
		public string FModel
		{
			get { return _fModel; }
			set { _fModel = value; }
		
		}

		///<summary>
		///规格型号
		///</summary>
		public string Specifications
		{
			get { return _specifications; }
			set { _specifications = value; }
		
		}

		///<summary>
		///料号
		///</summary>
		public string ItemNo
		{
			get { return _itemNo; }
			set { _itemNo = value; }
		
		}

		///<summary>
		///条码
		///</summary>
		public string Barcode
		{
			get { return _barcode; }
			set { _barcode = value; }
		
		}

		///<summary>
		///序列号包含
		///</summary>
		public int SerialNumberID
		{
			get { return _serialNumberID; }
			set { _serialNumberID = value; }
		
		}

		///<summary>
		///序列号包含名称
		///</summary>
		public string SerialNumberName
		{
			get { return _serialNumberName; }
			set { _serialNumberName = value; }
		
		}

		///<summary>
		///材质
		///</summary>
		public string Materials
		{
			get { return _materials; }
			set { _materials = value; }
		
		}

		///<summary>
		///版本号
		///</summary>
		public string FVersion
		{
			get { return _fVersion; }
			set { _fVersion = value; }
		
		}

		///<summary>
		///颜色ID
		///</summary>
		public int ColorID
		{
			get { return _colorID; }
			set { _colorID = value; }
		
		}

		///<summary>
		///颜色名称
		///</summary>
		public string ColorName
		{
			get { return _colorName; }
			set { _colorName = value; }
		
		}

		///<summary>
		///品牌ID
		///</summary>
		public int BrandID
		{
			get { return _brandID; }
			set { _brandID = value; }
		
		}

		///<summary>
		///品牌名称
		///</summary>
		public string BrandName
		{
			get { return _brandName; }
			set { _brandName = value; }
		
		}

		///<summary>
		///单位ID
		///</summary>
		public int UnitID
		{
			get { return _unitID; }
			set { _unitID = value; }
		
		}

		///<summary>
		///单位名称
		///</summary>
		public string UnitName
		{
			get { return _unitName; }
			set { _unitName = value; }
		
		}

		///<summary>
		///产地ID
		///</summary>
		public int OriginID
		{
			get { return _originID; }
			set { _originID = value; }
		
		}

		///<summary>
		///产地名称
		///</summary>
		public string OriginName
		{
			get { return _originName; }
			set { _originName = value; }
		
		}

		///<summary>
		///采购物料类型ID
		///</summary>
		public int PurchaseGoodsTypeID
		{
			get { return _purchaseGoodsTypeID; }
			set { _purchaseGoodsTypeID = value; }
		
		}

		///<summary>
		///采购物料类型名称
		///</summary>
		public string PurchaseGoodsTypeText
		{
			get { return _purchaseGoodsTypeText; }
			set { _purchaseGoodsTypeText = value; }
		
		}

		///<summary>
		///进货参考价
		///</summary>
		public double BuyInReferPrice
		{
			get { return _buyInReferPrice; }
			set { _buyInReferPrice = value; }
		
		}

		///<summary>
		///单价
		///</summary>
		public double SinglePrice
		{
			get { return _singlePrice; }
			set { _singlePrice = value; }
		
		}

		///<summary>
		///数量
		///</summary>
		public double Quantity
		{
			// This holds Double.MinValue until it is assigned. An unset Quantity times an unset
			// SinglePrice overflows to positive infinity, and an unset Quantity minus
			// InStockQuantity gives a meaningless remainder. Check for MinValue first.
			get { return _quantity; }
			set { _quantity = value; }
		
		}

		///<summary>
		///金额
		///</summary>
		public double MoneyAmount
		{
			get { return _moneyAmount; }
			set { _moneyAmount = value; }
		
		}

		///<summary>
		///入库数量
		///</summary>
		public double InStockQuantity
		{
			// A stored value only. Nothing here updates it from receipts or keeps it at or below
			// Quantity.
			get { return _inStockQuantity; }
			set { _inStockQuantity = value; }
		
		}

		///<summary>
		///最高价
		///</summary>
		public double HighPrice
		{
			// HighPrice, LowPrice and NewPrice are stored values only. No ordering such as
			// LowPrice at or below HighPrice is enforced, and each stays at MinValue until it is
			// set.
			get { return _highPrice; }
			set { _highPrice = value; }
		
		}

		///<summary>
		///最低价
		///</summary>
		public double LowPrice
		{
			get { return _lowPrice; }
			set { _lowPrice = value; }
		
		}

		///<summary>
		///最近价
		///</summary>
		public double NewPrice
		{
			get { return _newPrice; }
			set { _newPrice = value; }
		
		}

		///<summary>
		///计划到货日期
		///</summary>
		public BossDateTime PlanArriveDate
		{
			get { return _planArriveDate; }
			set { _planArriveDate = value; }
		
		}

		///<summary>
		///备注
		///</summary>
		public string Remark
		{
			get { return _remark; }
			set { _remark = value; }
		
		}

		///<summary>
		///入库进度，0-未完成，1-部分完成，2-全部完成
		///</summary>
		public int InStockProcess
		{
			// The expected values are 0, 1 and 2, as the summary lists. Int32.MinValue means
			// unset, and nothing here keeps this field in step with InStockProcessText or with the
			// quantity fields.
			get { return _inStockProcess; }
			set { _inStockProcess = value; }
		
		}

		///<summary>
		///入库进度文本
		///</summary>
		public string InStockProcessText
		{
			get { return _inStockProcessText; }
			set { _inStockProcessText = value; }
		
		}

		///<summary>
		///是否删除
		///</summary>
		public int IsDel
		{
			// An int flag, not a bool. Int32.MinValue means unset, so IsDel == 1 treats an unset
			// row as not deleted.
			get { return _isDel; }
			set { _isDel = value; }
		
		}

		#endregion

		#region Const Fields
		/// <summary>
		/// Column-name constants used when building queries. The names match the receipt line
		/// model's constants for the shared columns, so code that reads both views by these names
		/// relies on them staying identical.
		/// </summary>
		public struct F
		{
			public const string ID = "ID";
			public const string FNo = "FNo";
			public const string SourceBillDetailID = "SourceBillDetailID";
			public const string BillType = "BillType";
			public const string GoodsTypeID = "GoodsTypeID";
			public const string GoodsTypeName = "GoodsTypeName";
			public const string GoodsID = "GoodsID";
			public const string GoodsNo = "GoodsNo";
			public const string GoodsName = "GoodsName";
			public const string FModel = "FModel";
			public const string Specifications = "Specifications";
			public const string ItemNo = "ItemNo";
			public const string Barcode = "Barcode";
			public const string SerialNumberID = "SerialNumberID";
			public const string SerialNumberName = "SerialNumberName";
			public const string Materials = "Materials";
			public const string FVersion = "FVersion";
			public const string ColorID = "ColorID";
			public const string ColorName = "ColorName";
			public const string BrandID = "BrandID";
			public const string BrandName = "BrandName";
			public const string UnitID = "UnitID";
			public const string UnitName = "UnitName";
			public const string OriginID = "OriginID";
			public const string OriginName = "OriginName";
			public const string PurchaseGoodsTypeID = "PurchaseGoodsTypeID";
			public const string PurchaseGoodsTypeText = "PurchaseGoodsTypeText";
			public const string BuyInReferPrice = "BuyInReferPrice";
			public const string SinglePrice = "SinglePrice";
			public const string Quantity = "Quantity";
			public const string MoneyAmount = "MoneyAmount";
			public const string InStockQuantity = "InStockQuantity";
			public const string HighPrice = "HighPrice";
			public const string LowPrice = "LowPrice";
			public const string NewPrice = "NewPrice";
			public const string PlanArriveDate = "PlanArriveDate";
			public const string Remark = "Remark";
			public const string InStockProcess = "InStockProcess";
			public const string InStockProcessText = "InStockProcessText";
			public const string IsDel = "IsDel";

			/// <summary>
			/// All 40 columns in declaration order, each in square brackets. Keep it in step with
			/// the constants above whenever a property is added, renamed or removed.
			/// </summary>
			public const string AllFields = "[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[BuyInReferPrice],[SinglePrice],[Quantity],[MoneyAmount],[InStockQuantity],[HighPrice],[LowPrice],[NewPrice],[PlanArriveDate],[Remark],[InStockProcess],[InStockProcessText],[IsDel]";
		}
		#endregion
	}
}
