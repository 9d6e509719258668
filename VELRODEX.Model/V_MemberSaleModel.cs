/*
 * Holds one member sales order as a serializable data object. The nested F struct names its
 * columns, and each column has a private field with a plain get/set property. It covers the price,
 * discount and payment amounts, fulfilment progress stored as int codes with separate text
 * columns, and audit fields. No property computes, validates or links to another, so every amount
 * and status pair must be filled in and kept consistent by the code that builds the row. Numeric
 * fields start at a MinValue marker so an unassigned column can be told apart from zero.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// 销售单 实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class V_MemberSaleModel
	{
		#region Model Methods

		/// <summary>
		/// Its constants match the property names one for one and are inlined into callers at
		/// compile time. A rename touches the constant, the property, AllFields and all referencing
		/// assemblies.
		/// </summary>
		public struct F
		{
			public const string SaleOrderMoney = "SaleOrderMoney";
			public const string ID = "ID";
			public const string SourceBillID = "SourceBillID";
			public const string BillType = "BillType";
			public const string FNo = "FNo";
			public const string ActDate = "ActDate";
			public const string ActPsnID = "ActPsnID";
			public const string ActPsnName = "ActPsnName";
			public const string MemberID = "MemberID";
			public const string MemberNo = "MemberNo";
			public const string MemberName = "MemberName";
			public const string MemberTypeID = "MemberTypeID";
			public const string MemberTypeName = "MemberTypeName";
			public const string PriceAmount = "PriceAmount";
			public const string DiscountRate = "DiscountRate";
			public const string PremiumMoney = "PremiumMoney";
			public const string FinalMoney = "FinalMoney";
			public const string HavePayMoney = "HavePayMoney";
			public const string OutStockMoney = "OutStockMoney";
			public const string Remark = "Remark";
			public const string PaymentProcess = "PaymentProcess";
			public const string PaymentProcessText = "PaymentProcessText";
			public const string OutStockProcess = "OutStockProcess";
			public const string OutStockProcessText = "OutStockProcessText";
			public const string IsClose = "IsClose";
			public const string IsCloseText = "IsCloseText";
			public const string AddTime = "AddTime";
			public const string AddUserID = "AddUserID";
			public const string AddUserName = "AddUserName";
			public const string UpdateTime = "UpdateTime";
			public const string UpdateUserID = "UpdateUserID";
			public const string UpdateUserName = "UpdateUserName";
			public const string IsDel = "IsDel";
			/// <summary>
			/// Holds all 33 column names, bracket-delimited and comma-separated, in the same order
			/// as the constants. SaleOrderMoney is listed first, ahead of ID.
			/// </summary>
			public const string AllFields = "[SaleOrderMoney],[ID],[SourceBillID],[BillType],[FNo],[ActDate],[ActPsnID],[ActPsnName],[MemberID],[MemberNo],[MemberName],[MemberTypeID],[MemberTypeName],[PriceAmount],[DiscountRate],[PremiumMoney],[FinalMoney],[HavePayMoney],[OutStockMoney],[Remark],[PaymentProcess],[PaymentProcessText],[OutStockProcess],[OutStockProcessText],[IsClose],[IsCloseText],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
		}
		#endregion

		#region Model

		/// <summary>
		/// Most int and double fields start at int.MinValue or double.MinValue, so a column that
		/// was never loaded does not read as 0.
		/// </summary>
		private double _saleOrderMoney=double.MinValue;
		private int _iD=int.MinValue;
		private int _sourceBillID=int.MinValue;
		/// <summary>
		/// String fields read as null until set.
		/// </summary>
		private string _billType;
		private string _fNo;
		/// <summary>
		/// BossDateTime fields keep their type's default until assigned. Nothing here fills in a
		/// date.
		/// </summary>
		private BossDateTime _actDate;
		private int _actPsnID=int.MinValue;
		private string _actPsnName;
		private int _memberID=int.MinValue;
		private string _memberNo;
		private string _memberName;
		private int _memberTypeID=int.MinValue;
		private string _memberTypeName;
		private double _priceAmount=double.MinValue;
		private double _discountRate=Int64.MinValue;
		private double _premiumMoney=double.MinValue;
		private double _finalMoney=double.MinValue;
		private double _havePayMoney=double.MinValue;
		private double _outStockMoney=double.MinValue;
		private string _remark;
		private int _paymentProcess=int.MinValue;
		private string _paymentProcessText;
		private int _outStockProcess=int.MinValue;
		private string _outStockProcessText;
		private int _isClose=int.MinValue;
		private string _isCloseText;
		private BossDateTime _addTime;
		private int _addUserID=int.MinValue;
		private string _addUserName;
		private BossDateTime _updateTime;
		private int _updateUserID=int.MinValue;
		private string _updateUserName;
		private int _isDel=int.MinValue;

		/// <summary>
		/// 销售净额（售价-折扣差）
		/// </summary>
		public double SaleOrderMoney
		{
			// Stored as given. It is not derived from PriceAmount and PremiumMoney, so changing
			// either of those leaves this value unchanged.
			set{ _saleOrderMoney=value;}
			get{return _saleOrderMoney;}
		}
		/// <summary>
		/// Order key. It reads int.MinValue when it was never assigned.
		/// </summary>
		public int ID
		{
			set{ _iD=value;}
			get{return _iD;}
		}
		/// <summary>
		/// 来源单据ID
		/// </summary>
		public int SourceBillID
		{
			set{ _sourceBillID=value;}
			get{return _sourceBillID;}
		}
		/// <summary>
		/// 单据类型编码（来源单据类型实体类名）
		/// </summary>
		public string BillType
		{
			set{ _billType=value;}
			get{return _billType;}
		}
		/// <summary>
		/// 备用订单编码
		/// </summary>
		public string FNo
		{
			set{ _fNo=value;}
			get{return _fNo;}
		}
		/// <summary>
		/// 业务日期
		/// </summary>
		public BossDateTime ActDate
		{
			set{ _actDate=value;}
			get{return _actDate;}
		}
		/// <summary>
		/// 业务员ID
		/// </summary>
		public int ActPsnID
		{
			set{ _actPsnID=value;}
			get{return _actPsnID;}
		}
		/// <summary>
		/// 业务员名称
		/// </summary>
		public string ActPsnName
		{
			set{ _actPsnName=value;}
			get{return _actPsnName;}
		}
		/// <summary>
		/// 关联会员ID，即[FIeld_011]
		/// </summary>
		public int MemberID
		{
			set{ _memberID=value;}
			get{return _memberID;}
		}
		/// <summary>
		/// 关联会员编号
		/// </summary>
		public string MemberNo
		{
			set{ _memberNo=value;}
			get{return _memberNo;}
		}
		/// <summary>
		/// 关联会员名称
		/// </summary>
		public string MemberName
		{
			set{ _memberName=value;}
			get{return _memberName;}
		}
		/// <summary>
		/// 关联会员类型ID,即[FIeld_005]
		/// </summary>
		public int MemberTypeID
		{
			set{ _memberTypeID=value;}
			get{return _memberTypeID;}
		}
		/// <summary>
		/// 关联会员类型,即[FIeld_005]
		/// </summary>
		public string MemberTypeName
		{
			set{ _memberTypeName=value;}
			get{return _memberTypeName;}
		}
		/// <summary>
		/// 总售价=sum（数量*零售价）
		/// </summary>
		public double PriceAmount
		{
			set{ _priceAmount=value;}
			get{return _priceAmount;}
		}
		/// <summary>
		/// 折扣率（通过外键可以找到编号和名称）
		/// </summary>
		public double DiscountRate
		{
			// Stored as a plain double. This class never applies it to PriceAmount and never
			// checks its range.
			set{ _discountRate=value;}
			get{return _discountRate;}
		}
		/// <summary>
		/// 溢价=零售价-售价
		/// </summary>
		public double PremiumMoney
		{
			set{ _premiumMoney=value;}
			get{return _premiumMoney;}
		}
		/// <summary>
		/// 应收款=成交额-使用余额-使用积分
		/// </summary>
		public double FinalMoney
		{
			// Holds only what the caller assigns. The subtraction described above is not performed
			// here, so changing PriceAmount or DiscountRate does not update this value.
			set{ _finalMoney=value;}
			get{return _finalMoney;}
		}
		/// <summary>
		/// 已收款
		/// </summary>
		public double HavePayMoney
		{
			// Nothing compares HavePayMoney or OutStockMoney with FinalMoney. Overpayment, or an
			// out-stock amount above the order total, is stored as given.
			set{ _havePayMoney=value;}
			get{return _havePayMoney;}
		}
		/// <summary>
		/// 已出库金额
		/// </summary>
		public double OutStockMoney
		{
			set{ _outStockMoney=value;}
			get{return _outStockMoney;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		/// <summary>
		/// 收款状态
		/// </summary>
		public int PaymentProcess
		{
			// The payment code and PaymentProcessText are independent fields. Setting one does not
			// refresh the other, so both must be written to keep them consistent.
			set{ _paymentProcess=value;}
			get{return _paymentProcess;}
		}
		/// <summary>
		/// 收款状态
		/// </summary>
		public string PaymentProcessText
		{
			set{ _paymentProcessText=value;}
			get{return _paymentProcessText;}
		}
		/// <summary>
		/// 出库状态
		/// </summary>
		public int OutStockProcess
		{
			// The out-stock code and OutStockProcessText are set separately, just like the payment
			// pair.
			set{ _outStockProcess=value;}
			get{return _outStockProcess;}
		}
		/// <summary>
		/// 出库状态
		/// </summary>
		public string OutStockProcessText
		{
			set{ _outStockProcessText=value;}
			get{return _outStockProcessText;}
		}
		/// <summary>
		/// 是否关闭
		/// </summary>
		public int IsClose
		{
			// IsClose is an int, so besides its flag values it can hold the int.MinValue unset
			// marker. IsCloseText does not follow changes to it.
			set{ _isClose=value;}
			get{return _isClose;}
		}
		/// <summary>
		/// 是否关闭
		/// </summary>
		public string IsCloseText
		{
			set{ _isCloseText=value;}
			get{return _isCloseText;}
		}
		/// <summary>
		/// 添加日期
		/// </summary>
		public BossDateTime AddTime
		{
			set{ _addTime=value;}
			get{return _addTime;}
		}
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
		/// </summary>
		public string AddUserName
		{
			set{ _addUserName=value;}
			get{return _addUserName;}
		}
		/// <summary>
		/// 修改日期
		/// </summary>
		public BossDateTime UpdateTime
		{
			set{ _updateTime=value;}
			get{return _updateTime;}
		}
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
		/// </summary>
		public string UpdateUserName
		{
			set{ _updateUserName=value;}
			get{return _updateUserName;}
		}
		/// <summary>
		/// 是否删除
		/// </summary>
		public int IsDel
		{
			set{ _isDel=value;}
			get{return _isDel;}
		}
		#endregion
	}
}
