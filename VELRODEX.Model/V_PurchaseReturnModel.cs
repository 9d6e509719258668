/*
 * Holds one row of a purchase-return view as a serializable set of fields behind plain get/set
 * properties. The row combines the return bill's own fields with member, payment and
 * outbound-progress values, and with fields from a linked purchase order and purchase in-stock
 * record. Ints and most doubles start at their MinValue as an unassigned marker, strings start
 * null, and dates take the BossDateTime default. No member validates or derives anything; the
 * loading code supplies every value. The nested struct F gives each column name as a constant and
 * all of them in one bracketed list.
 */
using System;
using VELRODEX.Core.ControlLib;
using System.Data.SqlClient;
using BossDateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime;


namespace VELRODEX.Model{
	///<summary>
	///V_PurchaseReturnModel
	///</summary>
	[Serializable]
	public class V_PurchaseReturnModel

	{

		/// <summary>
		/// Adds nothing beyond the field initializers, so a new instance reads ID as -2147483648
		/// and FinalMoney as Double.MinValue until they are assigned.
		/// </summary>
		public V_PurchaseReturnModel(){}
		
		#region Model
		
		/// <summary>
		/// Int32.MinValue marks an int that was never assigned, which keeps 0 usable as a real
		/// value.
		/// </summary>
		private int _iD = Int32.MinValue;
		private int _sourceBillID = Int32.MinValue;
		/// <summary>
		/// BillType is a free string. Nothing here checks it against SourceBillID or limits its
		/// values.
		/// </summary>
		private string _billType;
		private string _fNo;
		private BossDateTime _actDate;
		private int _actPsnID = Int32.MinValue;
		private string _actPsnName;
		/// <summary>
		/// MemberID, MemberNo, MemberName, MemberTypeID and MemberTypeName are stored side by side,
		/// with no link enforced between them. Changing MemberID leaves the name fields as they
		/// were.
		/// </summary>
		private int _memberID = Int32.MinValue;
		private string _memberNo;
		private string _memberName;
		private int _memberTypeID = Int32.MinValue;
		private string _memberTypeName;
		/// <summary>
		/// PriceAmount, PremiumMoney, FinalMoney and the other amounts are independent doubles, and
		/// the class does not compute FinalMoney from PriceAmount, DiscountRate and PremiumMoney.
		/// Any sum made from them carries binary rounding; for example, 0.1 + 0.2 gives
		/// 0.30000000000000004.
		/// </summary>
		private double _priceAmount = Double.MinValue;
		/// <summary>
		/// The initializer converts Int64.MinValue to double, which gives about -9.22E18 rather
		/// than Double.MinValue (about -1.8E308). Code that detects an unassigned DiscountRate has
		/// to compare against this value, not the marker used by the other double fields.
		/// </summary>
		private double _discountRate = Int64.MinValue;
		private double _premiumMoney = Double.MinValue;
		private double _finalMoney = Double.MinValue;
		private double _havePayMoney = Double.MinValue;
		private double _outStockMoney = Double.MinValue;
		private string _remark;
		/// <summary>
		/// PaymentProcess, OutStockProcess and IsClose each hold an int code next to a text field.
		/// The code and text are set separately, and this class never maps one to the other.
		/// </summary>
		private int _paymentProcess = Int32.MinValue;
		private string _paymentProcessText;
		private int _outStockProcess = Int32.MinValue;
		private string _outStockProcessText;
		private int _isClose = Int32.MinValue;
		private string _isCloseText;
		private BossDateTime _addTime;
		private int _addUserID = Int32.MinValue;
		private string _addUserName;
		private BossDateTime _updateTime;
		private int _updateUserID = Int32.MinValue;
		private string _updateUserName;
		/// <summary>
		/// IsDel is a plain int with the Int32.MinValue default, and it has no behaviour attached
		/// here.
		/// </summary>
		private int _isDel = Int32.MinValue;
		/// <summary>
		/// From here to the end of the field list, the values describe the linked purchase order
		/// and purchase in-stock record. They are held on this object, so setting them changes only
		/// this object.
		/// </summary>
		private string _purchaseOrderNo;
		private BossDateTime _purchaseDate;
		private int _purchasePsnID = Int32.MinValue;
		private string _purchasePsnName;
		private int _providerID = Int32.MinValue;
		private string _providerName;
		private int _purchaseOrderID = Int32.MinValue;
		/// <summary>
		/// PurchaseOrderPayMoney is kept apart from HavePayMoney, and this class does not reconcile
		/// the two.
		/// </summary>
		private double _purchaseOrderPayMoney = Double.MinValue;
		private int _purchaseInStockID = Int32.MinValue;
		private string _purchaseInStockNo;
		/// <summary>
		/// Like the other BossDateTime fields, PurchaseInStockActDate has no initializer, so it
		/// starts at that type's default value.
		/// </summary>
		private BossDateTime _purchaseInStockActDate;
		private int _purchaseInStockActPsnID = Int32.MinValue;
		private string _purchaseInStockActPsnName;
		
