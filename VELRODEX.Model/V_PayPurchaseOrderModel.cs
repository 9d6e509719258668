/*
 * A serializable property bag holding nineteen values for one payment record: provider and
 * acting-person fields, the action date, three double amounts, bill type, remark, add and update
 * audit fields, and IsDel. Each property is a plain field-backed getter and setter with no checks,
 * so values can be set in any order and are returned exactly as stored. The nested struct F
 * repeats each property name as a string constant and adds AllFields, so code elsewhere can refer
 * to these names without typing them by hand.
 */
using System;

namespace VELRODEX.Model
{
	/// <summary>
	/// 供应商付款明细
	/// </summary>
	[Serializable]
	public class V_PayPurchaseOrderModel
	{
		/// <summary>
		/// Empty constructor. The field initializers below set the start state: numeric fields
		/// begin at their minimum values, and string and date fields begin at their type defaults.
		/// </summary>
		public V_PayPurchaseOrderModel(){}
		#region Model

		/// <summary>
		/// Int and double fields start at Int32.MinValue or Double.MinValue rather than 0. This
		/// keeps an ID or amount that a caller sets to 0 distinct from one that was never assigned.
		/// </summary>
		private int _iD=Int32.MinValue;
		private string _fNo;
		private int _providerID=Int32.MinValue;
		private string _providerName;
		private int _actPsnID=Int32.MinValue;
		private string _actPsnName;
		/// <summary>
		/// This field has no initializer, as with AddTime and UpdateTime, so it holds
		/// BossDateTime's default value until it is set.
		/// </summary>
		private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _actDate;
		private double _actMoneyAmount=Double.MinValue;
		private double _inStockMoneyAmount=Double.MinValue;
		private double _havePayMoneyAmount=Double.MinValue;
		private string _billType;
		private string _remark;
		private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _addTime;
		private int _addUserID=Int32.MinValue;
		private string _addUserName;
		private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _updateTime;
		private int _updateUserID=Int32.MinValue;
		private string _updateUserName;
		/// <summary>
		/// IsDel is an int rather than a bool, and it starts at Int32.MinValue, so it reads as
		/// neither 0 nor 1 until it is assigned.
		/// </summary>
		private int _isDel=Int32.MinValue;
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
		public int ProviderID
		{
			set{ _providerID=value;}
			get{return _providerID;}
		}
		public string ProviderName
		{
			set{ _providerName=value;}
			get{return _providerName;}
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
		public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime ActDate
		{
			set{ _actDate=value;}
			get{return _actDate;}
		}
		public double ActMoneyAmount
		{
			set{ _actMoneyAmount=value;}
			get{return _actMoneyAmount;}
		}
		public double InStockMoneyAmount
		{
			set{ _inStockMoneyAmount=value;}
			get{return _inStockMoneyAmount;}
		}
		public double HavePayMoneyAmount
		{
			set{ _havePayMoneyAmount=value;}
			get{return _havePayMoneyAmount;}
		}
		public string BillType
		{
			set{ _billType=value;}
			get{return _billType;}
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
		#endregion Model

		#region 字段定义
		/// <summary>
		/// 表字段集合
		/// </summary>
		public struct F
		{
			/// <summary>
			/// Each constant's value equals its property's name. If a property is renamed without
			/// updating its constant here, the two stop matching.
			/// </summary>
			public const string ID="ID";
			public const string FNo="FNo";
			public const string ProviderID="ProviderID";
			public const string ProviderName="ProviderName";
			public const string ActPsnID="ActPsnID";
			public const string ActPsnName="ActPsnName";
			public const string ActDate="ActDate";
			public const string ActMoneyAmount="ActMoneyAmount";
			public const string InStockMoneyAmount="InStockMoneyAmount";
			public const string HavePayMoneyAmount="HavePayMoneyAmount";
			public const string BillType="BillType";
			public const string Remark="Remark";
			public const string AddTime="AddTime";
			public const string AddUserID="AddUserID";
			public const string AddUserName="AddUserName";
			public const string UpdateTime="UpdateTime";
			public const string UpdateUserID="UpdateUserID";
			public const string UpdateUserName="UpdateUserName";
			public const string IsDel="IsDel";
			/// <summary>
			/// All nineteen names, bracket-quoted and comma-separated, in the same order as the
			/// fields above. A property added to the class needs its own constant and an entry
			/// here.
			/// </summary>
			public const string AllFields="[ID],[FNo],[ProviderID],[ProviderName],[ActPsnID],[ActPsnName],[ActDate],[ActMoneyAmount],[InStockMoneyAmount],[HavePayMoneyAmount],[BillType],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
		}
		#endregion
	}
}
