using System;
using VELRODEX.Core.ControlLib.DateTimeEx;


namespace VELRODEX.Model
{
		/// <summary>
		/// Header row of the purchase receipt view, joined with fields from the source purchase
		/// order. The same MinValue "not set" rule applies to every numeric field, and the
		/// Serializable rule about renaming private fields holds here too.
		/// </summary>
		[Serializable]
	public class V_PurchaseInStockModel 
	{
		#region variables
		
		
		
		
		
		///<summary>
		///主键ID
		///</summary>
		private int _iD = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///单据编号
		///</summary>
		private string _fNo;

		
		
		
		
		
		///<summary>
		///源单编号
		///</summary>
		private int _sourceBillID = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///源单单号
		///</summary>
		private string _sourceBillNo;

		
		
		
		
		
		///<summary>
		///单据类型
		///</summary>
		private string _billType;

		
		
		
		
		
		///<summary>
		///往来单位ID
		///</summary>
		private int _itemID = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///往来单位编码
		///</summary>
		private string _itemNo;

		
		
		
		
		
		///<summary>
		///往来单位名称
		///</summary>
		private string _itemName;

		
		
		
		
		
		///<summary>
		///库房ID
		///</summary>
		private int _stockID = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///仓库名称
		///</summary>
		private string _stockName;

		
		
		
		
		
		///<summary>
		///经办人ID
		///</summary>
		private int _actPsnID = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///经办人名称
		///</summary>
		private string _actPsnName;

		
		
		
		
		
		///<summary>
		///单据日期
		///</summary>
		private BossDateTime _actDate;

		
		
		
		
		
		///<summary>
		///进货金额
		///</summary>
		private double _priceAmount = Double.MinValue;

		
		
		
		
		
		///<summary>
		///备注
		///</summary>
		private string _remark;

		
		
		
		
		
		///<summary>
		///添加日期
		///</summary>
		private BossDateTime _addTime;

		
		
		
		
		
		///<summary>
		///添加用户ID
		///</summary>
		private int _addUserID = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///添加用户名称
		///</summary>
		private string _addUserName;

		
		
		
		
		
		///<summary>
		///修改日期
		///</summary>
		private BossDateTime _updateTime;

		
		
		
		
		
		///<summary>
		///修改用户ID
		///</summary>
		private int _updateUserID = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///修改用户名称
		///</summary>
		private string _updateUserName;

		
		
		
		
		
		///<summary>
		///是否红字
		///</summary>
		private int _isRed = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///是否删除
		///</summary>
		private int _isDel = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///单据类型文本
		///</summary>
		private string _billTypeText;

		
		
		
		
		
		///<summary>
		///采购订单ID
		///</summary>
		private int _purchaseOrderID = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///采购订单编号
		///</summary>
		private string _purchaseOrderNo;

		
		
		
		
		
		///<summary>
		///供应商ID
		///</summary>
		private int _providerID = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///供应商名称
		///</summary>
		private string _providerName;

		
		
		
		
		
		///<summary>
		///采购单据日期
		///</summary>
		private BossDateTime _purchaseActDate;

		
		
		
		
		
		///<summary>
		///采购经办人ID
		///</summary>
		private int _purchaseActPsnID = Int32.MinValue;

		
		
		
		
		
		///<summary>
		///采购经办人名称
		///</summary>
		private string _purchaseActPsnName;

		
		
		
		
		
		///<summary>
		///采购总额
		///</summary>
		private double _purchaseTotalMoney = Double.MinValue;

		
		
		
		
		
		///<summary>
		///已付金额
		///</summary>
		private double _purchaseHavePayMoney = Double.MinValue;

		#endregion
		#region constructors
		/// <summary>
		/// Leaves every field at its declared default. Ints and doubles read as MinValue, strings
		/// as null, and the BossDateTime fields hold their type's default.
		/// </summary>
		public V_PurchaseInStockModel()
		{			
		}
		#endregion
		#region properties
		
