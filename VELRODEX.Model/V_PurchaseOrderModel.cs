/*
 * Holds one row of a purchase-order view as a serializable set of fields, each exposed through a
 * property that reads or writes it with no checks or side effects. Numeric fields start at their
 * type's MinValue so a caller can tell an unassigned number from a real zero. Strings start null,
 * and the date fields take the BossDateTime default. The nested struct F gives the column names as
 * constants, plus one bracketed, comma-separated list of every column, for code that builds
 * queries or maps result columns onto the properties by name.
 */
using System;
using VELRODEX.Core.ControlLib;
using System.Data.SqlClient;
using BossDateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime;


namespace VELRODEX.Model{
	///<summary>
	///V_PurchaseOrderModel 视图_采购订单
	///</summary>
	[Serializable]
	public class V_PurchaseOrderModel

	{

		/// <summary>
		/// Does nothing, so a new instance holds only the field initializer values. For example,
		/// reading ID or PayTypeID before any assignment returns -2147483648, and TotalMoney
		/// returns Double.MinValue, about -1.8E308.
		/// </summary>
		public V_PurchaseOrderModel(){}
		
		#region Model
		
		/// <summary>
		/// Int32.MinValue here and on the other int fields stands for "not set". To check whether
		/// ID was loaded, compare against Int32.MinValue, because 0 is a value the property accepts
		/// and returns unchanged.
		/// </summary>
		private int _iD = Int32.MinValue;
		private int _sourceBillID = Int32.MinValue;
		private string _fNo;
		private BossDateTime _actDate;
		private int _actPsnID = Int32.MinValue;
		private string _actPsnName;
		private int _providerID = Int32.MinValue;
		private string _providerName;
		/// <summary>
		/// PayTypeID and PayTypeText are stored separately, and setting one never updates the
		/// other. Code that changes the ID must also set the text if the two are shown together.
		/// </summary>
		private int _payTypeID = Int32.MinValue;

		private string _payTypeText;
		private string _contactPsn;
		private string _contactType;
		private string _deliveryType;
		private string _deliveryAddress;
		private string _billType;
		private string _remark;
		/// <summary>
		/// The money fields are double, so amounts use binary floating point: 0.1 + 0.2 gives
		/// 0.30000000000000004, and totals or comparisons built from these values need rounding.
		/// Double.MinValue marks an amount that was never assigned.
		/// </summary>
		private double _totalMoney = Double.MinValue;
		private double _inStockMoney = Double.MinValue;
		private double _havePayMoney = Double.MinValue;
		private double _purchaseCostMoney = Double.MinValue;
		/// <summary>
		/// InStockProcess, PaymentProcess and IsClose each keep an int code beside a separate text
		/// field. No code in this class maps a code to its text.
		/// </summary>
		private int _inStockProcess = Int32.MinValue;
		private string _inStockProcessText;
		private int _paymentProcess = Int32.MinValue;
		private string _paymentProcessText;
		private int _isClose = Int32.MinValue;
		private string _isCloseText;
		private BossDateTime _addTime;
		private int _addUserID = Int32.MinValue;
		private string _addUserName;
		private BossDateTime _updateTime;
		private int _updateUserID = Int32.MinValue;
		private string _updateUserName;
		/// <summary>
		/// IsDel is a plain int with the same Int32.MinValue start, and this class does not filter
		/// on it or act on it.
		/// </summary>
		private int _isDel = Int32.MinValue;
		

		
		#endregion
		
		#region Property
		
		/// <summary>
		/// Every property below passes straight through to its backing field, so a null string or a
		/// negative amount is stored exactly as given.
		/// </summary>
		public int ID
		{

			get{return _iD;}

			set{_iD = value;}

		}

		public int SourceBillID
		{

			get{return _sourceBillID;}

			set{_sourceBillID = value;}

		}

		public string FNo
		{

			get{return _fNo;}

			set{_fNo = value;}

		}

		public BossDateTime ActDate
		{

			get{return _actDate;}

			set{_actDate = value;}

		}

		public int ActPsnID
		{

			get{return _actPsnID;}

			set{_actPsnID = value;}

		}

		public string ActPsnName
		{

			get{return _actPsnName;}

			set{_actPsnName = value;}

		}

		public int ProviderID
		{

			get{return _providerID;}

			set{_providerID = value;}

		}

		public string ProviderName
		{

			get{return _providerName;}

			set{_providerName = value;}

		}

		public int PayTypeID
		{

			get{return _payTypeID;}

			set{_payTypeID = value;}

		}

		public string PayTypeText
		{

			get{return _payTypeText;}

			set{_payTypeText = value;}

		}

		public string ContactPsn
		{

			get{return _contactPsn;}

			set{_contactPsn = value;}

		}

		public string ContactType
		{

			get{return _contactType;}

			set{_contactType = value;}

		}

		public string DeliveryType
		{

			get{return _deliveryType;}

			set{_deliveryType = value;}

		}

