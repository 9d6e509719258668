using System;
using VELRODEX.Core.ControlLib.DateTimeEx;//日期控件添加引用

namespace VELRODEX.Model
{
	/// <summary>
	/// Model class V_SaleReturn.
	/// </summary>
	[Serializable]
	public class V_SaleReturnModel
	{
		#region Variables
		/// <summary>
		/// Sentinel defaults apply here too: MinValue for numbers, null for strings and whatever
		/// default BossDateTime has. Reports that add up money fields must skip or zero out unset
		/// values first.
		/// </summary>
		private int _iD = Int32.MinValue;
		private string _fNo;
		private BossDateTime _actDate;
		private int _actPsnID = Int32.MinValue;
		private string _actPsnName;
		private int _memberID = Int32.MinValue;
		private string _memberNo;
		private string _memberName;
		private int _saleOutStockID = Int32.MinValue;
		private string _saleOutStockNo;
		private int _saleOrderID = Int32.MinValue;
		private string _saleOrderNo;
		private BossDateTime _saleOrderActDate;
		private int _saleOrderActPsnID = Int32.MinValue;
		private string _saleOrderActPsnName;
		private string _remark;
		/// <summary>
		/// OutStockMoney, HavePayMoney and InStockMoney are held separately, and no relation among
		/// them is enforced in this class.
		/// </summary>
		private double _outStockMoney = Double.MinValue;
		private double _havePayMoney = Double.MinValue;
		private double _inStockMoney = Double.MinValue;
		private int _inStockProcess = Int32.MinValue;
		private string _inStockProcessText;
		/// <summary>
		/// SaleOrderActPoints and MinusPoints are doubles, so points can be fractional. No limit
		/// ties MinusPoints to the points actually earned.
		/// </summary>
		private double _saleOrderActPoints = Double.MinValue;
		private double _minusPoints = Double.MinValue;
		/// <summary>
		/// ShouldReturnMoney, ReturnInAccountMoney, ReturnCash and ReturnMoney are all stored, not
		/// derived. If ReturnMoney is meant to be account plus cash, for example 30 + 20 = 50, the
		/// caller has to keep that true, because no setter here enforces it.
		/// </summary>
		private double _shouldReturnMoney = Double.MinValue;
		private double _returnInAccountMoney = Double.MinValue;
		private double _returnCash = Double.MinValue;
		private double _returnMoney = Double.MinValue;
		private BossDateTime _addTime;
		private int _addUserID = Int32.MinValue;
		private string _addUserName;
		private BossDateTime _updateTime;
		private int _updateUserID = Int32.MinValue;
		private string _updateUserName;
		/// <summary>
		/// IsDel also defaults to Int32.MinValue, so a freshly built model matches neither a
		/// deleted nor a not-deleted filter until it is set.
		/// </summary>
		private int _isDel = Int32.MinValue;
		/// <summary>
		/// The OutStock fields describe the earlier stock issue and are kept only as copies.
		/// Changing them here does not touch the issue record itself.
		/// </summary>
		private int _outStockStockID = Int32.MinValue;
		private string _outStockStockName;
		private int _outStockActPsnID = Int32.MinValue;
		private string _outStockActPsnName;
		private BossDateTime _outStockActDate;
		private double _outStockPriceAmount = Double.MinValue;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public V_SaleReturnModel()
		{
		}
		#endregion
		#region Properties
        /// <summary>
        /// Gets or sets the value of ID.
        /// </summary>
        public int ID
        {
            // This is a pass-through accessor with no validation.
            get { return _iD; }
            set { _iD = value; }
        }
        /// <summary>
        /// Gets or sets the value of FNo.
        /// </summary>
        public string FNo
        {
            get { return _fNo; }
            set { _fNo = value; }
        }
        /// <summary>
        /// Gets or sets the value of ActDate.
        /// </summary>
        public BossDateTime ActDate
        {
            get { return _actDate; }
            set { _actDate = value; }
        }
        /// <summary>
        /// Gets or sets the value of ActPsnID.
        /// </summary>
        public int ActPsnID
        {
            get { return _actPsnID; }
            set { _actPsnID = value; }
        }
        /// <summary>
        /// Gets or sets the value of ActPsnName.
        /// </summary>
        public string ActPsnName
        {
            get { return _actPsnName; }
            set { _actPsnName = value; }
        }
        /// <summary>
        /// Gets or sets the value of MemberID.
        /// </summary>
        public int MemberID
        {
            get { return _memberID; }
            set { _memberID = value; }
        }
        /// <summary>
        /// Gets or sets the value of MemberNo.
        /// </summary>
        public string MemberNo
        {
            get { return _memberNo; }
            set { _memberNo = value; }
        }
        /// <summary>
        /// Gets or sets the value of MemberName.
        /// </summary>
        public string MemberName
        {
            get { return _memberName; }
            set { _memberName = value; }
        }
        /// <summary>
        /// Gets or sets the value of SaleOutStockID.
        /// </summary>
        public int SaleOutStockID
        {
            get { return _saleOutStockID; }
            set { _saleOutStockID = value; }
        }
        /// <summary>
        /// Gets or sets the value of SaleOutStockNo.
        /// </summary>
        public string SaleOutStockNo
        {
            get { return _saleOutStockNo; }
            set { _saleOutStockNo = value; }
        }
        /// <summary>
        /// Gets or sets the value of SaleOrderID.
        /// </summary>
        public int SaleOrderID
        {
            get { return _saleOrderID; }
            set { _saleOrderID = value; }
        }
        /// <summary>
        /// Gets or sets the value of SaleOrderNo.
        /// </summary>
        public string SaleOrderNo
        {
            get { return _saleOrderNo; }
            set { _saleOrderNo = value; }
        }
        /// <summary>
        /// Gets or sets the value of SaleOrderActDate.
        /// </summary>
        public BossDateTime SaleOrderActDate
        {
            get { return _saleOrderActDate; }
            set { _saleOrderActDate = value; }
        }
        /// <summary>
        /// Gets or sets the value of SaleOrderActPsnID.
        /// </summary>
        public int SaleOrderActPsnID
        {
            get { return _saleOrderActPsnID; }
            set { _saleOrderActPsnID = value; }
        }
        /// <summary>
        /// Gets or sets the value of SaleOrderActPsnName.
        /// </summary>
        public string SaleOrderActPsnName
        {
            get { return _saleOrderActPsnName; }
            set { _saleOrderActPsnName = value; }
        }
        /// <summary>
        /// Gets or sets the value of Remark.
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// Gets or sets the value of OutStockMoney.
        /// </summary>
        public double OutStockMoney
        {
            get { return _outStockMoney; }
            set { _outStockMoney = value; }
        }
        /// <summary>
        /// Gets or sets the value of HavePayMoney.
        /// </summary>
        public double HavePayMoney
        {
            get { return _havePayMoney; }
            set { _havePayMoney = value; }
        }
        /// <summary>
        /// Gets or sets the value of InStockMoney.
        /// </summary>
        public double InStockMoney
        {
            get { return _inStockMoney; }
            set { _inStockMoney = value; }
        }
        /// <summary>
        /// Gets or sets the value of InStockProcess.
        /// </summary>
        public int InStockProcess
        {
            get { return _inStockProcess; }
            set { _inStockProcess = value; }
        }
        /// <summary>
        /// Gets or sets the value of InStockProcessText.
        /// </summary>
        public string InStockProcessText
        {
            get { return _inStockProcessText; }
            set { _inStockProcessText = value; }
        }
        /// <summary>
        /// Gets or sets the value of SaleOrderActPoints.
        /// </summary>
        public double SaleOrderActPoints
        {
            get { return _saleOrderActPoints; }
            set { _saleOrderActPoints = value; }
        }
        /// <summary>
        /// Gets or sets the value of MinusPoints.
        /// </summary>
        public double MinusPoints
        {
            get { return _minusPoints; }
            set { _minusPoints = value; }
        }
        /// <summary>
        /// Gets or sets the value of ShouldReturnMoney.
        /// </summary>
        public double ShouldReturnMoney
        {
            get { return _shouldReturnMoney; }
            set { _shouldReturnMoney = value; }
        }
        /// <summary>
        /// Gets or sets the value of ReturnInAccountMoney.
        /// </summary>
        public double ReturnInAccountMoney
        {
            get { return _returnInAccountMoney; }
            set { _returnInAccountMoney = value; }
        }
        /// <summary>
        /// Gets or sets the value of ReturnCash.
        /// </summary>
        public double ReturnCash
        {
            get { return _returnCash; }
            set { _returnCash = value; }
        }
        /// <summary>
        /// Gets or sets the value of ReturnMoney.
        /// </summary>
        public double ReturnMoney
        {
            get { return _returnMoney; }
            set { _returnMoney = value; }
        }
        /// <summary>
        /// Gets or sets the value of AddTime.
        /// </summary>
        public BossDateTime AddTime
        {
            get { return _addTime; }
            set { _addTime = value; }
        }
        /// <summary>
        /// Gets or sets the value of AddUserID.
        /// </summary>
        public int AddUserID
        {
            get { return _addUserID; }
            set { _addUserID = value; }
        }
        /// <summary>
        /// Gets or sets the value of AddUserName.
        /// </summary>
        public string AddUserName
        {
            get { return _addUserName; }
            set { _addUserName = value; }
        }
        /// <summary>
        /// Gets or sets the value of UpdateTime.
        /// </summary>
        public BossDateTime UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
        /// <summary>
        /// Gets or sets the value of UpdateUserID.
        /// </summary>
        public int UpdateUserID
        {
            get { return _updateUserID; }
            set { _updateUserID = value; }
        }
        /// <summary>
        /// Gets or sets the value of UpdateUserName.
        /// </summary>
        public string UpdateUserName
        {
            get { return _updateUserName; }
            set { _updateUserName = value; }
        }
        /// <summary>
        /// Gets or sets the value of IsDel.
        /// </summary>
        public int IsDel
        {
            get { return _isDel; }
            set { _isDel = value; }
        }
        /// <summary>
        /// Gets or sets the value of OutStockStockID.
        /// </summary>
        public int OutStockStockID
        {
            get { return _outStockStockID; }
            set { _outStockStockID = value; }
        }
        /// <summary>
        /// Gets or sets the value of OutStockStockName.
        /// </summary>
        public string OutStockStockName
        {
            get { return _outStockStockName; }
            set { _outStockStockName = value; }
        }
        /// <summary>
        /// Gets or sets the value of OutStockActPsnID.
        /// </summary>
        public int OutStockActPsnID
        {
            get { return _outStockActPsnID; }
            set { _outStockActPsnID = value; }
        }
        /// <summary>
        /// Gets or sets the value of OutStockActPsnName.
        /// </summary>
        public string OutStockActPsnName
        {
            get { return _outStockActPsnName; }
            set { _outStockActPsnName = value; }
        }
        /// <summary>
        /// Gets or sets the value of OutStockActDate.
        /// </summary>
        public BossDateTime OutStockActDate
        {
            get { return _outStockActDate; }
            set { _outStockActDate = value; }
        }
        /// <summary>
        /// Gets or sets the value of OutStockPriceAmount.
        /// </summary>
        public double OutStockPriceAmount
        {
            get { return _outStockPriceAmount; }
            set { _outStockPriceAmount = value; }
        }
		#endregion

