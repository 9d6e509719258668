using System;
using VELRODEX.Core.ControlLib.DateTimeEx;
namespace VELRODEX.Model
{
	/// <summary>
	/// V_ChangeStock:实体类
	/// </summary>
	[Serializable]
	public class V_ChangeStockModel
	{
		/// <summary>
		/// Construction sets nothing further. Each int and double field starts at its type's
		/// minimum value and each string at null.
		/// </summary>
		public V_ChangeStockModel()
		{}
		#region 字段属性
		/// <summary>
		/// Column names of the V_ChangeStock view. Each constant's value equals its own name.
		/// </summary>
		public struct F
		{
			public const string ID="ID";
			public const string SourceBillID="SourceBillID";
			public const string FNo="FNo";
			public const string ActDate="ActDate";
			public const string ActPsnID="ActPsnID";
			public const string ActPsnName="ActPsnName";
			public const string ProviderID="ProviderID";
			public const string ProviderName="ProviderName";
			public const string PayTypeID="PayTypeID";
			public const string PayTypeText="PayTypeText";
			public const string ContactPsn="ContactPsn";
			public const string ContactType="ContactType";
			public const string DeliveryType="DeliveryType";
			public const string DeliveryAddress="DeliveryAddress";
			public const string BillType="BillType";
			public const string Remark="Remark";
			public const string TotalMoney="TotalMoney";
			public const string InStockMoney="InStockMoney";
			public const string HavePayMoney="HavePayMoney";
			public const string InStockProcess="InStockProcess";
			public const string InStockProcessText="InStockProcessText";
			public const string PaymentProcess="PaymentProcess";
			public const string PaymentProcessText="PaymentProcessText";
			public const string IsClose="IsClose";
			public const string AddTime="AddTime";
			public const string AddUserID="AddUserID";
			public const string AddUserName="AddUserName";
			public const string UpdateTime="UpdateTime";
			public const string UpdateUserID="UpdateUserID";
			public const string UpdateUserName="UpdateUserName";
			public const string IsDel="IsDel";
			public const string OutStockID="OutStockID";
			public const string InStockID="InStockID";
			public const string OutStockName="OutStockName";
			public const string InStockName="InStockName";
            /// <summary>
            /// Holds the same columns as the constants above, in the same order. Keep it in step
            /// with them whenever a column is added or removed.
            /// </summary>
            public const string AllFields = "[ID],[SourceBillID],[FNo],[ActDate],[ActPsnID],[ActPsnName],[ProviderID],[ProviderName],[PayTypeID],[PayTypeText],[ContactPsn],[ContactType],[DeliveryType],[DeliveryAddress],[BillType],[Remark],[TotalMoney],[InStockMoney],[HavePayMoney],[InStockProcess],[InStockProcessText],[PaymentProcess],[PaymentProcessText],[IsClose],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[OutStockID],[InStockID],[OutStockName],[InStockName]";
		}
		#endregion
		
		#region 字段定义
		
		/// <summary>
		/// 主键ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _iD=Int32.MinValue;
		/// <summary>
		/// 主键ID
		/// </summary>
		public int ID
		{
			set{ _iD=value;}
			get{return _iD;}
		}
		
		/// <summary>
		/// 原单据ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _sourceBillID=Int32.MinValue;
		/// <summary>
		/// 原单据ID
		/// </summary>
		public int SourceBillID
		{
			// Int32.MinValue means no source bill has been assigned.
			set{ _sourceBillID=value;}
			get{return _sourceBillID;}
		}
		
		/// <summary>
		/// 单据号
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _fNo;
		/// <summary>
		/// 单据号
		/// </summary>
		public string FNo
		{
			set{ _fNo=value;}
			get{return _fNo;}
		}
		
		/// <summary>
		/// 业务日期
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private BossDateTime _actDate;
		/// <summary>
		/// 业务日期
		/// </summary>
		public BossDateTime ActDate
		{
			// This BossDateTime field has no initializer, so until it is set it holds that type's
			// default, not a minimum-value marker.
			set{ _actDate=value;}
			get{return _actDate;}
		}
		
