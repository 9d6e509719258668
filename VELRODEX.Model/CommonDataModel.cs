/*
 * Holds one row of general lookup data as a serializable object, with plain get/set properties and
 * a nested F struct of column-name constants plus an all-columns list. The constructor sets all
 * nine Int32 fields to Int32.MinValue, while strings stay null and BossDateTime fields keep their
 * default. Paired values such as IsLock and IsLockText are independent fields, so keeping them in
 * agreement falls to the caller.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model {
	[Serializable]
	public class CommonDataModel {
		/// <summary>
		/// For example, a new object reads FValue, RIndex and IsDel as -2147483648 until they are
		/// assigned, not 0.
		/// </summary>
		public CommonDataModel() {
			this._addUserID = (Int32)Int32.MinValue;
			this._fValue = (Int32)Int32.MinValue;
			this._iD = (Int32)Int32.MinValue;
			this._isDef = (Int32)Int32.MinValue;
			this._isDel = (Int32)Int32.MinValue;
			this._isLock = (Int32)Int32.MinValue;
			this._isSystem = (Int32)Int32.MinValue;
			this._rIndex = (Int32)Int32.MinValue;
			this._updateUserID = (Int32)Int32.MinValue;
		}

		#region Struct Fields For CommonData_Tb

		/// <summary>
		/// Declared with String rather than string; both name System.String, so the constants
		/// behave the same as in the other models.
		/// </summary>
		public struct F {
			public const String AddTime = "AddTime";
			public const String AddUserID = "AddUserID";
			public const String AddUserName = "AddUserName";
			public const String DataType = "DataType";
			public const String FName = "FName";
			public const String FNo = "FNo";
			public const String FValue = "FValue";
			public const String ID = "ID";
			public const String IsDef = "IsDef";
			public const String IsDel = "IsDel";
			public const String IsLock = "IsLock";
			public const String IsLockText = "IsLockText";
			public const String IsSystem = "IsSystem";
			public const String IsSystemText = "IsSystemText";
			public const String NamePinYin = "NamePinYin";
			public const String Remark = "Remark";
			public const String RIndex = "RIndex";
			public const String UpdateTime = "UpdateTime";
			public const String UpdateUserID = "UpdateUserID";
			public const String UpdateUserName = "UpdateUserName";

			#region All Fields String For SQL

			/// <summary>
			/// Has twenty bracketed entries, one per constant above, in the same order, joined by
			/// commas with no spaces. WhereForUpdate is absent.
			/// </summary>
			public const String AllFields = "[AddTime],[AddUserID],[AddUserName],[DataType],[FName],[FNo],[FValue],[ID],[IsDef],[IsDel],[IsLock],[IsLockText],[IsSystem],[IsSystemText],[NamePinYin],[Remark],[RIndex],[UpdateTime],[UpdateUserID],[UpdateUserName]";

			#endregion
		}

		#endregion

		#region Instance Properties

		#region AddTime [DateTime, ]

		private BossDateTime _addTime;
		/// <summary>
		/// 
		/// </summary>
		public BossDateTime AddTime {
			get { return this._addTime; }
			set { this._addTime = value; }
		}

		#endregion

		#region AddUserID [Int32, ]

		private Int32 _addUserID;
		/// <summary>
		/// 
		/// </summary>
		public Int32 AddUserID {
			get { return this._addUserID; }
			set { this._addUserID = value; }
		}

		#endregion

		#region AddUserName [NVarChar60]

		private String _addUserName;
		/// <summary>
		/// 
		/// </summary>
		public String AddUserName {
			get { return this._addUserName; }
			set { this._addUserName = value; }
		}

		#endregion

		#region DataType [NVarChar30]

		/// <summary>
		/// DataType is a string rather than an integer code, so any text up to what the database
		/// allows is kept as given.
		/// </summary>
		private String _dataType;
		/// <summary>
		/// 
		/// </summary>
		public String DataType {
			get { return this._dataType; }
			set { this._dataType = value; }
		}

		#endregion

		#region FName [NVarChar30]

		private String _fName;
		/// <summary>
		/// 
		/// </summary>
		public String FName {
			get { return this._fName; }
			set { this._fName = value; }
		}

		#endregion

		#region FNo [NVarChar20]

		private String _fNo;
		/// <summary>
		/// 
		/// </summary>
		public String FNo {
			get { return this._fNo; }
			set { this._fNo = value; }
		}

		#endregion

		#region FValue [Int32, ]

		private Int32 _fValue;
		/// <summary>
		/// 
		/// </summary>
		public Int32 FValue {
			get { return this._fValue; }
			set { this._fValue = value; }
		}

		#endregion

		#region ID [Int32, K]

		private Int32 _iD;
		/// <summary>
		/// PrimaryKey.Identity.
		/// </summary>
		public Int32 ID {
			get { return this._iD; }
			set { this._iD = value; }
		}

		#endregion

		#region IsDef [Int32, ]

		private Int32 _isDef;
		/// <summary>
		/// 
		/// </summary>
		public Int32 IsDef {
			get { return this._isDef; }
			set { this._isDef = value; }
		}

		#endregion

		#region IsDel [Int32, ]

		private Int32 _isDel;
		/// <summary>
		/// 
		/// </summary>
		public Int32 IsDel {
			get { return this._isDel; }
			set { this._isDel = value; }
		}

		#endregion

		#region IsLock [Int32, ]

		/// <summary>
		/// IsLock is an Int32 that starts at Int32.MinValue, and setting it does not change
		/// IsLockText.
		/// </summary>
		private Int32 _isLock;
		/// <summary>
		/// 
		/// </summary>
		public Int32 IsLock {
			get { return this._isLock; }
			set { this._isLock = value; }
		}

		#endregion

		#region IsLockText [NVarChar30]

		/// <summary>
		/// Stored separately from IsLock; nothing here derives one from the other.
		/// </summary>
		private String _isLockText;
		/// <summary>
		/// 
		/// </summary>
		public String IsLockText {
			get { return this._isLockText; }
			set { this._isLockText = value; }
		}

		#endregion

		#region IsSystem [Int32, ]

		private Int32 _isSystem;
		/// <summary>
		/// 
		/// </summary>
		public Int32 IsSystem {
			get { return this._isSystem; }
			set { this._isSystem = value; }
		}

		#endregion

		#region IsSystemText [NVarChar30]

		/// <summary>
		/// As with the lock pair, IsSystemText is not computed from IsSystem.
		/// </summary>
		private String _isSystemText;
		/// <summary>
		/// 
		/// </summary>
		public String IsSystemText {
			get { return this._isSystemText; }
			set { this._isSystemText = value; }
		}

		#endregion

		#region NamePinYin [NVarChar50]

		/// <summary>
		/// Nothing in this class fills NamePinYin from FName; each is set on its own.
		/// </summary>
		private String _namePinYin;
		/// <summary>
		/// 
		/// </summary>
		public String NamePinYin {
			get { return this._namePinYin; }
			set { this._namePinYin = value; }
		}

		#endregion

		#region Remark [NVarChar100]

		private String _remark;
		/// <summary>
		/// 
		/// </summary>
		public String Remark {
			get { return this._remark; }
			set { this._remark = value; }
		}

		#endregion

		#region RIndex [Int32, ]

		/// <summary>
		/// RIndex is a plain Int32 that starts at Int32.MinValue, with no range or uniqueness check
		/// here.
		/// </summary>
		private Int32 _rIndex;
		/// <summary>
		/// 
		/// </summary>
		public Int32 RIndex {
			get { return this._rIndex; }
			set { this._rIndex = value; }
		}

		#endregion

		#region UpdateTime [DateTime, ]

		private BossDateTime _updateTime;
		/// <summary>
		/// 
		/// </summary>
		public BossDateTime UpdateTime {
			get { return this._updateTime; }
			set { this._updateTime = value; }
		}

		#endregion

		#region UpdateUserID [Int32, ]

		private Int32 _updateUserID;
		/// <summary>
		/// 
		/// </summary>
		public Int32 UpdateUserID {
			get { return this._updateUserID; }
			set { this._updateUserID = value; }
		}

		#endregion

		#region UpdateUserName [NVarChar60]

		private String _updateUserName;
		/// <summary>
		/// 
		/// </summary>
		public String UpdateUserName {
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
		public String WhereForUpdate {
			get { return this._whereForUpdate; }
			set { this._whereForUpdate = value; }
		}

		#endregion

		#endregion
	}
}