		#region struct F
		/// <summary>
		/// Struct F.
		/// </summary>
		public struct F
		{
			public const string ID="ID";
			public const string FNo="FNo";
			public const string ActDate="ActDate";
			public const string ActPsnID="ActPsnID";
			public const string ActPsnName="ActPsnName";
			public const string MemberID="MemberID";
			public const string MemberNo="MemberNo";
			public const string MemberName="MemberName";
			public const string SaleOutStockID="SaleOutStockID";
			public const string SaleOutStockNo="SaleOutStockNo";
			public const string SaleOrderID="SaleOrderID";
			public const string SaleOrderNo="SaleOrderNo";
			public const string SaleOrderActDate="SaleOrderActDate";
			public const string SaleOrderActPsnID="SaleOrderActPsnID";
			public const string SaleOrderActPsnName="SaleOrderActPsnName";
			public const string Remark="Remark";
			public const string OutStockMoney="OutStockMoney";
			public const string HavePayMoney="HavePayMoney";
			public const string InStockMoney="InStockMoney";
			public const string InStockProcess="InStockProcess";
			public const string InStockProcessText="InStockProcessText";
			public const string SaleOrderActPoints="SaleOrderActPoints";
			public const string MinusPoints="MinusPoints";
			public const string ShouldReturnMoney="ShouldReturnMoney";
			public const string ReturnInAccountMoney="ReturnInAccountMoney";
			public const string ReturnCash="ReturnCash";
			public const string ReturnMoney="ReturnMoney";
			public const string AddTime="AddTime";
			public const string AddUserID="AddUserID";
			public const string AddUserName="AddUserName";
			public const string UpdateTime="UpdateTime";
			public const string UpdateUserID="UpdateUserID";
			public const string UpdateUserName="UpdateUserName";
			public const string IsDel="IsDel";
			public const string OutStockStockID="OutStockStockID";
			public const string OutStockStockName="OutStockStockName";
			public const string OutStockActPsnID="OutStockActPsnID";
			public const string OutStockActPsnName="OutStockActPsnName";
			public const string OutStockActDate="OutStockActDate";
			public const string OutStockPriceAmount="OutStockPriceAmount";
			/// <summary>
			/// AllFields is written by hand and must list every column above in the same bracketed
			/// form. It is not generated from the constants, so it can silently fall out of date.
			/// </summary>
			public const string AllFields = "[ID],[FNo],[ActDate],[ActPsnID],[ActPsnName],[MemberID],[MemberNo],[MemberName],[SaleOutStockID],[SaleOutStockNo],[SaleOrderID],[SaleOrderNo],[SaleOrderActDate],[SaleOrderActPsnID],[SaleOrderActPsnName],[Remark],[OutStockMoney],[HavePayMoney],[InStockMoney],[InStockProcess],[InStockProcessText],[SaleOrderActPoints],[MinusPoints],[ShouldReturnMoney],[ReturnInAccountMoney],[ReturnCash],[ReturnMoney],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[OutStockStockID],[OutStockStockName],[OutStockActPsnID],[OutStockActPsnName],[OutStockActDate],[OutStockPriceAmount]";
		}
		#endregion
	}
}