		public string DeliveryAddress
		{

			get{return _deliveryAddress;}

			set{_deliveryAddress = value;}

		}

		public string BillType
		{

			get{return _billType;}

			set{_billType = value;}

		}

		public string Remark
		{

			get{return _remark;}

			set{_remark = value;}

		}

		public double TotalMoney
		{

			get{return _totalMoney;}

			set{_totalMoney = value;}

		}

		public double InStockMoney
		{

			get{return _inStockMoney;}

			set{_inStockMoney = value;}

		}

		public double HavePayMoney
		{

			get{return _havePayMoney;}

			set{_havePayMoney = value;}

		}

		public double PurchaseCostMoney
		{

			get{return _purchaseCostMoney;}

			set{_purchaseCostMoney = value;}

		}

		public int InStockProcess
		{

			get{return _inStockProcess;}

			set{_inStockProcess = value;}

		}

		public string InStockProcessText
		{

			get{return _inStockProcessText;}

			set{_inStockProcessText = value;}

		}

		public int PaymentProcess
		{

			get{return _paymentProcess;}

			set{_paymentProcess = value;}

		}

		public string PaymentProcessText
		{

			get{return _paymentProcessText;}

			set{_paymentProcessText = value;}

		}

		public int IsClose
		{

			get{return _isClose;}

			set{_isClose = value;}

		}

		public string IsCloseText
		{

			get{return _isCloseText;}

			set{_isCloseText = value;}

		}

		public BossDateTime AddTime
		{

			get{return _addTime;}

			set{_addTime = value;}

		}

		public int AddUserID
		{

			get{return _addUserID;}

			set{_addUserID = value;}

		}

		public string AddUserName
		{

			get{return _addUserName;}

			set{_addUserName = value;}

		}

		public BossDateTime UpdateTime
		{

			get{return _updateTime;}

			set{_updateTime = value;}

		}

		public int UpdateUserID
		{

			get{return _updateUserID;}

			set{_updateUserID = value;}

		}

		public string UpdateUserName
		{

			get{return _updateUserName;}

			set{_updateUserName = value;}

		}

		public int IsDel
		{

			get{return _isDel;}

			set{_isDel = value;}

		}

		
		#endregion


		#region Query

        #region FieldQuery
        /// <summary>
        /// Each constant's text equals the name of the matching property, so callers can address
        /// columns without scattering string literals. Because they are const, their values are
        /// copied into every assembly that uses them at compile time, so changing one requires
        /// rebuilding those assemblies.
        /// </summary>
        public struct F
        {
            public const string ID = "ID";
            public const string SourceBillID = "SourceBillID";
            public const string FNo = "FNo";
            public const string ActDate = "ActDate";
            public const string ActPsnID = "ActPsnID";
            public const string ActPsnName = "ActPsnName";
            public const string ProviderID = "ProviderID";
            public const string ProviderName = "ProviderName";
            public const string PayTypeID = "PayTypeID";
            public const string PayTypeText = "PayTypeText";
            public const string ContactPsn = "ContactPsn";
            public const string ContactType = "ContactType";
            public const string DeliveryType = "DeliveryType";
            public const string DeliveryAddress = "DeliveryAddress";
            public const string BillType = "BillType";
            public const string Remark = "Remark";
            public const string TotalMoney = "TotalMoney";
            public const string InStockMoney = "InStockMoney";
            public const string HavePayMoney = "HavePayMoney";
            public const string PurchaseCostMoney = "PurchaseCostMoney";
            public const string InStockProcess = "InStockProcess";
            public const string InStockProcessText = "InStockProcessText";
            public const string PaymentProcess = "PaymentProcess";
            public const string PaymentProcessText = "PaymentProcessText";
            public const string IsClose = "IsClose";
            public const string IsCloseText = "IsCloseText";
            public const string AddTime = "AddTime";
            public const string AddUserID = "AddUserID";
            public const string AddUserName = "AddUserName";
            public const string UpdateTime = "UpdateTime";
            public const string UpdateUserID = "UpdateUserID";
            public const string UpdateUserName = "UpdateUserName";
            /// <summary>
            /// AllFields, just after this, lists the same names in field order, each wrapped in
            /// square brackets as SQL Server quotes identifiers. It is kept by hand, so a new
            /// column needs a field, a property, a constant and an entry there.
            /// </summary>
            public const string IsDel = "IsDel";

            /// <summary>
            /// 所有字段
            /// </summary>
            public const string AllFields = "[ID],[SourceBillID],[FNo],[ActDate],[ActPsnID],[ActPsnName],[ProviderID],[ProviderName],[PayTypeID],[PayTypeText],[ContactPsn],[ContactType],[DeliveryType],[DeliveryAddress],[BillType],[Remark],[TotalMoney],[InStockMoney],[HavePayMoney],[PurchaseCostMoney],[InStockProcess],[InStockProcessText],[PaymentProcess],[PaymentProcessText],[IsClose],[IsCloseText],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";

        }
        #endregion

		#endregion
	}
}
