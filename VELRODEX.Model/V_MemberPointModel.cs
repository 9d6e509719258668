/*
 * Holds one row of a member points ledger as a serializable data object. It is laid out like the
 * account ledger model: the nested F struct names the columns, and each column has a private field
 * with an unchecked get/set property. It has points columns instead of money columns, and it has
 * no batch link or lock text. Numeric fields start at their type's MinValue so an unfilled column
 * can be told apart from zero. Constant names, property names and F.AllFields entries match one
 * for one and must change together.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// 会员积分记录表 实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class V_MemberPointModel
	{
		#region Model Methods

		/// <summary>
		/// Its constant values equal the property names below. They are compiled into callers as
		/// literals, so a renamed column needs the constant, the property, AllFields and every
		/// referencing assembly updated together.
		/// </summary>
		public struct F
		{
			public const string ID = "ID";
			public const string FNo = "FNo";
			public const string MemberTypeID = "MemberTypeID";
			public const string MemberTypeName = "MemberTypeName";
			public const string MemberID = "MemberID";
			public const string MemberNo = "MemberNo";
			public const string MemberName = "MemberName";
			public const string SourceBillID = "SourceBillID";
			public const string SourceBillNo = "SourceBillNo";
			public const string BillType = "BillType";
			public const string BillTypeText = "BillTypeText";
			public const string ActDate = "ActDate";
			public const string AddPoints = "AddPoints";
			public const string MinusPoints = "MinusPoints";
			public const string ActPoints = "ActPoints";
			public const string PointsAmount = "PointsAmount";
			public const string Remark = "Remark";
			public const string AddUserID = "AddUserID";
			public const string AddUserName = "AddUserName";
			public const string AddTime = "AddTime";
			public const string UpdateTime = "UpdateTime";
			public const string UpdateUserID = "UpdateUserID";
			public const string UpdateUserName = "UpdateUserName";
			public const string IsDel = "IsDel";
			public const string IsLock = "IsLock";
			public const string RegisteDate = "RegisteDate";
			public const string MaturityDate = "MaturityDate";
			public const string CPoints = "CPoints";
			public const string CAccountMoney = "CAccountMoney";
			/// <summary>
			/// Holds all 29 column names, bracket-delimited and comma-separated, in the order of
			/// the constants above. Here AddUserID and AddUserName come before AddTime, which
			/// differs from the account model, so code that relies on column position cannot share
			/// one ordering across the two.
			/// </summary>
			public const string AllFields = "[ID],[FNo],[MemberTypeID],[MemberTypeName],[MemberID],[MemberNo],[MemberName],[SourceBillID],[SourceBillNo],[BillType],[BillTypeText],[ActDate],[AddPoints],[MinusPoints],[ActPoints],[PointsAmount],[Remark],[AddUserID],[AddUserName],[AddTime],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[IsLock],[RegisteDate],[MaturityDate],[CPoints],[CAccountMoney]";
		}
		#endregion

		#region Model

		/// <summary>
		/// A new instance reports int.MinValue (-2147483648) for every int field until it is
		/// assigned, leaving 0 free as a real value.
		/// </summary>
		private int _iD=int.MinValue;
		/// <summary>
		/// String fields read as null until set.
		/// </summary>
		private string _fNo;
		private int _memberTypeID=int.MinValue;
		private string _memberTypeName;
		private int _memberID=int.MinValue;
		private string _memberNo;
		private string _memberName;
		private int _sourceBillID=int.MinValue;
		private string _sourceBillNo;
		private string _billType;
		private string _billTypeText;
		/// <summary>
		/// BossDateTime fields are left at their type's default. No date is filled in
		/// automatically, not even AddTime.
		/// </summary>
		private BossDateTime _actDate;
		/// <summary>
		/// Points are doubles, so fractional points can be stored. Each starts at double.MinValue,
		/// -1.7976931348623157E+308, which a sum must skip or it is swamped.
		/// </summary>
		private double _addPoints=double.MinValue;
		private double _minusPoints=double.MinValue;
		private double _actPoints=double.MinValue;
		private double _pointsAmount=double.MinValue;
		private string _remark;
		private int _addUserID=int.MinValue;
		private string _addUserName;
		private BossDateTime _addTime;
		private BossDateTime _updateTime;
		private int _updateUserID=int.MinValue;
		private string _updateUserName;
		private int _isDel=int.MinValue;
		private int _isLock=int.MinValue;
		private BossDateTime _registeDate;
		private BossDateTime _maturityDate;
		/// <summary>
		/// These hold the member's balances as captured for this row. They are independent of
		/// PointsAmount and are never recalculated here.
		/// </summary>
		private double _cPoints=Double.MinValue;
		private double _cAccountMoney=Double.MinValue;

		/// <summary>
		/// Row key. It reads int.MinValue when it was never assigned.
		/// </summary>
		public int ID
		{
			set{ _iD=value;}
			get{return _iD;}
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
		/// 关联会员卡种类
		/// </summary>
		public int MemberTypeID
		{
			set{ _memberTypeID=value;}
			get{return _memberTypeID;}
		}
		/// <summary>
		/// 关联会员卡种类
		/// </summary>
		public string MemberTypeName
		{
			set{ _memberTypeName=value;}
			get{return _memberTypeName;}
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
		/// 单据的ID
		/// </summary>
		public int SourceBillID
		{
			set{ _sourceBillID=value;}
			get{return _sourceBillID;}
		}
		/// <summary>
		/// 单据的编号（FNO）
		/// </summary>
		public string SourceBillNo
		{
			set{ _sourceBillNo=value;}
			get{return _sourceBillNo;}
		}
		/// <summary>
		/// 单据+明细表实体类名（如：BaseInModel，BaseInDetailModel）
		/// </summary>
		public string BillType
		{
			set{ _billType=value;}
			get{return _billType;}
		}
		/// <summary>
		/// 单据类型（如：开卡充值）
		/// </summary>
		public string BillTypeText
		{
			set{ _billTypeText=value;}
			get{return _billTypeText;}
		}
		/// <summary>
		/// 操作时间（做这笔账的日期）
		/// </summary>
		public BossDateTime ActDate
		{
			set{ _actDate=value;}
			get{return _actDate;}
		}
		/// <summary>
		/// 增加积分
		/// </summary>
		public double AddPoints
		{
			// Stored as given. AddPoints, MinusPoints and ActPoints are not checked against each
			// other, and a negative value is accepted.
			set{ _addPoints=value;}
			get{return _addPoints;}
		}
		/// <summary>
		/// 扣除积分
		/// </summary>
		public double MinusPoints
		{
			set{ _minusPoints=value;}
			get{return _minusPoints;}
		}
		/// <summary>
		/// 操作积分（正负调整积分）
		/// </summary>
		public double ActPoints
		{
			set{ _actPoints=value;}
			get{return _actPoints;}
		}
		/// <summary>
		/// 操作后的积分数
		/// </summary>
		public double PointsAmount
		{
			// The class never computes the points total after the operation. For example, a prior
			// total of 200 and an ActPoints of -50 must be written here as 150 by the caller.
			set{ _pointsAmount=value;}
			get{return _pointsAmount;}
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
		/// 添加日期
		/// </summary>
		public BossDateTime AddTime
		{
			set{ _addTime=value;}
			get{return _addTime;}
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
		/// <summary>
		/// 会员是否已经冻结
		/// </summary>
		public int IsLock
		{
			// Plain int with no matching text column in this model. Any display text has to come
			// from somewhere other than this class.
			set{ _isLock=value;}
			get{return _isLock;}
		}
		/// <summary>
		/// 注册日期（字段：FIeld_007）
		/// </summary>
		public BossDateTime RegisteDate
		{
			set{ _registeDate=value;}
			get{return _registeDate;}
		}
		/// <summary>
		/// 到期日（字段：FIeld_008）
		/// </summary>
		public BossDateTime MaturityDate
		{
			set{ _maturityDate=value;}
			get{return _maturityDate;}
		}
		/// <summary>
		/// 操作时的当前会员的积分余额（用于显示，字段：FIeld_012）
		/// </summary>
		public double CPoints
		{
			set{ _cPoints=value;}
			get{return _cPoints;}
		}
		/// <summary>
		/// 操作时的当前会员的账户现金余额（用于显示，字段：FIeld_013）
		/// </summary>
		public double CAccountMoney
		{
			set{ _cAccountMoney=value;}
			get{return _cAccountMoney;}
		}
		#endregion
	}
}
