/*
 * Holds one row of a member account ledger as a serializable data object: the nested F struct
 * gives the column names as constants, and each column has a private field behind a plain get/set
 * property. The properties do no checks or conversions, so whatever a caller assigns is stored and
 * returned unchanged. Numeric fields start at int.MinValue or double.MinValue, so on an instance a
 * column that was never filled can be told apart from a real zero. Each constant in F, each
 * property and each entry in F.AllFields use the same name, and all three must be changed together
 * when a column is added, renamed or removed.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// 会员账户流水记录表 实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class V_MemberAccountModel
	{
		#region Model Methods

		/// <summary>
		/// Constants whose values match the property names of the enclosing class, so a column can
		/// be named as V_MemberAccountModel.F.MemberID instead of a bare string. Because they are
		/// const, their values are compiled into every referencing assembly, so changing one means
		/// rebuilding those callers too.
		/// </summary>
		public struct F
		{
			public const string ID = "ID";
			public const string BatchInID = "BatchInID";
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
			public const string AddMoney = "AddMoney";
			public const string MinusMoney = "MinusMoney";
			public const string ActMoney = "ActMoney";
			public const string MoneyAmount = "MoneyAmount";
			public const string Remark = "Remark";
			public const string AddTime = "AddTime";
			public const string AddUserID = "AddUserID";
			public const string AddUserName = "AddUserName";
			public const string UpdateTime = "UpdateTime";
			public const string UpdateUserID = "UpdateUserID";
			public const string UpdateUserName = "UpdateUserName";
			public const string IsDel = "IsDel";
			public const string IsLock = "IsLock";
			public const string IsLockText = "IsLockText";
			public const string RegisteDate = "RegisteDate";
			public const string MaturityDate = "MaturityDate";
			public const string CPoints = "CPoints";
			public const string CAccountMoney = "CAccountMoney";
			/// <summary>
			/// Holds all 31 column names in one comma-separated string, each in square brackets
			/// (the T-SQL identifier delimiter), in the same order as the constants above. The text
			/// columns BillTypeText and IsLockText are included alongside their codes, so this list
			/// must grow or shrink whenever a constant does.
			/// </summary>
			public const string AllFields = "[ID],[BatchInID],[FNo],[MemberTypeID],[MemberTypeName],[MemberID],[MemberNo],[MemberName],[SourceBillID],[SourceBillNo],[BillType],[BillTypeText],[ActDate],[AddMoney],[MinusMoney],[ActMoney],[MoneyAmount],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[IsLock],[IsLockText],[RegisteDate],[MaturityDate],[CPoints],[CAccountMoney]";
		}
		#endregion

		#region Model

		/// <summary>
		/// Unset marker: a new instance reports ID as int.MinValue (-2147483648) until it is
		/// assigned, so 0 stays a normal stored value rather than meaning empty. Every other int
		/// field follows the same rule.
		/// </summary>
		private int _iD=int.MinValue;
		private int _batchInID=int.MinValue;
		/// <summary>
		/// String fields have no initializer, so they read as null until set.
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
		/// BossDateTime fields have no initializer, so each holds that type's default until
		/// assigned. Nothing in this class fills them.
		/// </summary>
		private BossDateTime _actDate;
		/// <summary>
		/// Money fields start at double.MinValue, -1.7976931348623157E+308. A total taken over rows
		/// that does not skip this value lets a single unset row swamp the sum.
		/// </summary>
		private double _addMoney=double.MinValue;
		private double _minusMoney=double.MinValue;
		private double _actMoney=double.MinValue;
		private double _moneyAmount=double.MinValue;
		private string _remark;
		private BossDateTime _addTime;
		private int _addUserID=int.MinValue;
		private string _addUserName;
		private BossDateTime _updateTime;
		private int _updateUserID=int.MinValue;
		private string _updateUserName;
		/// <summary>
		/// IsDel and IsLock are ints rather than bools, so besides their flag values they can also
		/// hold the int.MinValue unset marker.
		/// </summary>
		private int _isDel=int.MinValue;
		private int _isLock=int.MinValue;
		private string _isLockText;
		private BossDateTime _registeDate;
		private BossDateTime _maturityDate;
		/// <summary>
		/// These are snapshot balances held apart from MoneyAmount. The class never derives one
		/// from the other, so each must be assigned on its own.
		/// </summary>
		private double _cPoints=Double.MinValue;
		private double _cAccountMoney=Double.MinValue;

		/// <summary>
		/// Row key. If it reads int.MinValue, the key was never assigned on this instance.
		/// </summary>
		public int ID
		{
			set{ _iD=value;}
			get{return _iD;}
		}
		/// <summary>
		/// 关联的批量入账表的ID
		/// </summary>
		public int BatchInID
		{
			// Stored as given. A row that is not part of any batch keeps int.MinValue here unless
			// the caller writes another value.
			set{ _batchInID=value;}
			get{return _batchInID;}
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
			// Plain string with no check against any list of model names. BillTypeText is a
			// separate field and is never derived from this one.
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
		/// 存入金额（收入）
		/// </summary>
		public double AddMoney
		{
			// Stored as given: zero or negative amounts are accepted. Nothing keeps AddMoney,
			// MinusMoney, ActMoney and MoneyAmount consistent with one another.
			set{ _addMoney=value;}
			get{return _addMoney;}
		}
		/// <summary>
		/// 扣除金额（支出）
		/// </summary>
		public double MinusMoney
		{
			set{ _minusMoney=value;}
			get{return _minusMoney;}
		}
		/// <summary>
		/// 操作金额（正负调整）
		/// </summary>
		public double ActMoney
		{
			set{ _actMoney=value;}
			get{return _actMoney;}
		}
		/// <summary>
		/// 余额累加
		/// </summary>
		public double MoneyAmount
		{
			// Only stores the running balance. This class never adds ActMoney to an earlier
			// balance, so whoever builds the row must supply the total. For example, a balance of
			// 100 plus an ActMoney of 30 must be written as 130 by the caller.
			set{ _moneyAmount=value;}
			get{return _moneyAmount;}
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
		/// <summary>
		/// 会员是否已经冻结
		/// </summary>
		public int IsLock
		{
			// Setting the lock code does not update IsLockText. Callers must set both if the two
			// are to agree.
			set{ _isLock=value;}
			get{return _isLock;}
		}
		/// <summary>
		/// 会员是否已经冻结
		/// </summary>
		public string IsLockText
		{
			set{ _isLockText=value;}
			get{return _isLockText;}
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
