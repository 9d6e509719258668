/*
 * Holds one detail row of a purchase return bill as a serializable set of plain properties with no
 * logic of their own. The nested F struct names each column as a string constant, and AllFields
 * gives the bracket-quoted list in the same order. The names match the in-stock detail model in
 * this document up to IsDel, without PurchaseOrderDetailID and PurchaseQuantity. Numeric fields
 * start at int.MinValue or double.MinValue so that unassigned values stand apart from zero.
 * Totals, prices and code-table texts are stored as given and never computed from one another.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{

	/// <summary>
	/// 采购退货单详细(View Model)
	/// 
	/// 参照码表:
	/// PurchaseGoodsType=采购类型
	/// InStockProcess=入库处理方式
	/// </summary>
	[Serializable]
	public class VA_PurchaseReturnDetailModel
	{
		/// <summary>
		/// Every constant here is the exact name of the property it stands for. Keep each constant,
		/// its property and its AllFields entry in step when one of them is renamed.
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
			public const string PurchaseGoodsTypeID="PurchaseGoodsTypeID";
			public const string PurchaseGoodsTypeText="PurchaseGoodsTypeText";
			public const string BuyInReferPrice="BuyInReferPrice";
			public const string SinglePrice="SinglePrice";
			public const string Quantity="Quantity";
			public const string MoneyAmount="MoneyAmount";
			public const string InStockQuantity="InStockQuantity";
			public const string HighPrice="HighPrice";
			public const string LowPrice="LowPrice";
			public const string NewPrice="NewPrice";
			public const string PlanArriveDate="PlanArriveDate";
			public const string Remark="Remark";
			public const string InStockProcess="InStockProcess";
			public const string InStockProcessText="InStockProcessText";
			public const string IsDel="IsDel";
			/// <summary>
			/// The same names as the constants above, in the same order, bracketed and
			/// comma-separated. It ends at [IsDel], so a new column has to be appended here by hand
			/// as well as declared as a constant.
			/// </summary>
			public const string AllFields="[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[BuyInReferPrice],[SinglePrice],[Quantity],[MoneyAmount],[InStockQuantity],[HighPrice],[LowPrice],[NewPrice],[PlanArriveDate],[Remark],[InStockProcess],[InStockProcessText],[IsDel]";
		}
		
		/// <summary>
		/// 采购退货单详细(View Model)
		/// 
		/// 参照码表:
		/// PurchaseGoodsType=采购类型
		/// InStockProcess=入库处理方式
		/// </summary>
		public VA_PurchaseReturnDetailModel() {}
		
		#region Variable
		/// <summary>
		/// Int fields default to int.MinValue, so a return detail created with the empty
		/// constructor shows ID -2147483648, not 0, until it is assigned.
		/// </summary>
		private int _iD=int.MinValue;
		private string _fNo;
		/// <summary>
		/// Holds whatever detail ID the caller supplies. No link to any other row is checked here.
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
		/// The purchase-type ID and its text are independent fields. Setting PurchaseGoodsTypeID
		/// leaves PurchaseGoodsTypeText unchanged.
		/// </summary>
		private int _purchaseGoodsTypeID=int.MinValue;
		private string _purchaseGoodsTypeText;
		/// <summary>
		/// Double fields default to double.MinValue, about -1.8e308. Adding an unassigned
		/// BuyInReferPrice or SinglePrice into a total drowns the real values instead of counting
		/// as zero.
		/// </summary>
		private double _buyInReferPrice=double.MinValue;
		private double _singlePrice=double.MinValue;
		/// <summary>
		/// Quantity and InStockQuantity start at the same sentinel and are not compared, so any
		/// pair of values is accepted.
		/// </summary>
		private double _quantity=double.MinValue;
		private double _moneyAmount=double.MinValue;
		private double _inStockQuantity=double.MinValue;
		private double _highPrice=double.MinValue;
		private double _lowPrice=double.MinValue;
		private double _newPrice=double.MinValue;
		/// <summary>
		/// PlanArriveDate is left at the default of BossDateTime, with no sentinel assigned.
		/// </summary>
		private BossDateTime _planArriveDate;
		private string _remark;
		private int _inStockProcess=int.MinValue;
		private string _inStockProcessText;
		/// <summary>
		/// IsDel starts at int.MinValue and so matches neither 0 nor 1 on a fresh instance.
		/// </summary>
		private int _isDel=int.MinValue;
		#endregion

		#region Property
		/// <summary>
		/// The accessors only store and return the field; any int, including the sentinel, is
		/// accepted.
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

		public int PurchaseGoodsTypeID
		{
			get{return _purchaseGoodsTypeID;}
			set{_purchaseGoodsTypeID=value;}
	        }

		public string PurchaseGoodsTypeText
		{
			get{return _purchaseGoodsTypeText;}
			set{_purchaseGoodsTypeText=value;}
	        }

		public double BuyInReferPrice
		{
			get{return _buyInReferPrice;}
			set{_buyInReferPrice=value;}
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

		/// <summary>
		/// MoneyAmount is not derived from SinglePrice and Quantity. Setting SinglePrice 3 and
		/// Quantity 5 still leaves it at double.MinValue until 15, or any other value, is assigned.
		/// </summary>
		public double MoneyAmount
		{
			get{return _moneyAmount;}
			set{_moneyAmount=value;}
	        }

		public double InStockQuantity
		{
			get{return _inStockQuantity;}
			set{_inStockQuantity=value;}
	        }

		/// <summary>
		/// HighPrice, LowPrice and NewPrice are stored as given; LowPrice may exceed HighPrice
		/// without any complaint here.
		/// </summary>
		public double HighPrice
		{
			get{return _highPrice;}
			set{_highPrice=value;}
	        }

		public double LowPrice
		{
			get{return _lowPrice;}
			set{_lowPrice=value;}
	        }

		public double NewPrice
		{
			get{return _newPrice;}
			set{_newPrice=value;}
	        }

		public BossDateTime PlanArriveDate
		{
			get{return _planArriveDate;}
			set{_planArriveDate=value;}
	        }

		public string Remark
		{
			get{return _remark;}
			set{_remark=value;}
	        }

		/// <summary>
		/// InStockProcess and InStockProcessText are set separately, and neither setter updates the
		/// other.
		/// </summary>
		public int InStockProcess
		{
			get{return _inStockProcess;}
			set{_inStockProcess=value;}
	        }

		public string InStockProcessText
		{
			get{return _inStockProcessText;}
			set{_inStockProcessText=value;}
	        }

		/// <summary>
		/// Last property of the class; its name matches the final entry in F.AllFields.
		/// </summary>
		public int IsDel
		{
			get{return _isDel;}
			set{_isDel=value;}
	        }
		#endregion
    } 
}
