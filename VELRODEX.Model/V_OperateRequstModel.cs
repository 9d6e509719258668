/*
 * Represents one request document header. It holds the member the request is for, the staff
 * involved, money totals, several workflow states each stored as a code and a display text,
 * creation and update stamps, and a deleted flag. The nested F struct names every column, private
 * fields hold values with sentinel defaults, and each property reads or writes one field directly.
 * No property validates, derives or synchronises anything, so totals such as FinalMoney and
 * HavePayMoney, and each code with its text, stay consistent only if callers set them together.
 */
using System;
using System.Data.SqlClient;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
namespace VELRODEX.Model
{
	/// <summary>
	///V_OperateRequst:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>/
	[Serializable]
	public class V_OperateRequstModel
	{
	
		/// <summary>
		/// Column-name constants equal to the property names; they are independent literals, so
		/// renaming a property needs the matching constant renamed by hand.
		/// </summary>
		public struct F
		{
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
			public const string RequstPsnID = "RequstPsnID";
			public const string RequstPsnName = "RequstPsnName";
			public const string RequstOrderIsClose = "RequstOrderIsClose";
			public const string RequstOrderIsCloseText = "RequstOrderIsCloseText";
			public const string RequstReturnProcess = "RequstReturnProcess";
			public const string RequstReturnProcessText = "RequstReturnProcessText";
			public const string ReturnCancel = "ReturnCancel";
			
            /// <summary>
            /// The same names in the same order, wrapped in the square brackets SQL Server uses for
            /// identifiers; this literal is not generated from the constants, so the two must be
            /// edited together.
            /// </summary>
            public const string AllFields="[ID],[SourceBillID],[BillType],[FNo],[ActDate],[ActPsnID],[ActPsnName],[MemberID],[MemberNo],[MemberName],[MemberTypeID],[MemberTypeName],[PriceAmount],[DiscountRate],[PremiumMoney],[FinalMoney],[HavePayMoney],[OutStockMoney],[Remark],[PaymentProcess],[PaymentProcessText],[OutStockProcess],[OutStockProcessText],[IsClose],[IsCloseText],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[RequstPsnID],[RequstPsnName],[RequstOrderIsClose],[RequstOrderIsCloseText],[RequstReturnProcess],[RequstReturnProcessText],[ReturnCancel]";
		}
		#region - Model私有变量 -
		/// <summary>
		/// Numeric fields start at Int32.MinValue or double.MinValue and strings at null, so an
		/// unassigned value is distinguishable from zero or empty.
		/// </summary>
		private int _iD=Int32.MinValue;
		private int _sourceBillID=Int32.MinValue;
		private string _billType;
		private string _fNo;
		/// <summary>
		/// The three BossDateTime fields have no initializer and hold that type's default until
		/// they are set.
		/// </summary>
		private BossDateTime _actDate;
		private int _actPsnID=Int32.MinValue;
		private string _actPsnName;
		private int _memberID=Int32.MinValue;
		private string _memberNo;
		private string _memberName;
		private int _memberTypeID=Int32.MinValue;
		private string _memberTypeName;
		/// <summary>
		/// PriceAmount, DiscountRate, PremiumMoney and FinalMoney are stored separately; this class
		/// does not apply the discount or the premium to produce FinalMoney.
		/// </summary>
		private double _priceAmount=double.MinValue;
		private double _discountRate=Int64.MinValue;
		private double _premiumMoney=double.MinValue;
		private double _finalMoney=double.MinValue;
		private double _havePayMoney=double.MinValue;
		private double _outStockMoney=double.MinValue;
		private string _remark;
		private int _paymentProcess=Int32.MinValue;
		private string _paymentProcessText;
		private int _outStockProcess=Int32.MinValue;
		private string _outStockProcessText;
		private int _isClose=Int32.MinValue;
		private string _isCloseText;
		private BossDateTime _addTime;
		private int _addUserID=Int32.MinValue;
		private string _addUserName;
		private BossDateTime _updateTime;
		private int _updateUserID=Int32.MinValue;
		private string _updateUserName;
		private int _isDel=Int32.MinValue;
		private int _requstPsnID=Int32.MinValue;
		private string _requstPsnName;
		private int _requstOrderIsClose=Int32.MinValue;
		private string _requstOrderIsCloseText;
		private int _requstReturnProcess=Int32.MinValue;
		private string _requstReturnProcessText;
		private string _returnCancel;
		#endregion

		#region - 构造函数 -
		/// <summary>
		/// Sets nothing itself; all defaults come from the field initializers, so a new header
		/// starts with every ID and amount unset.
		/// </summary>
		public V_OperateRequstModel() {
		}
		#endregion

		