		///<summary>
		///主键ID
		///</summary>
		public int ID
		{
			get { return _iD; }
			set { _iD = value; }
		
		}

		///<summary>
		///单据编号
		///</summary>
		public string FNo
		{
			get { return _fNo; }
			set { _fNo = value; }
		
		}

		///<summary>
		///源单编号
		///</summary>
		public int SourceBillID
		{
			get { return _sourceBillID; }
			set { _sourceBillID = value; }
		
		}

		///<summary>
		///源单单号
		///</summary>
		public string SourceBillNo
		{
			get { return _sourceBillNo; }
			set { _sourceBillNo = value; }
		
		}

		///<summary>
		///单据类型
		///</summary>
		public string BillType
		{
			get { return _billType; }
			set { _billType = value; }
		
		}

		///<summary>
		///往来单位ID
		///</summary>
		public int ItemID
		{
			// ItemID, ItemNo and ItemName describe the trading party on the receipt. ProviderID
			// and ProviderName come separately, and nothing here keeps the two sets in step.
			get { return _itemID; }
			set { _itemID = value; }
		
		}

		///<summary>
		///往来单位编码
		///</summary>
		public string ItemNo
		{
			get { return _itemNo; }
			set { _itemNo = value; }
		
		}

		///<summary>
		///往来单位名称
		///</summary>
		public string ItemName
		{
			get { return _itemName; }
			set { _itemName = value; }
		
		}

		///<summary>
		///库房ID
		///</summary>
		public int StockID
		{
			get { return _stockID; }
			set { _stockID = value; }
		
		}

		///<summary>
		///仓库名称
		///</summary>
		public string StockName
		{
			get { return _stockName; }
			set { _stockName = value; }
		
		}

		///<summary>
		///经办人ID
		///</summary>
		public int ActPsnID
		{
			get { return _actPsnID; }
			set { _actPsnID = value; }
		
		}

		///<summary>
		///经办人名称
		///</summary>
		public string ActPsnName
		{
			get { return _actPsnName; }
			set { _actPsnName = value; }
		
		}

		///<summary>
		///单据日期
		///</summary>
		public BossDateTime ActDate
		{
			get { return _actDate; }
			set { _actDate = value; }
		
		}

		///<summary>
		///进货金额
		///</summary>
		public double PriceAmount
		{
			// This holds Double.MinValue until it is assigned. Summing several headers without
			// first skipping unset values makes the total a huge negative number or negative
			// infinity.
			get { return _priceAmount; }
			set { _priceAmount = value; }
		
		}

		///<summary>
		///备注
		///</summary>
		public string Remark
		{
			get { return _remark; }
			set { _remark = value; }
		
		}

		///<summary>
		///添加日期
		///</summary>
		public BossDateTime AddTime
		{
			get { return _addTime; }
			set { _addTime = value; }
		
		}

		///<summary>
		///添加用户ID
		///</summary>
		public int AddUserID
		{
			get { return _addUserID; }
			set { _addUserID = value; }
		
		}

		///<summary>
		///添加用户名称
		///</summary>
		public string AddUserName
		{
			get { return _addUserName; }
			set { _addUserName = value; }
		
		}

		///<summary>
		///修改日期
		///</summary>
		public BossDateTime UpdateTime
		{
			get { return _updateTime; }
			set { _updateTime = value; }
		
		}

		///<summary>
		///修改用户ID
		///</summary>
		public int UpdateUserID
		{
			get { return _updateUserID; }
			set { _updateUserID = value; }
		
		}

		///<summary>
		///修改用户名称
		///</summary>
		public string UpdateUserName
		{
			get { return _updateUserName; }
			set { _updateUserName = value; }
		
		}

		///<summary>
		///是否红字
		///</summary>
		public int IsRed
		{
			// An int flag, not a bool. Int32.MinValue means unset, so compare against explicit
			// values rather than testing for nonzero.
			get { return _isRed; }
			set { _isRed = value; }
		
		}

