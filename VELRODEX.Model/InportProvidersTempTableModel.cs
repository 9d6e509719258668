/*
 * Holds one row of InportProvidersTempTable as a serializable object with twenty-five private
 * fields, each behind a get/set property that stores the value unchanged and validates nothing.
 * The int and decimal fields start at their MinValue to mark them unset, strings start null, and
 * the single BossDateTime field has no initializer. IDs and their text, such as BankID with
 * BankName or ProvincesID with ProvincesText, are held apart and kept in step only by the caller.
 * The nested F struct gives each column name as a constant plus an AllFields list that omits
 * WhereForUpdate.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 数据表实体类：InportProvidersTempTable。
    /// </summary>
    [Serializable]
    public class InportProvidersTempTableModel
    {
    #region Private variables

		#region InportProvidersTempTable

		/// <summary>
		/// AccountMoney and InitMoney start at decimal.MinValue rather than zero, so a provider
		/// with no amount set differs from one whose amount is zero. Test for the marker before
		/// summing, since adding two unset values throws OverflowException.
		/// </summary>
		private decimal _accountMoney = decimal.MinValue;
		private string _address;
		private string _bankAccount;
		/// <summary>
		/// BankID and BankName are stored separately, and setting one leaves the other as it was.
		/// </summary>
		private int _bankID = int.MinValue;
		private string _bankName;
		private string _contact;
		private string _eMail;
		private string _fax;
		private string _fName;
		private string _fNo;
		/// <summary>
		/// ID, ProviderID and TempID are three independent int fields, each starting at
		/// int.MinValue.
		/// </summary>
		private int _iD = int.MinValue;
		private decimal _initMoney = decimal.MinValue;
		/// <summary>
		/// The only BossDateTime field in this class. It has no initializer and holds that type's
		/// default until set, independently of InitMoney.
		/// </summary>
		private BossDateTime _initMoneyDate;
		/// <summary>
		/// IsLock is an int rather than a bool, and IsLockText is a separate string, not computed
		/// from it.
		/// </summary>
		private int _isLock = int.MinValue;
		private string _isLockText;
		private string _phone;
		private int _providerID = int.MinValue;
		private int _providerTypeID = int.MinValue;
		private string _providerTypeName;
		/// <summary>
		/// ProvincesID pairs with ProvincesText, and ProviderTypeID pairs with ProviderTypeName. In
		/// each pair the text is not derived from the number.
		/// </summary>
		private int _provincesID = int.MinValue;
		private string _provincesText;
		private string _remark;
		private string _tel;
		private int _tempID = int.MinValue;
		/// <summary>
		/// Has no constant in F and is absent from AllFields, though it is serialized with the
		/// other fields.
		/// </summary>
		private string _whereForUpdate;
    	#endregion

    #endregion

    #region Public Properties

		#region InportProvidersTempTable

		public decimal AccountMoney
		{
			set {this._accountMoney = value;}
			get {return this._accountMoney; }
		}

		public string Address
		{
			set {this._address = value;}
			get {return this._address; }
		}

		public string BankAccount
		{
			set {this._bankAccount = value;}
			get {return this._bankAccount; }
		}

		public int BankID
		{
			set {this._bankID = value;}
			get {return this._bankID; }
		}

		public string BankName
		{
			set {this._bankName = value;}
			get {return this._bankName; }
		}

		public string Contact
		{
			set {this._contact = value;}
			get {return this._contact; }
		}

		public string EMail
		{
			set {this._eMail = value;}
			get {return this._eMail; }
		}

		public string Fax
		{
			set {this._fax = value;}
			get {return this._fax; }
		}

		public string FName
		{
			set {this._fName = value;}
			get {return this._fName; }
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

		public decimal InitMoney
		{
			set {this._initMoney = value;}
			get {return this._initMoney; }
		}

		public BossDateTime InitMoneyDate
		{
			set {this._initMoneyDate = value;}
			get {return this._initMoneyDate; }
		}

		public int IsLock
		{
			set {this._isLock = value;}
			get {return this._isLock; }
		}

		public string IsLockText
		{
			set {this._isLockText = value;}
			get {return this._isLockText; }
		}

		public string Phone
		{
			set {this._phone = value;}
			get {return this._phone; }
		}

		public int ProviderID
		{
			set {this._providerID = value;}
			get {return this._providerID; }
		}

		public int ProviderTypeID
		{
			set {this._providerTypeID = value;}
			get {return this._providerTypeID; }
		}

		public string ProviderTypeName
		{
			set {this._providerTypeName = value;}
			get {return this._providerTypeName; }
		}

		public int ProvincesID
		{
			set {this._provincesID = value;}
			get {return this._provincesID; }
		}

		public string ProvincesText
		{
			set {this._provincesText = value;}
			get {return this._provincesText; }
		}

		public string Remark
		{
			set {this._remark = value;}
			get {return this._remark; }
		}

		public string Tel
		{
			set {this._tel = value;}
			get {return this._tel; }
		}

		public int TempID
		{
			set {this._tempID = value;}
			get {return this._tempID; }
		}

		public string WhereForUpdate
		{
			set {this._whereForUpdate = value;}
			get {return this._whereForUpdate; }
		}
		#endregion

    #endregion

    #region Public Attributes

		#region InportProvidersTempTable

		/// <summary>
		/// InportProvidersTempTable表字段名常量
		/// </summary>
		public struct F
		{
			public const string AccountMoney="AccountMoney";
			public const string Address="Address";
			public const string BankAccount="BankAccount";
			public const string BankID="BankID";
			public const string BankName="BankName";
			public const string Contact="Contact";
			public const string EMail="EMail";
			public const string Fax="Fax";
			public const string FName="FName";
			public const string FNo="FNo";
			public const string ID="ID";
			public const string InitMoney="InitMoney";
			public const string InitMoneyDate="InitMoneyDate";
			public const string IsLock="IsLock";
			public const string IsLockText="IsLockText";
			public const string Phone="Phone";
			public const string ProviderID="ProviderID";
			public const string ProviderTypeID="ProviderTypeID";
			public const string ProviderTypeName="ProviderTypeName";
			public const string ProvincesID="ProvincesID";
			public const string ProvincesText="ProvincesText";
			public const string Remark="Remark";
			public const string Tel="Tel";
			public const string TempID="TempID";
			/// <summary>
			/// Lists the 24 column constants in the same order, each bracket-quoted for SQL Server
			/// and comma-separated. Nothing builds it from the constants, so it must be edited
			/// alongside them.
			/// </summary>
			public const string AllFields="[AccountMoney],[Address],[BankAccount],[BankID],[BankName],[Contact],[EMail],[Fax],[FName],[FNo],[ID],[InitMoney],[InitMoneyDate],[IsLock],[IsLockText],[Phone],[ProviderID],[ProviderTypeID],[ProviderTypeName],[ProvincesID],[ProvincesText],[Remark],[Tel],[TempID]";
		}
		#endregion

    #endregion

    }
}
