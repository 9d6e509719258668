/*
 * Carries forty values as a plain serializable data object. The values are identifiers, text,
 * money amounts, dates and audit fields whose names link a payment to purchase cost, purchase
 * order and provider records. Each property reads and writes its own private backing field with no
 * checks, conversions or side effects, so a value comes back exactly as it was stored. Integer
 * fields start at int.MinValue, double fields at double.MinValue, strings at null, and date fields
 * at their type's default. The nested F struct gives each property's name as a constant string,
 * plus AllFields, a bracketed comma list of all forty names in property order.
 */
namespace VELRODEX.Model
{
    using System;

    /// <summary>
    /// Marks the type for runtime serialization, which writes and reads the private backing fields
    /// by name rather than the properties. Renaming a field such as _iD changes the serialized
    /// form, so data stored before the rename no longer maps onto the renamed field.
    /// </summary>
    [Serializable]
    public class VV_PayPurchaseCostDetailModel
    {
        /// <summary>
        /// String fields have no initializer and therefore start null. Reading FNo or any other
        /// text property before it is set returns null, and calling a string method on that result
        /// without a null check throws NullReferenceException.
        /// </summary>
        private string _fNo;
        private string _dataType;
        private string _billType;
        private string _payTypeText;
        private string _purchaseCostFNo;
        private string _purchaseOrderNo;
        private string _providerName;
        private string _purchaseCostTypeName;
        private string _purchaseCostActPsnName;
        /// <summary>
        /// Date fields have no initializer either, so until assigned they hold the default value of
        /// their declared type. The class never fills them in itself.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _purchaseCostActDate;
        /// <summary>
        /// These text fields sit beside numeric counterparts such as _purchaseCostPaymentProcess
        /// and _payTypeID, but nothing in the class derives one from the other; each is stored on
        /// its own.
        /// </summary>
        private string _purchaseCostPaymentProcessText;
        private string _actPsnName;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _actDate;
        private string _payPurchaseCostBillType;
        private string _payPurchaseCostRemark;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _addTime;
        private string _addUserName;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _updateTime;
        private string _updateUserName;
        /// <summary>
        /// Every int field starts at int.MinValue (-2147483648) instead of 0. An object whose ID
        /// was never assigned can therefore be told apart from one assigned 0, and a test like ID
        /// &gt; 0 is false for it. Arithmetic on the unset value wraps silently in unchecked code:
        /// -2147483648 - 1 gives 2147483647.
        /// </summary>
        private int _iD = -2147483648;
        private int _sourceBillID = -2147483648;
        private int _payTypeID = -2147483648;
        /// <summary>
        /// Every double field starts at double.MinValue rather than 0.0, so an amount never
        /// assigned reads as about -1.8E+308. Adding an ordinary amount does not move it:
        /// -1.7976931348623157E+308 + 100 still equals -1.7976931348623157E+308, because 100 is far
        /// smaller than the gap between adjacent doubles at that size. A total that includes an
        /// unset field therefore stays at the minimum.
        /// </summary>
        private double _actMoney = -1.7976931348623157E+308;
        private double _inStockMoney = -1.7976931348623157E+308;
        private double _havePayMoney = -1.7976931348623157E+308;
        /// <summary>
        /// IsDel is an int, not a bool, and starts at int.MinValue, so on a new object both IsDel
        /// == 0 and IsDel == 1 are false until a value is stored.
        /// </summary>
        private int _isDel = -2147483648;
        private int _purchaseOrderID = -2147483648;
        private int _providerID = -2147483648;
        private int _purchaseCostTypeID = -2147483648;
        private int _purchaseCostActPsnID = -2147483648;
        private double _purchaseCostActMoney = -1.7976931348623157E+308;
        private double _purchaseCostHavePayMoney = -1.7976931348623157E+308;
        private int _purchaseCostPaymentProcess = -2147483648;
        private int _payPurchaseCostID = -2147483648;
        private int _actPsnID = -2147483648;
        /// <summary>
        /// The ActMoneyAmount, InStockMoneyAmount and HavePayMoneyAmount fields are independent of
        /// _actMoney, _inStockMoney and _havePayMoney. No property computes or checks one against
        /// another, so each holds whatever the caller assigned.
        /// </summary>
        private double _actMoneyAmount = -1.7976931348623157E+308;
        private double _inStockMoneyAmount = -1.7976931348623157E+308;
        private double _havePayMoneyAmount = -1.7976931348623157E+308;
        private int _addUserID = -2147483648;
        private int _updateUserID = -2147483648;

