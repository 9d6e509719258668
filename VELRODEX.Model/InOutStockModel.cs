/*
 * Holds one row of the InOutStock table as a serializable object with twenty-four private fields,
 * each exposed through a get/set property that stores and returns the value unchanged and does no
 * checking. The int and decimal fields start at int.MinValue or decimal.MinValue, so a value never
 * assigned can be told apart from an assigned zero. String fields start null. The nested struct F
 * supplies each column name as a constant, plus AllFields, a bracketed, comma-separated list of
 * every column for use in query text. Each field stands alone: setting an ID never updates the
 * matching name field.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 数据表实体类：InOutStock。
    /// </summary>
    [Serializable]
    public class InOutStockModel
    {
    #region Private variables

		#region InOutStock

		/// <summary>
		/// Has no initializer, unlike the int and decimal fields, so it holds the default of
		/// BossDateTime until assigned. AddTime and UpdateTime behave the same way.
		/// </summary>
		private BossDateTime _actDate;
		/// <summary>
		/// int.MinValue is the unset marker for every int field in this class. A caller can still
		/// assign zero, so zero and unset stay distinct.
		/// </summary>
		private int _actPsnID = int.MinValue;
		/// <summary>
		/// Stored separately from ActPsnID, and neither setter touches the other, so the name and
		/// ID can disagree if only one of them is updated.
		/// </summary>
		private string _actPsnName;
		private BossDateTime _addTime;
		private int _addUserID = int.MinValue;
		private string _addUserName;
		private string _billType;
		private string _fNo;
		private int _iD = int.MinValue;
		private int _isDel = int.MinValue;
		private int _isRed = int.MinValue;
		private int _itemID = int.MinValue;
		private string _itemName;
		private string _itemNo;
		/// <summary>
		/// Starts at decimal.MinValue, about -7.9×10^28. Adding a real amount to an unset value
		/// gives a huge negative result, and adding two unset values throws OverflowException, so
		/// test for the marker before doing arithmetic.
		/// </summary>
		private decimal _priceAmount = decimal.MinValue;
		private string _remark;
		private int _sourceBillID = int.MinValue;
		private string _sourceBillNo;
		private int _stockID = int.MinValue;
		private string _stockName;
		private BossDateTime _updateTime;
		private int _updateUserID = int.MinValue;
		private string _updateUserName;
		/// <summary>
		/// This is the only field with no constant in F and no place in AllFields. It is carried by
		/// the object and serialized with it, but it is not one of the listed columns.
		/// </summary>
		private string _whereForUpdate;
    	#endregion

    #endregion

    #region Public Properties

		#region InOutStock

		public BossDateTime ActDate
		{
			set {this._actDate = value;}
			get {return this._actDate; }
		}

		public int ActPsnID
		{
			set {this._actPsnID = value;}
			get {return this._actPsnID; }
		}

		public string ActPsnName
		{
			set {this._actPsnName = value;}
			get {return this._actPsnName; }
		}

		public BossDateTime AddTime
		{
			set {this._addTime = value;}
			get {return this._addTime; }
		}

		public int AddUserID
		{
			set {this._addUserID = value;}
			get {return this._addUserID; }
		}

		public string AddUserName
		{
			set {this._addUserName = value;}
			get {return this._addUserName; }
		}

		public string BillType
		{
			set {this._billType = value;}
			get {return this._billType; }
		}

		public string FNo
		{
			set {this._fNo = value;}
			get {return this._fNo; }
		}

		public int ID
		{
			set {this._iD = value;}
			get {return this._iD; }
		}

		/// <summary>
		/// Held as an int rather than a bool, with int.MinValue as its unset state, so any whole
		/// number the caller stores is kept as given.
		/// </summary>
		public int IsDel
		{
			set {this._isDel = value;}
			get {return this._isDel; }
		}

		public int IsRed
		{
			set {this._isRed = value;}
			get {return this._isRed; }
		}

		public int ItemID
		{
			set {this._itemID = value;}
			get {return this._itemID; }
		}

		public string ItemName
		{
			set {this._itemName = value;}
			get {return this._itemName; }
		}

		public string ItemNo
		{
			set {this._itemNo = value;}
			get {return this._itemNo; }
		}

		public decimal PriceAmount
		{
			set {this._priceAmount = value;}
			get {return this._priceAmount; }
		}

		public string Remark
		{
			set {this._remark = value;}
			get {return this._remark; }
		}

		public int SourceBillID
		{
			set {this._sourceBillID = value;}
			get {return this._sourceBillID; }
		}

		public string SourceBillNo
		{
			set {this._sourceBillNo = value;}
			get {return this._sourceBillNo; }
		}

		public int StockID
		{
			set {this._stockID = value;}
			get {return this._stockID; }
		}

		public string StockName
		{
			set {this._stockName = value;}
			get {return this._stockName; }
		}

		public BossDateTime UpdateTime
		{
			set {this._updateTime = value;}
			get {return this._updateTime; }
		}

		public int UpdateUserID
		{
			set {this._updateUserID = value;}
			get {return this._updateUserID; }
		}

		public string UpdateUserName
		{
			set {this._updateUserName = value;}
			get {return this._updateUserName; }
		}

		public string WhereForUpdate
		{
			set {this._whereForUpdate = value;}
			get {return this._whereForUpdate; }
		}
		#endregion

    #endregion

    #region Public Attributes

		#region InOutStock

		/// <summary>
		/// InOutStock表字段名常量
		/// </summary>
		public struct F
		{
			/// <summary>
			/// Each constant's text equals the property name of the same column, so a column can be
			/// named without a string literal. Because these are const, their values are copied
			/// into calling assemblies at compile time.
			/// </summary>
			public const string ActDate="ActDate";
			public const string ActPsnID="ActPsnID";
			public const string ActPsnName="ActPsnName";
			public const string AddTime="AddTime";
			public const string AddUserID="AddUserID";
			public const string AddUserName="AddUserName";
			public const string BillType="BillType";
			public const string FNo="FNo";
			public const string ID="ID";
			public const string IsDel="IsDel";
			public const string IsRed="IsRed";
			public const string ItemID="ItemID";
			public const string ItemName="ItemName";
			public const string ItemNo="ItemNo";
			public const string PriceAmount="PriceAmount";
			public const string Remark="Remark";
			public const string SourceBillID="SourceBillID";
			public const string SourceBillNo="SourceBillNo";
			public const string StockID="StockID";
			public const string StockName="StockName";
			public const string UpdateTime="UpdateTime";
			public const string UpdateUserID="UpdateUserID";
			public const string UpdateUserName="UpdateUserName";
			/// <summary>
			/// Lists the 23 column constants of F in the same alphabetical order, each wrapped in
			/// square brackets the way SQL Server quotes identifiers, and leaves out
			/// WhereForUpdate. Nothing builds this string from the constants, so adding or renaming
			/// a column means changing the field, the property, the constant and this list
			/// together.
			/// </summary>
			public const string AllFields="[ActDate],[ActPsnID],[ActPsnName],[AddTime],[AddUserID],[AddUserName],[BillType],[FNo],[ID],[IsDel],[IsRed],[ItemID],[ItemName],[ItemNo],[PriceAmount],[Remark],[SourceBillID],[SourceBillNo],[StockID],[StockName],[UpdateTime],[UpdateUserID],[UpdateUserName]";
		}
		#endregion

    #endregion

    }
}
