/*
 * Carries thirty-eight values as a plain serializable data object. Their names link a payment to a
 * purchase order, its provider, contact and delivery details, stock-in and payment progress, and
 * audit data. Each property only reads or writes its private backing field, with no validation and
 * no link between related properties. Integer fields start at int.MinValue, double fields at
 * double.MinValue, strings at null, and date fields at their type's default. The nested F struct
 * lists every property name as a constant and as one bracketed, comma-separated string in property
 * order.
 */
namespace VELRODEX.Model
{
    using System;

    /// <summary>
    /// The attribute lets runtime serialization save the private fields directly, so the field
    /// names and types here make up the stored form; the property names play no part in it.
    /// </summary>
    [Serializable]
    public class VV_PayPurchaseOrderDetailModel
    {
        /// <summary>
        /// Text fields start null, so any of these properties read before assignment returns null.
        /// </summary>
        private string _fNo;
        private string _dataType;
        private string _billType;
        private string _payTypeText;
        private string _purchaseOrderNo;
        /// <summary>
        /// Date fields carry no initializer and keep their type's default until assigned; nothing
        /// in this class sets them.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _purchaseOrderActDate;
        private string _purchaseOrderActPsnName;
        private string _providerName;
        private string _contactPsn;
        private string _contactType;
        private string _deliveryType;
        private string _deliveryAddress;
        private string _inStockProcessText;
        private string _paymentProcessText;
        private string _isCloseText;
        /// <summary>
        /// _actDate and _purchaseOrderActDate are separate fields, so assigning one leaves the
        /// other at its default.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _actDate;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _addTime;
        private string _addUserName;
        private string _updateUserName;
        private string _actPsnName;
        /// <summary>
        /// Integer fields start at int.MinValue (-2147483648), which lets a reader tell an
        /// unassigned ID or SourceBillID from a real 0. A check such as SourceBillID &gt; 0 is
        /// false until a positive value is stored.
        /// </summary>
        private int _iD = -2147483648;
        private int _sourceBillID = -2147483648;
        private int _payTypeID = -2147483648;
        /// <summary>
        /// Double fields start at double.MinValue, about -1.8E+308, and anything derived from an
        /// unassigned amount is swamped by it. With ActMoney unset and HavePayMoney = 50, ActMoney
        /// - HavePayMoney still gives about -1.8E+308, and multiplying the unset value by 2
        /// overflows to negative infinity.
        /// </summary>
        private double _actMoney = -1.7976931348623157E+308;
        private double _inStockMoney = -1.7976931348623157E+308;
        private double _havePayMoney = -1.7976931348623157E+308;
        private int _isDel = -2147483648;
        /// <summary>
        /// _purchaseOrderActPsnID and _actPsnID are separate fields with separate properties, so
        /// assigning one does not affect the other.
        /// </summary>
        private int _purchaseOrderActPsnID = -2147483648;
        private int _providerID = -2147483648;
        /// <summary>
        /// The three purchase order money totals are stored independently of ActMoney, InStockMoney
        /// and HavePayMoney. The class neither sums nor compares them, so a HavePayMoney larger
        /// than PurchaseOrderTotalMoney is accepted as is.
        /// </summary>
        private double _purchaseOrderTotalMoney = -1.7976931348623157E+308;
        private double _purchaseOrderInStockMoney = -1.7976931348623157E+308;
        private double _purchaseOrderHavePayMoney = -1.7976931348623157E+308;
        /// <summary>
        /// _inStockProcess, _paymentProcess and _isClose are ints that each have a matching text
        /// field. The pairs are never synchronized, so updating a number leaves its text showing
        /// the old value.
        /// </summary>
        private int _inStockProcess = -2147483648;
        private int _paymentProcess = -2147483648;
        private int _isClose = -2147483648;
        private int _actPsnID = -2147483648;
        private int _addUserID = -2147483648;
        private int _payPurchaseOrderID = -2147483648;

        /// <summary>
        /// Every property in this class is a direct pass-through to its field. The setter stores
        /// any value without checks, including negatives, int.MinValue or null strings.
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
        /// Amounts are binary doubles, so sums of decimal fractions can be off in the last digits.
        /// For example, 0.1 + 0.2 evaluates to 0.30000000000000004, and comparing such a total with
        /// == against 0.3 returns false.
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

        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime PurchaseOrderActDate
        {
            get
            {
                return this._purchaseOrderActDate;
            }
            set
            {
                this._purchaseOrderActDate = value;
            }
        }

        public int PurchaseOrderActPsnID
        {
            get
            {
                return this._purchaseOrderActPsnID;
            }
            set
            {
                this._purchaseOrderActPsnID = value;
            }
        }