        /// <summary>
        /// Like every property here, ID is a direct pass-through: the getter returns the field, and
        /// the setter stores any value unchanged, including int.MinValue, negatives or zero.
        /// </summary>
        public int ID
        {
            get
            {
                return this._iD;
            }
            set
            {
                this._iD = value;
            }
        }

        public string FNo
        {
            get
            {
                return this._fNo;
            }
            set
            {
                this._fNo = value;
            }
        }

        public int SourceBillID
        {
            get
            {
                return this._sourceBillID;
            }
            set
            {
                this._sourceBillID = value;
            }
        }

        public string DataType
        {
            get
            {
                return this._dataType;
            }
            set
            {
                this._dataType = value;
            }
        }

        public string BillType
        {
            get
            {
                return this._billType;
            }
            set
            {
                this._billType = value;
            }
        }

        /// <summary>
        /// Setting PayTypeID leaves PayTypeText untouched and vice versa, so the two agree only if
        /// the caller assigns both.
        /// </summary>
        public int PayTypeID
        {
            get
            {
                return this._payTypeID;
            }
            set
            {
                this._payTypeID = value;
            }
        }

        public string PayTypeText
        {
            get
            {
                return this._payTypeText;
            }
            set
            {
                this._payTypeText = value;
            }
        }

        /// <summary>
        /// Money values are binary doubles, so decimal fractions are approximated. Assigning 0.1
        /// and adding 0.2 yields 0.30000000000000004, not 0.3, so exact equality tests on sums can
        /// fail.
        /// </summary>
        public double ActMoney
        {
            get
            {
                return this._actMoney;
            }
            set
            {
                this._actMoney = value;
            }
        }

        public double InStockMoney
        {
            get
            {
                return this._inStockMoney;
            }
            set
            {
                this._inStockMoney = value;
            }
        }

        public double HavePayMoney
        {
            get
            {
                return this._havePayMoney;
            }
            set
            {
                this._havePayMoney = value;
            }
        }

        /// <summary>
        /// The setter accepts any int; the class attaches no meaning to particular values of IsDel.
        /// </summary>
        public int IsDel
        {
            get
            {
                return this._isDel;
            }
            set
            {
                this._isDel = value;
            }
        }

        public string PurchaseCostFNo
        {
            get
            {
                return this._purchaseCostFNo;
            }
            set
            {
                this._purchaseCostFNo = value;
            }
        }

        public int PurchaseOrderID
        {
            get
            {
                return this._purchaseOrderID;
            }
            set
            {
                this._purchaseOrderID = value;
            }
        }

        public string PurchaseOrderNo
        {
            get
            {
                return this._purchaseOrderNo;
            }
            set
            {
                this._purchaseOrderNo = value;
            }
        }

        public int ProviderID
        {
            get
            {
                return this._providerID;
            }
            set
            {
                this._providerID = value;
            }
        }

        public string ProviderName
        {
            get
            {
                return this._providerName;
            }
            set
            {
                this._providerName = value;
            }
        }

        public int PurchaseCostTypeID
        {
            get
            {
                return this._purchaseCostTypeID;
            }
            set
            {
                this._purchaseCostTypeID = value;
            }
        }

        public string PurchaseCostTypeName
        {
            get
            {
                return this._purchaseCostTypeName;
            }
            set
            {
                this._purchaseCostTypeName = value;
            }
        }

        public int PurchaseCostActPsnID
        {
            get
            {
                return this._purchaseCostActPsnID;
            }
            set
            {
                this._purchaseCostActPsnID = value;
            }
        }

