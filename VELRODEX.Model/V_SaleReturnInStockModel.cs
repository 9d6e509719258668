using System;
using VELRODEX.Core.ControlLib.DateTimeEx;//日期控件添加引用

namespace VELRODEX.Model
{
	/// <summary>
	/// Model class V_SaleReturnInStock.
	/// </summary>
	[Serializable]
	public class V_SaleReturnInStockModel
	{
		#region Variables
		/// <summary>
		/// As in the other models, numbers start at MinValue and strings at null to mark a value
		/// that was never set. A caller must test for these before using any field.
		/// </summary>
		private int _iD = Int32.MinValue;
		private string _fNo;
		/// <summary>
		/// SourceBillID and BillType are separate, unlinked fields. What kind of record
		/// SourceBillID points to depends on BillType, and nothing here checks that the two agree.
		/// </summary>
		private int _sourceBillID = Int32.MinValue;
		private string _billType;
		private int _itemID = Int32.MinValue;
		private int _stockID = Int32.MinValue;
		private string _stockName;
		private int _actPsnID = Int32.MinValue;
		private string _actPsnName;
		/// <summary>
		/// BossDateTime fields get no initializer. If BossDateTime is a class they start as null,
		/// and if it is a struct they start at its default value, so callers must not assume a real
		/// date is present.
		/// </summary>
		private BossDateTime _actDate;
		/// <summary>
		/// PriceAmount is a double, is never computed from line items here, and stays at
		/// Double.MinValue until something assigns it.
		/// </summary>
		private double _priceAmount = Double.MinValue;
		private string _remark;
		/// <summary>
		/// AddTime/AddUserID and UpdateTime/UpdateUserID are plain fields. Nothing in this class
		/// stamps them on save, so whoever creates or edits a record must fill them.
		/// </summary>
		private BossDateTime _addTime;
		private int _addUserID = Int32.MinValue;
		private string _addUserName;
		private BossDateTime _updateTime;
		private int _updateUserID = Int32.MinValue;
		private string _updateUserName;
		private int _isDel = Int32.MinValue;
		/// <summary>
		/// The SaleOrderReturn and SaleOrder fields repeat data from related records. Nothing here
		/// refreshes them, so they can drift from their source if that source changes after
		/// loading.
		/// </summary>
		private string _saleOrderReturnNo;
		private BossDateTime _saleOrderReturnActDate;
		private int _saleOrderReturnActPsnID = Int32.MinValue;
		private string _saleOrderReturnActPsnName;
		private int _memberID = Int32.MinValue;
		private string _memberNo;
		private string _memberName;
		private int _saleOrderID = Int32.MinValue;
		private string _saleOrderNo;
		private BossDateTime _saleOrderActDate;
		private int _saleOrderActPsnID = Int32.MinValue;
		private string _saleOrderActPsnName;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public V_SaleReturnInStockModel()
		{
		}
		#endregion
		#region Properties
        /// <summary>
        /// Gets or sets the value of ID.
        /// </summary>
        public int ID
        {
            // This is a simple accessor with no checks, so a MinValue ID reads back unchanged and
            // callers must treat it as not set.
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
        /// Gets or sets the value of SourceBillID.
        /// </summary>
        public int SourceBillID
        {
            get { return _sourceBillID; }
            set { _sourceBillID = value; }
        }
        /// <summary>
        /// Gets or sets the value of BillType.
        /// </summary>
        public string BillType
        {
            get { return _billType; }
            set { _billType = value; }
        }
        /// <summary>
        /// Gets or sets the value of ItemID.
        /// </summary>
        public int ItemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        /// <summary>
        /// Gets or sets the value of StockID.
        /// </summary>
        public int StockID
        {
            get { return _stockID; }
            set { _stockID = value; }
        }
        /// <summary>
        /// Gets or sets the value of StockName.
        /// </summary>
        public string StockName
        {
            get { return _stockName; }
            set { _stockName = value; }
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
        /// Gets or sets the value of ActDate.
        /// </summary>
        public BossDateTime ActDate
        {
            get { return _actDate; }
            set { _actDate = value; }
        }
        /// <summary>
        /// Gets or sets the value of PriceAmount.
        /// </summary>
        public double PriceAmount
        {
            get { return _priceAmount; }
            set { _priceAmount = value; }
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
        /// Gets or sets the value of SaleOrderReturnNo.
        /// </summary>
        public string SaleOrderReturnNo
        {
            get { return _saleOrderReturnNo; }
            set { _saleOrderReturnNo = value; }
        }
        /// <summary>
        /// Gets or sets the value of SaleOrderReturnActDate.
        /// </summary>
        public BossDateTime SaleOrderReturnActDate
        {
            get { return _saleOrderReturnActDate; }
            set { _saleOrderReturnActDate = value; }
        }
        /// <summary>
        /// Gets or sets the value of SaleOrderReturnActPsnID.
        /// </summary>
        public int SaleOrderReturnActPsnID
        {
            get { return _saleOrderReturnActPsnID; }
            set { _saleOrderReturnActPsnID = value; }
        }
        /// <summary>
        /// Gets or sets the value of SaleOrderReturnActPsnName.
        /// </summary>
        public string SaleOrderReturnActPsnName
        {
            get { return _saleOrderReturnActPsnName; }
            set { _saleOrderReturnActPsnName = value; }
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
		#endregion

		#region struct F
		/// <summary>
		/// Struct F.
		/// </summary>
		public struct F
		{
			public const string ID="ID";
			public const string FNo="FNo";
			public const string SourceBillID="SourceBillID";
			public const string BillType="BillType";
			public const string ItemID="ItemID";
			public const string StockID="StockID";
			public const string StockName="StockName";
			public const string ActPsnID="ActPsnID";
			public const string ActPsnName="ActPsnName";
			public const string ActDate="ActDate";
			public const string PriceAmount="PriceAmount";
			public const string Remark="Remark";
			public const string AddTime="AddTime";
			public const string AddUserID="AddUserID";
			public const string AddUserName="AddUserName";
			public const string UpdateTime="UpdateTime";
			public const string UpdateUserID="UpdateUserID";
			public const string UpdateUserName="UpdateUserName";
			public const string IsDel="IsDel";
			public const string SaleOrderReturnNo="SaleOrderReturnNo";
			public const string SaleOrderReturnActDate="SaleOrderReturnActDate";
			public const string SaleOrderReturnActPsnID="SaleOrderReturnActPsnID";
			public const string SaleOrderReturnActPsnName="SaleOrderReturnActPsnName";
			public const string MemberID="MemberID";
			public const string MemberNo="MemberNo";
			public const string MemberName="MemberName";
			public const string SaleOrderID="SaleOrderID";
			public const string SaleOrderNo="SaleOrderNo";
			public const string SaleOrderActDate="SaleOrderActDate";
			public const string SaleOrderActPsnID="SaleOrderActPsnID";
			public const string SaleOrderActPsnName="SaleOrderActPsnName";
			/// <summary>
			/// AllFields has to be updated by hand alongside the constants and keep the same
			/// bracketed, comma-separated form. A stray comma or a missing bracket would break any
			/// select list built from it.
			/// </summary>
			public const string AllFields = "[ID],[FNo],[SourceBillID],[BillType],[ItemID],[StockID],[StockName],[ActPsnID],[ActPsnName],[ActDate],[PriceAmount],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[SaleOrderReturnNo],[SaleOrderReturnActDate],[SaleOrderReturnActPsnID],[SaleOrderReturnActPsnName],[MemberID],[MemberNo],[MemberName],[SaleOrderID],[SaleOrderNo],[SaleOrderActDate],[SaleOrderActPsnID],[SaleOrderActPsnName]";
		}
		#endregion
	}
}
