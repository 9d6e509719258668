/*
 * Holds one supplier record as a serializable set of properties and names its columns as string
 * constants. The nested F struct gives each column name once as its own constant and again inside
 * AllFields, a comma-separated, bracket-quoted list of the same 41 names. Code that builds a
 * column list or reads a value by column name can use these constants instead of literals. Every
 * property reads and writes exactly one private field, with no checks or side effects, so those
 * fields are the only state and the setters can run in any order. Integer fields start at
 * int.MinValue and money fields at -1, while strings start as null and dates at their type's
 * default.
 */
using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// ProvidersModel:Providers 数据实体类
    /// </summary>
    [Serializable]
    public class ProvidersModel
    {
        /// <summary>
        /// The empty constructor leaves every field at the initializer shown below. The object is
        /// then filled through the property setters one at a time, in any order.
        /// </summary>
        public ProvidersModel()
        { }

        #region 方法定义
        /// <summary>
        /// 供应商记录的表名称
        /// </summary>
        public struct F
        {
            /// <summary>
            /// Each constant's value is the same text as its identifier; for example,
            /// F.AccountMoney is "AccountMoney". Renaming a property does not touch these strings,
            /// so the property and its constant have to be kept in step by hand.
            /// </summary>
            public const string AccountMoney = "AccountMoney"; //账户余额
            public const string Address = "Address"; //地址
            public const string AddTime = "AddTime"; //添加时间
            public const string AddUserID = "AddUserID"; //添加人
            public const string AddUserName = "AddUserName"; //添加人名称
            public const string BankAccount = "BankAccount"; //银行账号
            public const string BankID = "BankID"; //银行
            public const string BankName = "BankName"; //银行名称
            public const string Contact = "Contact"; //联系人
            public const string CostMoneyAmount = "CostMoneyAmount"; //费用金额
            public const string EMail = "EMail"; //电邮
            public const string Fax = "Fax"; //传真
            public const string FName = "FName"; //名称
            public const string FNo = "FNo"; //编号
            public const string ID = "ID"; //自动标识
            public const string InitMoney = "InitMoney"; //期初欠款金额
            public const string InStockMoneyAmount = "InStockMoneyAmount"; //入库金额
            public const string IsDef = "IsDef"; //默认供应商
            public const string IsDel = "IsDel"; //删除
            public const string IsLock = "IsLock"; //锁定
            /// <summary>
            /// IsLockText is its own column, next to the int IsLock. Nothing in this class derives
            /// one from the other.
            /// </summary>
            public const string IsLockText = "IsLockText"; //IsLock用于显示
            public const string NamePinYin = "NamePinYin"; //名称拼音
            public const string PayCostMoneyAmount = "PayCostMoneyAmount"; //已付费用金额
            public const string PayPurchaseMoneyAmount = "PayPurchaseMoneyAmount"; //已付购货金额
            public const string PaySaleCostMoneyAmount = "PaySaleCostMoneyAmount"; //已付退货费用金额
            public const string Phone = "Phone"; //手机
            public const string ProviderTypeID = "ProviderTypeID"; //供应商类型
            public const string ProviderTypeName = "ProviderTypeName"; //供应商类型名称
            public const string ProvincesID = "ProvincesID"; //省市
            public const string ProvincesText = "ProvincesText"; //ProvincesID用于显示
            public const string PurchaseMoneyAmount = "PurchaseMoneyAmount"; //采购金额
            public const string PurchaseReturnMoneyAmount = "PurchaseReturnMoneyAmount"; //采购退货金额
            public const string Remark = "Remark"; //备注
            public const string ReturnOutStockMoney = "ReturnOutStockMoney"; //退货出库金额
            public const string ReturnPayMoneyAmount = "ReturnPayMoneyAmount"; //已付退货金额
            public const string RIndex = "RIndex"; //序号
            public const string SaleCostMoneyAmount = "SaleCostMoneyAmount"; //退货费用金额
            public const string Tel = "Tel"; //电话
            public const string UpdateTime = "UpdateTime"; //修改时间
            public const string UpdateUserID = "UpdateUserID"; //修改人
            /// <summary>
            /// The AllFields string after this constant repeats these 41 names in the same
            /// sequence, each in square brackets. Adding or removing a column means editing both
            /// the constant list and that string.
            /// </summary>
            public const string UpdateUserName = "UpdateUserName"; //修改人名称

            /// <summary>
            /// 供应商记录的表所有字段
            /// </summary>
            public const string AllFields = "[AccountMoney],[Address],[AddTime],[AddUserID],[AddUserName],[BankAccount],[BankID],[BankName],[Contact],[CostMoneyAmount],[EMail],[Fax],[FName],[FNo],[ID],[InitMoney],[InStockMoneyAmount],[IsDef],[IsDel],[IsLock],[IsLockText],[NamePinYin],[PayCostMoneyAmount],[PayPurchaseMoneyAmount],[PaySaleCostMoneyAmount],[Phone],[ProviderTypeID],[ProviderTypeName],[ProvincesID],[ProvincesText],[PurchaseMoneyAmount],[PurchaseReturnMoneyAmount],[Remark],[ReturnOutStockMoney],[ReturnPayMoneyAmount],[RIndex],[SaleCostMoneyAmount],[Tel],[UpdateTime],[UpdateUserID],[UpdateUserName]";

        }
        #endregion

        #region 私有变量定义
        /// <summary>
        /// Money fields start at -1 rather than 0. A zero balance therefore differs from one never
        /// assigned, but a real amount of -1 reads the same as unset.
        /// </summary>
        private decimal _accountMoney = -1; //账户余额
        private string _address; //地址
        /// <summary>
        /// This field has no initializer, so it starts at the default value of BossDateTime, a type
        /// from the referenced DateTimeEx library.
        /// </summary>
        private BossDateTime _addTime; //添加时间
        /// <summary>
        /// Integer fields start at int.MinValue. A fresh object reports AddUserID as -2147483648
        /// until a setter runs, so a check such as AddUserID &gt; 0 stays false until then.
        /// </summary>
        private int _addUserID = int.MinValue; //添加人
        private string _addUserName; //添加人名称
        private string _bankAccount; //银行账号
        private int _bankID = int.MinValue; //银行
        private string _bankName; //银行名称
        private string _contact; //联系人
        private decimal _costMoneyAmount = -1; //费用金额
        private string _eMail; //电邮
        private string _fax; //传真
        private string _fName; //名称
        private string _fNo; //编号
        /// <summary>
        /// ID also starts at int.MinValue. It does not start at 0, so code that tests for "no ID
        /// yet" has to compare against int.MinValue or test for a positive value.
        /// </summary>
        private int _iD = int.MinValue; //自动标识
        private decimal _initMoney = -1; //期初欠款金额
        private decimal _inStockMoneyAmount = -1; //入库金额
        /// <summary>
        /// IsDef, IsDel and IsLock are int flags, not bool. Apart from whatever values callers
        /// store, int.MinValue means the flag was never set.
        /// </summary>
        private int _isDef = int.MinValue; //默认供应商
        private int _isDel = int.MinValue; //删除
        private int _isLock = int.MinValue; //锁定
        private string _isLockText; //IsLock用于显示
        private string _namePinYin; //名称拼音
        private decimal _payCostMoneyAmount = -1; //已付费用金额
        private decimal _payPurchaseMoneyAmount = -1; //已付购货金额
        private decimal _paySaleCostMoneyAmount = -1; //已付退货费用金额
        private string _phone; //手机
        private int _providerTypeID = int.MinValue; //供应商类型
        private string _providerTypeName; //供应商类型名称
        private int _provincesID = int.MinValue; //省市
        /// <summary>
        /// ProvincesText is a separate string beside ProvincesID. It starts as null and is filled
        /// on its own.
        /// </summary>
        private string _provincesText; //ProvincesID用于显示
        private decimal _purchaseMoneyAmount = -1; //采购金额
        private decimal _purchaseReturnMoneyAmount = -1; //采购退货金额
        private string _remark; //备注
        private decimal _returnOutStockMoney = -1; //退货出库金额
        private decimal _returnPayMoneyAmount = -1; //已付退货金额
        private int _rIndex = int.MinValue; //序号
        private decimal _saleCostMoneyAmount = -1; //退货费用金额
        private string _tel; //电话
        private BossDateTime _updateTime; //修改时间
        private int _updateUserID = int.MinValue; //修改人
        private string _updateUserName; //修改人名称
        /// <summary>
        /// WhereForUpdate has no constant in F and no entry in AllFields. It still travels with the
        /// object, including through serialization, but it is not one of the listed columns.
        /// </summary>
        private string _whereForUpdate; //自动为被修改记录标识
        #endregion

        #region 外部属性定义
        /// <summary>
        /// 账户余额
        /// </summary>
        public decimal AccountMoney
        {
            // Setters store the value exactly as given. Negative amounts, null strings and any int
            // ID all pass through unchanged.
            set { _accountMoney = value; }
            get { return _accountMoney; }
        }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            set { _address = value; }
            get { return _address; }
        }

        /// <summary>
        /// 添加时间
        /// </summary>
        public BossDateTime AddTime
        {
            set { _addTime = value; }
            get { return _addTime; }
        }

        /// <summary>
        /// 添加人
        /// </summary>
        public int AddUserID
        {
            set { _addUserID = value; }
            get { return _addUserID; }
        }

        /// <summary>
        /// 添加人名称
        /// </summary>
        public string AddUserName
        {
            set { _addUserName = value; }
            get { return _addUserName; }
        }

        /// <summary>
        /// 银行账号
        /// </summary>
        public string BankAccount
        {
            set { _bankAccount = value; }
            get { return _bankAccount; }
        }

        /// <summary>
        /// 银行
        /// </summary>
        public int BankID
        {
            set { _bankID = value; }
            get { return _bankID; }
        }

        /// <summary>
        /// 银行名称
        /// </summary>
        public string BankName
        {
            set { _bankName = value; }
            get { return _bankName; }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Contact
        {
            set { _contact = value; }
            get { return _contact; }
        }

        /// <summary>
        /// 费用金额
        /// </summary>
        public decimal CostMoneyAmount
        {
            // Any decimal is accepted here, including -1, which then cannot be told apart from the
            // unset starting value.
            set { _costMoneyAmount = value; }
            get { return _costMoneyAmount; }
        }

        /// <summary>
        /// 电邮
        /// </summary>
        public string EMail
        {
            set { _eMail = value; }
            get { return _eMail; }
        }

        /// <summary>
        /// 传真
        /// </summary>
        public string Fax
        {
            set { _fax = value; }
            get { return _fax; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string FName
        {
            set { _fName = value; }
            get { return _fName; }
        }

        /// <summary>
        /// 编号
        /// </summary>
        public string FNo
        {
            set { _fNo = value; }
            get { return _fNo; }
        }

        /// <summary>
        /// 自动标识
        /// </summary>
        public int ID
        {
            // Assigning int.MinValue through this setter puts ID back into the same state as a new
            // instance.
            set { _iD = value; }
            get { return _iD; }
        }

        /// <summary>
        /// 期初欠款金额
        /// </summary>
        public decimal InitMoney
        {
            set { _initMoney = value; }
            get { return _initMoney; }
        }

        /// <summary>
        /// 入库金额
        /// </summary>
        public decimal InStockMoneyAmount
        {
            set { _inStockMoneyAmount = value; }
            get { return _inStockMoneyAmount; }
        }

        /// <summary>
        /// 默认供应商
        /// </summary>
        public int IsDef
        {
            // The getter returns int.MinValue when no flag was ever assigned, so a test like IsDef
            // == 1 is false for a fresh object.
            set { _isDef = value; }
            get { return _isDef; }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int IsDel
        {
            set { _isDel = value; }
            get { return _isDel; }
        }

        /// <summary>
        /// 锁定
        /// </summary>
        public int IsLock
        {
            set { _isLock = value; }
            get { return _isLock; }
        }

        /// <summary>
        /// IsLock用于显示
        /// </summary>
        public string IsLockText
        {
            set { _isLockText = value; }
            get { return _isLockText; }
        }

        /// <summary>
        /// 名称拼音
        /// </summary>
        public string NamePinYin
        {
            set { _namePinYin = value; }
            get { return _namePinYin; }
        }

        /// <summary>
        /// 已付费用金额
        /// </summary>
        public decimal PayCostMoneyAmount
        {
            set { _payCostMoneyAmount = value; }
            get { return _payCostMoneyAmount; }
        }

        /// <summary>
        /// 已付购货金额
        /// </summary>
        public decimal PayPurchaseMoneyAmount
        {
            set { _payPurchaseMoneyAmount = value; }
            get { return _payPurchaseMoneyAmount; }
        }

        /// <summary>
        /// 已付退货费用金额
        /// </summary>
        public decimal PaySaleCostMoneyAmount
        {
            set { _paySaleCostMoneyAmount = value; }
            get { return _paySaleCostMoneyAmount; }
        }

        /// <summary>
        /// 手机
        /// </summary>
        public string Phone
        {
            set { _phone = value; }
            get { return _phone; }
        }

        /// <summary>
        /// 供应商类型
        /// </summary>
        public int ProviderTypeID
        {
            set { _providerTypeID = value; }
            get { return _providerTypeID; }
        }

        /// <summary>
        /// 供应商类型名称
        /// </summary>
        public string ProviderTypeName
        {
            set { _providerTypeName = value; }
            get { return _providerTypeName; }
        }

        /// <summary>
        /// 省市
        /// </summary>
        public int ProvincesID
        {
            set { _provincesID = value; }
            get { return _provincesID; }
        }

        /// <summary>
        /// ProvincesID用于显示
        /// </summary>
        public string ProvincesText
        {
            // Changing ProvincesID does not update this text. A caller that changes the ID has to
            // set the text as well.
            set { _provincesText = value; }
            get { return _provincesText; }
        }

        /// <summary>
        /// 采购金额
        /// </summary>
        public decimal PurchaseMoneyAmount
        {
            set { _purchaseMoneyAmount = value; }
            get { return _purchaseMoneyAmount; }
        }

        /// <summary>
        /// 采购退货金额
        /// </summary>
        public decimal PurchaseReturnMoneyAmount
        {
            set { _purchaseReturnMoneyAmount = value; }
            get { return _purchaseReturnMoneyAmount; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }

        /// <summary>
        /// 退货出库金额
        /// </summary>
        public decimal ReturnOutStockMoney
        {
            set { _returnOutStockMoney = value; }
            get { return _returnOutStockMoney; }
        }

        /// <summary>
        /// 已付退货金额
        /// </summary>
        public decimal ReturnPayMoneyAmount
        {
            set { _returnPayMoneyAmount = value; }
            get { return _returnPayMoneyAmount; }
        }

        /// <summary>
        /// 序号
        /// </summary>
        public int RIndex
        {
            // RIndex starts at int.MinValue like the other integer fields, so a fresh instance
            // does not hold 0 or 1.
            set { _rIndex = value; }
            get { return _rIndex; }
        }

        /// <summary>
        /// 退货费用金额
        /// </summary>
        public decimal SaleCostMoneyAmount
        {
            set { _saleCostMoneyAmount = value; }
            get { return _saleCostMoneyAmount; }
        }

        /// <summary>
        /// 电话
        /// </summary>
        public string Tel
        {
            set { _tel = value; }
            get { return _tel; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public BossDateTime UpdateTime
        {
            // UpdateTime holds whatever BossDateTime was last assigned. It is not refreshed when
            // other properties change.
            set { _updateTime = value; }
            get { return _updateTime; }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public int UpdateUserID
        {
            set { _updateUserID = value; }
            get { return _updateUserID; }
        }

        /// <summary>
        /// 修改人名称
        /// </summary>
        public string UpdateUserName
        {
            set { _updateUserName = value; }
            get { return _updateUserName; }
        }

        /// <summary>
        /// 自动为被修改记录标识
        /// </summary>
        public string WhereForUpdate
        {
            // Reads null until something assigns a value.
            set { _whereForUpdate = value; }
            get { return _whereForUpdate; }
        }

        #endregion

    }
}
