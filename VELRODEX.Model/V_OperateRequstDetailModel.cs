/*
 * Represents one line of a request document. It holds the goods the line concerns, with each
 * descriptive attribute as an ID and a name; the pricing chain from reference price to discounted
 * total; the warehouse and quality the goods ship from; and the line's outbound progress. F names
 * each column as a constant, private fields hold the values with sentinel defaults, and every
 * property passes straight through to one field. None of the pricing or progress values are
 * computed from one another here, so a caller that changes the quantity or discount must recompute
 * and set the dependent fields itself.
 */
using System;
using System.Data.SqlClient;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
namespace VELRODEX.Model
{
	/// <summary>
	///V_OperateRequstDetail:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>/
	[Serializable]
	public class V_OperateRequstDetailModel
	{
	
		/// <summary>
		/// Column-name constants matching the property names one for one; each is a separate
		/// literal, so renaming a property leaves its constant unchanged unless that is edited too.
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
			public const string SaleGoodsTypeID = "SaleGoodsTypeID";
			public const string SaleGoodsTypeText = "SaleGoodsTypeText";
			public const string SaleOutReferPrice = "SaleOutReferPrice";
			public const string SinglePrice = "SinglePrice";
			public const string Quantity = "Quantity";
			public const string DiscountRate = "DiscountRate";
			public const string FinalPrice = "FinalPrice";
			public const string PriceCount = "PriceCount";
			public const string StockID = "StockID";
			public const string StockName = "StockName";
			public const string QualityID = "QualityID";
			public const string QualityName = "QualityName";
			public const string OutStockQuantity = "OutStockQuantity";
			public const string OutStockProcess = "OutStockProcess";
			public const string OutStockProcessText = "OutStockProcessText";
			public const string Remark = "Remark";
			public const string IsDel = "IsDel";
			
            /// <summary>
            /// The same names as the constants, in the same order, each in SQL Server square
            /// brackets; this list is maintained by hand, so a column added to F but not here is
            /// missing from anything that uses the list.
            /// </summary>
            public const string AllFields="[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[SinglePrice],[Quantity],[DiscountRate],[FinalPrice],[PriceCount],[StockID],[StockName],[QualityID],[QualityName],[OutStockQuantity],[OutStockProcess],[OutStockProcessText],[Remark],[IsDel]";
		}
		#region - 成员变量 -
		/// <summary>
		/// Sentinel defaults: ints begin at Int32.MinValue (-2147483648) and doubles at
		/// double.MinValue, so an unset ID or amount is distinguishable from 0; strings begin as
		/// null.
		/// </summary>
		private int _iD=Int32.MinValue;
		private string _fNo;
		private int _sourceBillDetailID=Int32.MinValue;
		private string _billType;
		private int _goodsTypeID=Int32.MinValue;
		private string _goodsTypeName;
		private int _goodsID=Int32.MinValue;
		private string _goodsNo;
		private string _goodsName;
		private string _fModel;
		private string _specifications;
		private string _itemNo;
		private string _barcode;
		private int _serialNumberID=Int32.MinValue;
		private string _serialNumberName;
		private string _materials;
		private string _fVersion;
		private int _colorID=Int32.MinValue;
		private string _colorName;
		private int _brandID=Int32.MinValue;
		private string _brandName;
		private int _unitID=Int32.MinValue;
		private string _unitName;
		private int _originID=Int32.MinValue;
		private string _originName;
		/// <summary>
		/// SaleGoodsTypeID and SaleGoodsTypeText are independent fields; setting the ID does not
		/// look up or change the text.
		/// </summary>
		private int _saleGoodsTypeID=Int32.MinValue;
		private string _saleGoodsTypeText;
		/// <summary>
		/// The reference price is carried alongside SinglePrice; no code here compares the two or
		/// copies one into the other.
		/// </summary>
		private double _saleOutReferPrice=double.MinValue;
		private double _singlePrice=double.MinValue;
		private double _quantity=double.MinValue;
		private double _discountRate=double.MinValue;
		private double _finalPrice=double.MinValue;
		private double _priceCount=double.MinValue;
		private int _stockID=Int32.MinValue;
		private string _stockName;
		private int _qualityID=Int32.MinValue;
		private string _qualityName;
		private double _outStockQuantity=double.MinValue;
		private int _outStockProcess=Int32.MinValue;
		private string _outStockProcessText;
		private string _remark;
		private int _isDel=Int32.MinValue;
		#endregion

