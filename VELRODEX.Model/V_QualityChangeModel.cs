/*
 * Holds one quality-change header as a serializable set of get/set properties over private fields.
 * The setters store values as given and never derive one property from another. Int fields start
 * at int.MinValue and double fields at double.MinValue. Strings start null, and the three
 * BossDateTime fields start at their type's default. The nested F struct supplies each column name
 * as a constant and all of them as one bracketed, comma-separated list.
 */
namespace VELRODEX.Model
{
    using System;
    using VELRODEX.Core.ControlLib.DateTimeEx;

    /// <summary>
    /// Serialization covers every private field with its current value, so unset numeric fields
    /// travel as their MinValue sentinels. The constants in F carry no instance data.
    /// </summary>
    [Serializable]
    public class V_QualityChangeModel
    {
        /// <summary>
        /// _fNo is declared before _iD, but the properties and F.AllFields list ID first. Field
        /// declaration order has no effect on either of them.
        /// </summary>
        private string _fNo;
        /// <summary>
        /// int.MinValue (-2147483648) marks an ID that was never assigned. Zero is a value a caller
        /// could set on purpose, so it cannot serve as that marker.
        /// </summary>
        private int _iD = -2147483648;
        /// <summary>
        /// Numeric fields get sentinels, while strings and the BossDateTime fields _actDate,
        /// _addTime and _updateTime have no initializer. A caller has to test each kind
        /// differently: against MinValue for numbers, and against null or the type default for the
        /// rest.
        /// </summary>
        private int _sourceBillID = -2147483648;   private BossDateTime _actDate;         private int _actPsnID = -2147483648;       private string _actPsnName;      private int _providerID = -2147483648;        private string _providerName;        private int _payTypeID = -2147483648;      private string _payTypeText;        private string _contactPsn;        private string _contactType;        private string _deliveryType;       private string _deliveryAddress;       private string _billType;      private string _remark;        private double _totalMoney = -1.7976931348623157E+308;  private double _inStockMoney = -1.7976931348623157E+308;  private double _havePayMoney = -1.7976931348623157E+308;  private int _inStockProcess = -2147483648;      private string _inStockProcessText;        private int _paymentProcess = -2147483648;     private string _paymentProcessText;         private int _isClose = -2147483648;     private BossDateTime _addTime;         private int _addUserID = -2147483648;        private string _addUserName;        private BossDateTime _updateTime;          private int _updateUserID = -2147483648;         private string _updateUserName;           private int _isDel = -2147483648;       private int _stockID = -2147483648;        private string _stockName;
        
        /// <summary>
        /// Getter and setter touch only _iD. Setting ID does not change SourceBillID or any other
        /// field.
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

        /// <summary>
        /// SourceBillID is kept as a bare int with no check that it refers to anything. A fresh
        /// instance reports int.MinValue for it.
        /// </summary>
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

        /// <summary>
        /// ActDate returns default(BossDateTime) until assigned. Nothing here fills it with the
        /// current time.
        /// </summary>
        public BossDateTime ActDate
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
        /// ActPsnID and ActPsnName are separate fields. Setting the ID leaves the name untouched,
        /// so both must be set together, and the same holds for provider, pay type, stock and the
        /// add and update user pairs.
        /// </summary>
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

        public string Remark
        {
            get
            {
                return this._remark;
            }
            set
            {
                this._remark = value;
            }
        }

