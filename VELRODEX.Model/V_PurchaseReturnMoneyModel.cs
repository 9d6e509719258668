using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 采购退款
    /// 时间：2020/9/9 16:58:46
    /// </summary>
    [Serializable]
    public class V_PurchaseReturnMoneyModel
    {
        /// <summary>
        /// This refund record uses MinValue sentinels for its numbers and null for its strings. A
        /// record that was never filled reads as "unset" in every field.
        /// </summary>
        public V_PurchaseReturnMoneyModel() { }
        
        /// <summary>
        /// 主键
        /// </summary>
        private int _iD = System.Int32.MinValue;
        public int ID { get { return _iD; } set { _iD = value; } }
        /// <summary>
        /// 单据编号
        /// </summary>
        private string _fNo;
        public string FNo { get { return _fNo; } set { _fNo = value; } }
        /// <summary>
        /// 往来单位类型ID
        /// </summary>
        private int _providerTypeID = System.Int32.MinValue;
        /// <summary>
        /// ProviderTypeID is paired with ProviderTypeText as a number and its display text. Nothing
        /// in this class ties the two together.
        /// </summary>
        public int ProviderTypeID { get { return _providerTypeID; } set { _providerTypeID = value; } }
        /// <summary>
        /// 往来单位类型文本
        /// </summary>
        private string _providerTypeText;
        public string ProviderTypeText { get { return _providerTypeText; } set { _providerTypeText = value; } }
        /// <summary>
        /// 往来供应商ID
        /// </summary>
        private int _providerID = System.Int32.MinValue;
        public int ProviderID { get { return _providerID; } set { _providerID = value; } }
        /// <summary>
        /// 往来供应商编码
        /// </summary>
        private string _providerNo;
        public string ProviderNo { get { return _providerNo; } set { _providerNo = value; } }
        /// <summary>
        /// 往来供应商名称
        /// </summary>
        private string _providerName;
        public string ProviderName { get { return _providerName; } set { _providerName = value; } }
        /// <summary>
        /// 源单据ID
        /// </summary>
        private int _sourceBillID = System.Int32.MinValue;
        /// <summary>
        /// SourceBillID defaults to Int32.MinValue, while SourceBillNo defaults to null. Check both
        /// before using either one as a link.
        /// </summary>
        public int SourceBillID { get { return _sourceBillID; } set { _sourceBillID = value; } }
        /// <summary>
        /// 源单据编号
        /// </summary>
        private string _sourceBillNo;
        public string SourceBillNo { get { return _sourceBillNo; } set { _sourceBillNo = value; } }
        /// <summary>
        /// 款项类型
        /// </summary>
        private string _billType;
        public string BillType { get { return _billType; } set { _billType = value; } }
        /// <summary>
        /// 单据日期
        /// </summary>
        private BossDateTime _actDate;
        public BossDateTime ActDate { get { return _actDate; } set { _actDate = value; } }
        /// <summary>
        /// 实际单据人ID
        /// </summary>
        private int _actPsnID = System.Int32.MinValue;
        public int ActPsnID { get { return _actPsnID; } set { _actPsnID = value; } }
        /// <summary>
        /// 实际单据人名称
        /// </summary>
        private string _actPsnName;
        public string ActPsnName { get { return _actPsnName; } set { _actPsnName = value; } }
        /// <summary>
        /// 往来付款类型ID
        /// </summary>
        private int _payTypeID = System.Int32.MinValue;
        public int PayTypeID { get { return _payTypeID; } set { _payTypeID = value; } }
        /// <summary>
        /// 往来付款类型名称
        /// </summary>
        private string _payTypeName;
        public string PayTypeName { get { return _payTypeName; } set { _payTypeName = value; } }
        /// <summary>
        /// 往来银行账户ID
        /// </summary>
        private int _bankID = System.Int32.MinValue;
        /// <summary>
        /// BankID, BankName and BankAccount are three separate fields. Setting one does not fill
        /// the others.
        /// </summary>
        public int BankID { get { return _bankID; } set { _bankID = value; } }
        /// <summary>
        /// 往来银行账户名称
        /// </summary>
        private string _bankName;
        public string BankName { get { return _bankName; } set { _bankName = value; } }
        /// <summary>
        /// 往来银行账户
        /// </summary>
        private string _bankAccount;
        public string BankAccount { get { return _bankAccount; } set { _bankAccount = value; } }
        /// <summary>
        /// 退款金额
        /// </summary>
        private double _actMoney = System.Double.MinValue;
        /// <summary>
        /// ActMoney, AddMoney, MinusMoney and MoneyAmount are stored separately, and this class
        /// works out none of them from the others. Any rule that combines them lives outside this
        /// record, and each starts at Double.MinValue.
        /// </summary>
        public double ActMoney { get { return _actMoney; } set { _actMoney = value; } }
        /// <summary>
        /// 增加款项金额
        /// </summary>
        private double _addMoney = System.Double.MinValue;
        public double AddMoney { get { return _addMoney; } set { _addMoney = value; } }
        /// <summary>
        /// 冲减款项金额
        /// </summary>
        private double _minusMoney = System.Double.MinValue;
        public double MinusMoney { get { return _minusMoney; } set { _minusMoney = value; } }
        /// <summary>
        /// 金额总计
        /// </summary>
        private double _moneyAmount = System.Double.MinValue;
        /// <summary>
        /// MoneyAmount is only read and written here, never computed. If the inputs are still
        /// unset, a sum such as AddMoney - MinusMoney gives NaN, because MinValue - MinValue is 0
        /// only when both are equal finite values, and the result must not be trusted.
        /// </summary>
        public double MoneyAmount { get { return _moneyAmount; } set { _moneyAmount = value; } }
        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;
        public string Remark { get { return _remark; } set { _remark = value; } }
        /// <summary>
        /// 添加时间
        /// </summary>
        private BossDateTime _addTime;
        public BossDateTime AddTime { get { return _addTime; } set { _addTime = value; } }
        /// <summary>
        /// 添加用户ID
        /// </summary>
        private int _addUserID = System.Int32.MinValue;
        public int AddUserID { get { return _addUserID; } set { _addUserID = value; } }
        /// <summary>
        /// 添加用户名称
        /// </summary>
        private string _addUserName;
        public string AddUserName { get { return _addUserName; } set { _addUserName = value; } }
        /// <summary>
        /// 更新时间
        /// </summary>
        private BossDateTime _updateTime;
        public BossDateTime UpdateTime { get { return _updateTime; } set { _updateTime = value; } }
        /// <summary>
        /// 更新用户ID
        /// </summary>
        private int _updateUserID = System.Int32.MinValue;
        public int UpdateUserID { get { return _updateUserID; } set { _updateUserID = value; } }
        /// <summary>
        /// 更新用户名称
        /// </summary>
        private string _updateUserName;
        public string UpdateUserName { get { return _updateUserName; } set { _updateUserName = value; } }
        /// <summary>
        /// 是否已删除
        /// </summary>
        private int _isDel = System.Int32.MinValue;
        public int IsDel { get { return _isDel; } set { _isDel = value; } }
        /// <summary>
        /// 款项类型文本
        /// </summary>
        private string _billTypeText;
        /// <summary>
        /// BillTypeText sits next to the string BillType. Both start as null, and neither is filled
        /// from the other.
        /// </summary>
        public string BillTypeText { get { return _billTypeText; } set { _billTypeText = value; } }
        /// <summary>
        /// 采购订单ID
        /// </summary>
        private int _purchaseOrderID = System.Int32.MinValue;
        public int PurchaseOrderID { get { return _purchaseOrderID; } set { _purchaseOrderID = value; } }
        /// <summary>
        /// 采购订单编号
        /// </summary>
        private string _purchaseOrderNo;
        public string PurchaseOrderNo { get { return _purchaseOrderNo; } set { _purchaseOrderNo = value; } }
        /// <summary>
        /// 采购订单日期
        /// </summary>
        private BossDateTime _purchaseOrderDate;
        public BossDateTime PurchaseOrderDate { get { return _purchaseOrderDate; } set { _purchaseOrderDate = value; } }
        /// <summary>
        /// 采购订单经办人ID
        /// </summary>
        private int _purchaseOrderActPsnID = System.Int32.MinValue;
        public int PurchaseOrderActPsnID { get { return _purchaseOrderActPsnID; } set { _purchaseOrderActPsnID = value; } }
        /// <summary>
        /// 采购订单经办人名称
        /// </summary>
        private string _purchaseOrderActPsnName;
        public string PurchaseOrderActPsnName { get { return _purchaseOrderActPsnName; } set { _purchaseOrderActPsnName = value; } }
        /// <summary>
        /// 采购订单已收款金额
        /// </summary>
        private double _purchaseOrderPayMoney = System.Double.MinValue;
        /// <summary>
        /// PurchaseOrderPayMoney and PriceAmount start at Double.MinValue, like the other amounts.
        /// Check them before doing arithmetic.
        /// </summary>
        public double PurchaseOrderPayMoney { get { return _purchaseOrderPayMoney; } set { _purchaseOrderPayMoney = value; } }
        /// <summary>
        /// 合计金额
        /// </summary>
        private double _priceAmount = System.Double.MinValue;
        public double PriceAmount { get { return _priceAmount; } set { _priceAmount = value; } }
		/// <summary>
		/// The constants in F repeat the property names exactly. The declaration order here has to
		/// match AllFields.
		/// </summary>
		public struct F
		{
			/// <summary>
			/// 主键
			/// </summary>
			public const string ID= "ID";
			/// <summary>
			/// 单据编号
			/// </summary>
			public const string FNo= "FNo";
			/// <summary>
			/// 往来单位类型ID
			/// </summary>
			public const string ProviderTypeID= "ProviderTypeID";
			/// <summary>
			/// 往来单位类型文本
			/// </summary>
			public const string ProviderTypeText= "ProviderTypeText";
			/// <summary>
			/// 往来供应商ID
			/// </summary>
			public const string ProviderID= "ProviderID";
			/// <summary>
			/// 往来供应商编码
			/// </summary>
			public const string ProviderNo= "ProviderNo";
			/// <summary>
			/// 往来供应商名称
			/// </summary>
			public const string ProviderName= "ProviderName";
			/// <summary>
			/// 源单据ID
			/// </summary>
			public const string SourceBillID= "SourceBillID";
			/// <summary>
			/// 源单据编号
			/// </summary>
			public const string SourceBillNo= "SourceBillNo";
			/// <summary>
			/// 款项类型
			/// </summary>
			public const string BillType= "BillType";
			/// <summary>
			/// 单据日期
			/// </summary>
			public const string ActDate= "ActDate";
			/// <summary>
			/// 实际单据人ID
			/// </summary>
			public const string ActPsnID= "ActPsnID";
			/// <summary>
			/// 实际单据人名称
			/// </summary>
			public const string ActPsnName= "ActPsnName";
			/// <summary>
			/// 往来付款类型ID
			/// </summary>
			public const string PayTypeID= "PayTypeID";
			/// <summary>
			/// 往来付款类型名称
			/// </summary>
			public const string PayTypeName= "PayTypeName";
			/// <summary>
			/// 往来银行账户ID
			/// </summary>
			public const string BankID= "BankID";
			/// <summary>
			/// 往来银行账户名称
			/// </summary>
			public const string BankName= "BankName";
			/// <summary>
			/// 往来银行账户
			/// </summary>
			public const string BankAccount= "BankAccount";
			/// <summary>
			/// 退款金额
			/// </summary>
			public const string ActMoney= "ActMoney";
			/// <summary>
			/// 增加款项金额
			/// </summary>
			public const string AddMoney= "AddMoney";
			/// <summary>
			/// 冲减款项金额
			/// </summary>
			public const string MinusMoney= "MinusMoney";
			/// <summary>
			/// 金额总计
			/// </summary>
			public const string MoneyAmount= "MoneyAmount";
			/// <summary>
			/// 备注
			/// </summary>
			public const string Remark= "Remark";
			/// <summary>
			/// 添加时间
			/// </summary>
			public const string AddTime= "AddTime";
			/// <summary>
			/// 添加用户ID
			/// </summary>
			public const string AddUserID= "AddUserID";
			/// <summary>
			/// 添加用户名称
			/// </summary>
			public const string AddUserName= "AddUserName";
			/// <summary>
			/// 更新时间
			/// </summary>
			public const string UpdateTime= "UpdateTime";
			/// <summary>
			/// 更新用户ID
			/// </summary>
			public const string UpdateUserID= "UpdateUserID";
			/// <summary>
			/// 更新用户名称
			/// </summary>
			public const string UpdateUserName= "UpdateUserName";
			/// <summary>
			/// 是否已删除
			/// </summary>
			public const string IsDel= "IsDel";
			/// <summary>
			/// 款项类型文本
			/// </summary>
			public const string BillTypeText= "BillTypeText";
			/// <summary>
			/// 采购订单ID
			/// </summary>
			public const string PurchaseOrderID= "PurchaseOrderID";
			/// <summary>
			/// 采购订单编号
			/// </summary>
			public const string PurchaseOrderNo= "PurchaseOrderNo";
			/// <summary>
			/// 采购订单日期
			/// </summary>
			public const string PurchaseOrderDate= "PurchaseOrderDate";
			/// <summary>
			/// 采购订单经办人ID
			/// </summary>
			public const string PurchaseOrderActPsnID= "PurchaseOrderActPsnID";
			/// <summary>
			/// 采购订单经办人名称
			/// </summary>
			public const string PurchaseOrderActPsnName= "PurchaseOrderActPsnName";
			/// <summary>
			/// 采购订单已收款金额
			/// </summary>
			public const string PurchaseOrderPayMoney= "PurchaseOrderPayMoney";
			/// <summary>
			/// 合计金额
			/// </summary>
			public const string PriceAmount= "PriceAmount";
			/// <summary>
			/// AllFields lists all 38 columns in property order, each bracketed. BillTypeText and
			/// the purchase order columns come after IsDel, matching where their properties are
			/// declared.
			/// </summary>
			public const string AllFields="[ID],[FNo],[ProviderTypeID],[ProviderTypeText],[ProviderID],[ProviderNo],[ProviderName],[SourceBillID],[SourceBillNo],[BillType],[ActDate],[ActPsnID],[ActPsnName],[PayTypeID],[PayTypeName],[BankID],[BankName],[BankAccount],[ActMoney],[AddMoney],[MinusMoney],[MoneyAmount],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[BillTypeText],[PurchaseOrderID],[PurchaseOrderNo],[PurchaseOrderDate],[PurchaseOrderActPsnID],[PurchaseOrderActPsnName],[PurchaseOrderPayMoney],[PriceAmount]";
		}
    }
}
