/*
 * Holds one row of goods discount settings as a serializable object, with plain get/set properties
 * and a nested F struct of column names plus an all-columns list. The constructor seeds the
 * Decimal amount with a large negative literal and all five Int32 fields with Int32.MinValue. The
 * start and end dates are independent BossDateTime values, and nothing here checks their order.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// F_GoodsDiscount_Tb Model
	/// 商品及会员优惠设置表.
	/// </summary>
	[Serializable]
	public class F_GoodsDiscountModel
	{
		public F_GoodsDiscountModel()
		{
			// ActMoney starts at this 28-nine negative literal; the integers start at -2147483648,
			// so unassigned values differ from 0.
			this._actMoney = (Decimal)(-9999999999999999999999999999M);
			this._addUserID = (Int32)Int32.MinValue;
			this._goodsID = (Int32)Int32.MinValue;
			this._iD = (Int32)Int32.MinValue;
			this._isDel = (Int32)Int32.MinValue;
			this._updateUserID = (Int32)Int32.MinValue;
		}

		#region Struct Fields For F_GoodsDiscount_Tb

		public struct F
		{
			public const string ActMoney = "ActMoney";
			public const string AddTime = "AddTime";
			public const string AddUserID = "AddUserID";
			public const string AddUserName = "AddUserName";
			public const string EDate = "EDate";
			public const string GoodsID = "GoodsID";
			public const string ID = "ID";
			public const string IsDel = "IsDel";
			public const string Remark = "Remark";
			public const string SDate = "SDate";
			public const string UpdateTime = "UpdateTime";
			public const string UpdateUserID = "UpdateUserID";
			public const string UpdateUserName = "UpdateUserName";

			#region All Fields String For SQL

			/// <summary>
			/// Thirteen bracketed names in the same order as the constants, joined by commas with
			/// no spaces; WhereForUpdate is absent.
			/// </summary>
			public const string AllFields = "[ActMoney],[AddTime],[AddUserID],[AddUserName],[EDate],[GoodsID],[ID],[IsDel],[Remark],[SDate],[UpdateTime],[UpdateUserID],[UpdateUserName]";

			#endregion
		}

		#endregion Struct Fields For F_GoodsDiscount_Tb

		#region Instance Properties

		#region ActMoney [Decimal, 9]

		/// <summary>
		/// Any Decimal is accepted, including negatives or amounts larger than a goods price, since
		/// no check is made here.
		/// </summary>
		private Decimal _actMoney;
		/// <summary>
		/// 优惠金额
		/// </summary>
		public Decimal ActMoney
		{
			get { return this._actMoney; }
			set { this._actMoney = value; }
		}

		#endregion ActMoney [Decimal, 9]

		#region AddTime [DateTime, ]

		private BossDateTime _addTime;
		/// <summary>
		/// 
		/// </summary>
		public BossDateTime AddTime
		{
			get { return this._addTime; }
			set { this._addTime = value; }
		}

		#endregion AddTime [DateTime, ]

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

		#endregion AddUserID [Int32, ]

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

		#endregion AddUserName [NVarChar60]

		#region EDate [DateTime, ]

		/// <summary>
		/// EDate is not compared with SDate, so an end date before the start is stored as given.
		/// </summary>
		private BossDateTime _eDate;
		/// <summary>
		/// 
		/// </summary>
		public BossDateTime EDate
		{
			get { return this._eDate; }
			set { this._eDate = value; }
		}

		#endregion EDate [DateTime, ]

		#region GoodsID [Int32, ]

		/// <summary>
		/// Holds only an integer ID; no goods record is looked up when it is set.
		/// </summary>
		private Int32 _goodsID;
		/// <summary>
		/// 商品ID
		/// </summary>
		public Int32 GoodsID
		{
			get { return this._goodsID; }
			set { this._goodsID = value; }
		}

		#endregion GoodsID [Int32, ]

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

		#endregion ID [Int32, K]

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

		#endregion IsDel [Int32, ]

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

		#endregion Remark [NVarChar200]

		#region SDate [DateTime, ]

		/// <summary>
		/// SDate, like EDate, starts at BossDateTime's default, because the constructor does not
		/// set it.
		/// </summary>
		private BossDateTime _sDate;
		/// <summary>
		/// 
		/// </summary>
		public BossDateTime SDate
		{
			get { return this._sDate; }
			set { this._sDate = value; }
		}

		#endregion SDate [DateTime, ]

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

		#endregion UpdateTime [DateTime, ]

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

		#endregion UpdateUserID [Int32, ]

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

		#endregion UpdateUserName [NVarChar60]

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

		#endregion WhereForUpdate

		#endregion Instance Properties
	}
}
