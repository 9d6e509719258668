/*
 * Holds one detail row of a sale goods return bill as a serializable set of plain properties. The
 * nested F struct names every column as a string constant, and AllFields repeats them
 * bracket-quoted in declaration order. The row adds stock, quality, discount and out-stock
 * columns, and HaveReturnQuantity at the end. Int fields start at int.MinValue and double fields
 * at double.MinValue, so unassigned values stand apart from real zeros. No price, count or text is
 * computed from another property; each must be assigned on its own.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{

	/// <summary>
	/// 销售退货单详细(View Model)
	/// 
	/// 参照码表:
	/// QualityDetection=质检
	/// SaleGoodsType=销售类型
	/// OutStockProcess=出库处理方式
	/// </summary>
	[Serializable]
	public class VA_SaleGoodsReturnDetailModel
	{
		/// <summary>
		/// Each constant is the exact property name it stands for. A renamed property needs its
		/// constant and AllFields entry changed with it, or the names no longer agree.
		/// </summary>
		public struct F
		{
			public const string ID="ID";
			public const string FNo="FNo";
			public const string SourceBillDetailID="SourceBillDetailID";
			public const string BillType="BillType";
			public const string GoodsTypeID="GoodsTypeID";
			public const string GoodsTypeName="GoodsTypeName";
			public const string GoodsID="GoodsID";
			public const string GoodsNo="GoodsNo";
			public const string GoodsName="GoodsName";
			public const string FModel="FModel";
			public const string Specifications="Specifications";
			public const string ItemNo="ItemNo";
			public const string Barcode="Barcode";
			public const string SerialNumberID="SerialNumberID";
			public const string SerialNumberName="SerialNumberName";
			public const string Materials="Materials";
			public const string FVersion="FVersion";
			public const string ColorID="ColorID";
			public const string ColorName="ColorName";
			public const string BrandID="BrandID";
			public const string BrandName="BrandName";
			public const string UnitID="UnitID";
			public const string UnitName="UnitName";
			public const string OriginID="OriginID";
			public const string OriginName="OriginName";
			public const string SaleGoodsTypeID="SaleGoodsTypeID";
			public const string SaleGoodsTypeText="SaleGoodsTypeText";
			public const string SaleOutReferPrice="SaleOutReferPrice";
			public const string SinglePrice="SinglePrice";
			public const string Quantity="Quantity";
			public const string DiscountRate="DiscountRate";
			public const string FinalPrice="FinalPrice";
			public const string PriceCount="PriceCount";
			public const string StockID="StockID";
			public const string StockName="StockName";
			public const string QualityID="QualityID";
			public const string QualityName="QualityName";
			public const string OutStockQuantity="OutStockQuantity";
			public const string OutStockProcess="OutStockProcess";
			public const string OutStockProcessText="OutStockProcessText";
			public const string Remark="Remark";
			public const string IsDel="IsDel";
			public const string HaveReturnQuantity="HaveReturnQuantity";
			/// <summary>
			/// The same names as the constants above, in the same order, each in square brackets
			/// and separated by commas. It ends with [HaveReturnQuantity], and a new column has to
			/// be added here by hand.
			/// </summary>
			public const string AllFields="[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[SinglePrice],[Quantity],[DiscountRate],[FinalPrice],[PriceCount],[StockID],[StockName],[QualityID],[QualityName],[OutStockQuantity],[OutStockProcess],[OutStockProcessText],[Remark],[IsDel],[HaveReturnQuantity]";
		}
		
		/// <summary>
		/// 销售退货单详细(View Model)
		/// 
		/// 参照码表:
		/// QualityDetection=质检
		/// SaleGoodsType=销售类型
		/// OutStockProcess=出库处理方式
		/// </summary>
		public VA_SaleGoodsReturnDetailModel() {}
		
		#region Variable
		/// <summary>
		/// Every int field starts at int.MinValue, so a new instance shows ID -2147483648, not 0,
		/// until set.
		/// </summary>
		private int _iD=int.MinValue;
		private string _fNo;
		/// <summary>
		/// Stores the caller's detail ID as given; no link to another row is checked here.
		/// </summary>
		private int _sourceBillDetailID=int.MinValue;
		private string _billType;
		private int _goodsTypeID=int.MinValue;
		private string _goodsTypeName;
		private int _goodsID=int.MinValue;
		private string _goodsNo;
		private string _goodsName;
		private string _fModel;
		private string _specifications;
		private string _itemNo;
		private string _barcode;
		private int _serialNumberID=int.MinValue;
		private string _serialNumberName;
		private string _materials;
		private string _fVersion;
		private int _colorID=int.MinValue;
		private string _colorName;
		private int _brandID=int.MinValue;
		private string _brandName;
		private int _unitID=int.MinValue;
		private string _unitName;
		private int _originID=int.MinValue;
		private string _originName;
		/// <summary>
		/// SaleGoodsTypeID and SaleGoodsTypeText are separate fields. Changing the ID leaves the
		/// text as it was.
		/// </summary>
		private int _saleGoodsTypeID=int.MinValue;
		private string _saleGoodsTypeText;
		/// <summary>
		/// Double fields start at double.MinValue, about -1.8e308, so an unassigned price added
		/// into a total outweighs every real value instead of counting as zero.
		/// </summary>
		private double _saleOutReferPrice=double.MinValue;
		private double _singlePrice=double.MinValue;
		private double _quantity=double.MinValue;
		/// <summary>
		/// DiscountRate, FinalPrice and PriceCount are each stored as given. With SinglePrice 100
		/// and any DiscountRate assigned, FinalPrice still reads double.MinValue until it is set
		/// itself.
		/// </summary>
		private double _discountRate=double.MinValue;
		private double _finalPrice=double.MinValue;
		private double _priceCount=double.MinValue;
		/// <summary>
		/// StockID and StockName, like QualityID and QualityName below, are independent, so both
		/// halves of each pair must be set together.
		/// </summary>
		private int _stockID=int.MinValue;
		private string _stockName;
		private int _qualityID=int.MinValue;
		private string _qualityName;
		/// <summary>
		/// OutStockQuantity, Quantity and HaveReturnQuantity are not compared with one another, so
		/// any combination of values is accepted.
		/// </summary>
		private double _outStockQuantity=double.MinValue;
		/// <summary>
		/// OutStockProcess and OutStockProcessText follow the same rule: setting the ID does not
		/// fill in the text.
		/// </summary>
		private int _outStockProcess=int.MinValue;
		private string _outStockProcessText;
		private string _remark;
		/// <summary>
		/// IsDel starts at int.MinValue, so it matches neither 0 nor 1 on a fresh instance.
		/// </summary>
		private int _isDel=int.MinValue;
		private double _haveReturnQuantity=double.MinValue;
		#endregion

		#region Property
		/// <summary>
		/// The accessors only store and return the field, accepting any int, including the sentinel
		/// itself.
		/// </summary>
		public int ID
		{
			get{return _iD;}
			set{_iD=value;}
	        }

		public string FNo
		{
			get{return _fNo;}
			set{_fNo=value;}
	        }

		public int SourceBillDetailID
		{
			get{return _sourceBillDetailID;}
			set{_sourceBillDetailID=value;}
	        }

		public string BillType
		{
			get{return _billType;}
			set{_billType=value;}
	        }

		public int GoodsTypeID
		{
			get{return _goodsTypeID;}
			set{_goodsTypeID=value;}
	        }

		public string GoodsTypeName
		{
			get{return _goodsTypeName;}
			set{_goodsTypeName=value;}
	        }

		public int GoodsID
		{
			get{return _goodsID;}
			set{_goodsID=value;}
	        }

		public string GoodsNo
		{
			get{return _goodsNo;}
			set{_goodsNo=value;}
	        }

		public string GoodsName
		{
			get{return _goodsName;}
			set{_goodsName=value;}
	        }

		public string FModel
		{
			get{return _fModel;}
			set{_fModel=value;}
	        }

		public string Specifications
		{
			get{return _specifications;}
			set{_specifications=value;}
	        }

		public string ItemNo
		{
			get{return _itemNo;}
			set{_itemNo=value;}
	        }

		public string Barcode
		{
			get{return _barcode;}
			set{_barcode=value;}
	        }

		public int SerialNumberID
		{
			get{return _serialNumberID;}
			set{_serialNumberID=value;}
	        }

		public string SerialNumberName
		{
			get{return _serialNumberName;}
			set{_serialNumberName=value;}
	        }

		public string Materials
		{
			get{return _materials;}
			set{_materials=value;}
	        }

		public string FVersion
		{
			get{return _fVersion;}
			set{_fVersion=value;}
	        }

		public int ColorID
		{
			get{return _colorID;}
			set{_colorID=value;}
	        }

		public string ColorName
		{
			get{return _colorName;}
			set{_colorName=value;}
	        }

		public int BrandID
		{
			get{return _brandID;}
			set{_brandID=value;}
	        }

		public string BrandName
		{
			get{return _brandName;}
			set{_brandName=value;}
	        }

		public int UnitID
		{
			get{return _unitID;}
			set{_unitID=value;}
	        }

		public string UnitName
		{
			get{return _unitName;}
			set{_unitName=value;}
	        }

		public int OriginID
		{
			get{return _originID;}
			set{_originID=value;}
	        }

		public string OriginName
		{
			get{return _originName;}
			set{_originName=value;}
	        }

		public int SaleGoodsTypeID
		{
			get{return _saleGoodsTypeID;}
			set{_saleGoodsTypeID=value;}
	        }

		public string SaleGoodsTypeText
		{
			get{return _saleGoodsTypeText;}
			set{_saleGoodsTypeText=value;}
	        }

		public double SaleOutReferPrice
		{
			get{return _saleOutReferPrice;}
			set{_saleOutReferPrice=value;}
	        }

		public double SinglePrice
		{
			get{return _singlePrice;}
			set{_singlePrice=value;}
	        }

		public double Quantity
		{
			get{return _quantity;}
			set{_quantity=value;}
	        }

		public double DiscountRate
		{
			get{return _discountRate;}
			set{_discountRate=value;}
	        }

		/// <summary>
		/// Returns only what was last assigned; nothing here multiplies SinglePrice by
		/// DiscountRate.
		/// </summary>
		public double FinalPrice
		{
			get{return _finalPrice;}
			set{_finalPrice=value;}
	        }

		/// <summary>
		/// PriceCount is not computed from FinalPrice and Quantity. Setting FinalPrice 8 and
		/// Quantity 3 leaves it at double.MinValue until 24, or any other value, is assigned.
		/// </summary>
		public double PriceCount
		{
			get{return _priceCount;}
			set{_priceCount=value;}
	        }

		public int StockID
		{
			get{return _stockID;}
			set{_stockID=value;}
	        }

		public string StockName
		{
			get{return _stockName;}
			set{_stockName=value;}
	        }

		public int QualityID
		{
			get{return _qualityID;}
			set{_qualityID=value;}
	        }

		public string QualityName
		{
			get{return _qualityName;}
			set{_qualityName=value;}
	        }

		public double OutStockQuantity
		{
			get{return _outStockQuantity;}
			set{_outStockQuantity=value;}
	        }

		public int OutStockProcess
		{
			get{return _outStockProcess;}
			set{_outStockProcess=value;}
	        }

		public string OutStockProcessText
		{
			get{return _outStockProcessText;}
			set{_outStockProcessText=value;}
	        }

		public string Remark
		{
			get{return _remark;}
			set{_remark=value;}
	        }

		/// <summary>
		/// A value read back equal to int.MinValue cannot be told apart from a flag that was never
		/// assigned.
		/// </summary>
		public int IsDel
		{
			get{return _isDel;}
			set{_isDel=value;}
	        }

		/// <summary>
		/// Last property; its name matches the final entry in F.AllFields, so a column added after
		/// it goes at the end of both.
		/// </summary>
		public double HaveReturnQuantity
		{
			get{return _haveReturnQuantity;}
			set{_haveReturnQuantity=value;}
	        }
		#endregion
  } 
}
