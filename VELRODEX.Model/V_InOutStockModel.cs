/*
 * Carries one row of bill data for a stock movement as a serializable set of properties, each a
 * plain get/set over a private field with no checks and no derived values. Numeric fields start at
 * int.MinValue or double.MinValue rather than zero, so a new instance can be told apart from one
 * filled with real zeros. The nested F struct repeats each property name as a string constant and
 * joins them, in declaration order, into one bracketed list.
 */
using System;
using BossDateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime;
namespace VELRODEX.Model
{
    /// <summary>
    /// V_InOutStockModel
    /// </summary>
    [Serializable]
    public class V_InOutStockModel
    {
        #region Model
        /// <summary>
        /// Every int field here starts at int.MinValue (-2147483648) instead of 0, so code reading
        /// the object can treat that value as never assigned; a real value equal to int.MinValue
        /// would look unset.
        /// </summary>
        private int _iD=int.MinValue;
        private string _fNo;
		private int _sourceBillID=int.MinValue;
		private string _sourceBillNo;
		private string _billType;
		private int _itemID=int.MinValue;
		private string _itemNo;
		private string _itemName;
		private int _stockID=int.MinValue;
		private string _stockName;
		private int _actPsnID=int.MinValue;
		private string _actPsnName;
		/// <summary>
		/// The BossDateTime fields have no initializer and hold that type's default until set;
		/// since the class is [Serializable], runtime serialization of an instance also needs
		/// BossDateTime to be serializable.
		/// </summary>
		private BossDateTime _actDate;
		/// <summary>
		/// double.MinValue is the most negative finite double, not the smallest positive one, and
		/// it swamps arithmetic: double.MinValue + 500.0 still equals double.MinValue, so check for
		/// it before summing.
		/// </summary>
		private double _priceAmount=double.MinValue;
		private string _remark;
		private BossDateTime _addTime;
		private int _addUserID=int.MinValue;
		private string _addUserName;
		private BossDateTime _updateTime;
		private int _updateUserID=int.MinValue;
		private string _updateUserName;
		/// <summary>
		/// IsRed and IsDel are ints, not bools; unset they hold int.MinValue, which is neither 0
		/// nor 1, so a filter such as IsDel == 0 excludes an unset row.
		/// </summary>
		private int _isRed=int.MinValue;
		private int _isDel=int.MinValue;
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
		public int ItemID
		{
			set{ _itemID=value;}
			get{return _itemID;}
		}
		public string ItemNo
		{
			set{ _itemNo=value;}
			get{return _itemNo;}
		}
		public string ItemName
		{
			set{ _itemName=value;}
			get{return _itemName;}
		}
		public int StockID
		{
			set{ _stockID=value;}
			get{return _stockID;}
		}
		public string StockName
		{
			set{ _stockName=value;}
			get{return _stockName;}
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
		public BossDateTime ActDate
		{
			set{ _actDate=value;}
			get{return _actDate;}
		}
		public double PriceAmount
		{
			set{ _priceAmount=value;}
			get{return _priceAmount;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public BossDateTime AddTime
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
		public BossDateTime UpdateTime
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
		public int IsRed
		{
			set{ _isRed=value;}
			get{return _isRed;}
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

        public struct F
        {
            public const string ID = "ID";
            public const string FNo = "FNo";
            public const string SourceBillID = "SourceBillID";
            public const string SourceBillNo = "SourceBillNo";
            public const string BillType = "BillType";
            public const string ItemID = "ItemID";
            public const string ItemNo = "ItemNo";
            public const string ItemName = "ItemName";
            public const string StockID = "StockID";
            public const string StockName = "StockName";
            public const string ActPsnID = "ActPsnID";
            public const string ActPsnName = "ActPsnName";
            public const string ActDate = "ActDate";
            public const string PriceAmount = "PriceAmount";
            public const string Remark = "Remark";
            public const string AddTime = "AddTime";
            public const string AddUserID = "AddUserID";
            public const string AddUserName = "AddUserName";
            public const string UpdateTime = "UpdateTime";
            public const string UpdateUserID = "UpdateUserID";
            public const string UpdateUserName = "UpdateUserName";
            public const string IsRed = "IsRed";
            public const string IsDel = "IsDel";
            public const string BillTypeText = "BillTypeText";

            /// <summary>
            /// Evaluated at compile time in declaration order, with each name wrapped in square
            /// brackets and separated by commas, e.g. "[ID],[FNo],[SourceBillID],..."; a constant
            /// added to F but not appended here is left out of the list.
            /// </summary>
            public const string AllFields = "[" + ID + "],[" + FNo + "],[" + SourceBillID + "],[" + SourceBillNo + "],[" + BillType + "],[" + ItemID + "],[" + ItemNo + "],[" + ItemName + "],[" + StockID + "],[" + StockName + "],[" + ActPsnID + "],[" + ActPsnName + "],[" + ActDate + "],[" + PriceAmount + "],[" + Remark + "],[" + AddTime + "],[" + AddUserID + "],[" + AddUserName + "],[" + UpdateTime + "],[" + UpdateUserID + "],[" + UpdateUserName + "],[" + IsRed + "],[" + IsDel + "],[" + BillTypeText + "]";
        }
    }
}
