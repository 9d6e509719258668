/*
 * Holds one cost record as a plain property bag: bill identity and type, a purchase order and
 * provider, a cost type, acting person and date, an amount and an amount paid, a payment progress
 * code with its text, audit fields, a delete flag, and sale order and member details. Every
 * property returns just what was last assigned, with no validation, and no amount, text or name is
 * derived from another field. The nested struct F lists all 34 property names as constants, and
 * AllFields joins them in the same order as a bracketed column list. Ints default to int.MinValue,
 * doubles to double.MinValue and strings to null.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// For runtime serialization every field's type, BossDateTime included, must itself be
    /// serializable, or serializing an instance throws.
    /// </summary>
    [Serializable]
    public class V_SaleCostModel
    {
        /// <summary>
        /// Const strings only, read as V_SaleCostModel.F.ID and so on; each value is the text of
        /// its property name, and the compiler does not keep them in step, so a property rename
        /// needs matching edits here and in AllFields.
        /// </summary>
        public struct F
        {
            public const string ID = "ID";
            public const string FNo = "FNo";
            public const string BillType = "BillType";
            public const string PurchaseOrderID = "PurchaseOrderID";
            public const string PurchaseOrderNo = "PurchaseOrderNo";
            public const string ProviderID = "ProviderID";
            public const string ProviderName = "ProviderName";
            public const string PurchaseCostTypeID = "PurchaseCostTypeID";
            public const string PurchaseCostTypeName = "PurchaseCostTypeName";
            public const string ActPsnID = "ActPsnID";
            public const string ActPsnName = "ActPsnName";
            public const string ActDate = "ActDate";
            public const string ActMoney = "ActMoney";
            public const string HavePayMoney = "HavePayMoney";
            public const string PaymentProcess = "PaymentProcess";
            public const string PaymentProcessText = "PaymentProcessText";
            public const string Remark = "Remark";
            public const string AddTime = "AddTime";
            public const string AddUserID = "AddUserID";
            public const string AddUserName = "AddUserName";
            public const string UpdateTime = "UpdateTime";
            public const string UpdateUserID = "UpdateUserID";
            public const string UpdateUserName = "UpdateUserName";
            public const string IsDel = "IsDel";
            public const string SaleOrderID = "SaleOrderID";
            public const string SaleOrderNo = "SaleOrderNo";
            public const string SaleOrderDate = "SaleOrderDate";
            public const string SaleOrderActPsnID = "SaleOrderActPsnID";
            public const string SaleOrderActPsnName = "SaleOrderActPsnName";
            public const string MemberID = "MemberID";
            public const string MemberNo = "MemberNo";
            public const string MemberName = "MemberName";
            public const string MemberTypeID = "MemberTypeID";
            /// <summary>
            /// AllFields below holds the same 34 names, each in square brackets and joined by
            /// commas with no spaces, beginning "[ID],[FNo],[BillType]"; unlike the stock out
            /// models it has no IsRed entry, matching the properties.
            /// </summary>
            public const string MemberTypeName = "MemberTypeName";
            
            // 拼接字段
            public const string AllFields = "[ID],[FNo],[BillType],[PurchaseOrderID],[PurchaseOrderNo],[ProviderID],[ProviderName],[PurchaseCostTypeID],[PurchaseCostTypeName],[ActPsnID],[ActPsnName],[ActDate],[ActMoney],[HavePayMoney],[PaymentProcess],[PaymentProcessText],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[SaleOrderID],[SaleOrderNo],[SaleOrderDate],[SaleOrderActPsnID],[SaleOrderActPsnName],[MemberID],[MemberNo],[MemberName],[MemberTypeID],[MemberTypeName]";   // 全部字段拼串
        }

        #region 构造方法

        /// <summary>
        /// Empty, so a new instance reads int.MinValue, double.MinValue or null from its numeric
        /// and string properties until they are assigned.
        /// </summary>
        public V_SaleCostModel()
        {
        }

        #endregion

        #region 数据库表属性
        
        /// <summary>
        /// An ID never assigned reads -2147483648, not 0, so a check for presence must compare
        /// against int.MinValue or test for a positive value.
        /// </summary>
        private int _iD=int.MinValue;
        public int ID
        {
            get
            {
                return _iD;
            }
            set
            {
                _iD = value;
            }
        }
        
        private string _fNo;
        public string FNo
        {
            get
            {
                return _fNo;
            }
            set
            {
                _fNo = value;
            }
        }
        
        /// <summary>
        /// The bill kinds in the summary are not enforced; any string, or null, is stored as given.
        /// </summary>
        private string _billType;
        /// <summary>
        /// 操作单据类型:入库单、出库单、采购计划单、采购订单、办理请款单、调拨单、退货单....
        /// </summary>
        public string BillType
        {
            get
            {
                return _billType;
            }
            set
            {
                _billType = value;
            }
        }
        
        /// <summary>
        /// PurchaseOrderID and PurchaseOrderNo are set independently, and nothing here checks that
        /// the number belongs to the ID.
        /// </summary>
        private int _purchaseOrderID=int.MinValue;
        public int PurchaseOrderID
        {
            get
            {
                return _purchaseOrderID;
            }
            set
            {
                _purchaseOrderID = value;
            }
        }
        
        private string _purchaseOrderNo;
        public string PurchaseOrderNo
        {
            get
            {
                return _purchaseOrderNo;
            }
            set
            {
                _purchaseOrderNo = value;
            }
        }
        
        /// <summary>
        /// ProviderID defaults to int.MinValue and is never looked up to fill ProviderName, so both
        /// must be assigned.
        /// </summary>
        private int _providerID=int.MinValue;
        public int ProviderID
        {
            get
            {
                return _providerID;
            }
            set
            {
                _providerID = value;
            }
        }
        
        private string _providerName;
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string ProviderName
        {
            get
            {
                return _providerName;
            }
            set
            {
                _providerName = value;
            }
        }
        
        private int _purchaseCostTypeID=int.MinValue;
        /// <summary>
        /// 采购费用类型ID
        /// </summary>
        public int PurchaseCostTypeID
        {
            get
            {
                return _purchaseCostTypeID;
            }
            set
            {
                _purchaseCostTypeID = value;
            }
        }
        
        private string _purchaseCostTypeName;
        /// <summary>
        /// 费用类型
        /// </summary>
        public string PurchaseCostTypeName
        {
            get
            {
                return _purchaseCostTypeName;
            }
            set
            {
                _purchaseCostTypeName = value;
            }
        }
        
        private int _actPsnID=int.MinValue;
        public int ActPsnID
        {
            get
            {
                return _actPsnID;
            }
            set
            {
                _actPsnID = value;
            }
        }
        
        private string _actPsnName;
        public string ActPsnName
        {
            get
            {
                return _actPsnName;
            }
            set
            {
                _actPsnName = value;
            }
        }
        
        private BossDateTime _actDate;
        public BossDateTime ActDate
        {
            get
            {
                return _actDate;
            }
            set
            {
                _actDate = value;
            }
        }
        
        /// <summary>
        /// No remaining amount is stored or computed: with ActMoney 500 and HavePayMoney 200, the
        /// 300 still open exists only if a caller subtracts, and if either is unset the subtraction
        /// works on double.MinValue and gives roughly ±1.8E+308.
        /// </summary>
        private double _actMoney=double.MinValue;
        /// <summary>
        /// 预付金额(数据冗余) 
        /// </summary>
        public double ActMoney
        {
            get
            {
                return _actMoney;
            }
            set
            {
                _actMoney = value;
            }
        }
        
        private double _havePayMoney=double.MinValue;
        /// <summary>
        /// 已付金额(数据冗余)，包括退款金额
        /// </summary>
        public double HavePayMoney
        {
            get
            {
                return _havePayMoney;
            }
            set
            {
                _havePayMoney = value;
            }
        }
        
        /// <summary>
        /// Stored as an int defaulting to int.MinValue; the setter accepts any int, whether or not
        /// it matches one of the stages named in the summary.
        /// </summary>
        private int _paymentProcess=int.MinValue;
        /// <summary>
        /// 支付进度，待进行:Preparatory，支付中:InPay，已支付：Pay,已退款：DrawBack
        /// </summary>
        public int PaymentProcess
        {
            get
            {
                return _paymentProcess;
            }
            set
            {
                _paymentProcess = value;
            }
        }

        /// <summary>
        /// Not derived from PaymentProcess: changing the code leaves this text untouched, so the
        /// two must be assigned together to stay consistent.
        /// </summary>
        private string _paymentProcessText;
        public string PaymentProcessText
        {
            get
            {
                return _paymentProcessText;
            }
            set
            {
                _paymentProcessText = value;
            }
        }
        
        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get
            {
                return _remark;
            }
            set
            {
                _remark = value;
            }
        }
        
        private BossDateTime _addTime;
        public BossDateTime AddTime
        {
            get
            {
                return _addTime;
            }
            set
            {
                _addTime = value;
            }
        }
        
        /// <summary>
        /// The audit fields are plain storage: nothing stamps AddTime, AddUserID or the Update
        /// fields automatically, and setting one never changes another.
        /// </summary>
        private int _addUserID=int.MinValue;
        public int AddUserID
        {
            get
            {
                return _addUserID;
            }
            set
            {
                _addUserID = value;
            }
        }

        private string _addUserName;
        public string AddUserName
        {
            get
            {
                return _addUserName;
            }
            set
            {
                _addUserName = value;
            }
        }

        private BossDateTime _updateTime;
        public BossDateTime UpdateTime
        {
            get
            {
                return _updateTime;
            }
            set
            {
                _updateTime = value;
            }
        }
        
        private int _updateUserID=int.MinValue;
        public int UpdateUserID
        {
            get
            {
                return _updateUserID;
            }
            set
            {
                _updateUserID = value;
            }
        }

        private string _updateUserName;
        public string UpdateUserName
        {
            get
            {
                return _updateUserName;
            }
            set
            {
                _updateUserName = value;
            }
        }

        /// <summary>
        /// A fresh instance reads int.MinValue here, and the class does not act on the flag at all.
        /// </summary>
        private int _isDel=int.MinValue;
        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDel
        {
            get
            {
                return _isDel;
            }
            set
            {
                _isDel = value;
            }
        }

        /// <summary>
        /// A record may carry both a purchase order and a sale order; nothing here requires one,
        /// forbids both or checks either.
        /// </summary>
        private int _saleOrderID=int.MinValue;
        /// <summary>
        /// 销售订单
        /// </summary>
        public int SaleOrderID
        {
            get
            {
                return _saleOrderID;
            }
            set
            {
                _saleOrderID = value;
            }
        }

        private string _saleOrderNo;
        public string SaleOrderNo
        {
            get
            {
                return _saleOrderNo;
            }
            set
            {
                _saleOrderNo = value;
            }
        }

        /// <summary>
        /// SaleOrderDate has no initializer, so it holds BossDateTime's default value until
        /// assigned, independent of ActDate.
        /// </summary>
        private BossDateTime _saleOrderDate;
        public BossDateTime SaleOrderDate
        {
            get
            {
                return _saleOrderDate;
            }
            set
            {
                _saleOrderDate = value;
            }
        }

        private int _saleOrderActPsnID=int.MinValue;
        public int SaleOrderActPsnID
        {
            get
            {
                return _saleOrderActPsnID;
            }
            set
            {
                _saleOrderActPsnID = value;
            }
        }

        private string _saleOrderActPsnName;
        public string SaleOrderActPsnName
        {
            get
            {
                return _saleOrderActPsnName;
            }
            set
            {
                _saleOrderActPsnName = value;
            }
        }

        /// <summary>
        /// MemberID, MemberNo and MemberName are separate fields with no lookup between them, so an
        /// ID change leaves the number and name as they were.
        /// </summary>
        private int _memberID=int.MinValue;
        public int MemberID
        {
            get
            {
                return _memberID;
            }
            set
            {
                _memberID = value;
            }
        }

        private string _memberNo;
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string MemberNo
        {
            get
            {
                return _memberNo;
            }
            set
            {
                _memberNo = value;
            }
        }

        private string _memberName;
        public string MemberName
        {
            get
            {
                return _memberName;
            }
            set
            {
                _memberName = value;
            }
        }

        private int _memberTypeID=int.MinValue;
        /// <summary>
        /// 会员类型
        /// </summary>
        public int MemberTypeID
        {
            get
            {
                return _memberTypeID;
            }
            set
            {
                _memberTypeID = value;
            }
        }

        /// <summary>
        /// Like the other name strings it starts null and is never filled from MemberTypeID.
        /// </summary>
        private string _memberTypeName;
        public string MemberTypeName
        {
            get
            {
                return _memberTypeName;
            }
            set
            {
                _memberTypeName = value;
            }
        }
        
        #endregion
    }
}
