/*
 * A serializable holder for a 32-value record that pairs payment data with data from a sale order.
 * It covers member and member-type fields, the acting person and date, money and points values,
 * audit fields, IsDel, and five SaleOrder-prefixed fields. Every property is a direct field getter
 * and setter, so none of the amounts is derived from another here; any total must be set by the
 * caller. The nested struct F lists each name again as a constant and adds AllFields, a ready
 * column list.
 */
using System;

namespace VELRODEX.Model
{
	/// <summary>
	/// 会员收银缴款
	/// </summary>
	[Serializable]
	public class V_PaySaleOrderModel
	{
		/// <summary>
		/// Empty constructor. A new object takes its start state from the initializers below: ints
		/// at Int32.MinValue, strings null, and dates at BossDateTime's default.
		/// </summary>
		public V_PaySaleOrderModel(){}
		#region Model

		/// <summary>
		/// Int fields start at Int32.MinValue so that 0 remains a usable ID, distinct from a field
		/// that was never set.
		/// </summary>
		private int _iD=Int32.MinValue;
		private string _fNo;
		/// <summary>
		/// SourceBillID is an int stored on its own. Nothing in this class ties it to SaleOrderNo
		/// or the other SaleOrder fields.
		/// </summary>
		private int _sourceBillID=Int32.MinValue;
		private int _memberID=Int32.MinValue;
		private string _memberNo;
		private string _memberName;
		private int _actPsnID=Int32.MinValue;
		private string _actPsnName;
		private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _actDate;
		private string _remark;
		private int _memberTypeID=Int32.MinValue;
		private string _memberTypeName;
		/// <summary>
		/// The money and points fields are binary doubles. For example, 0.1 + 0.2 gives
		/// 0.30000000000000004, so exact equality tests on these values can fail.
		/// </summary>
		private double _outStockMoney=Double.MinValue;
		private double _havePayMoney=Int64.MinValue;
		private double _colMoney=Double.MinValue;
		private double _accountMoney=Double.MinValue;
		private double _accountMinus=Double.MinValue;
		private double _payMoneyAmount=Double.MinValue;
		private double _actPoints=Double.MinValue;
		private double _pointsAmount=Double.MinValue;
		/// <summary>
		/// The date fields have no initializer and keep BossDateTime's default until they are set.
		/// </summary>
		private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _addTime;
		private int _addUserID=Int32.MinValue;
		private string _addUserName;
		private int _updateUserID=Int32.MinValue;
		private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _updateTime;
		private string _updateUserName;
		/// <summary>
		/// IsDel is an int that starts at Int32.MinValue, so before assignment it reads as neither
		/// 0 nor 1.
		/// </summary>
		private int _isDel=Int32.MinValue;
		/// <summary>
		/// The five SaleOrder fields below are ordinary fields of this object. Setting them changes
		/// only this object.
		/// </summary>
		private string _saleOrderNo;
		private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _saleOrderActDate;
		private double _saleOrderMoney=Double.MinValue;
		private int _saleOrderActPsnID=Int32.MinValue;
		private string _saleOrderActPsnName;
		/// <summary>
		/// The properties below store values exactly as given. Negative amounts, MinValue start
		/// values and empty strings pass through unchanged.
		/// </summary>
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
		public int SourceBillID
		{
			set{ _sourceBillID=value;}
			get{return _sourceBillID;}
		}
		public int MemberID
		{
			set{ _memberID=value;}
			get{return _memberID;}
		}
		public string MemberNo
		{
			set{ _memberNo=value;}
			get{return _memberNo;}
		}
		public string MemberName
		{
			set{ _memberName=value;}
			get{return _memberName;}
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
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public int MemberTypeID
		{
			set{ _memberTypeID=value;}
			get{return _memberTypeID;}
		}
		public string MemberTypeName
		{
			set{ _memberTypeName=value;}
			get{return _memberTypeName;}
		}
		public double OutStockMoney
		{
			set{ _outStockMoney=value;}
			get{return _outStockMoney;}
		}
		public double HavePayMoney
		{
			set{ _havePayMoney=value;}
			get{return _havePayMoney;}
		}
		public double ColMoney
		{
			set{ _colMoney=value;}
			get{return _colMoney;}
		}
		public double AccountMoney
		{
			set{ _accountMoney=value;}
			get{return _accountMoney;}
		}
		public double AccountMinus
		{
			set{ _accountMinus=value;}
			get{return _accountMinus;}
		}
		public double PayMoneyAmount
		{
			set{ _payMoneyAmount=value;}
			get{return _payMoneyAmount;}
		}
		public double ActPoints
		{
			set{ _actPoints=value;}
			get{return _actPoints;}
		}
		public double PointsAmount
		{
			set{ _pointsAmount=value;}
			get{return _pointsAmount;}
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
		public int UpdateUserID
		{
			set{ _updateUserID=value;}
			get{return _updateUserID;}
		}
		public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime UpdateTime
		{
			set{ _updateTime=value;}
			get{return _updateTime;}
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
		public string SaleOrderNo
		{
			set{ _saleOrderNo=value;}
			get{return _saleOrderNo;}
		}
		public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime SaleOrderActDate
		{
			set{ _saleOrderActDate=value;}
			get{return _saleOrderActDate;}
		}
		public double SaleOrderMoney
		{
			set{ _saleOrderMoney=value;}
			get{return _saleOrderMoney;}
		}
		public int SaleOrderActPsnID
		{
			set{ _saleOrderActPsnID=value;}
			get{return _saleOrderActPsnID;}
		}
		public string SaleOrderActPsnName
		{
			set{ _saleOrderActPsnName=value;}
			get{return _saleOrderActPsnName;}
		}
		#endregion Model

		#region 字段定义
		/// <summary>
		/// 表字段集合
		/// </summary>
		public struct F
		{
			/// <summary>
			/// Each constant equals its property name. The order of members follows the fields
			/// above, so UpdateUserID comes before UpdateTime here.
			/// </summary>
			public const string ID="ID";
			public const string FNo="FNo";
			public const string SourceBillID="SourceBillID";
			public const string MemberID="MemberID";
			public const string MemberNo="MemberNo";
			public const string MemberName="MemberName";
			public const string ActPsnID="ActPsnID";
			public const string ActPsnName="ActPsnName";
			public const string ActDate="ActDate";
			public const string Remark="Remark";
			public const string MemberTypeID="MemberTypeID";
			public const string MemberTypeName="MemberTypeName";
			public const string OutStockMoney="OutStockMoney";
			public const string HavePayMoney="HavePayMoney";
			public const string ColMoney="ColMoney";
			public const string AccountMoney="AccountMoney";
			public const string AccountMinus="AccountMinus";
			public const string PayMoneyAmount="PayMoneyAmount";
			public const string ActPoints="ActPoints";
			public const string PointsAmount="PointsAmount";
			public const string AddTime="AddTime";
			public const string AddUserID="AddUserID";
			public const string AddUserName="AddUserName";
			public const string UpdateUserID="UpdateUserID";
			public const string UpdateTime="UpdateTime";
			public const string UpdateUserName="UpdateUserName";
			public const string IsDel="IsDel";
			public const string SaleOrderNo="SaleOrderNo";
			public const string SaleOrderActDate="SaleOrderActDate";
			public const string SaleOrderMoney="SaleOrderMoney";
			public const string SaleOrderActPsnID="SaleOrderActPsnID";
			public const string SaleOrderActPsnName="SaleOrderActPsnName";
			/// <summary>
			/// All 32 bracket-quoted names, in field order. A property added to the class must also
			/// be added here and given its own constant, or column lists built from AllFields will
			/// not include it.
			/// </summary>
			public const string AllFields="[ID],[FNo],[SourceBillID],[MemberID],[MemberNo],[MemberName],[ActPsnID],[ActPsnName],[ActDate],[Remark],[MemberTypeID],[MemberTypeName],[OutStockMoney],[HavePayMoney],[ColMoney],[AccountMoney],[AccountMinus],[PayMoneyAmount],[ActPoints],[PointsAmount],[AddTime],[AddUserID],[AddUserName],[UpdateUserID],[UpdateTime],[UpdateUserName],[IsDel],[SaleOrderNo],[SaleOrderActDate],[SaleOrderMoney],[SaleOrderActPsnID],[SaleOrderActPsnName]";
		}
		#endregion
	}
}
