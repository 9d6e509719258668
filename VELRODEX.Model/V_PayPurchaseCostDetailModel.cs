/*
 * Holds one flat record as a serializable object whose properties each store and return a private
 * field. It combines bill fields (number, types, payment method, amounts) with fields prefixed
 * PurchaseCost. Nested struct F names every property as a string constant, and AllFields joins
 * those names in declaration order. Ints and doubles start at their MinValue sentinels and strings
 * at null, and nothing here calculates or cross-checks values.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;
namespace VELRODEX.Model
{
	/// <summary>
	/// 数据实体类 V_PayPurchaseCostDetailModel
	/// </summary>
	[Serializable]
	public class V_PayPurchaseCostDetailModel
	{
		/// <summary>
		/// The empty constructor leaves every field at its initializer, so a fresh instance reports
		/// int.MinValue for IDs and double.MinValue for amounts until they are set.
		/// </summary>
		public V_PayPurchaseCostDetailModel()
		{}
		#region Model
		/// <summary>
		/// ID defaults to int.MinValue, so check against that value, not 0, to tell whether it was
		/// assigned.
		/// </summary>
		private int _iD=int.MinValue;
		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			set{ _iD=value;}
			get{return _iD;}
		}
		private string _fNo;
		/// <summary>
		/// 单据编号
		/// </summary>
		public string FNo
		{
			set{ _fNo=value;}
			get{return _fNo;}
		}
		/// <summary>
		/// SourceBillID and the other int IDs below read int.MinValue when unset, so a lookup keyed
		/// on one of them should be skipped for that value rather than run with -2147483648.
		/// </summary>
		private int _sourceBillID=int.MinValue;
		/// <summary>
		/// 来源单据ID
		/// </summary>
		public int SourceBillID
		{
			set{ _sourceBillID=value;}
			get{return _sourceBillID;}
		}
		/// <summary>
		/// DataType and BillType are free strings that start null; no allowed set of values is
		/// enforced.
		/// </summary>
		private string _dataType;
		/// <summary>
		/// 数据类型：应付账款
		/// </summary>
		public string DataType
		{
			set{ _dataType=value;}
			get{return _dataType;}
		}
		private string _billType;
		/// <summary>
		/// 单据类型：
		/// </summary>
		public string BillType
		{
			set{ _billType=value;}
			get{return _billType;}
		}
		/// <summary>
		/// PayTypeID and PayTypeText are independent fields: setting the ID does not fill the text,
		/// so both must be assigned.
		/// </summary>
		private int _payTypeID=int.MinValue;
		/// <summary>
		/// 付款方式
		/// </summary>
		public int PayTypeID
		{
			set{ _payTypeID=value;}
			get{return _payTypeID;}
		}
		private string _payTypeText;
		/// <summary>
		/// 付款方式
		/// </summary>
		public string PayTypeText
		{
			set{ _payTypeText=value;}
			get{return _payTypeText;}
		}
		/// <summary>
		/// ActMoney, InStockMoney and HavePayMoney are stored side by side with no derived balance.
		/// A caller computing ActMoney - HavePayMoney must make sure both are set, since 500 -
		/// double.MinValue gives about +1.797e308.
		/// </summary>
		private double _actMoney=double.MinValue;
		/// <summary>
		/// 完结金额
		/// </summary>
		public double ActMoney
		{
			set{ _actMoney=value;}
			get{return _actMoney;}
		}
		private double _inStockMoney=double.MinValue;
		/// <summary>
		/// 入库金额
		/// </summary>
		public double InStockMoney
		{
			set{ _inStockMoney=value;}
			get{return _inStockMoney;}
		}
		private double _havePayMoney=double.MinValue;
		/// <summary>
		/// 已付金额
		/// </summary>
		public double HavePayMoney
		{
			set{ _havePayMoney=value;}
			get{return _havePayMoney;}
		}
		/// <summary>
		/// IsDel falls between the bill amounts and the PurchaseCost fields, and AllFields lists
		/// names in this same declaration order.
		/// </summary>
		private int _isDel=int.MinValue;
		/// <summary>
		/// 是否删除
		/// </summary>
		public int IsDel
		{
			set{ _isDel=value;}
			get{return _isDel;}
		}
		private string _purchaseCostFNo;
		/// <summary>
		/// 费用单号
		/// </summary>
		public string PurchaseCostFNo
		{
			set{ _purchaseCostFNo=value;}
			get{return _purchaseCostFNo;}
		}
		/// <summary>
		/// PurchaseOrderID and PurchaseOrderNo, like ProviderID and ProviderName, are separate id
		/// and number pairs with no link kept between them.
		/// </summary>
		private int _purchaseOrderID=int.MinValue;
		/// <summary>
		/// 采购订单ID
		/// </summary>
		public int PurchaseOrderID
		{
			set{ _purchaseOrderID=value;}
			get{return _purchaseOrderID;}
		}
		private string _purchaseOrderNo;
		/// <summary>
		/// 采购单号
		/// </summary>
		public string PurchaseOrderNo
		{
			set{ _purchaseOrderNo=value;}
			get{return _purchaseOrderNo;}
		}
		private int _providerID=int.MinValue;
		/// <summary>
		/// 供应商
		/// </summary>
		public int ProviderID
		{
			set{ _providerID=value;}
			get{return _providerID;}
		}
		private string _providerName;
		/// <summary>
		/// 供应商
		/// </summary>
		public string ProviderName
		{
			set{ _providerName=value;}
			get{return _providerName;}
		}
		/// <summary>
		/// PurchaseCostTypeID/PurchaseCostTypeName and PurchaseCostActPsnID/PurchaseCostActPsnName
		/// follow the same pattern: an int starting at int.MinValue plus a string starting null,
		/// each set independently.
		/// </summary>
		private int _purchaseCostTypeID=int.MinValue;
		/// <summary>
		/// 采购费用类型ID
		/// </summary>
		public int PurchaseCostTypeID
		{
			set{ _purchaseCostTypeID=value;}
			get{return _purchaseCostTypeID;}
		}
		private string _purchaseCostTypeName;
		/// <summary>
		/// 采购费用类型
		/// </summary>
		public string PurchaseCostTypeName
		{
			set{ _purchaseCostTypeName=value;}
			get{return _purchaseCostTypeName;}
		}
		private int _purchaseCostActPsnID=int.MinValue;
		/// <summary>
		/// 采购费用计提人员
		/// </summary>
		public int PurchaseCostActPsnID
		{
			set{ _purchaseCostActPsnID=value;}
			get{return _purchaseCostActPsnID;}
		}
		private string _purchaseCostActPsnName;
		/// <summary>
		/// 采购费用计提人员
		/// </summary>
		public string PurchaseCostActPsnName
		{
			set{ _purchaseCostActPsnName=value;}
			get{return _purchaseCostActPsnName;}
		}
		/// <summary>
		/// PurchaseCostActDate has no initializer, so it holds default(BossDateTime) until
		/// assigned.
		/// </summary>
		private BossDateTime _purchaseCostActDate;
		/// <summary>
		/// 采购费用计提日期
		/// </summary>
		public BossDateTime PurchaseCostActDate
		{
			set{ _purchaseCostActDate=value;}
			get{return _purchaseCostActDate;}
		}
		/// <summary>
		/// PurchaseCostActMoney and PurchaseCostHavePayMoney are separate from ActMoney and
		/// HavePayMoney above; nothing here copies or compares one set against the other.
		/// </summary>
		private double _purchaseCostActMoney=double.MinValue;
		/// <summary>
		/// 采购费用计提金额
		/// </summary>
		public double PurchaseCostActMoney
		{
			set{ _purchaseCostActMoney=value;}
			get{return _purchaseCostActMoney;}
		}
		private double _purchaseCostHavePayMoney=double.MinValue;
		/// <summary>
		/// 采购费用已付金额
		/// </summary>
		public double PurchaseCostHavePayMoney
		{
			set{ _purchaseCostHavePayMoney=value;}
			get{return _purchaseCostHavePayMoney;}
		}
		/// <summary>
		/// PurchaseCostPaymentProcess is an int code with a separate
		/// PurchaseCostPaymentProcessText. The text is not derived from the code, and an unset code
		/// reads int.MinValue, not 0.
		/// </summary>
		private int _purchaseCostPaymentProcess=int.MinValue;
		/// <summary>
		/// 采购费用付款状态
		/// </summary>
		public int PurchaseCostPaymentProcess
		{
			set{ _purchaseCostPaymentProcess=value;}
			get{return _purchaseCostPaymentProcess;}
		}
		private string _purchaseCostPaymentProcessText;
		/// <summary>
		/// 采购费用付款状态
		/// </summary>
		public string PurchaseCostPaymentProcessText
		{
			set{ _purchaseCostPaymentProcessText=value;}
			get{return _purchaseCostPaymentProcessText;}
		}
		#endregion Model
		#region 属性和字段
		/// <summary>
		/// F's constants are hand-written copies of the property names, so renaming or adding a
		/// property means editing the matching constant and AllFields. AllFields lists the names
		/// bracket-quoted and comma-separated in declaration order.
		/// </summary>
		public struct F 
		{
		   /// <summary>
		   /// ID
		   /// </summary>
		   public const string ID="ID";

		   /// <summary>
		   /// 单据编号
		   /// </summary>
		   public const string FNo="FNo";

		   /// <summary>
		   /// 来源单据ID
		   /// </summary>
		   public const string SourceBillID="SourceBillID";

		   /// <summary>
		   /// 数据类型：应付账款
		   /// </summary>
		   public const string DataType="DataType";

		   /// <summary>
		   /// 单据类型：
		   /// </summary>
		   public const string BillType="BillType";

		   /// <summary>
		   /// 付款方式
		   /// </summary>
		   public const string PayTypeID="PayTypeID";

		   /// <summary>
		   /// 付款方式
		   /// </summary>
		   public const string PayTypeText="PayTypeText";

		   /// <summary>
		   /// 完结金额
		   /// </summary>
		   public const string ActMoney="ActMoney";

		   /// <summary>
		   /// 入库金额
		   /// </summary>
		   public const string InStockMoney="InStockMoney";

		   /// <summary>
		   /// 已付金额
		   /// </summary>
		   public const string HavePayMoney="HavePayMoney";

		   /// <summary>
		   /// 是否删除
		   /// </summary>
		   public const string IsDel="IsDel";

		   /// <summary>
		   /// 费用单号
		   /// </summary>
		   public const string PurchaseCostFNo="PurchaseCostFNo";

		   /// <summary>
		   /// 采购订单ID
		   /// </summary>
		   public const string PurchaseOrderID="PurchaseOrderID";

		   /// <summary>
		   /// 采购单号
		   /// </summary>
		   public const string PurchaseOrderNo="PurchaseOrderNo";

		   /// <summary>
		   /// 供应商
		   /// </summary>
		   public const string ProviderID="ProviderID";

		   /// <summary>
		   /// 供应商
		   /// </summary>
		   public const string ProviderName="ProviderName";

		   /// <summary>
		   /// 采购费用类型ID
		   /// </summary>
		   public const string PurchaseCostTypeID="PurchaseCostTypeID";

		   /// <summary>
		   /// 采购费用类型
		   /// </summary>
		   public const string PurchaseCostTypeName="PurchaseCostTypeName";

		   /// <summary>
		   /// 采购费用计提人员
		   /// </summary>
		   public const string PurchaseCostActPsnID="PurchaseCostActPsnID";

		   /// <summary>
		   /// 采购费用计提人员
		   /// </summary>
		   public const string PurchaseCostActPsnName="PurchaseCostActPsnName";

		   /// <summary>
		   /// 采购费用计提日期
		   /// </summary>
		   public const string PurchaseCostActDate="PurchaseCostActDate";

		   /// <summary>
		   /// 采购费用计提金额
		   /// </summary>
		   public const string PurchaseCostActMoney="PurchaseCostActMoney";

		   /// <summary>
		   /// 采购费用已付金额
		   /// </summary>
		   public const string PurchaseCostHavePayMoney="PurchaseCostHavePayMoney";

		   /// <summary>
		   /// 采购费用付款状态
		   /// </summary>
		   public const string PurchaseCostPaymentProcess="PurchaseCostPaymentProcess";

		   /// <summary>
		   /// 采购费用付款状态
		   /// </summary>
		   public const string PurchaseCostPaymentProcessText="PurchaseCostPaymentProcessText";

            /// <summary>
            /// 所有字段
            /// [ID],[FNo],[SourceBillID],[DataType],[BillType],[PayTypeID],[PayTypeText],[ActMoney],[InStockMoney],[HavePayMoney],[IsDel],[PurchaseCostFNo],[PurchaseOrderID],[PurchaseOrderNo],[ProviderID],[ProviderName],[PurchaseCostTypeID],[PurchaseCostTypeName],[PurchaseCostActPsnID],[PurchaseCostActPsnName],[PurchaseCostActDate],[PurchaseCostActMoney],[PurchaseCostHavePayMoney],[PurchaseCostPaymentProcess],[PurchaseCostPaymentProcessText]
            /// </summary>
            public const string AllFields = "[ID],[FNo],[SourceBillID],[DataType],[BillType],[PayTypeID],[PayTypeText],[ActMoney],[InStockMoney],[HavePayMoney],[IsDel],[PurchaseCostFNo],[PurchaseOrderID],[PurchaseOrderNo],[ProviderID],[ProviderName],[PurchaseCostTypeID],[PurchaseCostTypeName],[PurchaseCostActPsnID],[PurchaseCostActPsnName],[PurchaseCostActDate],[PurchaseCostActMoney],[PurchaseCostHavePayMoney],[PurchaseCostPaymentProcess],[PurchaseCostPaymentProcessText]";
		}
		#endregion
	}
}