		/// <summary>
		/// 业务员ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _actPsnID=Int32.MinValue;
		/// <summary>
		/// 业务员ID
		/// </summary>
		public int ActPsnID
		{
			set{ _actPsnID=value;}
			get{return _actPsnID;}
		}
		
		/// <summary>
		/// 业务员
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _actPsnName;
		/// <summary>
		/// 业务员
		/// </summary>
		public string ActPsnName
		{
			set{ _actPsnName=value;}
			get{return _actPsnName;}
		}
		
		/// <summary>
		/// 供应商ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _providerID=Int32.MinValue;
		/// <summary>
		/// 供应商ID
		/// </summary>
		public int ProviderID
		{
			set{ _providerID=value;}
			get{return _providerID;}
		}
		
		/// <summary>
		/// 供应商
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _providerName;
		/// <summary>
		/// 供应商
		/// </summary>
		public string ProviderName
		{
			set{ _providerName=value;}
			get{return _providerName;}
		}
		
		/// <summary>
		/// 付款方式ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _payTypeID=Int32.MinValue;
		/// <summary>
		/// 付款方式ID
		/// </summary>
		public int PayTypeID
		{
			set{ _payTypeID=value;}
			get{return _payTypeID;}
		}
		
		/// <summary>
		/// 付款方式
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _payTypeText;
		/// <summary>
		/// 付款方式
		/// </summary>
		public string PayTypeText
		{
			set{ _payTypeText=value;}
			get{return _payTypeText;}
		}
		
		/// <summary>
		/// 联系人
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _contactPsn;
		/// <summary>
		/// 联系人
		/// </summary>
		public string ContactPsn
		{
			set{ _contactPsn=value;}
			get{return _contactPsn;}
		}
		
		/// <summary>
		/// 联系方式
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _contactType;
		/// <summary>
		/// 联系方式
		/// </summary>
		public string ContactType
		{
			set{ _contactType=value;}
			get{return _contactType;}
		}
		
		/// <summary>
		/// 配送方式
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _deliveryType;
		/// <summary>
		/// 配送方式
		/// </summary>
		public string DeliveryType
		{
			set{ _deliveryType=value;}
			get{return _deliveryType;}
		}
		
		/// <summary>
		/// 运输地址
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _deliveryAddress;
		/// <summary>
		/// 运输地址
		/// </summary>
		public string DeliveryAddress
		{
			set{ _deliveryAddress=value;}
			get{return _deliveryAddress;}
		}
		
		/// <summary>
		/// 单据类型(AO、AI、AM)
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _billType;
		/// <summary>
		/// 单据类型(AO、AI、AM)
		/// </summary>
		public string BillType
		{
			set{ _billType=value;}
			get{return _billType;}
		}
		
		/// <summary>
		/// 备注
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _remark;
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		
		/// <summary>
		/// 订单总额
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private double _totalMoney=Double.MinValue;
		/// <summary>
		/// 订单总额
		/// </summary>
		public double TotalMoney
		{
			// TotalMoney, InStockMoney and HavePayMoney are independent stored values. None is
			// computed from another or from the detail lines.
			set{ _totalMoney=value;}
			get{return _totalMoney;}
		}

        /// <summary>
		/// 入库金额
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private double _inStockMoney=Double.MinValue;
		/// <summary>
		/// 入库金额
		/// </summary>
		public double InStockMoney
		{
			set{ _inStockMoney=value;}
			get{return _inStockMoney;}
		}
		
		/// <summary>
		/// 已付金额
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private double _havePayMoney=Double.MinValue;
		/// <summary>
		/// 已付金额
		/// </summary>
		public double HavePayMoney
		{
			set{ _havePayMoney=value;}
			get{return _havePayMoney;}
		}
		
		/// <summary>
		/// 入库进度
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _inStockProcess=Int32.MinValue;
		/// <summary>
		/// 入库进度
		/// </summary>
		public int InStockProcess
		{
			// Each progress code and its text are stored separately, and setting one does not
			// update the other.
			set{ _inStockProcess=value;}
			get{return _inStockProcess;}
		}
		
