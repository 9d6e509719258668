/*
 * Holds one row of counterparty data as a serializable object, with plain get/set properties and a
 * nested F struct of column names plus an all-columns list. The constructor seeds all nine Int32
 * fields with Int32.MinValue. Strings stay null and BossDateTime fields keep their default. Links
 * to other records are kept only as integer IDs, never as object references.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// 往来商模型类
	/// </summary>
	[Serializable]
	public class F_CommunionModel
	{
		/// <summary>
		/// For example, a new object reports BankOrCash and DefAddOrMinus as -2147483648 until set,
		/// which keeps them apart from an explicit 0.
		/// </summary>
		public F_CommunionModel()
		{
			this._addUserID = (Int32)Int32.MinValue;
			this._bankOrCash = (Int32)Int32.MinValue;
			this._commonDataID = (Int32)Int32.MinValue;
			this._defAddOrMinus = (Int32)Int32.MinValue;
			this._iD = (Int32)Int32.MinValue;
			this._isDel = (Int32)Int32.MinValue;
			this._isLock = (Int32)Int32.MinValue;
			this._isSystem = (Int32)Int32.MinValue;
			this._updateUserID = (Int32)Int32.MinValue;
		}

		#region Struct Filed for F_Communion_Tb

		/// <summary>
		/// Sixteen constants, each equal to its own name and to the matching property.
		/// </summary>
		public struct F
		{
			public const string AddTime = "AddTime";
			public const string AddUserID = "AddUserID";
			public const string AddUserName = "AddUserName";
			public const string BankOrCash = "BankOrCash";
			public const string CommonDataID = "CommonDataID";
			public const string DefAddOrMinus = "DefAddOrMinus";
			public const string FName = "FName";
			public const string ID = "ID";
			public const string IsDel = "IsDel";
			public const string IsLock = "IsLock";
			public const string IsLockText = "IsLockText";
			public const string IsSystem = "IsSystem";
			public const string Remark = "Remark";
			public const string UpdateTime = "UpdateTime";
			public const string UpdateUserID = "UpdateUserID";
			public const string UpdateUserName = "UpdateUserName";

			#region All Fields For Sql

			/// <summary>
			/// Lists the sixteen constants in the same order, bracketed and comma-joined with no
			/// spaces. WhereForUpdate is not included.
			/// </summary>
			public const string AllFields="[AddTime],[AddUserID],[AddUserName],[BankOrCash],[CommonDataID],[DefAddOrMinus],[FName],[ID],[IsDel],[IsLock],[IsLockText],[IsSystem],[Remark],[UpdateTime],[UpdateUserID],[UpdateUserName]";

			#endregion
		}

		#endregion

		#region model

		#region AddTime [DateTime, 16]

		private BossDateTime _addTime;
		/// <summary>
		/// 
		/// </summary>
		public BossDateTime AddTime
		{
			get { return this._addTime; }
			set { this._addTime = value; }
		}

		#endregion

		#region AddUserID [Int32, ]

		private Int32 _addUserID;
		/// <summary>
		/// 
		/// </summary>
		public Int32 AddUserID
		{
			get { return this._addUserID; }
			set { this._addUserID = value; }
		}

		#endregion

		#region AddUserName [NVarChar60]

		private String _addUserName;
		/// <summary>
		/// 
		/// </summary>
		public String AddUserName
		{
			get { return this._addUserName; }
			set { this._addUserName = value; }
		}

		#endregion

		#region BankOrCash [Int32, ]

		/// <summary>
		/// BankOrCash is an Int32 with no check on its value, so the setter stores any integer.
		/// </summary>
		private Int32 _bankOrCash;
		/// <summary>
		/// 
		/// </summary>
		public Int32 BankOrCash
		{
			get { return this._bankOrCash; }
			set { this._bankOrCash = value; }
		}

		#endregion

		#region CommonDataID [Int32, ]

		/// <summary>
		/// Holds only an integer ID; no object is loaded or checked when it is set.
		/// </summary>
		private Int32 _commonDataID;
		/// <summary>
		/// 
		/// </summary>
		public Int32 CommonDataID
		{
			get { return this._commonDataID; }
			set { this._commonDataID = value; }
		}

		#endregion

		#region DefAddOrMinus [Int32, ]

		/// <summary>
		/// DefAddOrMinus accepts any Int32; this class does not restrict it to a sign-like pair of
		/// values.
		/// </summary>
		private Int32 _defAddOrMinus;
		/// <summary>
		/// 
		/// </summary>
		public Int32 DefAddOrMinus
		{
			get { return this._defAddOrMinus; }
			set { this._defAddOrMinus = value; }
		}

		#endregion

		#region FName [NVarChar30]

		private String _fName;
		/// <summary>
		/// 
		/// </summary>
		public String FName
		{
			get { return this._fName; }
			set { this._fName = value; }
		}

		#endregion

		#region ID [Int32, K]

		private Int32 _iD;
		/// <summary>
		/// PrimaryKey.Identity.
		/// </summary>
		public Int32 ID
		{
			get { return this._iD; }
			set { this._iD = value; }
		}

		#endregion

		#region IsDel [Int32, ]

		private Int32 _isDel;
		/// <summary>
		/// 删除标志
		/// </summary>
		public Int32 IsDel
		{
			get { return this._isDel; }
			set { this._isDel = value; }
		}

		#endregion

		#region IsLock [Int32, ]

		private Int32 _isLock;
		/// <summary>
		/// 
		/// </summary>
		public Int32 IsLock
		{
			get { return this._isLock; }
			set { this._isLock = value; }
		}

		#endregion

		#region IsLockText [NVarChar30]

		/// <summary>
		/// Stored separately from IsLock, and changing IsLock does not update this text.
		/// </summary>
		private String _isLockText;
		/// <summary>
		/// 
		/// </summary>
		public String IsLockText
		{
			get { return this._isLockText; }
			set { this._isLockText = value; }
		}

		#endregion

		#region IsSystem [Int32, ]

		/// <summary>
		/// This model has no matching IsSystemText field, so only the integer is kept.
		/// </summary>
		private Int32 _isSystem;
		/// <summary>
		/// 
		/// </summary>
		public Int32 IsSystem
		{
			get { return this._isSystem; }
			set { this._isSystem = value; }
		}

		#endregion

		#region Remark [NVarChar200]

		private String _remark;
		/// <summary>
		/// 
		/// </summary>
		public String Remark
		{
			get { return this._remark; }
			set { this._remark = value; }
		}

		#endregion

		#region UpdateTime [DateTime, ]

		private BossDateTime _updateTime;
		/// <summary>
		/// 
		/// </summary>
		public BossDateTime UpdateTime
		{
			get { return this._updateTime; }
			set { this._updateTime = value; }
		}

		#endregion

		#region UpdateUserID [Int32, ]

		private Int32 _updateUserID;
		/// <summary>
		/// 
		/// </summary>
		public Int32 UpdateUserID
		{
			get { return this._updateUserID; }
			set { this._updateUserID = value; }
		}

		#endregion

		#region UpdateUserName [NVarChar60]

		private String _updateUserName;
		/// <summary>
		/// 
		/// </summary>
		public String UpdateUserName
		{
			get { return this._updateUserName; }
			set { this._updateUserName = value; }
		}

		#endregion

		#region WhereForUpdate

		/// <summary>
		/// A free string that starts null and is stored as given.
		/// </summary>
		private String _whereForUpdate;
		/// <summary>
		/// 
		/// </summary>
		public String WhereForUpdate
		{
			get { return this._whereForUpdate; }
			set { this._whereForUpdate = value; }
		}

		#endregion

		#endregion
	}
}
