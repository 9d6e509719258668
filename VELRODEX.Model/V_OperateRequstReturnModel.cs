using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 操作型调拨出库单(交付单)
    /// 时间：2020/8/22 9:42:45
    /// </summary>
    [Serializable]
    public class V_OperateRequstReturnModel
    {
        /// <summary>
        /// Every int and double field starts at its type's MinValue and every string at null, so a
        /// freshly built record can be told apart from one filled from a row. Treat those values as
        /// "not set", not as real data.
        /// </summary>
        public V_OperateRequstReturnModel() { }
        
        /// <summary>
        /// 主键
        /// </summary>
        private int _iD = System.Int32.MinValue;
        /// <summary>
        /// ID starts at Int32.MinValue (-2147483648), never at zero. A check for "not loaded" has
        /// to compare against MinValue, because zero can still be a real key.
        /// </summary>
        public int ID { get { return _iD; } set { _iD = value; } }
        /// <summary>
        /// 来源单据ID
        /// </summary>
        private int _sourceBillID = System.Int32.MinValue;
        public int SourceBillID { get { return _sourceBillID; } set { _sourceBillID = value; } }
        /// <summary>
        /// 单据编号
        /// </summary>
        private string _fNo;
        public string FNo { get { return _fNo; } set { _fNo = value; } }
        /// <summary>
        /// 单据日期
        /// </summary>
        private BossDateTime _actDate;
        /// <summary>
        /// No default is assigned to the BossDateTime fields here, so ActDate holds whatever that
        /// type's default is until it is set.
        /// </summary>
        public BossDateTime ActDate { get { return _actDate; } set { _actDate = value; } }
        /// <summary>
        /// 单据经办人ID
        /// </summary>
        private int _actPsnID = System.Int32.MinValue;
        public int ActPsnID { get { return _actPsnID; } set { _actPsnID = value; } }
        /// <summary>
        /// 单据经办人名称
        /// </summary>
        private string _actPsnName;
        public string ActPsnName { get { return _actPsnName; } set { _actPsnName = value; } }
        /// <summary>
        /// 往来供应商ID
        /// </summary>
        private int _providerID = System.Int32.MinValue;
        public int ProviderID { get { return _providerID; } set { _providerID = value; } }
        /// <summary>
        /// 往来供应商名称
        /// </summary>
        private string _providerName;
        public string ProviderName { get { return _providerName; } set { _providerName = value; } }
        /// <summary>
        /// 往来付款类型ID
        /// </summary>
        private int _payTypeID = System.Int32.MinValue;
        public int PayTypeID { get { return _payTypeID; } set { _payTypeID = value; } }
        /// <summary>
        /// 往来付款类型文本
        /// </summary>
        private string _payTypeText;
        public string PayTypeText { get { return _payTypeText; } set { _payTypeText = value; } }
        /// <summary>
        /// 联系人
        /// </summary>
        private string _contactPsn;
        public string ContactPsn { get { return _contactPsn; } set { _contactPsn = value; } }
        /// <summary>
        /// 联系方式
        /// </summary>
        private string _contactType;
        public string ContactType { get { return _contactType; } set { _contactType = value; } }
        /// <summary>
        /// 送货方式
        /// </summary>
        private string _deliveryType;
        public string DeliveryType { get { return _deliveryType; } set { _deliveryType = value; } }
        /// <summary>
        /// 送货地址
        /// </summary>
        private string _deliveryAddress;
        public string DeliveryAddress { get { return _deliveryAddress; } set { _deliveryAddress = value; } }
        /// <summary>
        /// 款项类型
        /// </summary>
        private string _billType;
        public string BillType { get { return _billType; } set { _billType = value; } }
        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;
        public string Remark { get { return _remark; } set { _remark = value; } }
        /// <summary>
        /// 总金额
        /// </summary>
        private double _totalMoney = System.Double.MinValue;
        /// <summary>
        /// Money fields start at Double.MinValue, about -1.797e308. Adding the unset value into a
        /// total swamps it: MinValue + 500.0 still prints as MinValue. Adding two unset values
        /// gives negative infinity.
        /// </summary>
        public double TotalMoney { get { return _totalMoney; } set { _totalMoney = value; } }
        /// <summary>
        /// 入库金额
        /// </summary>
        private double _inStockMoney = System.Double.MinValue;
        public double InStockMoney { get { return _inStockMoney; } set { _inStockMoney = value; } }
        /// <summary>
        /// 已付金额
        /// </summary>
        private double _havePayMoney = System.Double.MinValue;
        /// <summary>
        /// HavePayMoney has the same unset default as TotalMoney and InStockMoney. Check each one
        /// before doing arithmetic between them.
        /// </summary>
        public double HavePayMoney { get { return _havePayMoney; } set { _havePayMoney = value; } }
        /// <summary>
        /// 入库处理ID
        /// </summary>
        private int _inStockProcess = System.Int32.MinValue;
        /// <summary>
        /// InStockProcess is held both as a number and as a separate display text in
        /// InStockProcessText. This class keeps nothing in step between the two, so whoever fills
        /// one has to fill the other.
        /// </summary>
        public int InStockProcess { get { return _inStockProcess; } set { _inStockProcess = value; } }
        /// <summary>
        /// 入库处理文本
        /// </summary>
        private string _inStockProcessText;
        public string InStockProcessText { get { return _inStockProcessText; } set { _inStockProcessText = value; } }
        /// <summary>
        /// 付款处理ID
        /// </summary>
        private int _paymentProcess = System.Int32.MinValue;
        /// <summary>
        /// PaymentProcess and PaymentProcessText are paired in the same way as the inbound
        /// processing pair. Setting one leaves the other unchanged.
        /// </summary>
        public int PaymentProcess { get { return _paymentProcess; } set { _paymentProcess = value; } }
        /// <summary>
        /// 付款处理文本
        /// </summary>
        private string _paymentProcessText;
        public string PaymentProcessText { get { return _paymentProcessText; } set { _paymentProcessText = value; } }
        /// <summary>
        /// 是否已结案ID
        /// </summary>
        private int _isClose = System.Int32.MinValue;
        /// <summary>
        /// IsClose is an int, not a bool. It starts at Int32.MinValue, so "not set" is a third
        /// state beside whatever values mark open and closed.
        /// </summary>
        public int IsClose { get { return _isClose; } set { _isClose = value; } }
        /// <summary>
        /// 是否已结案文本
        /// </summary>
        private string _isCloseText;
        public string IsCloseText { get { return _isCloseText; } set { _isCloseText = value; } }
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
        /// <summary>
        /// IsDel starts at Int32.MinValue, not zero. A filter built from an untouched record would
        /// therefore match neither the deleted nor the live rows.
        /// </summary>
        public int IsDel { get { return _isDel; } set { _isDel = value; } }
        /// <summary>
        /// 用料单位人员ID
        /// </summary>
        private int _usePsnID = System.Int32.MinValue;
        public int UsePsnID { get { return _usePsnID; } set { _usePsnID = value; } }
        /// <summary>
        /// 用料单位人员名称
        /// </summary>
        private string _usePsnName;
        public string UsePsnName { get { return _usePsnName; } set { _usePsnName = value; } }
        /// <summary>
        /// 申请单位人员ID
        /// </summary>
        private int _requstPsnID = System.Int32.MinValue;
        public int RequstPsnID { get { return _requstPsnID; } set { _requstPsnID = value; } }
        /// <summary>
        /// 申请单位人员名称
        /// </summary>
        private string _requstPsnName;
        public string RequstPsnName { get { return _requstPsnName; } set { _requstPsnName = value; } }
        /// <summary>
        /// 调拨出库单编号
        /// </summary>
        private string _outStockNo;
        public string OutStockNo { get { return _outStockNo; } set { _outStockNo = value; } }
        /// <summary>
        /// 调拨出库单日期
        /// </summary>
        private string _outStockDate;
        /// <summary>
        /// OutStockDate is typed string here, unlike ActDate, AddTime and UpdateTime. Whatever
        /// reads it gets text with no date parsing or checking.
        /// </summary>
        public string OutStockDate { get { return _outStockDate; } set { _outStockDate = value; } }
        /// <summary>
        /// 调拨申请单编号
        /// </summary>
        private string _requstNo;
        public string RequstNo { get { return _requstNo; } set { _requstNo = value; } }
        /// <summary>
        /// 调拨申请单ID
        /// </summary>
        private string _requstID;
        /// <summary>
        /// RequstID is a string, even though the other ID members of this class are ints. Comparing
        /// it with an int key needs an explicit conversion.
        /// </summary>
        public string RequstID { get { return _requstID; } set { _requstID = value; } }
		/// <summary>
		/// F holds the column names as compile-time constants. Each value is the same as its
		/// property name, so renaming a property means renaming its constant and its entry in
		/// AllFields too.
		/// </summary>
		public struct F
		{
			/// <summary>
			/// 主键
			/// </summary>
			public const string ID= "ID";
			/// <summary>
			/// 来源单据ID
			/// </summary>
			public const string SourceBillID= "SourceBillID";
			/// <summary>
			/// 单据编号
			/// </summary>
			public const string FNo= "FNo";
			/// <summary>
			/// 单据日期
			/// </summary>
			public const string ActDate= "ActDate";
			/// <summary>
			/// 单据经办人ID
			/// </summary>
			public const string ActPsnID= "ActPsnID";
			/// <summary>
			/// 单据经办人名称
			/// </summary>
			public const string ActPsnName= "ActPsnName";
			/// <summary>
			/// 往来供应商ID
			/// </summary>
			public const string ProviderID= "ProviderID";
			/// <summary>
			/// 往来供应商名称
			/// </summary>
			public const string ProviderName= "ProviderName";
			/// <summary>
			/// 往来付款类型ID
			/// </summary>
			public const string PayTypeID= "PayTypeID";
			/// <summary>
			/// 往来付款类型文本
			/// </summary>
			public const string PayTypeText= "PayTypeText";
			/// <summary>
			/// 联系人
			/// </summary>
			public const string ContactPsn= "ContactPsn";
			/// <summary>
			/// 联系方式
			/// </summary>
			public const string ContactType= "ContactType";
			/// <summary>
			/// 送货方式
			/// </summary>
			public const string DeliveryType= "DeliveryType";
			/// <summary>
			/// 送货地址
			/// </summary>
			public const string DeliveryAddress= "DeliveryAddress";
			/// <summary>
			/// 款项类型
			/// </summary>
			public const string BillType= "BillType";
			/// <summary>
			/// 备注
			/// </summary>
			public const string Remark= "Remark";
			/// <summary>
			/// 总金额
			/// </summary>
			public const string TotalMoney= "TotalMoney";
			/// <summary>
			/// 入库金额
			/// </summary>
			public const string InStockMoney= "InStockMoney";
			/// <summary>
			/// 已付金额
			/// </summary>
			public const string HavePayMoney= "HavePayMoney";
			/// <summary>
			/// 入库处理ID
			/// </summary>
			public const string InStockProcess= "InStockProcess";
			/// <summary>
			/// 入库处理文本
			/// </summary>
			public const string InStockProcessText= "InStockProcessText";
			/// <summary>
			/// 付款处理ID
			/// </summary>
			public const string PaymentProcess= "PaymentProcess";
			/// <summary>
			/// 付款处理文本
			/// </summary>
			public const string PaymentProcessText= "PaymentProcessText";
			/// <summary>
			/// 是否已结案ID
			/// </summary>
			public const string IsClose= "IsClose";
			/// <summary>
			/// 是否已结案文本
			/// </summary>
			public const string IsCloseText= "IsCloseText";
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
			/// 用料单位人员ID
			/// </summary>
			public const string UsePsnID= "UsePsnID";
			/// <summary>
			/// 用料单位人员名称
			/// </summary>
			public const string UsePsnName= "UsePsnName";
			/// <summary>
			/// 申请单位人员ID
			/// </summary>
			public const string RequstPsnID= "RequstPsnID";
			/// <summary>
			/// 申请单位人员名称
			/// </summary>
			public const string RequstPsnName= "RequstPsnName";
			/// <summary>
			/// 调拨出库单编号
			/// </summary>
			public const string OutStockNo= "OutStockNo";
			/// <summary>
			/// 调拨出库单日期
			/// </summary>
			public const string OutStockDate= "OutStockDate";
			/// <summary>
			/// 调拨申请单编号
			/// </summary>
			public const string RequstNo= "RequstNo";
			/// <summary>
			/// 调拨申请单ID
			/// </summary>
			public const string RequstID= "RequstID";
			/// <summary>
			/// AllFields lists every column in the same order as the properties above, each name in
			/// square brackets so it can go straight into a SELECT. With 40 columns, adding or
			/// removing a property without editing this string leaves queries and the record out of
			/// step.
			/// </summary>
			public const string AllFields="[ID],[SourceBillID],[FNo],[ActDate],[ActPsnID],[ActPsnName],[ProviderID],[ProviderName],[PayTypeID],[PayTypeText],[ContactPsn],[ContactType],[DeliveryType],[DeliveryAddress],[BillType],[Remark],[TotalMoney],[InStockMoney],[HavePayMoney],[InStockProcess],[InStockProcessText],[PaymentProcess],[PaymentProcessText],[IsClose],[IsCloseText],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[UsePsnID],[UsePsnName],[RequstPsnID],[RequstPsnName],[OutStockNo],[OutStockDate],[RequstNo],[RequstID]";
		}
    }
}
