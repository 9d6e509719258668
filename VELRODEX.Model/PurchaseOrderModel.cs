/*
 * Holds one purchase-order header in a serializable object: provider, contact and delivery text,
 * money totals, stock-in and payment progress, close and delete flags, and the users and times of
 * adding and last update. The constructor presets all 15 int and decimal fields to their MinValue.
 * The properties pass values straight through, and the nested F struct names the columns. The
 * class holds no collection of detail lines and no reference to any other model.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// Binary serialization also copies all three BossDateTime fields, so that type must stay
    /// serializable or serializing an instance throws.
    /// </summary>
    [Serializable]
    public class PurchaseOrderModel
    {
        /// <summary>
        /// The constructor does not set ActDate, AddTime or UpdateTime, so each keeps the
        /// BossDateTime default until assigned. AddTime and UpdateTime are not stamped when
        /// AddUserID or UpdateUserID change.
        /// </summary>
        private BossDateTime _actDate;
        private int _actPsnID;
        private string _actPsnName;
        private BossDateTime _addTime;
        private int _addUserID;
        private string _addUserName;
        private string _billType;
        private string _contactPsn;
        private string _contactType;
        private string _deliveryAddress;
        private string _deliveryType;
        private string _fNo;
        /// <summary>
        /// HavePayMoney, InStockMoney, PurchaseCostMoney and TotalMoney are stored separately, and
        /// the class never derives one from another. A difference such as TotalMoney 100 minus
        /// HavePayMoney 40 = 60 must be computed by the caller.
        /// </summary>
        private decimal _havePayMoney;
        private int _iD;
        private decimal _inStockMoney;
        private int _inStockProcess;
        private string _inStockProcessText;
        /// <summary>
        /// An int rather than a bool, and it starts at Int32.MinValue, so on a fresh instance it is
        /// neither 0 nor 1. IsCloseText is a separate string and does not change when IsClose does.
        /// </summary>
        private int _isClose;
        private string _isCloseText;
        private int _isDel;
        private int _paymentProcess;
        private string _paymentProcessText;
        private int _payTypeID;
        private string _payTypeText;
        private int _providerID;
        private string _providerName;
        private decimal _purchaseCostMoney;
        private string _remark;
        private int _sourceBillID;
        private decimal _totalMoney;
        private BossDateTime _updateTime;
        private int _updateUserID;
        private string _updateUserName;
        /// <summary>
        /// Has a property but no constant in F and no entry in AllFields, so it is the one stored
        /// value F.AllFields leaves out.
        /// </summary>
        private string _whereForUpdate;


        /// <summary>
        /// Presets each numeric field to MinValue, so an unassigned value reads -2147483648 (int)
        /// or -79228162514264337593543950335 (decimal) instead of 0. Summing TotalMoney over orders
        /// where some were never set adds these huge negatives, and adding two unassigned decimals
        /// throws OverflowException.
        /// </summary>
        public PurchaseOrderModel()
        {
            _actPsnID = Int32.MinValue;
            _addUserID = Int32.MinValue;
            _havePayMoney = Decimal.MinValue;
            // Because of this preset, ID == 0 does not detect an unassigned ID here. Compare
            // against Int32.MinValue, or use ID > 0.
            _iD = Int32.MinValue;
            _inStockMoney = Decimal.MinValue;
            _inStockProcess = Int32.MinValue;
            _isClose = Int32.MinValue;
            _isDel = Int32.MinValue;
            _paymentProcess = Int32.MinValue;
            _payTypeID = Int32.MinValue;
            _providerID = Int32.MinValue;
            _purchaseCostMoney = Decimal.MinValue;
            _sourceBillID = Int32.MinValue;
            _totalMoney = Decimal.MinValue;
            _updateUserID = Int32.MinValue;
        }


        #region Public 属性方法
        /// <summary>
        /// Each property here only reads and writes its field. There is no range check and no
        /// notification, and ID fields are not kept in step with their name or text fields, such as
        /// ProviderID and ProviderName.
        /// </summary>
        public BossDateTime ActDate
        {
            get{return _actDate;}
            set
            {
                _actDate = value;
              }
        }
        public int ActPsnID
        {
            get{return _actPsnID;}
            set
            {
                _actPsnID = value;
              }
        }
        public string ActPsnName
        {
            get{return _actPsnName;}
            set
            {
                _actPsnName = value;
              }
        }
        public BossDateTime AddTime
        {
            get{return _addTime;}
            set
            {
                _addTime = value;
              }
        }
        public int AddUserID
        {
            get{return _addUserID;}
            set
            {
                _addUserID = value;
              }
        }
        public string AddUserName
        {
            get{return _addUserName;}
            set
            {
                _addUserName = value;
              }
        }
        public string BillType
        {
            get{return _billType;}
            set
            {
                _billType = value;
              }
        }
        public string ContactPsn
        {
            get{return _contactPsn;}
            set
            {
                _contactPsn = value;
              }
        }
        public string ContactType
        {
            get{return _contactType;}
            set
            {
                _contactType = value;
              }
        }
        public string DeliveryAddress
        {
            get{return _deliveryAddress;}
            set
            {
                _deliveryAddress = value;
              }
        }
        public string DeliveryType
        {
            get{return _deliveryType;}
            set
            {
                _deliveryType = value;
              }
        }
        public string FNo
        {
            get{return _fNo;}
            set
            {
                _fNo = value;
              }
        }
        public decimal HavePayMoney
        {
            get{return _havePayMoney;}
            set
            {
                _havePayMoney = value;
              }
        }
        public int ID
        {
            get{return _iD;}
            set
            {
                _iD = value;
              }
        }
        public decimal InStockMoney
        {
            get{return _inStockMoney;}
            set
            {
                _inStockMoney = value;
              }
        }
        public int InStockProcess
        {
            get{return _inStockProcess;}
            set
            {
                _inStockProcess = value;
              }
        }
        public string InStockProcessText
        {
            get{return _inStockProcessText;}
            set
            {
                _inStockProcessText = value;
              }
        }
        public int IsClose
        {
            get{return _isClose;}
            set
            {
                _isClose = value;
              }
        }
        public string IsCloseText
        {
            get{return _isCloseText;}
            set
            {
                _isCloseText = value;
              }
        }
        public int IsDel
        {
            get{return _isDel;}
            set
            {
                _isDel = value;
              }
        }
        /// <summary>
        /// An int code like InStockProcess, paired with a separate PaymentProcessText. Which codes
        /// are valid is not enforced here.
        /// </summary>
        public int PaymentProcess
        {
            get{return _paymentProcess;}
            set
            {
                _paymentProcess = value;
              }
        }
        public string PaymentProcessText
        {
            get{return _paymentProcessText;}
            set
            {
                _paymentProcessText = value;
              }
        }
        public int PayTypeID
        {
            get{return _payTypeID;}
            set
            {
                _payTypeID = value;
              }
        }
        public string PayTypeText
        {
            get{return _payTypeText;}
            set
            {
                _payTypeText = value;
              }
        }
        public int ProviderID
        {
            get{return _providerID;}
            set
            {
                _providerID = value;
              }
        }
        public string ProviderName
        {
            get{return _providerName;}
            set
            {
                _providerName = value;
              }
        }
        public decimal PurchaseCostMoney
        {
            get{return _purchaseCostMoney;}
            set
            {
                _purchaseCostMoney = value;
              }
        }
        public string Remark
        {
            get{return _remark;}
            set
            {
                _remark = value;
              }
        }
        public int SourceBillID
        {
            get{return _sourceBillID;}
            set
            {
                _sourceBillID = value;
              }
        }
        public decimal TotalMoney
        {
            get{return _totalMoney;}
            set
            {
                _totalMoney = value;
              }
        }
        public BossDateTime UpdateTime
        {
            get{return _updateTime;}
            set
            {
                _updateTime = value;
              }
        }
        public int UpdateUserID
        {
            get{return _updateUserID;}
            set
            {
                _updateUserID = value;
              }
        }
        public string UpdateUserName
        {
            get{return _updateUserName;}
            set
            {
                _updateUserName = value;
              }
        }
        public string WhereForUpdate
        {
            get{return _whereForUpdate;}
            set
            {
                _whereForUpdate = value;
              }
        }

        #endregion

        /// <summary>
        /// Supplies 33 const column names equal to the property names, plus AllFields. As consts,
        /// their values are compiled into callers, so a changed value needs callers rebuilt.
        /// </summary>
        public struct F
        {
            public const string ActDate = "ActDate";
            public const string ActPsnID = "ActPsnID";
            public const string ActPsnName = "ActPsnName";
            public const string AddTime = "AddTime";
            public const string AddUserID = "AddUserID";
            public const string AddUserName = "AddUserName";
            public const string BillType = "BillType";
            public const string ContactPsn = "ContactPsn";
            public const string ContactType = "ContactType";
            public const string DeliveryAddress = "DeliveryAddress";
            public const string DeliveryType = "DeliveryType";
            public const string FNo = "FNo";
            public const string HavePayMoney = "HavePayMoney";
            public const string ID = "ID";
            public const string InStockMoney = "InStockMoney";
            public const string InStockProcess = "InStockProcess";
            public const string InStockProcessText = "InStockProcessText";
            public const string IsClose = "IsClose";
            public const string IsCloseText = "IsCloseText";
            public const string IsDel = "IsDel";
            public const string PaymentProcess = "PaymentProcess";
            public const string PaymentProcessText = "PaymentProcessText";
            public const string PayTypeID = "PayTypeID";
            public const string PayTypeText = "PayTypeText";
            public const string ProviderID = "ProviderID";
            public const string ProviderName = "ProviderName";
            public const string PurchaseCostMoney = "PurchaseCostMoney";
            public const string Remark = "Remark";
            public const string SourceBillID = "SourceBillID";
            public const string TotalMoney = "TotalMoney";
            public const string UpdateTime = "UpdateTime";
            public const string UpdateUserID = "UpdateUserID";
            public const string UpdateUserName = "UpdateUserName";
            /// <summary>
            /// Holds the same 33 names in declaration order, bracketed and comma-separated.
            /// WhereForUpdate is absent both here and from the constants. A new column must be
            /// added here and as a constant by hand.
            /// </summary>
            public const string AllFields = "[ActDate],[ActPsnID],[ActPsnName],[AddTime],[AddUserID],[AddUserName],[BillType],[ContactPsn],[ContactType],[DeliveryAddress],[DeliveryType],[FNo],[HavePayMoney],[ID],[InStockMoney],[InStockProcess],[InStockProcessText],[IsClose],[IsCloseText],[IsDel],[PaymentProcess],[PaymentProcessText],[PayTypeID],[PayTypeText],[ProviderID],[ProviderName],[PurchaseCostMoney],[Remark],[SourceBillID],[TotalMoney],[UpdateTime],[UpdateUserID],[UpdateUserName]";
        }

    }
}
