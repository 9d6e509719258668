/*
 * Holds one flat record as a serializable object whose properties each store and return a private
 * field. It combines bill fields (number, types, payment method, amounts) with purchase-order
 * fields: dates, people, provider, contact and delivery text, totals, and process and close
 * states. Nested struct F lists every property name as a constant, and AllFields joins them in
 * declaration order. Ints and doubles start at MinValue sentinels and strings at null, and nothing
 * here calculates or validates.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;
namespace VELRODEX.Model
{
	/// <summary>
	/// [Serializable] lets field-based serializers copy the private fields, so renaming a backing
	/// field such as _iD changes the serialized form even though the public property keeps its
	/// name.
	/// </summary>
	[Serializable]
	public class V_PayPurchaseOrderDetailModel
	{
		/// <summary>
		/// The empty constructor leaves every value at its initializer: int.MinValue,
		/// double.MinValue, null for strings and default for BossDateTime.
		/// </summary>
		public V_PayPurchaseOrderDetailModel()
		{}

		#region Model
    
		/// <summary>
		/// int.MinValue marks an unassigned ID, so test against it rather than 0 before using ID as
		/// a key.
		/// </summary>
		private int _iD=int.MinValue;
		public int ID
		{
			set{ _iD=value;}
			get{return _iD;}
		}
 
		private string _fNo;
		public string FNo
		{
			set{ _fNo=value;}
			get{return _fNo;}
		}
 
		private int _sourceBillID=int.MinValue;
		public int SourceBillID
		{
			set{ _sourceBillID=value;}
			get{return _sourceBillID;}
		}
 
		/// <summary>
		/// DataType and BillType accept any string, including null or empty, and no allowed values
		/// are enforced.
		/// </summary>
		private string _dataType;
		public string DataType
		{
			set{ _dataType=value;}
			get{return _dataType;}
		}
 
		private string _billType;
		public string BillType
		{
			set{ _billType=value;}
			get{return _billType;}
		}
 
		/// <summary>
		/// PayTypeID and PayTypeText are separate, so assigning one leaves the other unchanged.
		/// </summary>
		private int _payTypeID=int.MinValue;
		public int PayTypeID
		{
			set{ _payTypeID=value;}
			get{return _payTypeID;}
		}
 
		private string _payTypeText;
		public string PayTypeText
		{
			set{ _payTypeText=value;}
			get{return _payTypeText;}
		}
 
		/// <summary>
		/// ActMoney, InStockMoney and HavePayMoney have no derived relation here. Each reads
		/// double.MinValue (about -1.797e308) until set, so any difference or sum must check for
		/// the sentinel first.
		/// </summary>
		private double _actMoney=double.MinValue;
		public double ActMoney
		{
			set{ _actMoney=value;}
			get{return _actMoney;}
		}
 
		private double _inStockMoney=double.MinValue;
		public double InStockMoney
		{
			set{ _inStockMoney=value;}
			get{return _inStockMoney;}
		}
 
		private double _havePayMoney=double.MinValue;
		public double HavePayMoney
		{
			set{ _havePayMoney=value;}
			get{return _havePayMoney;}
		}
 
		private int _isDel=int.MinValue;
		public int IsDel
		{
			set{ _isDel=value;}
			get{return _isDel;}
		}
 
		private string _purchaseOrderNo;
		public string PurchaseOrderNo
		{
			set{ _purchaseOrderNo=value;}
			get{return _purchaseOrderNo;}
		}
 
		/// <summary>
		/// PurchaseOrderActDate has no initializer and holds default(BossDateTime) until assigned.
		/// </summary>
		private BossDateTime _purchaseOrderActDate;
		public BossDateTime PurchaseOrderActDate
		{
			set{ _purchaseOrderActDate=value;}
			get{return _purchaseOrderActDate;}
		}
 
		private int _purchaseOrderActPsnID=int.MinValue;
		public int PurchaseOrderActPsnID
		{
			set{ _purchaseOrderActPsnID=value;}
			get{return _purchaseOrderActPsnID;}
		}
 
		private string _purchaseOrderActPsnName;
		public string PurchaseOrderActPsnName
		{
			set{ _purchaseOrderActPsnName=value;}
			get{return _purchaseOrderActPsnName;}
		}
 
		private int _providerID=int.MinValue;
		public int ProviderID
		{
			set{ _providerID=value;}
			get{return _providerID;}
		}
 
		private string _providerName;
		public string ProviderName
		{
			set{ _providerName=value;}
			get{return _providerName;}
		}
 
		/// <summary>
		/// ContactPsn, ContactType, DeliveryType and DeliveryAddress are free strings that start
		/// null, with no format check.
		/// </summary>
		private string _contactPsn;
		public string ContactPsn
		{
			set{ _contactPsn=value;}
			get{return _contactPsn;}
		}
 
		private string _contactType;
		public string ContactType
		{
			set{ _contactType=value;}
			get{return _contactType;}
		}
 
		private string _deliveryType;
		public string DeliveryType
		{
			set{ _deliveryType=value;}
			get{return _deliveryType;}
		}
 
		private string _deliveryAddress;
		public string DeliveryAddress
		{
			set{ _deliveryAddress=value;}
			get{return _deliveryAddress;}
		}
 
		/// <summary>
		/// PurchaseOrderTotalMoney, PurchaseOrderInStockMoney and PurchaseOrderHavePayMoney are
		/// stored apart from the bill amounts above; nothing here keeps them consistent or derives
		/// one from another.
		/// </summary>
		private double _purchaseOrderTotalMoney=double.MinValue;
		public double PurchaseOrderTotalMoney
		{
			set{ _purchaseOrderTotalMoney=value;}
			get{return _purchaseOrderTotalMoney;}
		}
 
		private double _purchaseOrderInStockMoney=double.MinValue;
		public double PurchaseOrderInStockMoney
		{
			set{ _purchaseOrderInStockMoney=value;}
			get{return _purchaseOrderInStockMoney;}
		}
 
		private double _purchaseOrderHavePayMoney=double.MinValue;
		public double PurchaseOrderHavePayMoney
		{
			set{ _purchaseOrderHavePayMoney=value;}
			get{return _purchaseOrderHavePayMoney;}
		}
 
		/// <summary>
		/// InStockProcess, PaymentProcess and IsClose each pair an int code with a separate Text
		/// string, and the text is never derived from the code. After InStockProcess is set,
		/// InStockProcessText still holds its previous value until it is assigned.
		/// </summary>
		private int _inStockProcess=int.MinValue;
		public int InStockProcess
		{
			set{ _inStockProcess=value;}
			get{return _inStockProcess;}
		}
 
		private string _inStockProcessText;
		public string InStockProcessText
		{
			set{ _inStockProcessText=value;}
			get{return _inStockProcessText;}
		}
   
		private int _paymentProcess=int.MinValue;
		public int PaymentProcess
		{
			set{ _paymentProcess=value;}
			get{return _paymentProcess;}
		}
 
		private string _paymentProcessText;
		public string PaymentProcessText
		{
			set{ _paymentProcessText=value;}
			get{return _paymentProcessText;}
		}

		/// <summary>
		/// IsClose is an int, so an unassigned instance holds int.MinValue, and IsClose != 0 is
		/// true for it unless the sentinel is excluded first.
		/// </summary>
		private int _isClose=int.MinValue;
		public int IsClose
		{
			set{ _isClose=value;}
			get{return _isClose;}
		}
   
		private string _isCloseText;
		public string IsCloseText
		{
			set{ _isCloseText=value;}
			get{return _isCloseText;}
		}
		#endregion Model

		#region 属性和字段
		/// <summary>
		/// F mirrors the properties one to one in declaration order, each constant equal to its
		/// property's name. The constants are kept by hand, so a renamed or added property needs
		/// its constant and its place in AllFields updated too.
		/// </summary>
		public struct F 
		{
		   public const string ID="ID";

		   public const string FNo="FNo";

		   public const string SourceBillID="SourceBillID";

		   public const string DataType="DataType";

		   public const string BillType="BillType";

		   public const string PayTypeID="PayTypeID";

		   public const string PayTypeText="PayTypeText";

		   public const string ActMoney="ActMoney";

		   public const string InStockMoney="InStockMoney";

		   public const string HavePayMoney="HavePayMoney";

		   public const string IsDel="IsDel";

		   public const string PurchaseOrderNo="PurchaseOrderNo";

		   public const string PurchaseOrderActDate="PurchaseOrderActDate";

		   public const string PurchaseOrderActPsnID="PurchaseOrderActPsnID";

		   public const string PurchaseOrderActPsnName="PurchaseOrderActPsnName";

		   public const string ProviderID="ProviderID";

		   public const string ProviderName="ProviderName";

		   public const string ContactPsn="ContactPsn";

		   public const string ContactType="ContactType";

		   public const string DeliveryType="DeliveryType";

		   public const string DeliveryAddress="DeliveryAddress";

		   public const string PurchaseOrderTotalMoney="PurchaseOrderTotalMoney";

		   public const string PurchaseOrderInStockMoney="PurchaseOrderInStockMoney";

		   public const string PurchaseOrderHavePayMoney="PurchaseOrderHavePayMoney";

		   public const string InStockProcess="InStockProcess";

		   public const string InStockProcessText="InStockProcessText";

		   public const string PaymentProcess="PaymentProcess";

		   public const string PaymentProcessText="PaymentProcessText";

		   public const string IsClose="IsClose";

		   /// <summary>
		   /// AllFields, which follows, repeats every constant bracket-quoted and comma-separated.
		   /// IsCloseText comes last in both, so a new property appended to the class goes after it
		   /// in both places.
		   /// </summary>
		   public const string IsCloseText="IsCloseText";

            /// <summary>
            /// 所有字段
            /// [ID],[FNo],[SourceBillID],[DataType],[BillType],[PayTypeID],[PayTypeText],[ActMoney],[InStockMoney],[HavePayMoney],[IsDel],[PurchaseOrderNo],[PurchaseOrderActDate],[PurchaseOrderActPsnID],[PurchaseOrderActPsnName],[ProviderID],[ProviderName],[ContactPsn],[ContactType],[DeliveryType],[DeliveryAddress],[PurchaseOrderTotalMoney],[PurchaseOrderInStockMoney],[PurchaseOrderHavePayMoney],[InStockProcess],[InStockProcessText],[PaymentProcess],[PaymentProcessText],[IsClose],[IsCloseText]
            /// </summary>
            public const string AllFields = "[ID],[FNo],[SourceBillID],[DataType],[BillType],[PayTypeID],[PayTypeText],[ActMoney],[InStockMoney],[HavePayMoney],[IsDel],[PurchaseOrderNo],[PurchaseOrderActDate],[PurchaseOrderActPsnID],[PurchaseOrderActPsnName],[ProviderID],[ProviderName],[ContactPsn],[ContactType],[DeliveryType],[DeliveryAddress],[PurchaseOrderTotalMoney],[PurchaseOrderInStockMoney],[PurchaseOrderHavePayMoney],[InStockProcess],[InStockProcessText],[PaymentProcess],[PaymentProcessText],[IsClose],[IsCloseText]";
		}
		#endregion

	}
}