        /// <summary>
        /// TotalMoney, InStockMoney and HavePayMoney are stored independently, and none is checked
        /// against another. On a fresh instance TotalMoney - HavePayMoney is double.MinValue -
        /// double.MinValue, which is 0. That result looks like a real balance, so check for the
        /// sentinel before subtracting.
        /// </summary>
        public double TotalMoney
        {
            get
            {
                return this._totalMoney;
            }
            set
            {
                this._totalMoney = value;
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

        /// <summary>
        /// HavePayMoney may exceed TotalMoney or be negative. The setter accepts any double.
        /// </summary>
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

        /// <summary>
        /// PaymentProcess and PaymentProcessText, like InStockProcess and InStockProcessText, are a
        /// number and a text kept in separate fields. Neither setter updates its partner.
        /// </summary>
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
        /// IsClose and IsDel are ints starting at int.MinValue. An untouched instance matches
        /// neither 0 nor 1 for them.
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
        /// AddTime and UpdateTime are not stamped automatically. Each holds default(BossDateTime)
        /// until a caller sets it, and setting UpdateTime leaves AddTime unchanged.
        /// </summary>
        public BossDateTime AddTime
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

        public BossDateTime UpdateTime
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

        /// <summary>
        /// UpdateUserID keeps int.MinValue until assigned, so a record that was never updated can
        /// be told apart from one updated by a user whose ID is 0.
        /// </summary>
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

        /// <summary>
        /// StockID and StockName come last in the property order. They are also last in
        /// F.AllFields, which follows the same order.
        /// </summary>
        public int StockID
        {
            get
            {
                return this._stockID;
            }
            set
            {
                this._stockID = value;
            }
        }

        public string StockName
        {
            get
            {
                return this._stockName;
            }
            set
            {
                this._stockName = value;
            }
        }
        
        /// <summary>
        /// F carries no state, only const strings. C# copies const values into every caller at
        /// compile time, so editing one requires rebuilding its users.
        /// </summary>
        public struct F
        {
            public const string ID = "ID";
            /// <summary>
            /// Each constant's text equals its property name exactly. Renaming a property does not
            /// update the string, so the constant must be changed by hand.
            /// </summary>
            public const string SourceBillID = "SourceBillID";      public const string FNo = "FNo";     public const string ActDate = "ActDate";     public const string ActPsnID = "ActPsnID";     public const string ActPsnName = "ActPsnName";      public const string ProviderID = "ProviderID";     public const string ProviderName = "ProviderName";      public const string PayTypeID = "PayTypeID";    public const string PayTypeText = "PayTypeText";      public const string ContactPsn = "ContactPsn";    public const string ContactType = "ContactType";     public const string DeliveryType = "DeliveryType";     public const string DeliveryAddress = "DeliveryAddress";     public const string BillType = "BillType";   public const string Remark = "Remark";   public const string TotalMoney = "TotalMoney";     public const string InStockMoney = "InStockMoney";    public const string HavePayMoney = "HavePayMoney";    public const string InStockProcess = "InStockProcess";    public const string InStockProcessText = "InStockProcessText";        public const string PaymentProcess = "PaymentProcess";      public const string PaymentProcessText = "PaymentProcessText";       public const string IsClose = "IsClose";    public const string AddTime = "AddTime";     public const string AddUserID = "AddUserID";      public const string AddUserName = "AddUserName";      public const string UpdateTime = "UpdateTime";      public const string UpdateUserID = "UpdateUserID";      public const string UpdateUserName = "UpdateUserName";      public const string IsDel = "IsDel";    public const string StockID = "StockID";     public const string StockName = "StockName";
            /// <summary>
            /// AllFields repeats the constant names, each in square brackets (T-SQL identifier
            /// quoting) and comma-joined without spaces, in property order. It is a literal, so
            /// adding, removing or renaming a property requires editing it separately.
            /// </summary>
            public const string AllFields = "[ID],[SourceBillID],[FNo],[ActDate],[ActPsnID],[ActPsnName],[ProviderID],[ProviderName],[PayTypeID],[PayTypeText],[ContactPsn],[ContactType],[DeliveryType],[DeliveryAddress],[BillType],[Remark],[TotalMoney],[InStockMoney],[HavePayMoney],[InStockProcess],[InStockProcessText],[PaymentProcess],[PaymentProcessText],[IsClose],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[StockID],[StockName]";
        }
    }
}
