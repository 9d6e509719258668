/*
 * A serializable holder for a 31-value record about a provider. It covers the provider type and
 * identity, the source bill, the bill type code and text, the acting person and date, pay type,
 * bank details, four money amounts, remark, audit fields and IsDel. Every property is a direct
 * field getter and setter, so MoneyAmount is not computed from AddMoney and MinusMoney here;
 * whatever the caller stores is returned. The nested struct F mirrors each name as a constant and
 * adds AllFields as a column list.
 */
using System;

namespace VELRODEX.Model
{
	/// <summary>
	/// 供应商资金明细
	/// </summary>
	[Serializable]
	public class V_ProviderAccountModel
	{
		/// <summary>
		/// Empty constructor. The field initializers give ints Int32.MinValue and doubles
		/// Double.MinValue, and leave strings and dates at their defaults.
		/// </summary>
		public V_ProviderAccountModel(){}
		#region Model

		/// <summary>
		/// Starting ints and doubles at their minimum values keeps 0 usable as a real ID or amount,
		/// distinct from a field that was never assigned.
		/// </summary>
		private int _iD=Int32.MinValue;
		private string _fNo;
		private int _providerTypeID=Int32.MinValue;
		private string _providerTypeText;
		private int _providerID=Int32.MinValue;
		private string _providerNo;
		private string _providerName;
		/// <summary>
		/// SourceBillID and SourceBillNo are stored separately with no link between them, so
		/// setting one leaves the other as it was.
		/// </summary>
		private int _sourceBillID=Int32.MinValue;
		private string _sourceBillNo;
		/// <summary>
		/// BillType holds one string and BillTypeText, declared last, holds another. This class
		/// does not keep the two in step.
		/// </summary>
		private string _billType;
		private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _actDate;
		private int _actPsnID=Int32.MinValue;
		private string _actPsnName;
		private int _payTypeID=Int32.MinValue;
		private string _payTypeName;
		/// <summary>
		/// The bank fields are independent of each other: BankID starts at Int32.MinValue, while
		/// BankName and BankAccount start null.
		/// </summary>
		private int _bankID=Int32.MinValue;
		private string _bankName;
		private string _bankAccount;
		private double _actMoney=Double.MinValue;
		private double _addMoney=Double.MinValue;
		private double _minusMoney=Double.MinValue;
		/// <summary>
		/// MoneyAmount is only stored, never calculated. With AddMoney 100 and MinusMoney 30, it
		/// still returns whatever was set, or Double.MinValue if nothing was.
		/// </summary>
		private double _moneyAmount=Double.MinValue;
		private string _remark;
		private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _addTime;
		private int _addUserID=Int32.MinValue;
		private string _addUserName;
		private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _updateTime;
		private int _updateUserID=Int32.MinValue;
		private string _updateUserName;
		private int _isDel=Int32.MinValue;
		/// <summary>
		/// BillTypeText is declared after IsDel, and both its F constant and its AllFields entry
		/// are also in last position.
		/// </summary>
		private string _billTypeText;
		public int ID
		{
			set{ _iD=value;}
			get{return _iD;}
		}
		public string FNo
		{
			set{ _fNo=value;}
			get{return _fNo;}
		}
		public int ProviderTypeID
		{
			set{ _providerTypeID=value;}
			get{return _providerTypeID;}
		}
		public string ProviderTypeText
		{
			set{ _providerTypeText=value;}
			get{return _providerTypeText;}
		}
		public int ProviderID
		{
			set{ _providerID=value;}
			get{return _providerID;}
		}
		public string ProviderNo
		{
			set{ _providerNo=value;}
			get{return _providerNo;}
		}
		public string ProviderName
		{
			set{ _providerName=value;}
			get{return _providerName;}
		}
		public int SourceBillID
		{
			set{ _sourceBillID=value;}
			get{return _sourceBillID;}
		}
		public string SourceBillNo
		{
			set{ _sourceBillNo=value;}
			get{return _sourceBillNo;}
		}
		public string BillType
		{
			set{ _billType=value;}
			get{return _billType;}
		}
		public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime ActDate
		{
			set{ _actDate=value;}
			get{return _actDate;}
		}
		public int ActPsnID
		{
			set{ _actPsnID=value;}
			get{return _actPsnID;}
		}
		public string ActPsnName
		{
			set{ _actPsnName=value;}
			get{return _actPsnName;}
		}
		public int PayTypeID
		{
			set{ _payTypeID=value;}
			get{return _payTypeID;}
		}
		public string PayTypeName
		{
			set{ _payTypeName=value;}
			get{return _payTypeName;}
		}
		public int BankID
		{
			set{ _bankID=value;}
			get{return _bankID;}
		}
		public string BankName
		{
			set{ _bankName=value;}
			get{return _bankName;}
		}
		public string BankAccount
		{
			set{ _bankAccount=value;}
			get{return _bankAccount;}
		}
		public double ActMoney
		{
			set{ _actMoney=value;}
			get{return _actMoney;}
		}
		public double AddMoney
		{
			set{ _addMoney=value;}
			get{return _addMoney;}
		}
		public double MinusMoney
		{
			set{ _minusMoney=value;}
			get{return _minusMoney;}
		}
		public double MoneyAmount
		{
			set{ _moneyAmount=value;}
			get{return _moneyAmount;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime AddTime
		{
			set{ _addTime=value;}
			get{return _addTime;}
		}
		public int AddUserID
		{
			set{ _addUserID=value;}
			get{return _addUserID;}
		}
		public string AddUserName
		{
			set{ _addUserName=value;}
			get{return _addUserName;}
		}
		public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime UpdateTime
		{
			set{ _updateTime=value;}
			get{return _updateTime;}
		}
		public int UpdateUserID
		{
			set{ _updateUserID=value;}
			get{return _updateUserID;}
		}
		public string UpdateUserName
		{
			set{ _updateUserName=value;}
			get{return _updateUserName;}
		}
		public int IsDel
		{
			set{ _isDel=value;}
			get{return _isDel;}
		}
		public string BillTypeText
		{
			set{ _billTypeText=value;}
			get{return _billTypeText;}
		}
		#endregion Model

		#region 字段定义
		/// <summary>
		/// 表字段集合
		/// </summary>
		public struct F
		{
			/// <summary>
			/// Each constant's value equals its property name, one for one.
			/// </summary>
			public const string ID="ID";
			public const string FNo="FNo";
			public const string ProviderTypeID="ProviderTypeID";
			public const string ProviderTypeText="ProviderTypeText";
			public const string ProviderID="ProviderID";
			public const string ProviderNo="ProviderNo";
			public const string ProviderName="ProviderName";
			public const string SourceBillID="SourceBillID";
			public const string SourceBillNo="SourceBillNo";
			public const string BillType="BillType";
			public const string ActDate="ActDate";
			public const string ActPsnID="ActPsnID";
			public const string ActPsnName="ActPsnName";
			public const string PayTypeID="PayTypeID";
			public const string PayTypeName="PayTypeName";
			public const string BankID="BankID";
			public const string BankName="BankName";
			public const string BankAccount="BankAccount";
			public const string ActMoney="ActMoney";
			public const string AddMoney="AddMoney";
			public const string MinusMoney="MinusMoney";
			public const string MoneyAmount="MoneyAmount";
			public const string Remark="Remark";
			public const string AddTime="AddTime";
			public const string AddUserID="AddUserID";
			public const string AddUserName="AddUserName";
			public const string UpdateTime="UpdateTime";
			public const string UpdateUserID="UpdateUserID";
			public const string UpdateUserName="UpdateUserName";
			public const string IsDel="IsDel";
			public const string BillTypeText="BillTypeText";
			/// <summary>
			/// All 31 bracket-quoted names, in field order and ending with BillTypeText. Update
			/// this list whenever fields are added or reordered.
			/// </summary>
			public const string AllFields="[ID],[FNo],[ProviderTypeID],[ProviderTypeText],[ProviderID],[ProviderNo],[ProviderName],[SourceBillID],[SourceBillNo],[BillType],[ActDate],[ActPsnID],[ActPsnName],[PayTypeID],[PayTypeName],[BankID],[BankName],[BankAccount],[ActMoney],[AddMoney],[MinusMoney],[MoneyAmount],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[BillTypeText]";
		}
		#endregion
	}
}