		#endregion
		
		#region Property
		
		/// <summary>
		/// Each property directly reads or writes its field, so a value set here is stored exactly
		/// as given.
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

		public string BillType
		{

			get{return _billType;}

			set{_billType = value;}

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

		public int MemberID
		{

			get{return _memberID;}

			set{_memberID = value;}

		}

		public string MemberNo
		{

			get{return _memberNo;}

			set{_memberNo = value;}

		}

		public string MemberName
		{

			get{return _memberName;}

			set{_memberName = value;}

		}

		public int MemberTypeID
		{

			get{return _memberTypeID;}

			set{_memberTypeID = value;}

		}

		public string MemberTypeName
		{

			get{return _memberTypeName;}

			set{_memberTypeName = value;}

		}

		public double PriceAmount
		{

			get{return _priceAmount;}

			set{_priceAmount = value;}

		}

		public double DiscountRate
		{

			get{return _discountRate;}

			set{_discountRate = value;}

		}

		public double PremiumMoney
		{

			get{return _premiumMoney;}

			set{_premiumMoney = value;}

		}

		public double FinalMoney
		{

			get{return _finalMoney;}

			set{_finalMoney = value;}

		}

		public double HavePayMoney
		{

			get{return _havePayMoney;}

			set{_havePayMoney = value;}

		}
		/// <summary>
        /// 已出库金额
		/// </summary>

		public double OutStockMoney
		{

			get{return _outStockMoney;}

			set{_outStockMoney = value;}

		}

		public string Remark
		{

			get{return _remark;}

			set{_remark = value;}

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

		public int OutStockProcess
		{

			get{return _outStockProcess;}

			set{_outStockProcess = value;}

		}

		public string OutStockProcessText
		{

			get{return _outStockProcessText;}

			set{_outStockProcessText = value;}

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

		public string PurchaseOrderNo
		{

			get{return _purchaseOrderNo;}

			set{_purchaseOrderNo = value;}

		}

		public BossDateTime PurchaseDate
		{

			get{return _purchaseDate;}

			set{_purchaseDate = value;}

		}

		public int PurchasePsnID
		{

			get{return _purchasePsnID;}

			set{_purchasePsnID = value;}

		}

		public string PurchasePsnName
		{

			get{return _purchasePsnName;}

			set{_purchasePsnName = value;}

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

		public int PurchaseOrderID
		{

			get{return _purchaseOrderID;}

			set{_purchaseOrderID = value;}

		}

		public double PurchaseOrderPayMoney
		{

			get{return _purchaseOrderPayMoney;}

			set{_purchaseOrderPayMoney = value;}

		}

		public int PurchaseInStockID
		{

			get{return _purchaseInStockID;}

			set{_purchaseInStockID = value;}

		}

		public string PurchaseInStockNo
		{

			get{return _purchaseInStockNo;}

			set{_purchaseInStockNo = value;}

		}

		public BossDateTime PurchaseInStockActDate
		{

			get{return _purchaseInStockActDate;}

			set{_purchaseInStockActDate = value;}

		}

		public int PurchaseInStockActPsnID
		{

			get{return _purchaseInStockActPsnID;}

			set{_purchaseInStockActPsnID = value;}

		}

		public string PurchaseInStockActPsnName
		{

			get{return _purchaseInStockActPsnName;}

			set{_purchaseInStockActPsnName = value;}

		}

		
		#endregion


		#region Query

        #region FieldQuery
        /// <summary>
        /// The constants repeat the property names as column names. Being const, they are compiled
        /// into every caller, so renaming one means rebuilding those callers.
        /// </summary>
        public struct F
        {
            public const string ID = "ID";
            public const string SourceBillID = "SourceBillID";
            public const string BillType = "BillType";
            public const string FNo = "FNo";
            public const string ActDate = "ActDate";
            public const string ActPsnID = "ActPsnID";
            public const string ActPsnName = "ActPsnName";
            public const string MemberID = "MemberID";
            public const string MemberNo = "MemberNo";
            public const string MemberName = "MemberName";
            public const string MemberTypeID = "MemberTypeID";
            public const string MemberTypeName = "MemberTypeName";
            public const string PriceAmount = "PriceAmount";
            public const string DiscountRate = "DiscountRate";
            public const string PremiumMoney = "PremiumMoney";
            public const string FinalMoney = "FinalMoney";
            public const string HavePayMoney = "HavePayMoney";
            public const string OutStockMoney = "OutStockMoney";
            public const string Remark = "Remark";
            public const string PaymentProcess = "PaymentProcess";
            public const string PaymentProcessText = "PaymentProcessText";
            public const string OutStockProcess = "OutStockProcess";
            public const string OutStockProcessText = "OutStockProcessText";
            public const string IsClose = "IsClose";
            public const string IsCloseText = "IsCloseText";
            public const string AddTime = "AddTime";
            public const string AddUserID = "AddUserID";
            public const string AddUserName = "AddUserName";
            public const string UpdateTime = "UpdateTime";
            public const string UpdateUserID = "UpdateUserID";
            public const string UpdateUserName = "UpdateUserName";
            public const string IsDel = "IsDel";
            public const string PurchaseOrderNo = "PurchaseOrderNo";
            public const string PurchaseDate = "PurchaseDate";
            public const string PurchasePsnID = "PurchasePsnID";
            public const string PurchasePsnName = "PurchasePsnName";
            public const string ProviderID = "ProviderID";
            public const string ProviderName = "ProviderName";
            public const string PurchaseOrderID = "PurchaseOrderID";
            public const string PurchaseOrderPayMoney = "PurchaseOrderPayMoney";
            public const string PurchaseInStockID = "PurchaseInStockID";
            public const string PurchaseInStockNo = "PurchaseInStockNo";
            public const string PurchaseInStockActDate = "PurchaseInStockActDate";
            public const string PurchaseInStockActPsnID = "PurchaseInStockActPsnID";
            /// <summary>
            /// AllFields, after this, holds the same names in the same order. Each name is in SQL
            /// Server square-bracket quoting, and the list is comma-separated with no spaces, which
            /// suits a SELECT column list. It is kept by hand and must be updated whenever a field
            /// is added or removed.
            /// </summary>
            public const string PurchaseInStockActPsnName = "PurchaseInStockActPsnName";

            /// <summary>
            /// 所有字段
            /// </summary>
            public const string AllFields = "[ID],[SourceBillID],[BillType],[FNo],[ActDate],[ActPsnID],[ActPsnName],[MemberID],[MemberNo],[MemberName],[MemberTypeID],[MemberTypeName],[PriceAmount],[DiscountRate],[PremiumMoney],[FinalMoney],[HavePayMoney],[OutStockMoney],[Remark],[PaymentProcess],[PaymentProcessText],[OutStockProcess],[OutStockProcessText],[IsClose],[IsCloseText],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[PurchaseOrderNo],[PurchaseDate],[PurchasePsnID],[PurchasePsnName],[ProviderID],[ProviderName],[PurchaseOrderID],[PurchaseOrderPayMoney],[PurchaseInStockID],[PurchaseInStockNo],[PurchaseInStockActDate],[PurchaseInStockActPsnID],[PurchaseInStockActPsnName]";

        }
        #endregion

		#endregion
	}
}
