/*
 * Holds one detail row that combines movement fields (stock, quality, price, quantity, amounts,
 * acting person and dates) with goods attributes and purchase-order figures, all as plain get/set
 * properties over private fields. Nothing here computes or cross-checks values, so totals, ID and
 * name pairs and the purchase-order figures hold whatever the loader or caller assigned. Unset
 * ints and doubles read as int.MinValue and double.MinValue. The nested F struct mirrors every
 * property name as a string constant and joins all 54 of them, in declaration order, into
 * AllFields.
 */
using System;

using BossDateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime;

namespace VELRODEX.Model
{
    /// <summary>
    /// Runtime serialization of a [Serializable] class writes the private fields by name, so
    /// renaming a backing field such as _quantity breaks reading data serialized before the rename,
    /// even when the public property keeps its name.
    /// </summary>
    [Serializable]
    public class V_InStockDetailModel
    {
        #region Model
        private int _iD=int.MinValue;
        private string _fNo;
		private int _sourceBillDetailID=int.MinValue;
		private string _sourceBillDetailNo;
		/// <summary>
		/// InOutType and InOutTypeText are independent fields; setting the code never fills the
		/// text, so both come from whatever populated the object.
		/// </summary>
		private string _inOutType;
		private string _billType;
		private int _itemID=int.MinValue;
		private int _stockID=int.MinValue;
		/// <summary>
		/// StockName, like QualityName, ColorName, BrandName, UnitName and OriginName further down,
		/// sits beside its ID with no link between them: changing StockID leaves StockName as it
		/// was.
		/// </summary>
		private string _stockName;
		private int _goodsID=int.MinValue;
		private int _qualityID=int.MinValue;
		private string _qualityName;
		/// <summary>
		/// double.MinValue sorts below every real value, so taking the lowest SinglePrice across
		/// rows that include an unset one returns -1.7976931348623157E+308 rather than a price.
		/// </summary>
		private double _singlePrice=double.MinValue;
		private double _quantity=double.MinValue;
		/// <summary>
		/// AddOrMinus is a plain int and nothing here limits its range; if unset it is
		/// int.MinValue, and in unchecked arithmetic int.MinValue * -1 is int.MinValue again, so
		/// flipping its sign does not clear the sentinel.
		/// </summary>
		private int _addOrMinus=int.MinValue;
		/// <summary>
		/// PriceCount, QuantityAmount and MoneyAmount are stored values, not computed ones: the
		/// class never multiplies SinglePrice by Quantity, so changing either leaves these totals
		/// as they were until the caller recomputes them.
		/// </summary>
		private double _priceCount=double.MinValue;
		private double _quantityAmount=double.MinValue;
		private double _moneyAmount=double.MinValue;
		private int _actPsnID=int.MinValue;
		private string _actPsnName;
		/// <summary>
		/// ActDate and AddTime are separate BossDateTime values with no initializer; nothing here
		/// relates one to the other.
		/// </summary>
		private BossDateTime _actDate;
		private string _remark;
		private BossDateTime _addTime;
		/// <summary>
		/// InOutStockDetailID and SourceBillDetailID are separate ints; neither setter checks or
		/// updates the other.
		/// </summary>
		private int _inOutStockDetailID=int.MinValue;
		/// <summary>
		/// IsRed and IsDel are int flags; an unset one is int.MinValue, so tests written as == 0
		/// and as == 1 both fail for it.
		/// </summary>
		private int _isRed=int.MinValue;
		private int _isDel=int.MinValue;
		private string _inOutTypeText;
		/// <summary>
		/// The fields from here on describe the goods and the purchase order line; they are filled
		/// independently of the movement fields above, so a GoodsNo matches GoodsID only if the
		/// caller makes it so.
		/// </summary>
		private string _purchaseOrderNo;
		private string _purchaseOrderDetailBillType;
		private int _goodsTypeID=int.MinValue;
		private string _goodsTypeName;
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
		private int _purchaseGoodsTypeID=int.MinValue;
		private string _purchaseGoodsTypeText;
		/// <summary>
		/// PurchaseOrderDetailQuantity and PurchaseOrderDetailMoneyAmount are held apart from
		/// Quantity and MoneyAmount and never related to them here, so a caller combining one with
		/// the other must first rule out the double.MinValue sentinel on both.
		/// </summary>
		private double _purchaseOrderDetailQuantity=double.MinValue;
		private double _purchaseOrderDetailMoneyAmount=double.MinValue;
		/// <summary>
		/// PlanArriveDate is the last field and also the last entry in F and AllFields; a field
		/// appended after it needs entries in both places to show up in the column list.
		/// </summary>
		private BossDateTime _planArriveDate;
        public int ID
        {
            set{ _iD=value;}
            get{return _iD;}
        }
		public string FNo
		{
			set{ _fNo=value;}
			get{return _fNo;}
		}
		public int SourceBillDetailID
		{
			set{ _sourceBillDetailID=value;}
			get{return _sourceBillDetailID;}
		}
		public string SourceBillDetailNo
		{
			set{ _sourceBillDetailNo=value;}
			get{return _sourceBillDetailNo;}
		}
		public string InOutType
		{
			set{ _inOutType=value;}
			get{return _inOutType;}
		}
		public string BillType
		{
			set{ _billType=value;}
			get{return _billType;}
		}
		public int ItemID
		{
			set{ _itemID=value;}
			get{return _itemID;}
		}
		public int StockID
		{
			set{ _stockID=value;}
			get{return _stockID;}
		}
		public string StockName
		{
			set{ _stockName=value;}
			get{return _stockName;}
		}
		public int GoodsID
		{
			set{ _goodsID=value;}
			get{return _goodsID;}
		}
		public int QualityID
		{
			set{ _qualityID=value;}
			get{return _qualityID;}
		}
		public string QualityName
		{
			set{ _qualityName=value;}
			get{return _qualityName;}
		}
		public double SinglePrice
		{
			set{ _singlePrice=value;}
			get{return _singlePrice;}
		}
		public double Quantity
		{
			set{ _quantity=value;}
			get{return _quantity;}
		}
		public int AddOrMinus
		{
			set{ _addOrMinus=value;}
			get{return _addOrMinus;}
		}
		public double PriceCount
		{
			set{ _priceCount=value;}
			get{return _priceCount;}
		}
		public double QuantityAmount
		{
			set{ _quantityAmount=value;}
			get{return _quantityAmount;}
		}
		public double MoneyAmount
		{
			set{ _moneyAmount=value;}
			get{return _moneyAmount;}
		}
		public int ActPsnID
		{
			set{ _actPsnID=value;}
			get{return _actPsnID;}
		}
		public string ActPsnName
		{
			set{ _actPsnName=value;}
			get{return _actPsnName;}
		}
		public BossDateTime ActDate
		{
			set{ _actDate=value;}
			get{return _actDate;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public BossDateTime AddTime
		{
			set{ _addTime=value;}
			get{return _addTime;}
		}
		public int InOutStockDetailID
		{
			set{ _inOutStockDetailID=value;}
			get{return _inOutStockDetailID;}
		}
		public int IsRed
		{
			set{ _isRed=value;}
			get{return _isRed;}
		}
		public int IsDel
		{
			set{ _isDel=value;}
			get{return _isDel;}
		}
		public string InOutTypeText
		{
			set{ _inOutTypeText=value;}
			get{return _inOutTypeText;}
		}
		public string PurchaseOrderNo
		{
			set{ _purchaseOrderNo=value;}
			get{return _purchaseOrderNo;}
		}
		public string PurchaseOrderDetailBillType
		{
			set{ _purchaseOrderDetailBillType=value;}
			get{return _purchaseOrderDetailBillType;}
		}
		public int GoodsTypeID
		{
			set{ _goodsTypeID=value;}
			get{return _goodsTypeID;}
		}
		public string GoodsTypeName
		{
			set{ _goodsTypeName=value;}
			get{return _goodsTypeName;}
		}
		public string GoodsNo
		{
			set{ _goodsNo=value;}
			get{return _goodsNo;}
		}
		public string GoodsName
		{
			set{ _goodsName=value;}
			get{return _goodsName;}
		}
		public string FModel
		{
			set{ _fModel=value;}
			get{return _fModel;}
		}
		public string Specifications
		{
			set{ _specifications=value;}
			get{return _specifications;}
		}
		public string ItemNo
		{
			set{ _itemNo=value;}
			get{return _itemNo;}
		}
		public string Barcode
		{
			set{ _barcode=value;}
			get{return _barcode;}
		}
		public int SerialNumberID
		{
			set{ _serialNumberID=value;}
			get{return _serialNumberID;}
		}
		public string SerialNumberName
		{
			set{ _serialNumberName=value;}
			get{return _serialNumberName;}
		}
		public string Materials
		{
			set{ _materials=value;}
			get{return _materials;}
		}
		public string FVersion
		{
			set{ _fVersion=value;}
			get{return _fVersion;}
		}
		public int ColorID
		{
			set{ _colorID=value;}
			get{return _colorID;}
		}
		public string ColorName
		{
			set{ _colorName=value;}
			get{return _colorName;}
		}
		public int BrandID
		{
			set{ _brandID=value;}
			get{return _brandID;}
		}
		public string BrandName
		{
			set{ _brandName=value;}
			get{return _brandName;}
		}
		public int UnitID
		{
			set{ _unitID=value;}
			get{return _unitID;}
		}
		public string UnitName
		{
			set{ _unitName=value;}
			get{return _unitName;}
		}
		public int OriginID
		{
			set{ _originID=value;}
			get{return _originID;}
		}
		public string OriginName
		{
			set{ _originName=value;}
			get{return _originName;}
		}
		public int PurchaseGoodsTypeID
		{
			set{ _purchaseGoodsTypeID=value;}
			get{return _purchaseGoodsTypeID;}
		}
		public string PurchaseGoodsTypeText
		{
			set{ _purchaseGoodsTypeText=value;}
			get{return _purchaseGoodsTypeText;}
		}
		public double PurchaseOrderDetailQuantity
		{
			set{ _purchaseOrderDetailQuantity=value;}
			get{return _purchaseOrderDetailQuantity;}
		}
		public double PurchaseOrderDetailMoneyAmount
		{
			set{ _purchaseOrderDetailMoneyAmount=value;}
			get{return _purchaseOrderDetailMoneyAmount;}
		}
		public BossDateTime PlanArriveDate
		{
			set{ _planArriveDate=value;}
			get{return _planArriveDate;}
		}
		#endregion Model

        /// <summary>
        /// F has no instance fields; it only groups compile-time constants whose text equals the
        /// property names, so renaming a property needs its constant renamed by hand. C# inlines
        /// const values into each assembly that uses them, so a changed value takes effect
        /// elsewhere only after those assemblies are recompiled.
        /// </summary>
        public struct F
        {
            public const string ID = "ID";
            public const string FNo = "FNo";
            public const string SourceBillDetailID = "SourceBillDetailID";
            public const string SourceBillDetailNo = "SourceBillDetailNo";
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
            public const string PurchaseOrderNo = "PurchaseOrderNo";
            public const string PurchaseOrderDetailBillType = "PurchaseOrderDetailBillType";
            public const string GoodsTypeID = "GoodsTypeID";
            public const string GoodsTypeName = "GoodsTypeName";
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
            public const string PurchaseOrderDetailQuantity = "PurchaseOrderDetailQuantity";
            public const string PurchaseOrderDetailMoneyAmount = "PurchaseOrderDetailMoneyAmount";
            public const string PlanArriveDate = "PlanArriveDate";

            /// <summary>
            /// Concatenated at compile time into one string of 54 square-bracketed names separated
            /// by commas, e.g. starting "[ID],[FNo],[SourceBillDetailID]", in the same order as the
            /// constants above.
            /// </summary>
            public const string AllFields = "[" + ID + "],[" + FNo + "],[" + SourceBillDetailID + "],[" + SourceBillDetailNo + "],[" + InOutType + "],[" + BillType + "],[" + ItemID + "],[" + StockID + "],[" + StockName + "],[" + GoodsID + "],[" + QualityID + "],[" + QualityName + "],[" + SinglePrice + "],[" + Quantity + "],[" + AddOrMinus + "],[" + PriceCount + "],[" + QuantityAmount + "],[" + MoneyAmount + "],[" + ActPsnID + "],[" + ActPsnName + "],[" + ActDate + "],[" + Remark + "],[" + AddTime + "],[" + InOutStockDetailID + "],[" + IsRed + "],[" + IsDel + "],[" + InOutTypeText + "],[" + PurchaseOrderNo + "],[" + PurchaseOrderDetailBillType + "],[" + GoodsTypeID + "],[" + GoodsTypeName + "],[" + GoodsNo + "],[" + GoodsName + "],[" + FModel + "],[" + Specifications + "],[" + ItemNo + "],[" + Barcode + "],[" + SerialNumberID + "],[" + SerialNumberName + "],[" + Materials + "],[" + FVersion + "],[" + ColorID + "],[" + ColorName + "],[" + BrandID + "],[" + BrandName + "],[" + UnitID + "],[" + UnitName + "],[" + OriginID + "],[" + OriginName + "],[" + PurchaseGoodsTypeID + "],[" + PurchaseGoodsTypeText + "],[" + PurchaseOrderDetailQuantity + "],[" + PurchaseOrderDetailMoneyAmount + "],[" + PlanArriveDate + "]";
        }
    }
}