		/// <summary>
		/// 入库进度
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _inStockProcessText;
		/// <summary>
		/// 入库进度
		/// </summary>
		public string InStockProcessText
		{
			set{ _inStockProcessText=value;}
			get{return _inStockProcessText;}
		}
		
		/// <summary>
		/// 付款进度
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _paymentProcess=Int32.MinValue;
		/// <summary>
		/// 付款进度
		/// </summary>
		public int PaymentProcess
		{
			set{ _paymentProcess=value;}
			get{return _paymentProcess;}
		}
		
		/// <summary>
		/// 付款进度
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _paymentProcessText;
		/// <summary>
		/// 付款进度
		/// </summary>
		public string PaymentProcessText
		{
			set{ _paymentProcessText=value;}
			get{return _paymentProcessText;}
		}
		
		/// <summary>
		/// 是否关闭(关闭后不能修改或入库)
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _isClose=Int32.MinValue;
		/// <summary>
		/// 是否关闭(关闭后不能修改或入库)
		/// </summary>
		public int IsClose
		{
			// The existing comment says a closed bill cannot be edited or received into stock, but
			// this record does not enforce that. The setter stores any int, and Int32.MinValue
			// means the value was never set.
			set{ _isClose=value;}
			get{return _isClose;}
		}
		
		/// <summary>
		/// 添加时间
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private BossDateTime _addTime;
		/// <summary>
		/// 添加时间
		/// </summary>
		public BossDateTime AddTime
		{
			set{ _addTime=value;}
			get{return _addTime;}
		}
		
		/// <summary>
		/// 添加人ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _addUserID=Int32.MinValue;
		/// <summary>
		/// 添加人ID
		/// </summary>
		public int AddUserID
		{
			set{ _addUserID=value;}
			get{return _addUserID;}
		}
		
		/// <summary>
		/// 添加人
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _addUserName;
		/// <summary>
		/// 添加人
		/// </summary>
		public string AddUserName
		{
			set{ _addUserName=value;}
			get{return _addUserName;}
		}
		
		/// <summary>
		/// 修改时间
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private BossDateTime _updateTime;
		/// <summary>
		/// 修改时间
		/// </summary>
		public BossDateTime UpdateTime
		{
			set{ _updateTime=value;}
			get{return _updateTime;}
		}
		
		/// <summary>
		/// 修改人ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _updateUserID=Int32.MinValue;
		/// <summary>
		/// 修改人ID
		/// </summary>
		public int UpdateUserID
		{
			set{ _updateUserID=value;}
			get{return _updateUserID;}
		}
		
		/// <summary>
		/// 修改人
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _updateUserName;
		/// <summary>
		/// 修改人
		/// </summary>
		public string UpdateUserName
		{
			set{ _updateUserName=value;}
			get{return _updateUserName;}
		}
		
		/// <summary>
		/// 是否删除
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _isDel=Int32.MinValue;
		/// <summary>
		/// 是否删除
		/// </summary>
		public int IsDel
		{
			// Int32.MinValue means the IsDel flag was never set, and it is neither 0 nor 1.
			set{ _isDel=value;}
			get{return _isDel;}
		}
		
		/// <summary>
		/// 出库货仓库ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _outStockID=Int32.MinValue;
		/// <summary>
		/// 出库货仓库ID
		/// </summary>
		public int OutStockID
		{
			// OutStockID and InStockID are not checked against each other here, so both may hold
			// the same warehouse ID.
			set{ _outStockID=value;}
			get{return _outStockID;}
		}
		
		/// <summary>
		/// 入库仓库ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _inStockID=Int32.MinValue;
		/// <summary>
		/// 入库仓库ID
		/// </summary>
		public int InStockID
		{
			set{ _inStockID=value;}
			get{return _inStockID;}
		}
		
		/// <summary>
		/// 出库仓库
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _outStockName;
		/// <summary>
		/// 出库仓库
		/// </summary>
		public string OutStockName
		{
			set{ _outStockName=value;}
			get{return _outStockName;}
		}
		
		/// <summary>
		/// 入库仓库
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _inStockName;
		/// <summary>
		/// 入库仓库
		/// </summary>
		public string InStockName
		{
			set{ _inStockName=value;}
			get{return _inStockName;}
		}
        #endregion

    }
}
