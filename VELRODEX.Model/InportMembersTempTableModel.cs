/*
 * Holds one row of InportMembersTempTable as a serializable object with twenty-four private
 * fields, each behind a get/set property that stores the value unchanged. The int and decimal
 * fields start at their MinValue to mean unset, strings start null, and the three BossDateTime
 * fields have no initializer. Several values come in pairs, such as Sex with SexText, IsLock with
 * IsLockText and MemberTypeID with MemberTypeName, and each half is set on its own. The nested F
 * struct names every column except WhereForUpdate and joins them in AllFields.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 数据表实体类：InportMembersTempTable。
    /// </summary>
    [Serializable]
    public class InportMembersTempTableModel
    {
    #region Private variables

		#region InportMembersTempTable

		private string _address;
		/// <summary>
		/// Has no sentinel initializer, unlike the numeric fields, so it keeps BossDateTime's
		/// default until set. MaturityDate and RegisteDate behave the same way.
		/// </summary>
		private BossDateTime _birthday;
		/// <summary>
		/// CAccountMoney and CPoints start at decimal.MinValue, about -7.9×10^28, rather than zero.
		/// An unset balance must therefore be detected before it is added to anything, or sums come
		/// out hugely negative.
		/// </summary>
		private decimal _cAccountMoney = decimal.MinValue;
		private decimal _cPoints = decimal.MinValue;
		private string _driverCard;
		private string _fName;
		private string _fNo;
		private int _iD = int.MinValue;
		private string _iDCard;
		/// <summary>
		/// IsLock is an int, not a bool, and IsLockText is a separate string that is never computed
		/// from it.
		/// </summary>
		private int _isLock = int.MinValue;
		private string _isLockText;
		private BossDateTime _maturityDate;
		/// <summary>
		/// MemberID is separate from both ID and TempID. All three start at int.MinValue and none
		/// is derived from another.
		/// </summary>
		private int _memberID = int.MinValue;
		private int _memberTypeID = int.MinValue;
		private string _memberTypeName;
		private string _phone;
		private string _picturePath;
		private BossDateTime _registeDate;
		private string _remark;
		/// <summary>
		/// A plain int with int.MinValue as its unset state. SexText is stored independently, so
		/// the two can disagree if only one is assigned.
		/// </summary>
		private int _sex = int.MinValue;
		private string _sexText;
		private string _tel;
		private int _tempID = int.MinValue;
		/// <summary>
		/// Carried and serialized with the object, but it has no constant in F and no entry in
		/// AllFields.
		/// </summary>
		private string _whereForUpdate;
    	#endregion

    #endregion

    #region Public Properties

		#region InportMembersTempTable

		public string Address
		{
			set {this._address = value;}
			get {return this._address; }
		}

		public BossDateTime Birthday
		{
			set {this._birthday = value;}
			get {return this._birthday; }
		}

		public decimal CAccountMoney
		{
			set {this._cAccountMoney = value;}
			get {return this._cAccountMoney; }
		}

		public decimal CPoints
		{
			set {this._cPoints = value;}
			get {return this._cPoints; }
		}

		public string DriverCard
		{
			set {this._driverCard = value;}
			get {return this._driverCard; }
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

		public string IDCard
		{
			set {this._iDCard = value;}
			get {return this._iDCard; }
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

		public BossDateTime MaturityDate
		{
			set {this._maturityDate = value;}
			get {return this._maturityDate; }
		}

		public int MemberID
		{
			set {this._memberID = value;}
			get {return this._memberID; }
		}

		public int MemberTypeID
		{
			set {this._memberTypeID = value;}
			get {return this._memberTypeID; }
		}

		public string MemberTypeName
		{
			set {this._memberTypeName = value;}
			get {return this._memberTypeName; }
		}

		public string Phone
		{
			set {this._phone = value;}
			get {return this._phone; }
		}

		public string PicturePath
		{
			set {this._picturePath = value;}
			get {return this._picturePath; }
		}

		public BossDateTime RegisteDate
		{
			set {this._registeDate = value;}
			get {return this._registeDate; }
		}

		public string Remark
		{
			set {this._remark = value;}
			get {return this._remark; }
		}

		public int Sex
		{
			set {this._sex = value;}
			get {return this._sex; }
		}

		public string SexText
		{
			set {this._sexText = value;}
			get {return this._sexText; }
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

		#region InportMembersTempTable

		/// <summary>
		/// InportMembersTempTable表字段名常量
		/// </summary>
		public struct F
		{
			public const string Address="Address";
			public const string Birthday="Birthday";
			public const string CAccountMoney="CAccountMoney";
			public const string CPoints="CPoints";
			public const string DriverCard="DriverCard";
			public const string FName="FName";
			public const string FNo="FNo";
			public const string ID="ID";
			public const string IDCard="IDCard";
			public const string IsLock="IsLock";
			public const string IsLockText="IsLockText";
			public const string MaturityDate="MaturityDate";
			public const string MemberID="MemberID";
			public const string MemberTypeID="MemberTypeID";
			public const string MemberTypeName="MemberTypeName";
			public const string Phone="Phone";
			public const string PicturePath="PicturePath";
			public const string RegisteDate="RegisteDate";
			public const string Remark="Remark";
			public const string Sex="Sex";
			public const string SexText="SexText";
			public const string Tel="Tel";
			public const string TempID="TempID";
			/// <summary>
			/// Lists the 23 column constants in the same order, each wrapped in square brackets and
			/// separated by commas. It is maintained by hand, so a new column needs an entry here
			/// as well as a field, property and constant.
			/// </summary>
			public const string AllFields="[Address],[Birthday],[CAccountMoney],[CPoints],[DriverCard],[FName],[FNo],[ID],[IDCard],[IsLock],[IsLockText],[MaturityDate],[MemberID],[MemberTypeID],[MemberTypeName],[Phone],[PicturePath],[RegisteDate],[Remark],[Sex],[SexText],[Tel],[TempID]";
		}
		#endregion

    #endregion

    }
}