        public string PurchaseCostActPsnName
        {
            get
            {
                return this._purchaseCostActPsnName;
            }
            set
            {
                this._purchaseCostActPsnName = value;
            }
        }

        /// <summary>
        /// Assigning a date stores the given value as is; the property performs no conversion or
        /// range check on it.
        /// </summary>
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime PurchaseCostActDate
        {
            get
            {
                return this._purchaseCostActDate;
            }
            set
            {
                this._purchaseCostActDate = value;
            }
        }

        public double PurchaseCostActMoney
        {
            get
            {
                return this._purchaseCostActMoney;
            }
            set
            {
                this._purchaseCostActMoney = value;
            }
        }

        public double PurchaseCostHavePayMoney
        {
            get
            {
                return this._purchaseCostHavePayMoney;
            }
            set
            {
                this._purchaseCostHavePayMoney = value;
            }
        }

        /// <summary>
        /// PurchaseCostPaymentProcess and PurchaseCostPaymentProcessText are separate stored
        /// values, so changing the number does not refresh the text.
        /// </summary>
        public int PurchaseCostPaymentProcess
        {
            get
            {
                return this._purchaseCostPaymentProcess;
            }
            set
            {
                this._purchaseCostPaymentProcess = value;
            }
        }

        public string PurchaseCostPaymentProcessText
        {
            get
            {
                return this._purchaseCostPaymentProcessText;
            }
            set
            {
                this._purchaseCostPaymentProcessText = value;
            }
        }

        public int PayPurchaseCostID
        {
            get
            {
                return this._payPurchaseCostID;
            }
            set
            {
                this._payPurchaseCostID = value;
            }
        }

        public int ActPsnID
        {
            get
            {
                return this._actPsnID;
            }
            set
            {
                this._actPsnID = value;
            }
        }

        public string ActPsnName
        {
            get
            {
                return this._actPsnName;
            }
            set
            {
                this._actPsnName = value;
            }
        }

        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime ActDate
        {
            get
            {
                return this._actDate;
            }
            set
            {
                this._actDate = value;
            }
        }

        /// <summary>
        /// ActMoneyAmount is a stored value, not a sum computed from ActMoney or other fields.
        /// Reading it returns only what was last assigned, or double.MinValue if nothing was.
        /// </summary>
        public double ActMoneyAmount
        {
            get
            {
                return this._actMoneyAmount;
            }
            set
            {
                this._actMoneyAmount = value;
            }
        }

        public double InStockMoneyAmount
        {
            get
            {
                return this._inStockMoneyAmount;
            }
            set
            {
                this._inStockMoneyAmount = value;
            }
        }

        public double HavePayMoneyAmount
        {
            get
            {
                return this._havePayMoneyAmount;
            }
            set
            {
                this._havePayMoneyAmount = value;
            }
        }

        public string PayPurchaseCostBillType
        {
            get
            {
                return this._payPurchaseCostBillType;
            }
            set
            {
                this._payPurchaseCostBillType = value;
            }
        }

        public string PayPurchaseCostRemark
        {
            get
            {
                return this._payPurchaseCostRemark;
            }
            set
            {
                this._payPurchaseCostRemark = value;
            }
        }

        /// <summary>
        /// AddTime and UpdateTime are plain stored values; the class never stamps them with the
        /// current time on creation or on change.
        /// </summary>
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime AddTime
        {
            get
            {
                return this._addTime;
            }
            set
            {
                this._addTime = value;
            }
        }

        public int AddUserID
        {
            get
            {
                return this._addUserID;
            }
            set
            {
                this._addUserID = value;
            }
        }

        public string AddUserName
        {
            get
            {
                return this._addUserName;
            }
            set
            {
                this._addUserName = value;
            }
        }

        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime UpdateTime
        {
            get
            {
                return this._updateTime;
            }
            set
            {
                this._updateTime = value;
            }
        }

        public int UpdateUserID
        {
            get
            {
                return this._updateUserID;
            }
            set
            {
                this._updateUserID = value;
            }
        }

        public string UpdateUserName
        {
            get
            {
                return this._updateUserName;
            }
            set
            {
                this._updateUserName = value;
            }
        }

