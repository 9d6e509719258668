/*
 * Holds one row of daily bill data as a serializable object, with plain get/set properties and a
 * nested F struct of column names plus an all-columns list. The constructor seeds the Decimal
 * amount with a large negative literal and all eight Int32 fields with Int32.MinValue. The amount,
 * its add-or-minus flag, and the bill and counterparty IDs are independent values. Any rule tying
 * them together is kept outside this class.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model {
	/// <summary>
	/// 日常账单模型/// </summary>
	[Serializable]
	public class F_DailyBillModel {
		public F_DailyBillModel() {
			// The amount starts at this 28-nine negative literal rather than 0, so an amount never
			// assigned reads differently from an explicit zero amount.
			this._actMoney = (Decimal)(-9999999999999999999999999999M);
			this._addOrMinus = (Int32)Int32.MinValue;
			this._addUserID = (Int32)Int32.MinValue;
			this._billID = (Int32)Int32.MinValue;
			this._f_CommunionID = (Int32)Int32.MinValue;
			this._iD = (Int32)Int32.MinValue;
			this._isDel = (Int32)Int32.MinValue;
			this._isInit = (Int32)Int32.MinValue;
			this._updateUserID = (Int32)Int32.MinValue;
		}

		#region Struct Fields for F_DailyBill_Tb

		public struct F {
			public const string ActDate = "ActDate";
			public const string ActMoney = "ActMoney";
			public const string AddOrMinus = "AddOrMinus";
			public const string AddTime = "AddTime";
			public const string AddUserID = "AddUserID";
			public const string AddUserName = "AddUserName";
			public const string BillID = "BillID";
			public const string BillType = "BillType";
			public const string F_CommunionID = "F_CommunionID";
			public const string ID = "ID";
			public const string IsDel = "IsDel";
			public const string IsInit = "IsInit";
			public const string Remark = "Remark";
			public const string UpdateTime = "UpdateTime";
			public const string UpdateUserID = "UpdateUserID";
			public const string UpdateUserName = "UpdateUserName";

			#region All Fields For SQL

			/// <summary>
			/// Sixteen bracketed names in the same order as the constants above, comma-joined with
			/// no spaces; WhereForUpdate is not listed.
			/// </summary>
			public const string AllFields = "[ActDate],[ActMoney],[AddOrMinus],[AddTime],[AddUserID],[AddUserName],[BillID],[BillType],[F_CommunionID],[ID],[IsDel],[IsInit],[Remark],[UpdateTime],[UpdateUserID],[UpdateUserName]";

			#endregion
		}

		#endregion Struct Fields for F_DailyBill_Tb

		#region model

		#region ActDate [DateTime, ]

		/// <summary>
		/// ActDate is a separate BossDateTime from AddTime, and neither is filled by the
		/// constructor.
		/// </summary>
		private BossDateTime _actDate;
		/// <summary>
		/// 
		/// </summary>
		public BossDateTime ActDate {
			get { return this._actDate; }
			set { this._actDate = value; }
		}

		#endregion

		#region ActMoney [Decimal, 9]

		/// <summary>
		/// The setter accepts any Decimal, negative values included, and does not look at
		/// AddOrMinus. A sign and a flag that disagree are both stored.
		/// </summary>
		private Decimal _actMoney;
		/// <summary>
		/// 实收或实付的金额
		/// </summary>
		public Decimal ActMoney {
			get { return this._actMoney; }
			set { this._actMoney = value; }
		}

		#endregion

		#region AddOrMinus [Int32, ]

		/// <summary>
		/// AddOrMinus is a plain Int32 that starts at Int32.MinValue; no set of allowed values is
		/// enforced here.
		/// </summary>
		private Int32 _addOrMinus;
		/// <summary>
		/// 
		/// </summary>
		public Int32 AddOrMinus {
			get { return this._addOrMinus; }
			set { this._addOrMinus = value; }
		}

		#endregion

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

		#region BillID [Int32, ]

		/// <summary>
		/// BillID is an integer and BillType a string. Nothing checks that they refer to the same
		/// kind of bill.
		/// </summary>
		private Int32 _billID;
		/// <summary>
		/// 
		/// </summary>
		public Int32 BillID {
			get { return this._billID; }
			set { this._billID = value; }
		}

		#endregion

		#region BillType [NVarChar10]

		private String _billType;
		/// <summary>
		/// 
		/// </summary>
		public String BillType {
			get { return this._billType; }
			set { this._billType = value; }
		}

		#endregion

		#region F_CommunionID [Int32, ]

		/// <summary>
		/// F_CommunionID holds only an integer ID and starts at Int32.MinValue; no counterparty
		/// object is loaded.
		/// </summary>
		private Int32 _f_CommunionID;
		/// <summary>
		/// 
		/// </summary>
		public Int32 F_CommunionID {
			get { return this._f_CommunionID; }
			set { this._f_CommunionID = value; }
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

		#region IsDel [Int32, ]

		private Int32 _isDel;
		/// <summary>
		/// 删除标志
		/// </summary>
		public Int32 IsDel {
			get { return this._isDel; }
			set { this._isDel = value; }
		}

		#endregion

		#region IsInit [Int32, ]

		/// <summary>
		/// IsInit is an Int32, not a bool, so values beyond 0 and 1 are stored.
		/// </summary>
		private Int32 _isInit;
		/// <summary>
		/// 是否为期初
		/// </summary>
		public Int32 IsInit {
			get { return this._isInit; }
			set { this._isInit = value; }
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

		#region UpdateUserName [NVarChar10]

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
