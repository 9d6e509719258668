/*
 * Holds one sale order row as a plain serializable object with no behaviour of its own. The nested
 * struct F gives each column name as a string constant and also joins them all into one bracketed
 * list. Each private field is exposed through a property that only stores and returns it. Numeric
 * fields start at their type's minimum rather than zero, so an untouched field reads differently
 * from a real zero. Totals such as FinalMoney and HavePayMoney are never derived here.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// With [Serializable], runtime formatters copy every private field by name, so renaming or
	/// retyping one changes the serialized form. Any BossDateTime value held must itself be of a
	/// serializable type for serialization to succeed.
	/// </summary>
	[Serializable]
	public class V_SaleOrderModel { 
		// 定义所有的属性常量
		public struct F
		{
			/// <summary>
			/// Each constant's value is exactly its own name. Because these are const, any assembly
			/// that uses them compiles the text in and must be rebuilt after a value changes.
			/// </summary>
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
			public const string SaleCostMoney = "SaleCostMoney";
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
			/// Lists every constant above in the same order, each in square brackets as T-SQL
			/// quotes identifiers, joined by commas with no spaces. Nothing builds this string from
			/// the constants, so a new column needs an entry in both places.
			/// </summary>
			public const string AllFields = "[ID],[SourceBillID],[BillType],[FNo],[ActDate],[ActPsnID],[ActPsnName],[MemberID],[MemberNo],[MemberName],[MemberTypeID],[MemberTypeName],[PriceAmount],[DiscountRate],[PremiumMoney],[FinalMoney],[HavePayMoney],[OutStockMoney],[SaleCostMoney],[Remark],[PaymentProcess],[PaymentProcessText],[OutStockProcess],[OutStockProcessText],[IsClose],[IsCloseText],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";

		} // end public struct F

		/// <summary>
		/// Integer fields start at int.MinValue (-2147483648), not 0. An instance whose ID was
		/// never assigned therefore reads -2147483648, and a test for "unset" must compare with
		/// int.MinValue.
		/// </summary>
		private int _iD = int.MinValue; // 编号
		private int _sourceBillID = int.MinValue; // 源单编号
		private string _billType; // 单据类型
		private string _fNo; // 单据号
		/// <summary>
		/// BossDateTime fields have no initializer and hold that type's default until assigned.
		/// </summary>
		private BossDateTime _actDate; // 业务日期
		private int _actPsnID = int.MinValue; // 经办人编号
		private string _actPsnName;
		private int _memberID = int.MinValue; // 客户编号
		private string _memberNo; // 客户编号
		private string _memberName; // 客户名称
		private int _memberTypeID = int.MinValue; // 客户类型
		private string _memberTypeName; // 客户类型名称
		/// <summary>
		/// Money fields start at double.MinValue, about -1.797e308, so an unassigned amount reads
		/// as that value rather than 0.
		/// </summary>
		private double _priceAmount = double.MinValue; // 价款总额
		/// <summary>
		/// Unlike the other amounts, this starts at long.MinValue converted to double, which is
		/// -9223372036854775808. An unset rate therefore reads as that number and does not equal
		/// double.MinValue.
		/// </summary>
		private double _discountRate = long.MinValue; // 优惠率
		private double _premiumMoney = double.MinValue; // 优惠金额
		private double _finalMoney = double.MinValue; // 结算金额
		private double _havePayMoney = double.MinValue; // 已结算金额
		private double _outStockMoney = double.MinValue; // 已出库金额
		private double _saleCostMoney = double.MinValue; // 销售成本金额
		private string _remark; // 备注
		/// <summary>
		/// Each integer code and its text field are stored separately, and setting one never
		/// updates the other. Both must be assigned if they are to agree.
		/// </summary>
		private int _paymentProcess = int.MinValue; // 收款流程
		private string _paymentProcessText; // 收款流程
		private int _outStockProcess = int.MinValue; // 出库流程
		private string _outStockProcessText; // 出库流程文本
		private int _isClose = int.MinValue; // 是否结单
		private string _isCloseText; // 是否结单
		private BossDateTime _addTime; // 添加时间
		private int _addUserID = int.MinValue; // 添加用户编号
		private string _addUserName; // 添加用户姓名
		private BossDateTime _updateTime; // 最后修改时间
		private int _updateUserID = int.MinValue; // 最后修改用户编号
		private string _updateUserName; // 最后修改用户名
		private int _isDel = int.MinValue; // 是否删除

		// 实现数据库表的各个字段的属性
		#region Model Mothed

		public V_SaleOrderModel() { }
		#region Model

		/// <summary>
		/// This setter, like every setter in the class, stores the value with no range, sign or
		/// null check, and the getter returns it as stored.
		/// </summary>
		public int ID
		{
			set { _iD = value; }
			get { return _iD; }
		}

		public int SourceBillID
		{
			set { _sourceBillID = value; }
			get { return _sourceBillID; }
		}

		public string BillType
		{
			set { _billType = value; }
			get { return _billType; }
		}

		public string FNo
		{
			set { _fNo = value; }
			get { return _fNo; }
		}

		public BossDateTime ActDate
		{
			set { _actDate = value; }
			get { return _actDate; }
		}

		public int ActPsnID
		{
			set { _actPsnID = value; }
			get { return _actPsnID; }
		}

		public string ActPsnName
		{
			set { _actPsnName = value; }
			get { return _actPsnName; }
		}

		public int MemberID
		{
			set { _memberID = value; }
			get { return _memberID; }
		}

		public string MemberNo
		{
			set { _memberNo = value; }
			get { return _memberNo; }
		}

		public string MemberName
		{
			set { _memberName = value; }
			get { return _memberName; }
		}

		public int MemberTypeID
		{
			set { _memberTypeID = value; }
			get { return _memberTypeID; }
		}

		public string MemberTypeName
		{
			set { _memberTypeName = value; }
			get { return _memberTypeName; }
		}

		/// <summary>
		/// PriceAmount, PremiumMoney and FinalMoney are independent. For example, with PriceAmount
		/// 100 and PremiumMoney 10, FinalMoney still holds only what was assigned, not 90.
		/// </summary>
		public double PriceAmount
		{
			set { _priceAmount = value; }
			get { return _priceAmount; }
		}

		public double DiscountRate
		{
			set { _discountRate = value; }
			get { return _discountRate; }
		}

		public double PremiumMoney
		{
			set { _premiumMoney = value; }
			get { return _premiumMoney; }
		}

		public double FinalMoney
		{
			set { _finalMoney = value; }
			get { return _finalMoney; }
		}

		/// <summary>
		/// HavePayMoney and OutStockMoney are never compared with FinalMoney here, so values above
		/// it or below zero are kept as given.
		/// </summary>
		public double HavePayMoney
		{
			set { _havePayMoney = value; }
			get { return _havePayMoney; }
		}

		public double OutStockMoney
		{
			set { _outStockMoney = value; }
			get { return _outStockMoney; }
		}

		public double SaleCostMoney
		{
			set { _saleCostMoney = value; }
			get { return _saleCostMoney; }
		}

		/// <summary>
		/// String properties return null until assigned, not an empty string.
		/// </summary>
		public string Remark
		{
			set { _remark = value; }
			get { return _remark; }
		}

		public int PaymentProcess
		{
			set { _paymentProcess = value; }
			get { return _paymentProcess; }
		}

		public string PaymentProcessText
		{
			set { _paymentProcessText = value; }
			get { return _paymentProcessText; }
		}

		public int OutStockProcess
		{
			set { _outStockProcess = value; }
			get { return _outStockProcess; }
		}

		public string OutStockProcessText
		{
			set { _outStockProcessText = value; }
			get { return _outStockProcessText; }
		}

		public int IsClose
		{
			set { _isClose = value; }
			get { return _isClose; }
		}

		public string IsCloseText
		{
			set { _isCloseText = value; }
			get { return _isCloseText; }
		}

		public BossDateTime AddTime
		{
			set { _addTime = value; }
			get { return _addTime; }
		}

		public int AddUserID
		{
			set { _addUserID = value; }
			get { return _addUserID; }
		}

		public string AddUserName
		{
			set { _addUserName = value; }
			get { return _addUserName; }
		}

		public BossDateTime UpdateTime
		{
			set { _updateTime = value; }
			get { return _updateTime; }
		}

		public int UpdateUserID
		{
			set { _updateUserID = value; }
			get { return _updateUserID; }
		}

		public string UpdateUserName
		{
			set { _updateUserName = value; }
			get { return _updateUserName; }
		}

		/// <summary>
		/// Any integer assigned to IsDel is returned unchanged; nothing limits it to 0 or 1, and it
		/// reads int.MinValue until set.
		/// </summary>
		public int IsDel
		{
			set { _isDel = value; }
			get { return _isDel; }
		}
		#endregion Model
		#endregion Model Mothed
	} // end public class V_SaleOrderModel
} // end namespace VELRODEX.Model
