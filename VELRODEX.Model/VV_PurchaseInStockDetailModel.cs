/*
 * Carries one flat record of stock-detail, purchase-order, goods and provider values as plain
 * properties, each reading and writing one private field with no checks and no derived values.
 * Numeric fields start at int.MinValue or double.MinValue, strings at null and the BossDateTime
 * fields at that type's default, so a fresh instance shows which values were never assigned. The
 * nested struct F holds one string constant per property, spelled like the property, and AllFields
 * joins them as bracketed, comma-separated names in field declaration order. Nothing ties a field,
 * its property, its F constant and its AllFields entry together, so all four must be kept in step
 * by hand.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    // [Serializable] still applies to the class, because the #region line between them is a
    // preprocessor directive and does not detach the attribute. The runtime formatters write
    // private fields by name, so renaming or retyping a field changes the serialized shape of any
    // data already stored that way.
    [Serializable]
    #region 数据模型
    public class VV_PurchaseInStockDetailModel
    {
        #region 数据库数据
        /// <summary>
        /// Every int field starts at int.MinValue (-2147483648) rather than 0. A record whose ID
        /// was never set reads back as -2147483648, and 0 stays free to be a real value. A test for
        /// "unset" therefore has to compare with int.MinValue, not with 0.
        /// </summary>
        private int _iD = int.MinValue;
        /// <summary>
        /// String fields have no initializer, so on a new instance they are null, not empty.
        /// Reading FNo or any other text property before it is assigned gives null.
        /// </summary>
        private string _fNo;
        private int _sourceBillDetailID = int.MinValue;
        /// <summary>
        /// Sits beside SourceBillDetailID as a separate field. Nothing here keeps the number and
        /// this text in agreement.
        /// </summary>
        private string _sourceBillDetailNo;
        /// <summary>
        /// InOutType is text, and InOutTypeText further down is a second, independent string.
        /// Setting one leaves the other unchanged.
        /// </summary>
        private string _inOutType;
        private string _billType;
        private int _itemID = int.MinValue;
        private int _stockID = int.MinValue;
        private string _stockName;
        private int _goodsID = int.MinValue;
        private int _qualityID = int.MinValue;
        private string _qualityName;
        /// <summary>
        /// Double fields start at double.MinValue, about -1.7976931348623157E+308. Arithmetic on
        /// unset values does not throw but gives extremes. SinglePrice * Quantity with both unset
        /// is double.MinValue squared, which overflows to positive infinity. Adding 1 to
        /// double.MinValue leaves it unchanged, because the 1 is lost to precision.
        /// </summary>
        private double _singlePrice = double.MinValue;
        private double _quantity = double.MinValue;
        /// <summary>
        /// AddOrMinus is a plain int with the same int.MinValue start and no range check, so 0,
        /// negatives or any other int can be stored.
        /// </summary>
        private int _addOrMinus = int.MinValue;
        /// <summary>
        /// PriceCount, QuantityAmount and MoneyAmount are stored, not computed. If Quantity is set
        /// to 5 and SinglePrice to 2, MoneyAmount still reads double.MinValue until it is assigned
        /// itself.
        /// </summary>
        private double _priceCount = double.MinValue;
        private double _quantityAmount = double.MinValue;
        private double _moneyAmount = double.MinValue;
        private int _actPsnID = int.MinValue;
        private string _actPsnName;
        /// <summary>
        /// BossDateTime fields get no initializer, unlike the numbers, so they hold that type's
        /// default until a setter runs.
        /// </summary>
        private BossDateTime _actDate;
        private string _remark;
        private BossDateTime _addTime;
        private int _inOutStockDetailID = int.MinValue;
        /// <summary>
        /// IsRed and IsDel are ints, not bools, and start at int.MinValue. Read as a flag before
        /// being set, they give -2147483648, which a test such as IsDel != 0 counts as set.
        /// </summary>
        private int _isRed = int.MinValue;
        private int _isDel = int.MinValue;
        private string _inOutTypeText;
        private string _purchaseOrderNo;
        private string _purchaseOrderDetailBillType;
        /// <summary>
        /// Several descriptors from here on come as an ID plus a name or text, for example
        /// GoodsTypeID with GoodsTypeName, ColorID with ColorName, and PurchaseGoodsTypeID with
        /// PurchaseGoodsTypeText. Each half is its own field, so changing an ID does not refresh
        /// its name.
        /// </summary>
        private int _goodsTypeID = int.MinValue;
        private string _goodsTypeName;
        private string _goodsNo;
        private string _goodsName;
        private string _fModel;
        private string _specifications;
        private string _itemNo;
        private string _barcode;
        private int _serialNumberID = int.MinValue;
        private string _serialNumberName;
        private string _materials;
        private string _fVersion;
        private int _colorID = int.MinValue;
        private string _colorName;
        private int _brandID = int.MinValue;
        private string _brandName;
        private int _unitID = int.MinValue;
        private string _unitName;
        private int _originID = int.MinValue;
        private string _originName;
        private int _purchaseGoodsTypeID = int.MinValue;
        private string _purchaseGoodsTypeText;
        /// <summary>
        /// PurchaseOrderDetailQuantity and PurchaseOrderDetailMoneyAmount are separate from
        /// Quantity and MoneyAmount above. The class neither compares the two pairs nor keeps them
        /// in sync.
        /// </summary>
        private double _purchaseOrderDetailQuantity = double.MinValue;
        private double _purchaseOrderDetailMoneyAmount = double.MinValue;
        private BossDateTime _planArriveDate;
        private int _inOutStockID = int.MinValue;
        private int _purchaseOrderID = int.MinValue;
        private int _providerID = int.MinValue;
        private string _providerName;
        private int _purchaseOrderDetailID = int.MinValue;
        #endregion

        #region 构造函数
        /// <summary>
        /// The constructor body is empty, and the field initializers run before it. A new instance
        /// therefore always begins with every number at its MinValue marker, every string null and
        /// every date at default.
        /// </summary>
        public VV_PurchaseInStockDetailModel()
        {
        }
        #endregion

        #region 属性
        /// <summary>
        /// Each property passes straight through to its backing field. The getter returns the
        /// field, and the setter stores value as given, with no validation, conversion or change
        /// notification.
        /// </summary>
        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        public string FNo
        {
            get { return _fNo; }
            set { _fNo = value; }
        }
        public int SourceBillDetailID
        {
            get { return _sourceBillDetailID; }
            set { _sourceBillDetailID = value; }
        }
        public string SourceBillDetailNo
        {
            get { return _sourceBillDetailNo; }
            set { _sourceBillDetailNo = value; }
        }
        public string InOutType
        {
            get { return _inOutType; }
            set { _inOutType = value; }
        }
        public string BillType
        {
            get { return _billType; }
            set { _billType = value; }
        }
        public int ItemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        public int StockID
        {
            get { return _stockID; }
            set { _stockID = value; }
        }
        public string StockName
        {
            get { return _stockName; }
            set { _stockName = value; }
        }
        public int GoodsID
        {
            get { return _goodsID; }
            set { _goodsID = value; }
        }
        public int QualityID
        {
            get { return _qualityID; }
            set { _qualityID = value; }
        }
        public string QualityName
        {
            get { return _qualityName; }
            set { _qualityName = value; }
        }
        /// <summary>
        /// SinglePrice accepts any double, including negatives, NaN or infinity, because the setter
        /// does not bound it.
        /// </summary>
        public double SinglePrice
        {
            get { return _singlePrice; }
            set { _singlePrice = value; }
        }
        public double Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        public int AddOrMinus
        {
            get { return _addOrMinus; }
            set { _addOrMinus = value; }
        }
        public double PriceCount
        {
            get { return _priceCount; }
            set { _priceCount = value; }
        }
        public double QuantityAmount
        {
            get { return _quantityAmount; }
            set { _quantityAmount = value; }
        }
        public double MoneyAmount
        {
            get { return _moneyAmount; }
            set { _moneyAmount = value; }
        }
        public int ActPsnID
        {
            get { return _actPsnID; }
            set { _actPsnID = value; }
        }
        public string ActPsnName
        {
            get { return _actPsnName; }
            set { _actPsnName = value; }
        }
        public BossDateTime ActDate
        {
            get { return _actDate; }
            set { _actDate = value; }
        }
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public BossDateTime AddTime
        {
            get { return _addTime; }
            set { _addTime = value; }
        }
        public int InOutStockDetailID
        {
            get { return _inOutStockDetailID; }
            set { _inOutStockDetailID = value; }
        }
        /// <summary>
        /// Only the int is kept. Any reading of IsRed as true or false is left to the caller,
        /// including how to treat the int.MinValue start.
        /// </summary>
        public int IsRed
        {
            get { return _isRed; }
            set { _isRed = value; }
        }
        public int IsDel
        {
            get { return _isDel; }
            set { _isDel = value; }
        }
        public string InOutTypeText
        {
            get { return _inOutTypeText; }
            set { _inOutTypeText = value; }
        }
        public string PurchaseOrderNo
        {
            get { return _purchaseOrderNo; }
            set { _purchaseOrderNo = value; }
        }
        public string PurchaseOrderDetailBillType
        {
            get { return _purchaseOrderDetailBillType; }
            set { _purchaseOrderDetailBillType = value; }
        }
        public int GoodsTypeID
        {
            get { return _goodsTypeID; }
            set { _goodsTypeID = value; }
        }
        public string GoodsTypeName
        {
            get { return _goodsTypeName; }
            set { _goodsTypeName = value; }
        }
        public string GoodsNo
        {
            get { return _goodsNo; }
            set { _goodsNo = value; }
        }
        public string GoodsName
        {
            get { return _goodsName; }
            set { _goodsName = value; }
        }
        public string FModel
        {
            get { return _fModel; }
            set { _fModel = value; }
        }
        public string Specifications
        {
            get { return _specifications; }
            set { _specifications = value; }
        }
        public string ItemNo
        {
            get { return _itemNo; }
            set { _itemNo = value; }
        }
        public string Barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }
        public int SerialNumberID
        {
            get { return _serialNumberID; }
            set { _serialNumberID = value; }
        }
        public string SerialNumberName
        {
            get { return _serialNumberName; }
            set { _serialNumberName = value; }
        }
        public string Materials
        {
            get { return _materials; }
            set { _materials = value; }
        }
        public string FVersion
        {
            get { return _fVersion; }
            set { _fVersion = value; }
        }
        public int ColorID
        {
            get { return _colorID; }
            set { _colorID = value; }
        }
        public string ColorName
        {
            get { return _colorName; }
            set { _colorName = value; }
        }
        public int BrandID
        {
            get { return _brandID; }
            set { _brandID = value; }
        }
        public string BrandName
        {
            get { return _brandName; }
            set { _brandName = value; }
        }
        public int UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }
        public int OriginID
        {
            get { return _originID; }
            set { _originID = value; }
        }
        public string OriginName
        {
            get { return _originName; }
            set { _originName = value; }
        }
        public int PurchaseGoodsTypeID
        {
            get { return _purchaseGoodsTypeID; }
            set { _purchaseGoodsTypeID = value; }
        }
        public string PurchaseGoodsTypeText
        {
            get { return _purchaseGoodsTypeText; }
            set { _purchaseGoodsTypeText = value; }
        }
        public double PurchaseOrderDetailQuantity
        {
            get { return _purchaseOrderDetailQuantity; }
            set { _purchaseOrderDetailQuantity = value; }
        }
        public double PurchaseOrderDetailMoneyAmount
        {
            get { return _purchaseOrderDetailMoneyAmount; }
            set { _purchaseOrderDetailMoneyAmount = value; }
        }
        public BossDateTime PlanArriveDate
        {
            get { return _planArriveDate; }
            set { _planArriveDate = value; }
        }
        public int InOutStockID
        {
            get { return _inOutStockID; }
            set { _inOutStockID = value; }
        }
        public int PurchaseOrderID
        {
            get { return _purchaseOrderID; }
            set { _purchaseOrderID = value; }
        }
        public int ProviderID
        {
            get { return _providerID; }
            set { _providerID = value; }
        }
        public string ProviderName
        {
            get { return _providerName; }
            set { _providerName = value; }
        }
        public int PurchaseOrderDetailID
        {
            get { return _purchaseOrderDetailID; }
            set { _purchaseOrderDetailID = value; }
        }
        #endregion

        #region 常量
        /// <summary>
        /// F holds only string constants and no instance state; its members are read as
        /// VV_PurchaseInStockDetailModel.F.Name. Each constant's text equals its property's name.
        /// Renaming a property therefore needs a matching edit here and in AllFields, or lookups by
        /// these strings stop matching.
        /// </summary>
        public struct F
        {
            /// <summary>
            /// Constants follow the field declaration order, one per property. A property added
            /// without a constant here has no name in F.
            /// </summary>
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
            public const string InOutStockID = "InOutStockID";
            public const string PurchaseOrderID = "PurchaseOrderID";
            public const string ProviderID = "ProviderID";
            public const string ProviderName = "ProviderName";
            /// <summary>
            /// PurchaseOrderDetailID closes both the constant list and AllFields. New entries
            /// belong after it in both places so the two orders stay aligned.
            /// </summary>
            public const string PurchaseOrderDetailID = "PurchaseOrderDetailID";


            /// <summary>
            /// The + joins only string literals, so AllFields stays a constant expression and can
            /// be used wherever a const string is required. It lists every column as [Name],
            /// comma-separated and with no spaces, in field order. Its first three entries give
            /// "[ID],[FNo],[SourceBillDetailID],". The square brackets are SQL Server identifier
            /// quoting. The last entry has no trailing comma, so appending a column means first
            /// adding a comma to the current last entry.
            /// </summary>
            public const string AllFields = "[ID]," +
            "[FNo]," +
            "[SourceBillDetailID]," +
            "[SourceBillDetailNo]," +
            "[InOutType]," +
            "[BillType]," +
            "[ItemID]," +
            "[StockID]," +
            "[StockName]," +
            "[GoodsID]," +
            "[QualityID]," +
            "[QualityName]," +
            "[SinglePrice]," +
            "[Quantity]," +
            "[AddOrMinus]," +
            "[PriceCount]," +
            "[QuantityAmount]," +
            "[MoneyAmount]," +
            "[ActPsnID]," +
            "[ActPsnName]," +
            "[ActDate]," +
            "[Remark]," +
            "[AddTime]," +
            "[InOutStockDetailID]," +
            "[IsRed]," +
            "[IsDel]," +
            "[InOutTypeText]," +
            "[PurchaseOrderNo]," +
            "[PurchaseOrderDetailBillType]," +
            "[GoodsTypeID]," +
            "[GoodsTypeName]," +
            "[GoodsNo]," +
            "[GoodsName]," +
            "[FModel]," +
            "[Specifications]," +
            "[ItemNo]," +
            "[Barcode]," +
            "[SerialNumberID]," +
            "[SerialNumberName]," +
            "[Materials]," +
            "[FVersion]," +
            "[ColorID]," +
            "[ColorName]," +
            "[BrandID]," +
            "[BrandName]," +
            "[UnitID]," +
            "[UnitName]," +
            "[OriginID]," +
            "[OriginName]," +
            "[PurchaseGoodsTypeID]," +
            "[PurchaseGoodsTypeText]," +
            "[PurchaseOrderDetailQuantity]," +
            "[PurchaseOrderDetailMoneyAmount]," +
            "[PlanArriveDate]," +
            "[InOutStockID]," +
            "[PurchaseOrderID]," +
            "[ProviderID]," +
            "[ProviderName]," +
            "[PurchaseOrderDetailID]";
        }
        #endregion
    }
    #endregion
}