        /// <summary>
        /// F holds only const strings. C# copies const values into every assembly that reads them
        /// at compile time, so changing a value here takes effect in other assemblies only after
        /// they are rebuilt.
        /// </summary>
        public struct F
        {
            /// <summary>
            /// Each constant's text is exactly the name of the property it matches, letting code
            /// name a property as a string without spelling it by hand. Renaming a property does
            /// not update these strings.
            /// </summary>
            public const string ID = "ID";
            public const string FNo = "FNo";
            public const string SourceBillID = "SourceBillID";
            public const string DataType = "DataType";
            public const string BillType = "BillType";
            public const string PayTypeID = "PayTypeID";
            public const string PayTypeText = "PayTypeText";
            public const string ActMoney = "ActMoney";
            public const string InStockMoney = "InStockMoney";
            public const string HavePayMoney = "HavePayMoney";
            public const string IsDel = "IsDel";
            public const string PurchaseCostFNo = "PurchaseCostFNo";
            public const string PurchaseOrderID = "PurchaseOrderID";
            public const string PurchaseOrderNo = "PurchaseOrderNo";
            public const string ProviderID = "ProviderID";
            public const string ProviderName = "ProviderName";
            public const string PurchaseCostTypeID = "PurchaseCostTypeID";
            public const string PurchaseCostTypeName = "PurchaseCostTypeName";
            public const string PurchaseCostActPsnID = "PurchaseCostActPsnID";
            public const string PurchaseCostActPsnName = "PurchaseCostActPsnName";
            public const string PurchaseCostActDate = "PurchaseCostActDate";
            public const string PurchaseCostActMoney = "PurchaseCostActMoney";
            public const string PurchaseCostHavePayMoney = "PurchaseCostHavePayMoney";
            public const string PurchaseCostPaymentProcess = "PurchaseCostPaymentProcess";
            public const string PurchaseCostPaymentProcessText = "PurchaseCostPaymentProcessText";
            public const string PayPurchaseCostID = "PayPurchaseCostID";
            public const string ActPsnID = "ActPsnID";
            public const string ActPsnName = "ActPsnName";
            public const string ActDate = "ActDate";
            public const string ActMoneyAmount = "ActMoneyAmount";
            public const string InStockMoneyAmount = "InStockMoneyAmount";
            public const string HavePayMoneyAmount = "HavePayMoneyAmount";
            public const string PayPurchaseCostBillType = "PayPurchaseCostBillType";
            public const string PayPurchaseCostRemark = "PayPurchaseCostRemark";
            public const string AddTime = "AddTime";
            public const string AddUserID = "AddUserID";
            public const string AddUserName = "AddUserName";
            public const string UpdateTime = "UpdateTime";
            public const string UpdateUserID = "UpdateUserID";
            public const string UpdateUserName = "UpdateUserName";
            /// <summary>
            /// AllFields joins all forty names in the same order as the properties and the
            /// constants above. Each name is wrapped in square brackets, the form SQL Server
            /// accepts for quoting identifiers, and the names are separated by commas with no
            /// spaces. A name added to or removed from the constants is not reflected here unless
            /// this string is edited too.
            /// </summary>
            public const string AllFields = "[ID],[FNo],[SourceBillID],[DataType],[BillType],[PayTypeID],[PayTypeText],[ActMoney],[InStockMoney],[HavePayMoney],[IsDel],[PurchaseCostFNo],[PurchaseOrderID],[PurchaseOrderNo],[ProviderID],[ProviderName],[PurchaseCostTypeID],[PurchaseCostTypeName],[PurchaseCostActPsnID],[PurchaseCostActPsnName],[PurchaseCostActDate],[PurchaseCostActMoney],[PurchaseCostHavePayMoney],[PurchaseCostPaymentProcess],[PurchaseCostPaymentProcessText],[PayPurchaseCostID],[ActPsnID],[ActPsnName],[ActDate],[ActMoneyAmount],[InStockMoneyAmount],[HavePayMoneyAmount],[PayPurchaseCostBillType],[PayPurchaseCostRemark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName]";
        }
    }
}