		#region - 属性 -
		/// <summary>
		/// 主键
		/// </summary>
		public int ID
		{
			set{ _iD=value;}
			get{return _iD;}
		}
		/// <summary>
		/// 源单ID
		/// </summary>
		public int SourceBillID
		{
			// A plain int reference to another document; nothing checks that it exists, and
			// Int32.MinValue means it was never set.
			set{ _sourceBillID=value;}
			get{return _sourceBillID;}
		}
		/// <summary>
		/// 单据类型
		/// </summary>
		public string BillType
		{
			set{ _billType=value;}
			get{return _billType;}
		}
		/// <summary>
		/// 编号
		/// </summary>
		public string FNo
		{
			set{ _fNo=value;}
			get{return _fNo;}
		}
		/// <summary>
		/// 报价日期
		/// </summary>
		public BossDateTime ActDate
		{
			set{ _actDate=value;}
			get{return _actDate;}
		}
		/// <summary>
		/// 外键操作员的ID
		/// </summary>
		public int ActPsnID
		{
			set{ _actPsnID=value;}
			get{return _actPsnID;}
		}
		/// <summary>
		/// 操作员姓名
		/// </summary>
		public string ActPsnName
		{
			set{ _actPsnName=value;}
			get{return _actPsnName;}
		}
		/// <summary>
		/// 外键客户ID
		/// </summary>
		public int MemberID
		{
			set{ _memberID=value;}
			get{return _memberID;}
		}
		/// <summary>
		/// Stored independently of MemberID and MemberName; changing the ID does not refresh either
		/// text.
		/// </summary>
		public string MemberNo
		{
			set{ _memberNo=value;}
			get{return _memberNo;}
		}
		/// <summary>
		/// 客户名称
		/// </summary>
		public string MemberName
		{
			set{ _memberName=value;}
			get{return _memberName;}
		}
		/// <summary>
		/// 外键客户类型ID
		/// </summary>
		public int MemberTypeID
		{
			set{ _memberTypeID=value;}
			get{return _memberTypeID;}
		}
		/// <summary>
		/// 客户类型
		/// </summary>
		public string MemberTypeName
		{
			set{ _memberTypeName=value;}
			get{return _memberTypeName;}
		}
		/// <summary>
		/// 总额
		/// </summary>
		public double PriceAmount
		{
			set{ _priceAmount=value;}
			get{return _priceAmount;}
		}
		/// <summary>
		/// 整单折扣
		/// </summary>
		public double DiscountRate
		{
			set{ _discountRate=value;}
			get{return _discountRate;}
		}
		/// <summary>
		/// 溢余
		/// </summary>
		public double PremiumMoney
		{
			set{ _premiumMoney=value;}
			get{return _premiumMoney;}
		}
		/// <summary>
		/// 折后金额
		/// </summary>
		public double FinalMoney
		{
			// Stored as given, not computed: with PriceAmount 1000 and DiscountRate 0.95,
			// FinalMoney stays at whatever was assigned rather than becoming 950.
			set{ _finalMoney=value;}
			get{return _finalMoney;}
		}
		/// <summary>
		/// 已付金额
		/// </summary>
		public double HavePayMoney
		{
			// Nothing here compares this with FinalMoney, so PaymentProcess is not updated when it
			// changes.
			set{ _havePayMoney=value;}
			get{return _havePayMoney;}
		}
		/// <summary>
		/// 出库总金额
		/// </summary>
		public double OutStockMoney
		{
			// Kept apart from FinalMoney; OutStockProcess is not derived from comparing the two.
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
		/// 付款状态
		/// </summary>
		public int PaymentProcess
		{
			// The code and PaymentProcessText are separate fields; the text is neither derived
			// from the code nor checked against it.
			set{ _paymentProcess=value;}
			get{return _paymentProcess;}
		}
		/// <summary>
		/// 付款状态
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
			// An int code paired with IsCloseText; unset, it reads Int32.MinValue, which equals
			// neither 0 nor 1.
			set{ _isClose=value;}
			get{return _isClose;}
		}
		/// <summary>
		/// 是否结束
		/// </summary>
		public string IsCloseText
		{
			set{ _isCloseText=value;}
			get{return _isCloseText;}
		}
		/// <summary>
		/// 添加时间
		/// </summary>
		public BossDateTime AddTime
		{
			// AddTime, AddUserID and AddUserName are not filled automatically on construction or
			// on any set, and the same holds for the three Update fields.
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
		/// 添加人姓名
		/// </summary>
		public string AddUserName
		{
			set{ _addUserName=value;}
			get{return _addUserName;}
		}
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
		/// </summary>
		public int UpdateUserID
		{
			set{ _updateUserID=value;}
			get{return _updateUserID;}
		}
		/// <summary>
		/// 修改人姓名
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
			// Deletion is recorded only by this int flag; the object behaves the same whatever its
			// value, and an unset flag reads Int32.MinValue.
			set{ _isDel=value;}
			get{return _isDel;}
		}
		/// <summary>
		/// 经办人ID
		/// </summary>
		public int RequstPsnID
		{
			// Separate from ActPsnID; the two person IDs are not linked, and neither is defaulted
			// from the other.
			set{ _requstPsnID=value;}
			get{return _requstPsnID;}
		}
		/// <summary>
		/// 经办人姓名
		/// </summary>
		public string RequstPsnName
		{
			set{ _requstPsnName=value;}
			get{return _requstPsnName;}
		}
		/// <summary>
		/// 订单状态
		/// </summary>
		public int RequstOrderIsClose
		{
			// A second closure code held apart from IsClose; setting one does not change the other
			// or RequstOrderIsCloseText.
			set{ _requstOrderIsClose=value;}
			get{return _requstOrderIsClose;}
		}
		/// <summary>
		/// 是否结束
		/// </summary>
		public string RequstOrderIsCloseText
		{
			set{ _requstOrderIsCloseText=value;}
			get{return _requstOrderIsCloseText;}
		}
		/// <summary>
		/// 退货状态
		/// </summary>
		public int RequstReturnProcess
		{
			// The code and RequstReturnProcessText are independent, like the other state pairs.
			set{ _requstReturnProcess=value;}
			get{return _requstReturnProcess;}
		}
		/// <summary>
		/// 退货状态
		/// </summary>
		public string RequstReturnProcessText
		{
			set{ _requstReturnProcessText=value;}
			get{return _requstReturnProcessText;}
		}
		/// <summary>
		/// 撤单人姓名
		/// </summary>
		public string ReturnCancel
		{
			// A string, unlike the int person IDs elsewhere, and it defaults to null.
			set{ _returnCancel=value;}
			get{return _returnCancel;}
		}
		#endregion
	}
}