		///<summary>
		///是否删除
		///</summary>
		public int IsDel
		{
			get { return _isDel; }
			set { _isDel = value; }
		
		}

		///<summary>
		///单据类型文本
		///</summary>
		public string BillTypeText
		{
			get { return _billTypeText; }
			set { _billTypeText = value; }
		
		}

		///<summary>
		///采购订单ID
		///</summary>
		public int PurchaseOrderID
		{
			get { return _purchaseOrderID; }
			set { _purchaseOrderID = value; }
		
		}

		///<summary>
		///采购订单编号
		///</summary>
		public string PurchaseOrderNo
		{
			get { return _purchaseOrderNo; }
			set { _purchaseOrderNo = value; }
		
		}

		///<summary>
		///供应商ID
		///</summary>
		public int ProviderID
		{
			get { return _providerID; }
			set { _providerID = value; }
		
		}

		///<summary>
		///供应商名称
		///</summary>
		public string ProviderName
		{
			get { return _providerName; }
			set { _providerName = value; }
		
		}

		///<summary>
		///采购单据日期
		///</summary>
		public BossDateTime PurchaseActDate
		{
			get { return _purchaseActDate; }
			set { _purchaseActDate = value; }
		
		}

		///<summary>
		///采购经办人ID
		///</summary>
		public int PurchaseActPsnID
		{
			get { return _purchaseActPsnID; }
			set { _purchaseActPsnID = value; }
		
		}

		///<summary>
		///采购经办人名称
		///</summary>
		public string PurchaseActPsnName
		{
			get { return _purchaseActPsnName; }
			set { _purchaseActPsnName = value; }
		
		}

		///<summary>
		///采购总额
		///</summary>
		public double PurchaseTotalMoney
		{
			// PurchaseTotalMoney and PurchaseHavePayMoney both default to Double.MinValue. Taking
			// the outstanding amount as total minus paid while either is unset gives a meaningless
			// figure. For example, 100 minus MinValue gives roughly 1.8e308.
			get { return _purchaseTotalMoney; }
			set { _purchaseTotalMoney = value; }
		
		}

		///<summary>
		///已付金额
		///</summary>
		public double PurchaseHavePayMoney
		{
			get { return _purchaseHavePayMoney; }
			set { _purchaseHavePayMoney = value; }
		
		}

		#endregion

		#region Const Fields
		/// <summary>
		/// Column-name constants for this view. Each constant must match its property name
		/// character for character, because queries take column names from here.
		/// </summary>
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
			public const string PurchaseOrderID = "PurchaseOrderID";
			public const string PurchaseOrderNo = "PurchaseOrderNo";
			public const string ProviderID = "ProviderID";
			public const string ProviderName = "ProviderName";
			public const string PurchaseActDate = "PurchaseActDate";
			public const string PurchaseActPsnID = "PurchaseActPsnID";
			public const string PurchaseActPsnName = "PurchaseActPsnName";
			public const string PurchaseTotalMoney = "PurchaseTotalMoney";
			public const string PurchaseHavePayMoney = "PurchaseHavePayMoney";

			/// <summary>
			/// All 33 columns in declaration order, each in square brackets. Adding a property
			/// means adding both a constant above and an entry here, keeping the order.
			/// </summary>
			public const string AllFields = "[ID],[FNo],[SourceBillID],[SourceBillNo],[BillType],[ItemID],[ItemNo],[ItemName],[StockID],[StockName],[ActPsnID],[ActPsnName],[ActDate],[PriceAmount],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsRed],[IsDel],[BillTypeText],[PurchaseOrderID],[PurchaseOrderNo],[ProviderID],[ProviderName],[PurchaseActDate],[PurchaseActPsnID],[PurchaseActPsnName],[PurchaseTotalMoney],[PurchaseHavePayMoney]";
		}
		#endregion
	}
}