        public string PurchaseOrderActPsnName
        {
            get
            {
                return this._purchaseOrderActPsnName;
            }
            set
            {
                this._purchaseOrderActPsnName = value;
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

        public string ContactPsn
        {
            get
            {
                return this._contactPsn;
            }
            set
            {
                this._contactPsn = value;
            }
        }

        public string ContactType
        {
            get
            {
                return this._contactType;
            }
            set
            {
                this._contactType = value;
            }
        }

        public string DeliveryType
        {
            get
            {
                return this._deliveryType;
            }
            set
            {
                this._deliveryType = value;
            }
        }

        public string DeliveryAddress
        {
            get
            {
                return this._deliveryAddress;
            }
            set
            {
                this._deliveryAddress = value;
            }
        }

        /// <summary>
        /// PurchaseOrderTotalMoney is whatever was assigned; it is not computed from the other
        /// money properties.
        /// </summary>
        public double PurchaseOrderTotalMoney
        {
            get
            {
                return this._purchaseOrderTotalMoney;
            }
            set
            {
                this._purchaseOrderTotalMoney = value;
            }
        }

        public double PurchaseOrderInStockMoney
        {
            get
            {
                return this._purchaseOrderInStockMoney;
            }
            set
            {
                this._purchaseOrderInStockMoney = value;
            }
        }

        public double PurchaseOrderHavePayMoney
        {
            get
            {
                return this._purchaseOrderHavePayMoney;
            }
            set
            {
                this._purchaseOrderHavePayMoney = value;
            }
        }

        /// <summary>
        /// InStockProcess accepts any int. The class defines no allowed range and does not update
        /// InStockProcessText when it changes.
        /// </summary>
        public int InStockProcess
        {
            get
            {
                return this._inStockProcess;
            }
            set
            {
                this._inStockProcess = value;
            }
        }

        public string InStockProcessText
        {
            get
            {
                return this._inStockProcessText;
            }
            set
            {
                this._inStockProcessText = value;
            }
        }

        public int PaymentProcess
        {
            get
            {
                return this._paymentProcess;
            }
            set
            {
                this._paymentProcess = value;
            }
        }

        public string PaymentProcessText
        {
            get
            {
                return this._paymentProcessText;
            }
            set
            {
                this._paymentProcessText = value;
            }
        }

        /// <summary>
        /// IsClose is an int rather than a bool and starts at int.MinValue, so on a new object
        /// neither IsClose == 0 nor IsClose == 1 holds.
        /// </summary>
        public int IsClose
        {
            get
            {
                return this._isClose;
            }
            set
            {
                this._isClose = value;
            }
        }

        /// <summary>
        /// IsCloseText is set independently of IsClose, so the two match only when the caller
        /// assigns both.
        /// </summary>
        public string IsCloseText
        {
            get
            {
                return this._isCloseText;
            }
            set
            {
                this._isCloseText = value;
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

        /// <summary>
        /// UpdateUserName is a plain string property; nothing in the class sets it when other
        /// values change.
        /// </summary>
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

        /// <summary>
        /// PayPurchaseOrderID comes last both among the properties and in F.AllFields, and is
        /// stored like any other int field.
        /// </summary>
        public int PayPurchaseOrderID
        {
            get
            {
                return this._payPurchaseOrderID;
            }
            set
            {
                this._payPurchaseOrderID = value;
            }
        }

        /// <summary>
        /// F contains only const strings. Because C# compiles const values into the assemblies that
        /// use them, edits here reach other assemblies only once they are recompiled.
        /// </summary>
        public struct F
        {
            /// <summary>
            /// Each constant equals the name of its property, giving callers that name as a string.
            /// The strings do not follow a property rename automatically.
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
            public const string PurchaseOrderNo = "PurchaseOrderNo";
            public const string PurchaseOrderActDate = "PurchaseOrderActDate";
            public const string PurchaseOrderActPsnID = "PurchaseOrderActPsnID";
            public const string PurchaseOrderActPsnName = "PurchaseOrderActPsnName";
            public const string ProviderID = "ProviderID";
            public const string ProviderName = "ProviderName";
            public const string ContactPsn = "ContactPsn";
            public const string ContactType = "ContactType";
            public const string DeliveryType = "DeliveryType";
            public const string DeliveryAddress = "DeliveryAddress";
            public const string PurchaseOrderTotalMoney = "PurchaseOrderTotalMoney";
            public const string PurchaseOrderInStockMoney = "PurchaseOrderInStockMoney";
            public const string PurchaseOrderHavePayMoney = "PurchaseOrderHavePayMoney";
            public const string InStockProcess = "InStockProcess";
            public const string InStockProcessText = "InStockProcessText";
            public const string PaymentProcess = "PaymentProcess";
            public const string PaymentProcessText = "PaymentProcessText";
            public const string IsClose = "IsClose";
            public const string IsCloseText = "IsCloseText";
            public const string ActPsnID = "ActPsnID";
            public const string ActDate = "ActDate";
            public const string AddTime = "AddTime";
            public const string AddUserID = "AddUserID";
            public const string AddUserName = "AddUserName";
            public const string UpdateUserName = "UpdateUserName";
            public const string ActPsnName = "ActPsnName";
            public const string PayPurchaseOrderID = "PayPurchaseOrderID";
            /// <summary>
            /// AllFields lists all thirty-eight names in the order of the constants above. Each
            /// name is in square brackets, the form SQL Server accepts for quoting identifiers, and
            /// the names are separated by commas without spaces. It is a separate literal, so a
            /// name added or removed elsewhere in F stays out of this list until it is edited here
            /// as well.
            /// </summary>
            public const string AllFields = "[ID],[FNo],[SourceBillID],[DataType],[BillType],[PayTypeID],[PayTypeText],[ActMoney],[InStockMoney],[HavePayMoney],[IsDel],[PurchaseOrderNo],[PurchaseOrderActDate],[PurchaseOrderActPsnID],[PurchaseOrderActPsnName],[ProviderID],[ProviderName],[ContactPsn],[ContactType],[DeliveryType],[DeliveryAddress],[PurchaseOrderTotalMoney],[PurchaseOrderInStockMoney],[PurchaseOrderHavePayMoney],[InStockProcess],[InStockProcessText],[PaymentProcess],[PaymentProcessText],[IsClose],[IsCloseText],[ActPsnID],[ActDate],[AddTime],[AddUserID],[AddUserName],[UpdateUserName],[ActPsnName],[PayPurchaseOrderID]";
        }
    }
}
