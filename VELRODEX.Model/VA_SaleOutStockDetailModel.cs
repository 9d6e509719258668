/*
 * Carries one line of a sale out-of-stock bill as a mutable record: goods identity and attributes,
 * pricing, warehouse, quality, quantities and an out-stock status. Each property reads and writes
 * its own private field with no checks and no side effects, and no property is computed from
 * another, so PriceCount, FinalPrice and the quantities stay consistent only if the caller keeps
 * them so. Many attributes come as an ID field plus a separate name or text field, and this class
 * never keeps the two in step. Numeric fields start at int.MinValue or double.MinValue instead of
 * zero, and string fields start at null. The nested struct F maps every property to a column-name
 * constant of the same spelling, and F.AllFields lists them bracketed and comma-separated in
 * declaration order.
 */
using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// 实体类VA_SaleOutStockDetailModel (属性说明自动提取数据库字段的描述信息) 。
	/// </summary>
	[Serializable]
	public class VA_SaleOutStockDetailModel
	{
		 ///<summary>
        /// Create a new VA_SaleOutStockDetailModel object.
        ///</summary>
        public VA_SaleOutStockDetailModel()
        { }

		#region Private Members

		/// <summary>
		/// Stays at int.MinValue until assigned, like each int field here, so -2147483648 marks a
		/// line whose ID has not been set.
		/// </summary>
		private int _iD = int.MinValue;
		/// <summary>
		/// Bill number string; it is null until set and is not checked against any parent bill.
		/// </summary>
		private string _fNo;
		/// <summary>
		/// Points at a line of the source bill; the class stores only the number and never looks
		/// that line up.
		/// </summary>
		private int _sourceBillDetailID = int.MinValue;
		/// <summary>
		/// Free text that is not limited to any set of values by this class.
		/// </summary>
		private string _billType;
		/// <summary>
		/// GoodsTypeID and GoodsTypeName are kept apart, so setting the ID leaves the name as it
		/// was.
		/// </summary>
		private int _goodsTypeID = int.MinValue;
		private string _goodsTypeName;
		/// <summary>
		/// The goods ID and the descriptive strings after it are copies held on this object, so a
		/// later change to any goods data elsewhere does not reach an existing instance.
		/// </summary>
		private int _goodsID = int.MinValue;
		/// <summary>
		/// Goods number, null until set; it is not derived from GoodsID.
		/// </summary>
		private string _goodsNo;
		private string _goodsName;
		/// <summary>
		/// Model, specification, item number, material and version are each free strings with no
		/// format or length checks.
		/// </summary>
		private string _fModel;
		private string _specifications;
		private string _itemNo;
		/// <summary>
		/// Barcode is kept as a string, so leading zeros survive, and no check digit or length is
		/// verified.
		/// </summary>
		private string _barcode;
		/// <summary>
		/// The serial number ID and its text in SerialNumberName can each be set on their own or
		/// left at int.MinValue and null.
		/// </summary>
		private int _serialNumberID = int.MinValue;
		private string _serialNumberName;
		/// <summary>
		/// Material text, null until set.
		/// </summary>
		private string _materials;
		private string _fVersion;
		/// <summary>
		/// Color, brand, unit and origin each follow the same pattern of an int ID plus a separate
		/// name string.
		/// </summary>
		private int _colorID = int.MinValue;
		private string _colorName;
		private int _brandID = int.MinValue;
		/// <summary>
		/// Brand name, stored apart from BrandID.
		/// </summary>
		private string _brandName;
		/// <summary>
		/// Unit ID; the unit text is in UnitName and is not looked up from this value.
		/// </summary>
		private int _unitID = int.MinValue;
		private string _unitName;
		/// <summary>
		/// Origin ID with its name in the next field; both are set independently.
		/// </summary>
		private int _originID = int.MinValue;
		private string _originName;
		/// <summary>
		/// Sale type as an ID and as text; this class does not derive the text from the ID.
		/// </summary>
		private int _saleGoodsTypeID = int.MinValue;
		private string _saleGoodsTypeText;
		/// <summary>
		/// Starts at double.MinValue, about -1.797e308, like the other double fields; its summary
		/// says it is non-empty only when stock management is on, but this class does not enforce
		/// that, so the start value can remain.
		/// </summary>
		private double _saleOutReferPrice = double.MinValue;
		/// <summary>
		/// SinglePrice, DiscountRate and FinalPrice are stored separately; as a trace, after
		/// SinglePrice is set to 100 and DiscountRate is set, FinalPrice still reads
		/// double.MinValue until a caller assigns it.
		/// </summary>
		private double _singlePrice = double.MinValue;
		/// <summary>
		/// Starts at double.MinValue, whereas the return header model starts its discount rate at
		/// long.MinValue; code that tests both for an unset value must use the matching constant
		/// for each.
		/// </summary>
		private double _discountRate = double.MinValue;
		/// <summary>
		/// Deal price as given; it is not recomputed when the unit price or the rate changes.
		/// </summary>
		private double _finalPrice = double.MinValue;
		/// <summary>
		/// Warehouse ID with its name in StockName; the two are set separately.
		/// </summary>
		private int _stockID = int.MinValue;
		private string _stockName;
		/// <summary>
		/// Quality status ID with its name in QualityName; neither field updates the other.
		/// </summary>
		private int _qualityID = int.MinValue;
		private string _qualityName;
		/// <summary>
		/// The sold quantity is a double, so fractional quantities such as 2.5 are held exactly as
		/// given; it is independent of OutStockQuantity.
		/// </summary>
		private double _quantity = double.MinValue;
		/// <summary>
		/// Sale amount; it is not computed from Quantity and FinalPrice, so with Quantity 3 and
		/// FinalPrice 20 it still reads double.MinValue until a caller stores 60.
		/// </summary>
		private double _priceCount = double.MinValue;
		/// <summary>
		/// Quantity already shipped; nothing here keeps it at or below Quantity, and changing it
		/// does not update OutStockProcess.
		/// </summary>
		private double _outStockQuantity = double.MinValue;
		/// <summary>
		/// Remark text, null until set.
		/// </summary>
		private string _remark;
		/// <summary>
		/// Numeric out-stock code, with the values given in its summary; it is stored without
		/// checks.
		/// </summary>
		private int _outStockProcess = int.MinValue;
		/// <summary>
		/// Text form of the out-stock status; the class does not derive it from OutStockProcess, so
		/// each of the two has to be set on its own.
		/// </summary>
		private string _outStockProcessText;
		/// <summary>
		/// Starts at int.MinValue, which matches neither 0 nor 1 until the flag is assigned.
		/// </summary>
		private int _isDel = int.MinValue;
		#endregion

        #region Public Properties

        ///<summary>
        ///  ID
        ///</summary>
        public int ID
        {
        	get { return _iD; }
            // Plain setter: any int, including a negative one, is stored.
            set {  _iD = value; }
        }

        ///<summary>
        ///  FNo
        ///</summary>
        public string FNo
        {
        	get { return _fNo; }
            set {  _fNo = value; }
        }

        ///<summary>
        ///  源单ID
        ///</summary>
        public int SourceBillDetailID
        {
        	get { return _sourceBillDetailID; }
            set {  _sourceBillDetailID = value; }
        }

        ///<summary>
        ///  单据类型
        ///</summary>
        public string BillType
        {
        	get { return _billType; }
            set {  _billType = value; }
        }

        ///<summary>
        ///  商品类型ID
        ///</summary>
        public int GoodsTypeID
        {
        	get { return _goodsTypeID; }
            set {  _goodsTypeID = value; }
        }

        ///<summary>
        ///  商品类别
        ///</summary>
        public string GoodsTypeName
        {
        	get { return _goodsTypeName; }
            set {  _goodsTypeName = value; }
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
        ///  商品编码
        ///</summary>
        public string GoodsNo
        {
        	get { return _goodsNo; }
            set {  _goodsNo = value; }
        }

        ///<summary>
        ///  商品名称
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
        ///  序列号
        ///</summary>
        public string SerialNumberName
        {
        	get { return _serialNumberName; }
            set {  _serialNumberName = value; }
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
        ///  颜色
        ///</summary>
        public string ColorName
        {
        	get { return _colorName; }
            set {  _colorName = value; }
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
        ///  品牌
        ///</summary>
        public string BrandName
        {
        	get { return _brandName; }
            set {  _brandName = value; }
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
        ///  单位
        ///</summary>
        public string UnitName
        {
        	get { return _unitName; }
            set {  _unitName = value; }
        }

        ///<summary>
        ///  产地ID
        ///</summary>
        public int OriginID
        {
        	get { return _originID; }
            set {  _originID = value; }
        }

        ///<summary>
        ///  产地
        ///</summary>
        public string OriginName
        {
        	get { return _originName; }
            set {  _originName = value; }
        }

        ///<summary>
        ///  销售类型(自定义)
        ///</summary>
        public int SaleGoodsTypeID
        {
        	get { return _saleGoodsTypeID; }
            set {  _saleGoodsTypeID = value; }
        }

        ///<summary>
        ///  销售类型(文本)
        ///</summary>
        public string SaleGoodsTypeText
        {
        	get { return _saleGoodsTypeText; }
            set {  _saleGoodsTypeText = value; }
        }

        ///<summary>
        ///  出库参考价(开启库存管理该字段不为空)
        ///</summary>
        public double SaleOutReferPrice
        {
        	get { return _saleOutReferPrice; }
            set {  _saleOutReferPrice = value; }
        }

        ///<summary>
        ///  单价
        ///</summary>
        public double SinglePrice
        {
        	get { return _singlePrice; }
            set {  _singlePrice = value; }
        }

        ///<summary>
        ///  折扣率
        ///</summary>
        public double DiscountRate
        {
        	get { return _discountRate; }
            set {  _discountRate = value; }
        }

        ///<summary>
        ///  成交价
        ///</summary>
        public double FinalPrice
        {
        	get { return _finalPrice; }
            set {  _finalPrice = value; }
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
        ///  仓库名称
        ///</summary>
        public string StockName
        {
        	get { return _stockName; }
            set {  _stockName = value; }
        }

        ///<summary>
        ///  质量状况
        ///</summary>
        public int QualityID
        {
        	get { return _qualityID; }
            set {  _qualityID = value; }
        }

        ///<summary>
        ///  质量状况名称
        ///</summary>
        public string QualityName
        {
        	get { return _qualityName; }
            set {  _qualityName = value; }
        }

        ///<summary>
        ///  销售数量
        ///</summary>
        public double Quantity
        {
        	get { return _quantity; }
            // Accepts any double, including negative or zero quantities.
            set {  _quantity = value; }
        }

        ///<summary>
        ///  销售金额
        ///</summary>
        public double PriceCount
        {
        	get { return _priceCount; }
            set {  _priceCount = value; }
        }

        ///<summary>
        ///  出库数量
        ///</summary>
        public double OutStockQuantity
        {
        	get { return _outStockQuantity; }
            // Stores the value without comparing it to Quantity, so a value above the sold
            // quantity is accepted.
            set {  _outStockQuantity = value; }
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
        ///  明细出库处理标识0未处理出库1已处理出库2已部分出库
        ///</summary>
        public int OutStockProcess
        {
        	get { return _outStockProcess; }
            // Any int is accepted, including codes outside the documented range.
            set {  _outStockProcess = value; }
        }

        ///<summary>
        ///  出库标识(1未出库,2已出库,3部分出库)
        ///</summary>
        public string OutStockProcessText
        {
        	get { return _outStockProcessText; }
            set {  _outStockProcessText = value; }
        }

        ///<summary>
        ///  删除标识0未删除1已删除
        ///</summary>
        public int IsDel
        {
        	get { return _isDel; }
            // Plain assignment with no check that the value is 0 or 1.
            set {  _isDel = value; }
        }
        #endregion

        #region Field Collection
        /// <summary>
        /// Defined Table Fields
        /// </summary>
        public struct F
        {
            ///<summary>
            /// ID: 
            ///</summary>
            public const string ID = "ID";
            ///<summary>
            /// FNo: 
            ///</summary>
            public const string FNo = "FNo";
            ///<summary>
            /// SourceBillDetailID: 
            ///</summary>
            public const string SourceBillDetailID = "SourceBillDetailID";
            ///<summary>
            /// BillType: 
            ///</summary>
            public const string BillType = "BillType";
            ///<summary>
            /// GoodsTypeID: 
            ///</summary>
            public const string GoodsTypeID = "GoodsTypeID";
            ///<summary>
            /// GoodsTypeName: 
            ///</summary>
            public const string GoodsTypeName = "GoodsTypeName";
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
            /// SerialNumberName: 
            ///</summary>
            public const string SerialNumberName = "SerialNumberName";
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
            /// ColorName: 
            ///</summary>
            public const string ColorName = "ColorName";
            ///<summary>
            /// BrandID: 
            ///</summary>
            public const string BrandID = "BrandID";
            ///<summary>
            /// BrandName: 
            ///</summary>
            public const string BrandName = "BrandName";
            ///<summary>
            /// UnitID: 
            ///</summary>
            public const string UnitID = "UnitID";
            ///<summary>
            /// UnitName: 
            ///</summary>
            public const string UnitName = "UnitName";
            ///<summary>
            /// OriginID: 
            ///</summary>
            public const string OriginID = "OriginID";
            ///<summary>
            /// OriginName: 
            ///</summary>
            public const string OriginName = "OriginName";
            ///<summary>
            /// SaleGoodsTypeID: 
            ///</summary>
            public const string SaleGoodsTypeID = "SaleGoodsTypeID";
            ///<summary>
            /// SaleGoodsTypeText: 
            ///</summary>
            public const string SaleGoodsTypeText = "SaleGoodsTypeText";
            ///<summary>
            /// SaleOutReferPrice: 
            ///</summary>
            public const string SaleOutReferPrice = "SaleOutReferPrice";
            ///<summary>
            /// SinglePrice: 
            ///</summary>
            public const string SinglePrice = "SinglePrice";
            ///<summary>
            /// DiscountRate: 
            ///</summary>
            public const string DiscountRate = "DiscountRate";
            ///<summary>
            /// FinalPrice: 
            ///</summary>
            public const string FinalPrice = "FinalPrice";
            ///<summary>
            /// StockID: 
            ///</summary>
            public const string StockID = "StockID";
            ///<summary>
            /// StockName: 
            ///</summary>
            public const string StockName = "StockName";
            ///<summary>
            /// QualityID: 
            ///</summary>
            public const string QualityID = "QualityID";
            ///<summary>
            /// QualityName: 
            ///</summary>
            public const string QualityName = "QualityName";
            ///<summary>
            /// Quantity: 
            ///</summary>
            public const string Quantity = "Quantity";
            ///<summary>
            /// PriceCount: 
            ///</summary>
            public const string PriceCount = "PriceCount";
            ///<summary>
            /// OutStockQuantity: 
            ///</summary>
            public const string OutStockQuantity = "OutStockQuantity";
            ///<summary>
            /// Remark: 
            ///</summary>
            public const string Remark = "Remark";
            ///<summary>
            /// OutStockProcess: 
            ///</summary>
            public const string OutStockProcess = "OutStockProcess";
            ///<summary>
            /// OutStockProcessText: 
            ///</summary>
            public const string OutStockProcessText = "OutStockProcessText";
            ///<summary>
            /// IsDel: 
            ///</summary>
            public const string IsDel = "IsDel";
            ///<summary>
            /// 实体的所有字段列表
            ///</summary>
            public const string AllFields = "[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[SinglePrice],[DiscountRate],[FinalPrice],[StockID],[StockName],[QualityID],[QualityName],[Quantity],[PriceCount],[OutStockQuantity],[Remark],[OutStockProcess],[OutStockProcessText],[IsDel]";
		}
        #endregion
	}
}
