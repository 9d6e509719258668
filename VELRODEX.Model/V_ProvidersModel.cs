/*
 * Holds one provider row as a plain serializable object: one property per column, plus a nested
 * struct F of column-name constants for building queries over the same columns. Each property only
 * reads or writes its private field. Nothing is validated, computed or kept in step between
 * properties, so the caller keeps related values consistent. Numeric fields start at int.MinValue
 * or double.MinValue and strings at null, so code that fills or reads the object can tell an
 * assigned value from one never assigned. F.AllFields lists every column, bracketed and
 * comma-separated, in the same order as the properties.
 */
using System;
using System.Security.Cryptography;
using System.Data.SqlClient;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// V_ProvidersModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class V_ProvidersModel
    {
        #region 字段及属性
        /// <summary>
        /// ID holds int.MinValue (-2147483648) until the setter runs, so comparing ID with
        /// int.MinValue shows whether it was ever assigned. Assigning int.MinValue explicitly
        /// cannot be told apart from never assigning.
        /// </summary>
        private int _iD = int.MinValue;

        /// <summary>
        /// ID(SQL中字段为:[ID],类型为[INT])
        /// </summary>
        public int ID
        {
            // The setter stores the value as given, with no sign, range or uniqueness check, so 0
            // or a negative ID is kept as-is.
            set { _iD = value; }
            get { return _iD; }
        }

        /// <summary>
        /// String fields have no initializer and start as null, so null means never assigned. An
        /// empty string is a different value that was assigned.
        /// </summary>
        private string _fNo;

        /// <summary>
        /// 编号(SQL中字段为:[FNo],类型为[NVARCHAR])
        /// </summary>
        public string FNo
        {
            set { _fNo = value; }
            get { return _fNo; }
        }

        /// <summary>
        /// FName and FNo are independent fields; setting one never touches the other, and the
        /// object has no check that either is non-empty.
        /// </summary>
        private string _fName;

        /// <summary>
        /// 名称(SQL中字段为:[FName],类型为[NVARCHAR])
        /// </summary>
        public string FName
        {
            set { _fName = value; }
            get { return _fName; }
        }

        /// <summary>
        /// NamePinYin is a separate column from FName and is not derived from it here, so code that
        /// changes FName has to set NamePinYin too if the two are to agree.
        /// </summary>
        private string _namePinYin;

        /// <summary>
        /// 简拼(SQL中字段为:[NamePinYin],类型为[NVARCHAR])
        /// </summary>
        public string NamePinYin
        {
            set { _namePinYin = value; }
            get { return _namePinYin; }
        }

        /// <summary>
        /// ProvincesID and ProvincesText form an ID/text pair in two independent fields. The object
        /// never looks one up from the other, so changing only the ID leaves the text describing
        /// the old value.
        /// </summary>
        private int _provincesID = int.MinValue;

        /// <summary>
        /// 省市(SQL中字段为:[ProvincesID],类型为[INT])
        /// </summary>
        public int ProvincesID
        {
            set { _provincesID = value; }
            get { return _provincesID; }
        }

        /// <summary>
        /// Null here can mean the text was never assigned, even when ProvincesID holds a real
        /// value; the two are filled separately.
        /// </summary>
        private string _provincesText;

        /// <summary>
        /// (SQL中字段为:[ProvincesText],类型为[NVARCHAR])
        /// </summary>
        public string ProvincesText
        {
            set { _provincesText = value; }
            get { return _provincesText; }
        }

        /// <summary>
        /// ProviderTypeID pairs with ProviderTypeName in the same way as ProvincesID and
        /// ProvincesText. The int.MinValue default means never assigned, which differs from an ID
        /// of 0.
        /// </summary>
        private int _providerTypeID = int.MinValue;

        /// <summary>
        /// 供应商类型(SQL中字段为:[ProviderTypeID],类型为[INT])
        /// </summary>
        public int ProviderTypeID
        {
            set { _providerTypeID = value; }
            get { return _providerTypeID; }
        }

        private string _providerTypeName;

        /// <summary>
        /// (SQL中字段为:[ProviderTypeName],类型为[NVARCHAR])
        /// </summary>
        public string ProviderTypeName
        {
            set { _providerTypeName = value; }
            get { return _providerTypeName; }
        }

        /// <summary>
        /// BankID pairs with BankName. Both are plain stored values with no link between them
        /// inside this class.
        /// </summary>
        private int _bankID = int.MinValue;

        /// <summary>
        /// 开户行(SQL中字段为:[BankID],类型为[INT])
        /// </summary>
        public int BankID
        {
            set { _bankID = value; }
            get { return _bankID; }
        }

        private string _bankName;

        /// <summary>
        /// (SQL中字段为:[BankName],类型为[NVARCHAR])
        /// </summary>
        public string BankName
        {
            set { _bankName = value; }
            get { return _bankName; }
        }

        /// <summary>
        /// The account is kept as a string to match its NVARCHAR column, so an input such as
        /// "0012-34" keeps its leading zeros and dash. Converting it to a number would lose both.
        /// </summary>
        private string _bankAccount;

        /// <summary>
        /// 银行账号(SQL中字段为:[BankAccount],类型为[NVARCHAR])
        /// </summary>
        public string BankAccount
        {
            set { _bankAccount = value; }
            get { return _bankAccount; }
        }

        /// <summary>
        /// Contact, Address, Tel, Phone, Fax and EMail are free text with no format or length check
        /// here; any of them may be null on its own.
        /// </summary>
        private string _contact;

        /// <summary>
        /// 联系人姓名(SQL中字段为:[Contact],类型为[NVARCHAR])
        /// </summary>
        public string Contact
        {
            set { _contact = value; }
            get { return _contact; }
        }

        private string _address;

        /// <summary>
        /// 地址(SQL中字段为:[Address],类型为[NVARCHAR])
        /// </summary>
        public string Address
        {
            set { _address = value; }
            get { return _address; }
        }

        private string _tel;

        /// <summary>
        /// 电话(SQL中字段为:[Tel],类型为[NVARCHAR])
        /// </summary>
        public string Tel
        {
            // The getter returns the stored reference directly, so the caller receives exactly
            // what the setter was given, null included.
            set { _tel = value; }
            get { return _tel; }
        }

        private string _phone;

        /// <summary>
        /// 手机(SQL中字段为:[Phone],类型为[NVARCHAR])
        /// </summary>
        public string Phone
        {
            set { _phone = value; }
            get { return _phone; }
        }

        private string _fax;

        /// <summary>
        /// 传真(SQL中字段为:[Fax],类型为[NVARCHAR])
        /// </summary>
        public string Fax
        {
            set { _fax = value; }
            get { return _fax; }
        }

        private string _eMail;

        /// <summary>
        /// 电子邮件(SQL中字段为:[EMail],类型为[NVARCHAR])
        /// </summary>
        public string EMail
        {
            set { _eMail = value; }
            get { return _eMail; }
        }

        /// <summary>
        /// Remark is an optional free-text column; null and an empty string both pass through
        /// unchanged.
        /// </summary>
        private string _remark;

        /// <summary>
        /// 备注(SQL中字段为:[Remark],类型为[NVARCHAR])
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }

        /// <summary>
        /// MONEY columns map to double here, and double.MinValue (about -1.797e308) marks an amount
        /// never assigned. The marker is an ordinary number, so arithmetic does not fail on it:
        /// 100.0 + double.MinValue still equals double.MinValue, and the 100 is lost.
        /// </summary>
        private double _initMoney = double.MinValue;

        /// <summary>
        /// 期初欠款(货款)(SQL中字段为:[InitMoney],类型为[MONEY])
        /// </summary>
        public double InitMoney
        {
            set { _initMoney = value; }
            get { return _initMoney; }
        }

        /// <summary>
        /// The money fields are stored independently. Nothing here derives PurchaseMoneyAmount from
        /// other amounts or checks that paid amounts stay within it.
        /// </summary>
        private double _purchaseMoneyAmount = double.MinValue;

        /// <summary>
        /// 本期应付总额(货款)(SQL中字段为:[PurchaseMoneyAmount],类型为[MONEY])
        /// </summary>
        public double PurchaseMoneyAmount
        {
            set { _purchaseMoneyAmount = value; }
            get { return _purchaseMoneyAmount; }
        }

        /// <summary>
        /// If PurchaseMoneyAmount is 500 and this field was never set, 500 - PayPurchaseMoneyAmount
        /// gives about 1.797e308 instead of 500. A caller computing an outstanding balance must
        /// therefore test both operands against double.MinValue first.
        /// </summary>
        private double _payPurchaseMoneyAmount = double.MinValue;

        /// <summary>
        /// 已付订货款(SQL中字段为:[PayPurchaseMoneyAmount],类型为[MONEY])
        /// </summary>
        public double PayPurchaseMoneyAmount
        {
            set { _payPurchaseMoneyAmount = value; }
            get { return _payPurchaseMoneyAmount; }
        }

        /// <summary>
        /// The column comments pair CostMoneyAmount with PayCostMoneyAmount as the amount payable
        /// and the amount paid for one cost group. Each is set and read on its own.
        /// </summary>
        private double _costMoneyAmount = double.MinValue;

        /// <summary>
        /// 本期应付(采购费用)(SQL中字段为:[CostMoneyAmount],类型为[MONEY])
        /// </summary>
        public double CostMoneyAmount
        {
            set { _costMoneyAmount = value; }
            get { return _costMoneyAmount; }
        }

        /// <summary>
        /// A payable of 80 with a paid amount of 30 leaves 50 only when both were assigned. If
        /// either still holds double.MinValue, the difference is near ±1.797e308.
        /// </summary>
        private double _payCostMoneyAmount = double.MinValue;

        /// <summary>
        /// 已付(采购费用)(SQL中字段为:[PayCostMoneyAmount],类型为[MONEY])
        /// </summary>
        public double PayCostMoneyAmount
        {
            set { _payCostMoneyAmount = value; }
            get { return _payCostMoneyAmount; }
        }

        /// <summary>
        /// SaleCostMoneyAmount and PaySaleCostMoneyAmount repeat the payable/paid pairing for a
        /// second cost group and are likewise unrelated inside the class.
        /// </summary>
        private double _saleCostMoneyAmount = double.MinValue;

        /// <summary>
        /// 本期应付(销售费用)(SQL中字段为:[SaleCostMoneyAmount],类型为[MONEY])
        /// </summary>
        public double SaleCostMoneyAmount
        {
            set { _saleCostMoneyAmount = value; }
            get { return _saleCostMoneyAmount; }
        }

        /// <summary>
        /// No rule here stops the paid amount from exceeding the payable amount or going negative;
        /// any double is accepted.
        /// </summary>
        private double _paySaleCostMoneyAmount = double.MinValue;

        /// <summary>
        /// 已付(销售费用)(SQL中字段为:[PaySaleCostMoneyAmount],类型为[MONEY])
        /// </summary>
        public double PaySaleCostMoneyAmount
        {
            set { _paySaleCostMoneyAmount = value; }
            get { return _paySaleCostMoneyAmount; }
        }

        /// <summary>
        /// InStockMoneyAmount stands alone with no paired paid amount, and is not compared with
        /// PurchaseMoneyAmount anywhere in this class.
        /// </summary>
        private double _inStockMoneyAmount = double.MinValue;

        /// <summary>
        /// 本期(入库金额)(SQL中字段为:[InStockMoneyAmount],类型为[MONEY])
        /// </summary>
        public double InStockMoneyAmount
        {
            set { _inStockMoneyAmount = value; }
            get { return _inStockMoneyAmount; }
        }

        /// <summary>
        /// PurchaseReturnMoneyAmount, ReturnOutStockMoney and ReturnPayMoneyAmount are three
        /// separate return amounts. None is computed from the others here.
        /// </summary>
        private double _purchaseReturnMoneyAmount = double.MinValue;

        /// <summary>
        /// 本期应退(金额)(SQL中字段为:[PurchaseReturnMoneyAmount],类型为[MONEY])
        /// </summary>
        public double PurchaseReturnMoneyAmount
        {
            set { _purchaseReturnMoneyAmount = value; }
            get { return _purchaseReturnMoneyAmount; }
        }

        private double _returnOutStockMoney = double.MinValue;

        /// <summary>
        /// 本期退(已出库金额)(SQL中字段为:[ReturnOutStockMoney],类型为[MONEY])
        /// </summary>
        public double ReturnOutStockMoney
        {
            set { _returnOutStockMoney = value; }
            get { return _returnOutStockMoney; }
        }

        /// <summary>
        /// Sums across these three return fields must skip any that still hold double.MinValue, or
        /// the total collapses to that value.
        /// </summary>
        private double _returnPayMoneyAmount = double.MinValue;

        /// <summary>
        /// 已退(已付款金额)(SQL中字段为:[ReturnPayMoneyAmount],类型为[MONEY])
        /// </summary>
        public double ReturnPayMoneyAmount
        {
            set { _returnPayMoneyAmount = value; }
            get { return _returnPayMoneyAmount; }
        }

        /// <summary>
        /// AccountMoney is one more independent MONEY value with the same double.MinValue marker
        /// for never assigned.
        /// </summary>
        private double _accountMoney = double.MinValue;

        /// <summary>
        /// 供应商预收款(SQL中字段为:[AccountMoney],类型为[MONEY])
        /// </summary>
        public double AccountMoney
        {
            set { _accountMoney = value; }
            get { return _accountMoney; }
        }

        /// <summary>
        /// IsLock maps a TINYINT column, which holds 0 to 255, onto an int. The setter does not
        /// clamp, so 300 or the int.MinValue default can sit in the object although neither fits
        /// that column.
        /// </summary>
        private int _isLock = int.MinValue;

        /// <summary>
        /// 供应商锁定(SQL中字段为:[IsLock],类型为[TINYINT])
        /// </summary>
        public int IsLock
        {
            set { _isLock = value; }
            get { return _isLock; }
        }

        /// <summary>
        /// IsLockText sits beside IsLock as its own column. Like the other ID/text pairs, it is not
        /// recomputed when IsLock changes.
        /// </summary>
        private string _isLockText;

        /// <summary>
        /// (SQL中字段为:[IsLockText],类型为[NVARCHAR])
        /// </summary>
        public string IsLockText
        {
            set { _isLockText = value; }
            get { return _isLockText; }
        }

        /// <summary>
        /// IsDef is another TINYINT column held as int with the int.MinValue marker, so test for an
        /// assigned value before reading it as a flag.
        /// </summary>
        private int _isDef = int.MinValue;

        /// <summary>
        /// 是否系统默认(SQL中字段为:[IsDef],类型为[TINYINT])
        /// </summary>
        public int IsDef
        {
            set { _isDef = value; }
            get { return _isDef; }
        }

        /// <summary>
        /// RIndex is a plain int. Left at int.MinValue, it comes before every assigned value in an
        /// ascending sort.
        /// </summary>
        private int _rIndex = int.MinValue;

        /// <summary>
        /// 排序(SQL中字段为:[RIndex],类型为[INT])
        /// </summary>
        public int RIndex
        {
            set { _rIndex = value; }
            get { return _rIndex; }
        }

        /// <summary>
        /// AddUserID pairs with AddUserName, and UpdateUserID pairs with UpdateUserName; each half
        /// is set separately.
        /// </summary>
        private int _addUserID = int.MinValue;

        /// <summary>
        /// 录入人ID(SQL中字段为:[AddUserID],类型为[INT])
        /// </summary>
        public int AddUserID
        {
            set { _addUserID = value; }
            get { return _addUserID; }
        }

        private string _addUserName;

        /// <summary>
        /// (SQL中字段为:[AddUserName],类型为[NVARCHAR])
        /// </summary>
        public string AddUserName
        {
            set { _addUserName = value; }
            get { return _addUserName; }
        }

        /// <summary>
        /// BossDateTime fields have no initializer, so they hold that type's default until
        /// assigned; unlike the numeric fields, there is no explicit marker value.
        /// </summary>
        private BossDateTime _addTime;

        /// <summary>
        /// 添加时间(SQL中字段为:[AddTime],类型为[DATETIME])
        /// </summary>
        public BossDateTime AddTime
        {
            set { _addTime = value; }
            get { return _addTime; }
        }

        /// <summary>
        /// AddTime and UpdateTime are not linked. Nothing in this class sets UpdateTime when
        /// another property changes, so the caller supplies it.
        /// </summary>
        private BossDateTime _updateTime;

        /// <summary>
        /// 修改时间(SQL中字段为:[UpdateTime],类型为[DATETIME])
        /// </summary>
        public BossDateTime UpdateTime
        {
            set { _updateTime = value; }
            get { return _updateTime; }
        }

        /// <summary>
        /// UpdateUserID stays at int.MinValue on a row built without an update, which differs from
        /// a user ID of 0.
        /// </summary>
        private int _updateUserID = int.MinValue;

        /// <summary>
        /// 修改人ID(SQL中字段为:[UpdateUserID],类型为[INT])
        /// </summary>
        public int UpdateUserID
        {
            set { _updateUserID = value; }
            get { return _updateUserID; }
        }

        private string _updateUserName;

        /// <summary>
        /// (SQL中字段为:[UpdateUserName],类型为[NVARCHAR])
        /// </summary>
        public string UpdateUserName
        {
            set { _updateUserName = value; }
            get { return _updateUserName; }
        }

        /// <summary>
        /// IsDel maps a SMALLINT column (-32768 to 32767) to int. An object whose IsDel was never
        /// assigned carries int.MinValue, which that column cannot hold.
        /// </summary>
        private int _isDel = int.MinValue;

        /// <summary>
        /// 是否已删除(SQL中字段为:[IsDel],类型为[SMALLINT])
        /// </summary>
        public int IsDel
        {
            set { _isDel = value; }
            get { return _isDel; }
        }
        #endregion

        #region 栏位(Field)
        /// <summary>
        /// F holds each column name as a compile-time string constant, so queries and row readers
        /// share one spelling. Each value equals its constant's name and the matching property
        /// name, and AllFields repeats all of them in brackets. Adding or renaming a column means
        /// updating the property, its constant and AllFields together.
        /// </summary>
        public struct F
        {
            /// <summary>
            /// ID([ID],[INT])
            /// </summary>
            public const string ID = "ID";
            /// <summary>
            /// 编号([FNo],[NVARCHAR])
            /// </summary>
            public const string FNo = "FNo";
            /// <summary>
            /// 名称([FName],[NVARCHAR])
            /// </summary>
            public const string FName = "FName";
            /// <summary>
            /// 简拼([NamePinYin],[NVARCHAR])
            /// </summary>
            public const string NamePinYin = "NamePinYin";
            /// <summary>
            /// 省市[(FK_Base_Provinces)](P_FullName)([ProvincesID],[INT])
            /// </summary>
            public const string ProvincesID = "ProvincesID";
            /// <summary>
            /// ([ProvincesText],[NVARCHAR])
            /// </summary>
            public const string ProvincesText = "ProvincesText";
            /// <summary>
            /// 供应商类型[(FK_Base_ProviderType)](F_FullName)([ProviderTypeID],[INT])
            /// </summary>
            public const string ProviderTypeID = "ProviderTypeID";
            /// <summary>
            /// ([ProviderTypeName],[NVARCHAR])
            /// </summary>
            public const string ProviderTypeName = "ProviderTypeName";
            /// <summary>
            /// 开户行[(FK_Base_BankList)](BL_FullName)([BankID],[INT])
            /// </summary>
            public const string BankID = "BankID";
            /// <summary>
            /// ([BankName],[NVARCHAR])
            /// </summary>
            public const string BankName = "BankName";
            /// <summary>
            /// 银行账号([BankAccount],[NVARCHAR])
            /// </summary>
            public const string BankAccount = "BankAccount";
            /// <summary>
            /// 联系人姓名([Contact],[NVARCHAR])
            /// </summary>
            public const string Contact = "Contact";
            /// <summary>
            /// 地址([Address],[NVARCHAR])
            /// </summary>
            public const string Address = "Address";
            /// <summary>
            /// 电话([Tel],[NVARCHAR])
            /// </summary>
            public const string Tel = "Tel";
            /// <summary>
            /// 手机([Phone],[NVARCHAR])
            /// </summary>
            public const string Phone = "Phone";
            /// <summary>
            /// 传真([Fax],[NVARCHAR])
            /// </summary>
            public const string Fax = "Fax";
            /// <summary>
            /// 电子邮件([EMail],[NVARCHAR])
            /// </summary>
            public const string EMail = "EMail";
            /// <summary>
            /// 备注([Remark],[NVARCHAR])
            /// </summary>
            public const string Remark = "Remark";
            /// <summary>
            /// 期初欠款(货款)([InitMoney],[MONEY])
            /// </summary>
            public const string InitMoney = "InitMoney";
            /// <summary>
            /// 本期应付总额(货款)([PurchaseMoneyAmount],[MONEY])
            /// </summary>
            public const string PurchaseMoneyAmount = "PurchaseMoneyAmount";
            /// <summary>
            /// 已付订货款([PayPurchaseMoneyAmount],[MONEY])
            /// </summary>
            public const string PayPurchaseMoneyAmount = "PayPurchaseMoneyAmount";
            /// <summary>
            /// 本期应付(采购费用)([CostMoneyAmount],[MONEY])
            /// </summary>
            public const string CostMoneyAmount = "CostMoneyAmount";
            /// <summary>
            /// 已付(采购费用)([PayCostMoneyAmount],[MONEY])
            /// </summary>
            public const string PayCostMoneyAmount = "PayCostMoneyAmount";
            /// <summary>
            /// 本期应付(销售费用)([SaleCostMoneyAmount],[MONEY])
            /// </summary>
            public const string SaleCostMoneyAmount = "SaleCostMoneyAmount";
            /// <summary>
            /// 已付(销售费用)([PaySaleCostMoneyAmount],[MONEY])
            /// </summary>
            public const string PaySaleCostMoneyAmount = "PaySaleCostMoneyAmount";
            /// <summary>
            /// 本期(入库金额)([InStockMoneyAmount],[MONEY])
            /// </summary>
            public const string InStockMoneyAmount = "InStockMoneyAmount";
            /// <summary>
            /// 本期应退(金额)([PurchaseReturnMoneyAmount],[MONEY])
            /// </summary>
            public const string PurchaseReturnMoneyAmount = "PurchaseReturnMoneyAmount";
            /// <summary>
            /// 本期退(已出库金额)([ReturnOutStockMoney],[MONEY])
            /// </summary>
            public const string ReturnOutStockMoney = "ReturnOutStockMoney";
            /// <summary>
            /// 已退(已付款金额)([ReturnPayMoneyAmount],[MONEY])
            /// </summary>
            public const string ReturnPayMoneyAmount = "ReturnPayMoneyAmount";
            /// <summary>
            /// 供应商预收款([AccountMoney],[MONEY])
            /// </summary>
            public const string AccountMoney = "AccountMoney";
            /// <summary>
            /// 供应商锁定[(BaseStringItem)](IsLockText)([IsLock],[TINYINT])
            /// </summary>
            public const string IsLock = "IsLock";
            /// <summary>
            /// ([IsLockText],[NVARCHAR])
            /// </summary>
            public const string IsLockText = "IsLockText";
            /// <summary>
            /// 是否系统默认[(系统默认参数)](YesOrNo)([IsDef],[TINYINT])
            /// </summary>
            public const string IsDef = "IsDef";
            /// <summary>
            /// 排序([RIndex],[INT])
            /// </summary>
            public const string RIndex = "RIndex";
            /// <summary>
            /// 录入人ID[(FK_Users_AddUserInfo)](UserName)([AddUserID],[INT])
            /// </summary>
            public const string AddUserID = "AddUserID";
            /// <summary>
            /// ([AddUserName],[NVARCHAR])
            /// </summary>
            public const string AddUserName = "AddUserName";
            /// <summary>
            /// 添加时间([AddTime],[DATETIME])
            /// </summary>
            public const string AddTime = "AddTime";
            /// <summary>
            /// 修改时间([UpdateTime],[DATETIME])
            /// </summary>
            public const string UpdateTime = "UpdateTime";
            /// <summary>
            /// 修改人ID[(FK_Users_UpdateUserInfo)](UserName)([UpdateUserID],[INT])
            /// </summary>
            public const string UpdateUserID = "UpdateUserID";
            /// <summary>
            /// ([UpdateUserName],[NVARCHAR])
            /// </summary>
            public const string UpdateUserName = "UpdateUserName";
            /// <summary>
            /// 是否已删除[(系统默认参数)](YesOrNo)([IsDel],[SMALLINT])
            /// </summary>
            public const string IsDel = "IsDel";

            /// <summary>
            /// * 查询全部字段
            /// </summary>
            public const string AllFields = "[ID],[FNo],[FName],[NamePinYin],[ProvincesID],[ProvincesText],[ProviderTypeID],[ProviderTypeName],[BankID],[BankName],[BankAccount],[Contact],[Address],[Tel],[Phone],[Fax],[EMail],[Remark],[InitMoney],[PurchaseMoneyAmount],[PayPurchaseMoneyAmount],[CostMoneyAmount],[PayCostMoneyAmount],[SaleCostMoneyAmount],[PaySaleCostMoneyAmount],[InStockMoneyAmount],[PurchaseReturnMoneyAmount],[ReturnOutStockMoney],[ReturnPayMoneyAmount],[AccountMoney],[IsLock],[IsLockText],[IsDef],[RIndex],[AddUserID],[AddUserName],[AddTime],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
        }
        #endregion
    }
}