		#region - 构造函数 -
		/// <summary>
		/// Assigns nothing; the field initializers above already set the sentinels, so a new
		/// instance has every number unset and every string null.
		/// </summary>
		public V_OperateRequstDetailModel() {
		}
		#endregion

		

		#region - 属性 -
		/// <summary>
		/// 主键
		/// </summary>
		public int ID
		{
			set{ _iD=value;}
			get{return _iD;}
		}
		/// <summary>
		/// 编号
		/// </summary>
		public string FNo
		{
			set{ _fNo=value;}
			get{return _fNo;}
		}
		/// <summary>
		/// 源单表Detail的ID
		/// </summary>
		public int SourceBillDetailID
		{
			// Points at a line in another document only as a plain int that is never checked;
			// Int32.MinValue means it was never set.
			set{ _sourceBillDetailID=value;}
			get{return _sourceBillDetailID;}
		}
		/// <summary>
		/// 单据类型
		/// </summary>
		public string BillType
		{
			set{ _billType=value;}
			get{return _billType;}
		}
		/// <summary>
		/// 外键货品类型ID
		/// </summary>
		public int GoodsTypeID
		{
			set{ _goodsTypeID=value;}
			get{return _goodsTypeID;}
		}
		/// <summary>
		/// 货品类型
		/// </summary>
		public string GoodsTypeName
		{
			set{ _goodsTypeName=value;}
			get{return _goodsTypeName;}
		}
		/// <summary>
		/// 外键货品ID
		/// </summary>
		public int GoodsID
		{
			set{ _goodsID=value;}
			get{return _goodsID;}
		}
		/// <summary>
		/// 货品编号
		/// </summary>
		public string GoodsNo
		{
			set{ _goodsNo=value;}
			get{return _goodsNo;}
		}
		/// <summary>
		/// 货品名称
		/// </summary>
		public string GoodsName
		{
			set{ _goodsName=value;}
			get{return _goodsName;}
		}
		/// <summary>
		/// 型号
		/// </summary>
		public string FModel
		{
			set{ _fModel=value;}
			get{return _fModel;}
		}
		/// <summary>
		/// 规格
		/// </summary>
		public string Specifications
		{
			set{ _specifications=value;}
			get{return _specifications;}
		}
		/// <summary>
		/// 品号
		/// </summary>
		public string ItemNo
		{
			set{ _itemNo=value;}
			get{return _itemNo;}
		}
		/// <summary>
		/// 条码
		/// </summary>
		public string Barcode
		{
			set{ _barcode=value;}
			get{return _barcode;}
		}
		/// <summary>
		/// 序列号ID
		/// </summary>
		public int SerialNumberID
		{
			// Like the other attribute pairs, this ID and SerialNumberName are stored
			// independently, so a line can carry one without the other.
			set{ _serialNumberID=value;}
			get{return _serialNumberID;}
		}
		/// <summary>
		/// 序列号
		/// </summary>
		public string SerialNumberName
		{
			set{ _serialNumberName=value;}
			get{return _serialNumberName;}
		}
		/// <summary>
		/// 材质
		/// </summary>
		public string Materials
		{
			set{ _materials=value;}
			get{return _materials;}
		}
		/// <summary>
		/// 型号|版本
		/// </summary>
		public string FVersion
		{
			set{ _fVersion=value;}
			get{return _fVersion;}
		}
		/// <summary>
		/// 外键颜色ID
		/// </summary>
		public int ColorID
		{
			set{ _colorID=value;}
			get{return _colorID;}
		}
		/// <summary>
		/// 颜色
		/// </summary>
		public string ColorName
		{
			set{ _colorName=value;}
			get{return _colorName;}
		}
		/// <summary>
		/// 外键品牌ID
		/// </summary>
		public int BrandID
		{
			set{ _brandID=value;}
			get{return _brandID;}
		}
		/// <summary>
		/// 品牌
		/// </summary>
		public string BrandName
		{
			set{ _brandName=value;}
			get{return _brandName;}
		}
		/// <summary>
		/// 外键单位ID
		/// </summary>
		public int UnitID
		{
			set{ _unitID=value;}
			get{return _unitID;}
		}
		/// <summary>
		/// 单位
		/// </summary>
		public string UnitName
		{
			set{ _unitName=value;}
			get{return _unitName;}
		}
		/// <summary>
		/// 外键产地ID
		/// </summary>
		public int OriginID
		{
			set{ _originID=value;}
			get{return _originID;}
		}
		/// <summary>
		/// 产地
		/// </summary>
		public string OriginName
		{
			set{ _originName=value;}
			get{return _originName;}
		}
		/// <summary>
		/// 销售类型ID
		/// </summary>
		public int SaleGoodsTypeID
		{
			set{ _saleGoodsTypeID=value;}
			get{return _saleGoodsTypeID;}
		}
		/// <summary>
		/// 类型名称
		/// </summary>
		public string SaleGoodsTypeText
		{
			set{ _saleGoodsTypeText=value;}
			get{return _saleGoodsTypeText;}
		}
		/// <summary>
		/// 参考报价
		/// </summary>
		public double SaleOutReferPrice
		{
			set{ _saleOutReferPrice=value;}
			get{return _saleOutReferPrice;}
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
		/// 数量
		/// </summary>
		public double Quantity
		{
			// A double, so fractional quantities are allowed; zero or negative values are not
			// rejected.
			set{ _quantity=value;}
			get{return _quantity;}
		}
		/// <summary>
		/// 客户折扣
		/// </summary>
		public double DiscountRate
		{
			// The rate is stored as a raw double with no range check, so a value such as 0.9 and
			// one such as 90 are accepted alike, and FinalPrice is not recalculated when the rate
			// changes.
			set{ _discountRate=value;}
			get{return _discountRate;}
		}
		/// <summary>
		/// 折后单价
		/// </summary>
		public double FinalPrice
		{
			// Set independently of SinglePrice and DiscountRate; for SinglePrice 100 and
			// DiscountRate 0.9 this class does not produce 90, so the caller must assign it.
			set{ _finalPrice=value;}
			get{return _finalPrice;}
		}
		/// <summary>
		/// 折后总价
		/// </summary>
		public double PriceCount
		{
			// The discounted line total is not multiplied out here; with FinalPrice 90 and
			// Quantity 3 it reads 270 only if a caller stored 270.
			set{ _priceCount=value;}
			get{return _priceCount;}
		}
		/// <summary>
		/// 外键仓库ID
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
		/// 外键品质ID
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
		/// 出库数量
		/// </summary>
		public double OutStockQuantity
		{
			// Tracked separately from Quantity; the class does not cap it at Quantity or derive
			// OutStockProcess from the two values.
			set{ _outStockQuantity=value;}
			get{return _outStockQuantity;}
		}
		/// <summary>
		/// 出库状态
		/// </summary>
		public int OutStockProcess
		{
			// The numeric state and OutStockProcessText are separate fields that are never
			// synchronised here, so updating one leaves the other stale.
			set{ _outStockProcess=value;}
			get{return _outStockProcess;}
		}
		/// <summary>
		/// 出库状态
		/// </summary>
		public string OutStockProcessText
		{
			set{ _outStockProcessText=value;}
			get{return _outStockProcessText;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public int IsDel
		{
			set{ _isDel=value;}
			// Unset, this reads Int32.MinValue, so a check for 0 alone does not identify rows
			// whose flag was never assigned.
			get{return _isDel;}
		}
		#endregion
	}
}
