/*
 * Holds one detail row that combines goods attributes, a source bill detail link, several prices
 * and several quantities, as plain get/set properties over private fields. The class derives
 * nothing: QuantityDif, MoneyAmount and the price fields keep whatever values the loader or caller
 * wrote, and changing Quantity or NewQuantity updates none of them. Unset ints and doubles read as
 * int.MinValue and double.MinValue. The nested F struct mirrors all 44 property names as constants
 * and joins them into AllFields in declaration order.
 */
using System;
using BossDateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime;
namespace VELRODEX.Model
{
    /// <summary>
    /// V_InventoryStockDetailModel
    /// </summary>
    [Serializable]
    public class V_InventoryStockDetailModel
    {
        #region Model
		private int _iD=int.MinValue;
		private string _fNo;
		/// <summary>
		/// SourceBillDetailID and InOutStockDetailID, declared at the end, are two separate links;
		/// neither setter touches the other.
		/// </summary>
		private int _sourceBillDetailID=int.MinValue;
		private string _billType;
		/// <summary>
		/// GoodsTypeID and GoodsTypeName, like the other ID and name pairs below, are unlinked:
		/// changing an ID leaves its name as it was.
		/// </summary>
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
		/// PurchaseGoodsTypeID and PurchaseGoodsTypeText are likewise independent; setting the ID
		/// never refreshes the text.
		/// </summary>
		private int _purchaseGoodsTypeID=int.MinValue;
		private string _purchaseGoodsTypeText;
		/// <summary>
		/// BuyInReferPrice and SinglePrice are separate doubles; the class neither copies one into
		/// the other nor compares them.
		/// </summary>
		private double _buyInReferPrice=double.MinValue;
		private double _singlePrice=double.MinValue;
		private double _quantity=double.MinValue;
		/// <summary>
		/// MoneyAmount is not computed from SinglePrice and Quantity; with SinglePrice 2.5 and
		/// Quantity 4 it still reads double.MinValue unless something assigns 10.
		/// </summary>
		private double _moneyAmount=double.MinValue;
		private double _inStockQuantity=double.MinValue;
		/// <summary>
		/// HighPrice, LowPrice and NewPrice share their names, and so their F constant text, with
		/// V_InStockLowHightPriceModel and V_InStockNewPriceModel, so the same bracketed names
		/// appear in those classes' AllFields; nothing here orders the three prices against each
		/// other.
		/// </summary>
		private double _highPrice=double.MinValue;
		private double _lowPrice=double.MinValue;
		private double _newPrice=double.MinValue;
		private BossDateTime _planArriveDate;
		private string _remark;
		/// <summary>
		/// InStockProcess is an int code with InStockProcessText beside it; the text is never
		/// derived from the code, and an unset code reads int.MinValue.
		/// </summary>
		private int _inStockProcess=int.MinValue;
		private string _inStockProcessText;
		/// <summary>
		/// IsDel is an int, so an unset value (int.MinValue) fails both an IsDel == 0 and an IsDel
		/// == 1 test.
		/// </summary>
		private int _isDel=int.MinValue;
		/// <summary>
		/// Quantity, InStockQuantity and NewQuantity are three independent doubles; setting one
		/// adjusts neither another quantity nor QuantityDif.
		/// </summary>
		private double _newQuantity=double.MinValue;
		private int _qualityID=int.MinValue;
		/// <summary>
		/// QuantityDif is only stored. If a caller derives it by subtracting two quantities while
		/// one is still double.MinValue, the result lands at the extreme of the double range
		/// instead of a real difference: 5.0 - double.MinValue gives double.MaxValue.
		/// </summary>
		private double _quantityDif=double.MinValue;
		/// <summary>
		/// InOutStockDetailID is the last field and the last entry in AllFields; a field appended
		/// after it has to be added to F and to AllFields as well.
		/// </summary>
		private int _inOutStockDetailID=int.MinValue;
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
		public string BillType
		{
			set{ _billType=value;}
			get{return _billType;}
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
		public int GoodsID
		{
			set{ _goodsID=value;}
			get{return _goodsID;}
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
		public double BuyInReferPrice
		{
			set{ _buyInReferPrice=value;}
			get{return _buyInReferPrice;}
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
		public double MoneyAmount
		{
			set{ _moneyAmount=value;}
			get{return _moneyAmount;}
		}
		public double InStockQuantity
		{
			set{ _inStockQuantity=value;}
			get{return _inStockQuantity;}
		}
		public double HighPrice
		{
			set{ _highPrice=value;}
			get{return _highPrice;}
		}
		public double LowPrice
		{
			set{ _lowPrice=value;}
			get{return _lowPrice;}
		}
		public double NewPrice
		{
			set{ _newPrice=value;}
			get{return _newPrice;}
		}
		public BossDateTime PlanArriveDate
		{
			set{ _planArriveDate=value;}
			get{return _planArriveDate;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public int InStockProcess
		{
			set{ _inStockProcess=value;}
			get{return _inStockProcess;}
		}
		public string InStockProcessText
		{
			set{ _inStockProcessText=value;}
			get{return _inStockProcessText;}
		}
		public int IsDel
		{
			set{ _isDel=value;}
			get{return _isDel;}
		}
		public double NewQuantity
		{
			set{ _newQuantity=value;}
			get{return _newQuantity;}
		}
		public int QualityID
		{
			set{ _qualityID=value;}
			get{return _qualityID;}
		}
		public double QuantityDif
		{
			set{ _quantityDif=value;}
			get{return _quantityDif;}
		}
		public int InOutStockDetailID
		{
			set{ _inOutStockDetailID=value;}
			get{return _inOutStockDetailID;}
		}
		#endregion Model

        /// <summary>
        /// The constants in F are plain copies of the property names, so they don't follow a
        /// property rename; being const, their values are baked at compile time into each assembly
        /// that uses them.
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
            public const string NewQuantity = "NewQuantity";
            public const string QualityID = "QualityID";
            public const string QuantityDif = "QuantityDif";
            public const string InOutStockDetailID = "InOutStockDetailID";

            /// <summary>
            /// Yields one string of 44 bracketed, comma-separated names in declaration order, e.g.
            /// "[ID],[FNo],[SourceBillDetailID],[BillType],..."; a constant left out of this
            /// concatenation never appears in the list even though F defines it.
            /// </summary>
            public const string AllFields = "[" + ID + "],[" + FNo + "],[" + SourceBillDetailID + "],[" + BillType + "],[" + GoodsTypeID + "],[" + GoodsTypeName + "],[" + GoodsID + "],[" + GoodsNo + "],[" + GoodsName + "],[" + FModel + "],[" + Specifications + "],[" + ItemNo + "],[" + Barcode + "],[" + SerialNumberID + "],[" + SerialNumberName + "],[" + Materials + "],[" + FVersion + "],[" + ColorID + "],[" + ColorName + "],[" + BrandID + "],[" + BrandName + "],[" + UnitID + "],[" + UnitName + "],[" + OriginID + "],[" + OriginName + "],[" + PurchaseGoodsTypeID + "],[" + PurchaseGoodsTypeText + "],[" + BuyInReferPrice + "],[" + SinglePrice + "],[" + Quantity + "],[" + MoneyAmount + "],[" + InStockQuantity + "],[" + HighPrice + "],[" + LowPrice + "],[" + NewPrice + "],[" + PlanArriveDate + "],[" + Remark + "],[" + InStockProcess + "],[" + InStockProcessText + "],[" + IsDel + "],[" + NewQuantity + "],[" + QualityID + "],[" + QuantityDif + "],[" + InOutStockDetailID + "]";
        }
    }
}
