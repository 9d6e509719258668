/*
 * Carries one flat record that puts order values (OrderID, provider, payment, contact, delivery,
 * close and process states, add and update users and times, TotalMoney) beside per-line goods,
 * price and quantity values, as plain properties over private fields. Numbers start at
 * int.MinValue or double.MinValue, strings at null and BossDateTime fields at that type's default,
 * and no property computes or checks anything. Where a similar value appears twice, one copy
 * carries an Order prefix, such as OrderIsDel beside IsDel, and each copy is stored on its own.
 * The nested struct F names every property with a matching string constant, and AllFields lists
 * them bracketed in field order.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    // The #region directive between [Serializable] and the class does not detach the attribute, so
    // the class stays serializable. The runtime formatters record private fields by name, so
    // renaming a field changes what previously serialized data maps onto.
    [Serializable]
    #region 数据模型
    public class VV_PurchaseOrderDetailModel
    {
        #region 数据库数据
        /// <summary>
        /// OrderID and ID further down are distinct ints, both starting at int.MinValue. A record
        /// can carry an OrderID of 42 while ID still reads -2147483648, because setting one never
        /// sets the other.
        /// </summary>
        private int _orderID = int.MinValue;
        /// <summary>
        /// No initializer, so the value is BossDateTime's default until ActDate is assigned. The
        /// same holds for AddTime, UpdateTime and PlanArriveDate.
        /// </summary>
        private BossDateTime _actDate;
        private int _actPsnID = int.MinValue;
        private string _actPsnName;
        private int _providerID = int.MinValue;
        private string _providerName;
        /// <summary>
        /// PayTypeID and PayTypeText are stored independently. Assigning PayTypeID = 3 leaves
        /// PayTypeText as it was, which on a new instance is null.
        /// </summary>
        private int _payTypeID = int.MinValue;
        private string _payTypeText;
        /// <summary>
        /// ContactPsn, ContactType, DeliveryType and DeliveryAddress are free strings with no
        /// length or format check. They are null until assigned.
        /// </summary>
        private string _contactPsn;
        private string _contactType;
        private string _deliveryType;
        private string _deliveryAddress;
        /// <summary>
        /// OrderBillType and OrderRemark are separate from BillType and Remark further down. Code
        /// that reads Remark sees only the unprefixed field, even when OrderRemark is filled.
        /// </summary>
        private string _orderBillType;
        private string _orderRemark;
        /// <summary>
        /// OrderInStockProcess is an int kept beside OrderInStockProcessText, and the text is not
        /// derived from the number. InStockProcess further down is a third, independent value;
        /// setting any one of the three changes none of the others.
        /// </summary>
        private int _orderInStockProcess = int.MinValue;
        private BossDateTime _addTime;
        /// <summary>
        /// AddUserID and UpdateUserID start at int.MinValue. Their names, AddUserName and
        /// UpdateUserName, are separate string fields that are null until set, so an ID can be
        /// present with no name.
        /// </summary>
        private int _addUserID = int.MinValue;
        /// <summary>
        /// OrderIsDel and IsDel are two independent int flags, both starting at int.MinValue. A
        /// test such as OrderIsDel == 1 is false on an unset record, while OrderIsDel != 0 is true,
        /// because the start value -2147483648 is neither 0 nor 1.
        /// </summary>
        private int _orderIsDel = int.MinValue;
        private BossDateTime _updateTime;
        private int _updateUserID = int.MinValue;
        private string _orderInStockProcessText;
        private string _addUserName;
        private string _updateUserName;
        /// <summary>
        /// IsClose and IsCloseText follow the same int-plus-text pattern. IsCloseText keeps
        /// whatever was last assigned, regardless of IsClose.
        /// </summary>
        private int _isClose = int.MinValue;
        private string _isCloseText;
        /// <summary>
        /// PaymentProcess and PaymentProcessText are also stored separately. The class maps no
        /// number to a text.
        /// </summary>
        private int _paymentProcess = int.MinValue;
        private string _paymentProcessText;
        /// <summary>
        /// TotalMoney is stored, not summed. Setting MoneyAmount to 100 leaves TotalMoney at
        /// double.MinValue until it is assigned itself.
        /// </summary>
        private double _totalMoney = double.MinValue;
        private int _iD = int.MinValue;
        private string _fNo;
        /// <summary>
        /// Only the numeric source reference is held here, starting at int.MinValue like the other
        /// ints.
        /// </summary>
        private int _sourceBillDetailID = int.MinValue;
        private string _billType;
        /// <summary>
        /// Several goods descriptors come as an ID plus a name or text, for example GoodsTypeID
        /// with GoodsTypeName, BrandID with BrandName, and PurchaseGoodsTypeID with
        /// PurchaseGoodsTypeText. Each half is its own field, so updating an ID does not refresh
        /// its name.
        /// </summary>
        private int _goodsTypeID = int.MinValue;
        private string _goodsTypeName;
        private int _goodsID = int.MinValue;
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
        /// BuyInReferPrice, SinglePrice, HighPrice, LowPrice and NewPrice are five unrelated
        /// doubles. No ordering is enforced: LowPrice can be set to 9 and HighPrice to 5 without
        /// complaint. Any unset one reads double.MinValue, which a Math.Min over the set would pick
        /// as the lowest.
        /// </summary>
        private double _buyInReferPrice = double.MinValue;
        private double _singlePrice = double.MinValue;
        /// <summary>
        /// Quantity, MoneyAmount and InStockQuantity are independent, and nothing derives a
        /// remaining amount. With Quantity 10 and InStockQuantity 4, any 6 must be computed by the
        /// caller. The same subtraction with InStockQuantity unset gives 10 - double.MinValue,
        /// about 1.797E+308.
        /// </summary>
        private double _quantity = double.MinValue;
        private double _moneyAmount = double.MinValue;
        private double _inStockQuantity = double.MinValue;
        private double _highPrice = double.MinValue;
        private double _lowPrice = double.MinValue;
        private double _newPrice = double.MinValue;
        private BossDateTime _planArriveDate;
        private string _remark;
        /// <summary>
        /// InStockProcess and InStockProcessText are the unprefixed counterparts of the
        /// Order-prefixed pair above. They are stored and read without reference to it.
        /// </summary>
        private int _inStockProcess = int.MinValue;
        private string _inStockProcessText;
        private int _isDel = int.MinValue;
        #endregion

        #region 构造函数
        /// <summary>
        /// The constructor body is empty, and the field initializers run before it. A new instance
        /// therefore always starts with numbers at their MinValue markers, strings null and dates
        /// at default.
        /// </summary>
        public VV_PurchaseOrderDetailModel()
        {
        }
        #endregion

        #region 属性
        /// <summary>
        /// Every property here passes straight through to its field. The getter returns the field,
        /// and the setter stores value as given, with no validation, conversion or notification.
        /// </summary>
        public int OrderID
        {
            get { return _orderID; }
            set { _orderID = value; }
        }
        public BossDateTime ActDate
        {
            get { return _actDate; }
            set { _actDate = value; }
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
        public int PayTypeID
        {
            get { return _payTypeID; }
            set { _payTypeID = value; }
        }
        public string PayTypeText
        {
            get { return _payTypeText; }
            set { _payTypeText = value; }
        }
        public string ContactPsn
        {
            get { return _contactPsn; }
            set { _contactPsn = value; }
        }
        public string ContactType
        {
            get { return _contactType; }
            set { _contactType = value; }
        }
        public string DeliveryType
        {
            get { return _deliveryType; }
            set { _deliveryType = value; }
        }
        public string DeliveryAddress
        {
            get { return _deliveryAddress; }
            set { _deliveryAddress = value; }
        }
        public string OrderBillType
        {
            get { return _orderBillType; }
            set { _orderBillType = value; }
        }
        public string OrderRemark
        {
            get { return _orderRemark; }
            set { _orderRemark = value; }
        }
        public int OrderInStockProcess
        {
            get { return _orderInStockProcess; }
            set { _orderInStockProcess = value; }
        }
        public BossDateTime AddTime
        {
            get { return _addTime; }
            set { _addTime = value; }
        }
        public int AddUserID
        {
            get { return _addUserID; }
            set { _addUserID = value; }
        }
        public int OrderIsDel
        {
            get { return _orderIsDel; }
            set { _orderIsDel = value; }
        }
        public BossDateTime UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
        public int UpdateUserID
        {
            get { return _updateUserID; }
            set { _updateUserID = value; }
        }
        public string OrderInStockProcessText
        {
            get { return _orderInStockProcessText; }
            set { _orderInStockProcessText = value; }
        }
        public string AddUserName
        {
            get { return _addUserName; }
            set { _addUserName = value; }
        }
        public string UpdateUserName
        {
            get { return _updateUserName; }
            set { _updateUserName = value; }
        }
        public int IsClose
        {
            get { return _isClose; }
            set { _isClose = value; }
        }
        public string IsCloseText
        {
            get { return _isCloseText; }
            set { _isCloseText = value; }
        }
        public int PaymentProcess
        {
            get { return _paymentProcess; }
            set { _paymentProcess = value; }
        }
        public string PaymentProcessText
        {
            get { return _paymentProcessText; }
            set { _paymentProcessText = value; }
        }
        /// <summary>
        /// The setter accepts any double, including negatives, NaN or infinity.
        /// </summary>
        public double TotalMoney
        {
            get { return _totalMoney; }
            set { _totalMoney = value; }
        }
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
        public string BillType
        {
            get { return _billType; }
            set { _billType = value; }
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
        public int GoodsID
        {
            get { return _goodsID; }
            set { _goodsID = value; }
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
        public double BuyInReferPrice
        {
            get { return _buyInReferPrice; }
            set { _buyInReferPrice = value; }
        }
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
        public double MoneyAmount
        {
            get { return _moneyAmount; }
            set { _moneyAmount = value; }
        }
        public double InStockQuantity
        {
            get { return _inStockQuantity; }
            set { _inStockQuantity = value; }
        }
        public double HighPrice
        {
            get { return _highPrice; }
            set { _highPrice = value; }
        }
        public double LowPrice
        {
            get { return _lowPrice; }
            set { _lowPrice = value; }
        }
        public double NewPrice
        {
            get { return _newPrice; }
            set { _newPrice = value; }
        }
        public BossDateTime PlanArriveDate
        {
            get { return _planArriveDate; }
            set { _planArriveDate = value; }
        }
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public int InStockProcess
        {
            get { return _inStockProcess; }
            set { _inStockProcess = value; }
        }
        public string InStockProcessText
        {
            get { return _inStockProcessText; }
            set { _inStockProcessText = value; }
        }
        /// <summary>
        /// IsDel is the last field. Its F constant and AllFields entry are likewise last, so
        /// additions go after it in all three places.
        /// </summary>
        public int IsDel
        {
            get { return _isDel; }
            set { _isDel = value; }
        }
        #endregion

        #region 常量
        /// <summary>
        /// F holds only string constants and no instance state; its members are read as
        /// VV_PurchaseOrderDetailModel.F.Name. Several texts, such as "ID", "IsDel" and "Remark",
        /// also appear in the in-stock detail model's F, so a name alone does not tell which model
        /// it came from.
        /// </summary>
        public struct F
        {
            /// <summary>
            /// One constant per property, in field declaration order, each spelled exactly like its
            /// property. Renaming a property without editing its constant here and in AllFields
            /// leaves name lookups pointing at the old text.
            /// </summary>
            public const string OrderID = "OrderID";
            public const string ActDate = "ActDate";
            public const string ActPsnID = "ActPsnID";
            public const string ActPsnName = "ActPsnName";
            public const string ProviderID = "ProviderID";
            public const string ProviderName = "ProviderName";
            public const string PayTypeID = "PayTypeID";
            public const string PayTypeText = "PayTypeText";
            public const string ContactPsn = "ContactPsn";
            public const string ContactType = "ContactType";
            public const string DeliveryType = "DeliveryType";
            public const string DeliveryAddress = "DeliveryAddress";
            public const string OrderBillType = "OrderBillType";
            public const string OrderRemark = "OrderRemark";
            public const string OrderInStockProcess = "OrderInStockProcess";
            public const string AddTime = "AddTime";
            public const string AddUserID = "AddUserID";
            public const string OrderIsDel = "OrderIsDel";
            public const string UpdateTime = "UpdateTime";
            public const string UpdateUserID = "UpdateUserID";
            public const string OrderInStockProcessText = "OrderInStockProcessText";
            public const string AddUserName = "AddUserName";
            public const string UpdateUserName = "UpdateUserName";
            public const string IsClose = "IsClose";
            public const string IsCloseText = "IsCloseText";
            public const string PaymentProcess = "PaymentProcess";
            public const string PaymentProcessText = "PaymentProcessText";
            public const string TotalMoney = "TotalMoney";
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
            /// The + joins only literals, so AllFields stays a constant expression usable wherever
            /// a const string is required. It lists every column as [Name], comma-separated with no
            /// spaces, in field order, beginning "[OrderID],[ActDate],". The brackets are SQL
            /// Server identifier quoting. The last entry, [IsDel], has no trailing comma, so
            /// appending a column means first adding a comma to it.
            /// </summary>
            public const string AllFields = "[OrderID]," +
            "[ActDate]," +
            "[ActPsnID]," +
            "[ActPsnName]," +
            "[ProviderID]," +
            "[ProviderName]," +
            "[PayTypeID]," +
            "[PayTypeText]," +
            "[ContactPsn]," +
            "[ContactType]," +
            "[DeliveryType]," +
            "[DeliveryAddress]," +
            "[OrderBillType]," +
            "[OrderRemark]," +
            "[OrderInStockProcess]," +
            "[AddTime]," +
            "[AddUserID]," +
            "[OrderIsDel]," +
            "[UpdateTime]," +
            "[UpdateUserID]," +
            "[OrderInStockProcessText]," +
            "[AddUserName]," +
            "[UpdateUserName]," +
            "[IsClose]," +
            "[IsCloseText]," +
            "[PaymentProcess]," +
            "[PaymentProcessText]," +
            "[TotalMoney]," +
            "[ID]," +
            "[FNo]," +
            "[SourceBillDetailID]," +
            "[BillType]," +
            "[GoodsTypeID]," +
            "[GoodsTypeName]," +
            "[GoodsID]," +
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
            "[BuyInReferPrice]," +
            "[SinglePrice]," +
            "[Quantity]," +
            "[MoneyAmount]," +
            "[InStockQuantity]," +
            "[HighPrice]," +
            "[LowPrice]," +
            "[NewPrice]," +
            "[PlanArriveDate]," +
            "[Remark]," +
            "[InStockProcess]," +
            "[InStockProcessText]," +
            "[IsDel]";
        }
        #endregion
    }
    #endregion
}
