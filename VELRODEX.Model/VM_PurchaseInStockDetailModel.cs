/*
 * Carries one line of a purchase in-stock bill: the purchased goods and their attributes, the
 * purchase order line it comes from, the purchase price and ordered quantity, a planned arrival
 * date, the quantity being stocked in, the warehouse and the quality status. Every property is a
 * plain get/set over its own private field; none is computed or validated, and pairs such as an ID
 * and its display name are never kept in step. Unlike the other models in this namespace shown
 * here, it has no delete flag and no creator or updater fields. Int fields start at int.MinValue,
 * double fields at double.MinValue, strings at null and the date field at its type's default. The
 * nested struct F names each column as a constant, and F.AllFields lists them bracketed and
 * comma-separated in declaration order.
 */
using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// 实体类VM_PurchaseInStockDetailModel (属性说明自动提取数据库字段的描述信息) 。
	/// </summary>
	[Serializable]
	public class VM_PurchaseInStockDetailModel
	{
		 ///<summary>
        /// Create a new VM_PurchaseInStockDetailModel object.
        ///</summary>
        public VM_PurchaseInStockDetailModel()
        { }

		#region Private Members

		/// <summary>
		/// A purchase order number string stored apart from FNo, which carries the same summary;
		/// setting one leaves the other unchanged.
		/// </summary>
		private string _purchaseOrderDetailNo;
		/// <summary>
		/// Reads -2147483648 until assigned, like each int field in this class.
		/// </summary>
		private int _goodsID = int.MinValue;
		/// <summary>
		/// Goods number, null until set and not derived from GoodsID.
		/// </summary>
		private string _goodsNo;
		/// <summary>
		/// The goods name and the descriptive strings after it are values held on this object, each
		/// null until set.
		/// </summary>
		private string _goodsName;
		private string _fModel;
		private string _specifications;
		private string _itemNo;
		/// <summary>
		/// Barcode as a free string with no format or length check.
		/// </summary>
		private string _barcode;
		/// <summary>
		/// SerialNumberID is declared here while its text, SerialNumberName, comes later with the
		/// other name fields; the two are set separately.
		/// </summary>
		private int _serialNumberID = int.MinValue;
		private string _materials;
		private string _fVersion;
		/// <summary>
		/// Color, brand, unit and origin IDs are grouped here and their names further down;
		/// changing an ID does not clear or refresh the matching name.
		/// </summary>
		private int _colorID = int.MinValue;
		private int _brandID = int.MinValue;
		private int _unitID = int.MinValue;
		private int _originID = int.MinValue;
		/// <summary>
		/// Purchase type as an int; its text form, PurchaseGoodsTypeText, is the last field and is
		/// not derived from this value.
		/// </summary>
		private int _purchaseGoodsTypeID = int.MinValue;
		/// <summary>
		/// Starts at double.MinValue, about -1.797e308; as a trace, an unset price times a quantity
		/// of 2 gives negative infinity, so the start value has to be ruled out before a line
		/// amount is computed.
		/// </summary>
		private double _singlePrice = double.MinValue;
		/// <summary>
		/// Quantity ordered on the purchase line, distinct from Quantity and InStockQty; no check
		/// keeps the stocked-in amounts within it.
		/// </summary>
		private double _purchaseQuantity = double.MinValue;
		/// <summary>
		/// Brand name, stored apart from BrandID and null until set.
		/// </summary>
		private string _brandName;
		private string _serialNumberName;
		/// <summary>
		/// Unit name; it is not looked up from UnitID.
		/// </summary>
		private string _unitName;
		private string _colorName;
		private string _originName;
		/// <summary>
		/// Goods type ID and name, set separately.
		/// </summary>
		private int _goodsTypeID = int.MinValue;
		private string _goodsTypeName;
		/// <summary>
		/// Row key, declared after the goods and name data rather than first; it is int.MinValue
		/// until set.
		/// </summary>
		private int _iD = int.MinValue;
		/// <summary>
		/// ID of the purchase order line this in-stock line comes from; only the number is kept.
		/// </summary>
		private int _purchaseDetailID = int.MinValue;
		/// <summary>
		/// Stock-in quantity; InStockQty below has the same summary, but the two are separate
		/// fields, so writing one leaves the other at its previous value.
		/// </summary>
		private double _quantity = double.MinValue;
		/// <summary>
		/// Quality status ID; this class has no matching name field for it.
		/// </summary>
		private int _qualityID = int.MinValue;
		private string _remark;
		/// <summary>
		/// Bill number string, independent of PurchaseOrderDetailNo.
		/// </summary>
		private string _fNo;
		/// <summary>
		/// Has no initializer, so it holds BossDateTime's default until a planned arrival date is
		/// assigned.
		/// </summary>
		private BossDateTime _planArriveDate;
		/// <summary>
		/// Separate from Quantity and starts at double.MinValue until set.
		/// </summary>
		private double _inStockQty = double.MinValue;
		/// <summary>
		/// Warehouse ID only; this class has no warehouse name field.
		/// </summary>
		private int _stockID = int.MinValue;
		/// <summary>
		/// Text form of the purchase type, null until set.
		/// </summary>
		private string _purchaseGoodsTypeText;
		#endregion

        #region Public Properties

        ///<summary>
        ///  采购单编码
        ///</summary>
        public string PurchaseOrderDetailNo
        {
        	get { return _purchaseOrderDetailNo; }
            set {  _purchaseOrderDetailNo = value; }
        }

        ///<summary>
        ///  商品ID
        ///</summary>
        public int GoodsID
        {
        	get { return _goodsID; }
            set {  _goodsID = value; }
        }

        ///<summary>
        ///  商品编号
        ///</summary>
        public string GoodsNo
        {
        	get { return _goodsNo; }
            set {  _goodsNo = value; }
        }

        ///<summary>
        ///  名称
        ///</summary>
        public string GoodsName
        {
        	get { return _goodsName; }
            set {  _goodsName = value; }
        }

        ///<summary>
        ///  型号
        ///</summary>
        public string FModel
        {
        	get { return _fModel; }
            set {  _fModel = value; }
        }

        ///<summary>
        ///  规格
        ///</summary>
        public string Specifications
        {
        	get { return _specifications; }
            set {  _specifications = value; }
        }

        ///<summary>
        ///  商品货号
        ///</summary>
        public string ItemNo
        {
        	get { return _itemNo; }
            set {  _itemNo = value; }
        }

        ///<summary>
        ///  条形码
        ///</summary>
        public string Barcode
        {
        	get { return _barcode; }
            set {  _barcode = value; }
        }

        ///<summary>
        ///  序列号ID
        ///</summary>
        public int SerialNumberID
        {
        	get { return _serialNumberID; }
            set {  _serialNumberID = value; }
        }

        ///<summary>
        ///  材料
        ///</summary>
        public string Materials
        {
        	get { return _materials; }
            set {  _materials = value; }
        }

        ///<summary>
        ///  版本
        ///</summary>
        public string FVersion
        {
        	get { return _fVersion; }
            set {  _fVersion = value; }
        }

        ///<summary>
        ///  颜色ID
        ///</summary>
        public int ColorID
        {
        	get { return _colorID; }
            set {  _colorID = value; }
        }

        ///<summary>
        ///  品牌ID
        ///</summary>
        public int BrandID
        {
        	get { return _brandID; }
            set {  _brandID = value; }
        }

        ///<summary>
        ///  单位ID
        ///</summary>
        public int UnitID
        {
        	get { return _unitID; }
            set {  _unitID = value; }
        }

        ///<summary>
        ///  产地
        ///</summary>
        public int OriginID
        {
        	get { return _originID; }
            set {  _originID = value; }
        }

        ///<summary>
        ///  采购类型
        ///</summary>
        public int PurchaseGoodsTypeID
        {
        	get { return _purchaseGoodsTypeID; }
            set {  _purchaseGoodsTypeID = value; }
        }

        ///<summary>
        ///  采购单价
        ///</summary>
        public double SinglePrice
        {
        	get { return _singlePrice; }
            set {  _singlePrice = value; }
        }

        ///<summary>
        ///  采购数量
        ///</summary>
        public double PurchaseQuantity
        {
        	get { return _purchaseQuantity; }
            // Accepts any double, with no check against the stocked-in quantities.
            set {  _purchaseQuantity = value; }
        }

        ///<summary>
        ///  品牌名称
        ///</summary>
        public string BrandName
        {
        	get { return _brandName; }
            set {  _brandName = value; }
        }

        ///<summary>
        ///  序列号名称
        ///</summary>
        public string SerialNumberName
        {
        	get { return _serialNumberName; }
            set {  _serialNumberName = value; }
        }

        ///<summary>
        ///  单位名称
        ///</summary>
        public string UnitName
        {
        	get { return _unitName; }
            set {  _unitName = value; }
        }

        ///<summary>
        ///  颜色名称
        ///</summary>
        public string ColorName
        {
        	get { return _colorName; }
            set {  _colorName = value; }
        }

        ///<summary>
        ///  产地名称
        ///</summary>
        public string OriginName
        {
        	get { return _originName; }
            set {  _originName = value; }
        }

        ///<summary>
        ///  类别ID
        ///</summary>
        public int GoodsTypeID
        {
        	get { return _goodsTypeID; }
            set {  _goodsTypeID = value; }
        }

        ///<summary>
        ///  类别
        ///</summary>
        public string GoodsTypeName
        {
        	get { return _goodsTypeName; }
            set {  _goodsTypeName = value; }
        }

        ///<summary>
        ///  ID
        ///</summary>
        public int ID
        {
        	get { return _iD; }
            set {  _iD = value; }
        }

        ///<summary>
        ///  采购单详单ID
        ///</summary>
        public int PurchaseDetailID
        {
        	get { return _purchaseDetailID; }
            set {  _purchaseDetailID = value; }
        }

        ///<summary>
        ///  入库数量
        ///</summary>
        public double Quantity
        {
        	get { return _quantity; }
            set {  _quantity = value; }
        }

        ///<summary>
        ///  质量状况ID
        ///</summary>
        public int QualityID
        {
        	get { return _qualityID; }
            set {  _qualityID = value; }
        }

        ///<summary>
        ///  备注
        ///</summary>
        public string Remark
        {
        	get { return _remark; }
            set {  _remark = value; }
        }

        ///<summary>
        ///  采购单编码
        ///</summary>
        public string FNo
        {
        	get { return _fNo; }
            set {  _fNo = value; }
        }

        ///<summary>
        ///  预计到货时间
        ///</summary>
        public BossDateTime PlanArriveDate
        {
        	get { return _planArriveDate; }
            set {  _planArriveDate = value; }
        }

        ///<summary>
        ///  入库数量
        ///</summary>
        public double InStockQty
        {
        	get { return _inStockQty; }
            // Plain assignment; it does not update Quantity or compare the value with
            // PurchaseQuantity.
            set {  _inStockQty = value; }
        }

        ///<summary>
        ///  仓库ID
        ///</summary>
        public int StockID
        {
        	get { return _stockID; }
            set {  _stockID = value; }
        }

        ///<summary>
        ///  采购类型
        ///</summary>
        public string PurchaseGoodsTypeText
        {
        	get { return _purchaseGoodsTypeText; }
            // Stores the text as given, without checking it against PurchaseGoodsTypeID.
            set {  _purchaseGoodsTypeText = value; }
        }
        #endregion

        #region Field Collection
        /// <summary>
        /// Defined Table Fields
        /// </summary>
        public struct F
        {
            ///<summary>
            /// PurchaseOrderDetailNo: 
            ///</summary>
            public const string PurchaseOrderDetailNo = "PurchaseOrderDetailNo";
            ///<summary>
            /// GoodsID: 
            ///</summary>
            public const string GoodsID = "GoodsID";
            ///<summary>
            /// GoodsNo: 
            ///</summary>
            public const string GoodsNo = "GoodsNo";
            ///<summary>
            /// GoodsName: 
            ///</summary>
            public const string GoodsName = "GoodsName";
            ///<summary>
            /// FModel: 
            ///</summary>
            public const string FModel = "FModel";
            ///<summary>
            /// Specifications: 
            ///</summary>
            public const string Specifications = "Specifications";
            ///<summary>
            /// ItemNo: 
            ///</summary>
            public const string ItemNo = "ItemNo";
            ///<summary>
            /// Barcode: 
            ///</summary>
            public const string Barcode = "Barcode";
            ///<summary>
            /// SerialNumberID: 
            ///</summary>
            public const string SerialNumberID = "SerialNumberID";
            ///<summary>
            /// Materials: 
            ///</summary>
            public const string Materials = "Materials";
            ///<summary>
            /// FVersion: 
            ///</summary>
            public const string FVersion = "FVersion";
            ///<summary>
            /// ColorID: 
            ///</summary>
            public const string ColorID = "ColorID";
            ///<summary>
            /// BrandID: 
            ///</summary>
            public const string BrandID = "BrandID";
            ///<summary>
            /// UnitID: 
            ///</summary>
            public const string UnitID = "UnitID";
            ///<summary>
            /// OriginID: 
            ///</summary>
            public const string OriginID = "OriginID";
            ///<summary>
            /// PurchaseGoodsTypeID: 
            ///</summary>
            public const string PurchaseGoodsTypeID = "PurchaseGoodsTypeID";
            ///<summary>
            /// SinglePrice: 
            ///</summary>
            public const string SinglePrice = "SinglePrice";
            ///<summary>
            /// PurchaseQuantity: 
            ///</summary>
            public const string PurchaseQuantity = "PurchaseQuantity";
            ///<summary>
            /// BrandName: 
            ///</summary>
            public const string BrandName = "BrandName";
            ///<summary>
            /// SerialNumberName: 
            ///</summary>
            public const string SerialNumberName = "SerialNumberName";
            ///<summary>
            /// UnitName: 
            ///</summary>
            public const string UnitName = "UnitName";
            ///<summary>
            /// ColorName: 
            ///</summary>
            public const string ColorName = "ColorName";
            ///<summary>
            /// OriginName: 
            ///</summary>
            public const string OriginName = "OriginName";
            ///<summary>
            /// GoodsTypeID: 
            ///</summary>
            public const string GoodsTypeID = "GoodsTypeID";
            ///<summary>
            /// GoodsTypeName: 
            ///</summary>
            public const string GoodsTypeName = "GoodsTypeName";
            ///<summary>
            /// ID: 
            ///</summary>
            public const string ID = "ID";
            ///<summary>
            /// PurchaseDetailID: 
            ///</summary>
            public const string PurchaseDetailID = "PurchaseDetailID";
            ///<summary>
            /// Quantity: 
            ///</summary>
            public const string Quantity = "Quantity";
            ///<summary>
            /// QualityID: 
            ///</summary>
            public const string QualityID = "QualityID";
            ///<summary>
            /// Remark: 
            ///</summary>
            public const string Remark = "Remark";
            ///<summary>
            /// FNo: 
            ///</summary>
            public const string FNo = "FNo";
            ///<summary>
            /// PlanArriveDate: 
            ///</summary>
            public const string PlanArriveDate = "PlanArriveDate";
            ///<summary>
            /// InStockQty: 
            ///</summary>
            public const string InStockQty = "InStockQty";
            ///<summary>
            /// StockID: 
            ///</summary>
            public const string StockID = "StockID";
            ///<summary>
            /// PurchaseGoodsTypeText: 
            ///</summary>
            public const string PurchaseGoodsTypeText = "PurchaseGoodsTypeText";
            ///<summary>
            /// 实体的所有字段列表
            ///</summary>
            public const string AllFields = "[PurchaseOrderDetailNo],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[Materials],[FVersion],[ColorID],[BrandID],[UnitID],[OriginID],[PurchaseGoodsTypeID],[SinglePrice],[PurchaseQuantity],[BrandName],[SerialNumberName],[UnitName],[ColorName],[OriginName],[GoodsTypeID],[GoodsTypeName],[ID],[PurchaseDetailID],[Quantity],[QualityID],[Remark],[FNo],[PlanArriveDate],[InStockQty],[StockID],[PurchaseGoodsTypeText]";
		}
        #endregion
	}
}
