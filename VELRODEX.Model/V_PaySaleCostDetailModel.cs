/*
 * Carries the values of one payment detail row as plain properties, with no logic of its own. Each
 * property reads and writes its private field directly, with no checks or conversion. Int fields
 * start at Int32.MinValue and double fields at Double.MinValue, so an unassigned number is
 * distinguishable from a real zero. The nested struct F gives the column name for each property,
 * plus one combined list of all of them.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 采购成本付款明细
    /// 时间：2019/8/2 9:43:24
    /// </summary>
    [Serializable]
    public class V_PaySaleCostDetailModel
    {
        /// <summary>
        /// Does no work, so every default comes from the field initializers below, and the caller
        /// fills the properties one by one.
        /// </summary>
        public V_PaySaleCostDetailModel() { }
        
        /// <summary>
        /// 主键
        /// </summary>
        private int _iD = System.Int32.MinValue;
        /// <summary>
        /// A new instance reports ID as -2147483648 until it is set, so code testing for zero will
        /// not catch an unassigned key.
        /// </summary>
        public int ID { get { return _iD; } set { _iD = value; } }
        /// <summary>
        /// 单据编号
        /// </summary>
        private string _fNo;
        public string FNo { get { return _fNo; } set { _fNo = value; } }
        /// <summary>
        /// 来源单据ID
        /// </summary>
        private int _sourceBillID = System.Int32.MinValue;
        public int SourceBillID { get { return _sourceBillID; } set { _sourceBillID = value; } }
        /// <summary>
        /// 数据来源
        /// </summary>
        private string _dataType;
        /// <summary>
        /// Free text. Nothing here limits it to a fixed set of values.
        /// </summary>
        public string DataType { get { return _dataType; } set { _dataType = value; } }
        /// <summary>
        /// 款项类型
        /// </summary>
        private string _billType;
        public string BillType { get { return _billType; } set { _billType = value; } }
        /// <summary>
        /// 往来付款类型ID
        /// </summary>
        private int _payTypeID = System.Int32.MinValue;
        /// <summary>
        /// Kept apart from PayTypeText below, so setting the ID never updates the text, and the
        /// caller must keep the pair consistent.
        /// </summary>
        public int PayTypeID { get { return _payTypeID; } set { _payTypeID = value; } }
        /// <summary>
        /// 往来付款类型文本
        /// </summary>
        private string _payTypeText;
        public string PayTypeText { get { return _payTypeText; } set { _payTypeText = value; } }
        /// <summary>
        /// 应付款金额
        /// </summary>
        private double _actMoney = System.Double.MinValue;
        /// <summary>
        /// Starts at Double.MinValue, about -1.8E+308, so summing unassigned rows gives a huge
        /// negative total rather than zero.
        /// </summary>
        public double ActMoney { get { return _actMoney; } set { _actMoney = value; } }
        /// <summary>
        /// 入库金额
        /// </summary>
        private double _inStockMoney = System.Double.MinValue;
        public double InStockMoney { get { return _inStockMoney; } set { _inStockMoney = value; } }
        /// <summary>
        /// 已付款金额
        /// </summary>
        private double _havePayMoney = System.Double.MinValue;
        /// <summary>
        /// Nothing ties this to ActMoney or InStockMoney; a paid amount larger than the amount due
        /// is stored as given.
        /// </summary>
        public double HavePayMoney { get { return _havePayMoney; } set { _havePayMoney = value; } }
        /// <summary>
        /// 是否已删除
        /// </summary>
        private int _isDel = System.Int32.MinValue;
        /// <summary>
        /// Held as an int, not a bool, and it starts at Int32.MinValue, which is neither 0 nor 1,
        /// until it is assigned.
        /// </summary>
        public int IsDel { get { return _isDel; } set { _isDel = value; } }
        /// <summary>
        /// 销售成本单号
        /// </summary>
        private string _saleCostFNo;
        /// <summary>
        /// The fields from here to the end of the class describe the linked sale cost bill and its
        /// order, and are stored beside this row's own values.
        /// </summary>
        public string SaleCostFNo { get { return _saleCostFNo; } set { _saleCostFNo = value; } }
        /// <summary>
        /// 销售订单ID
        /// </summary>
        private int _saleOrderID = System.Int32.MinValue;
        public int SaleOrderID { get { return _saleOrderID; } set { _saleOrderID = value; } }
        /// <summary>
        /// 销售订单编号
        /// </summary>
        private string _saleOrderNo;
        public string SaleOrderNo { get { return _saleOrderNo; } set { _saleOrderNo = value; } }
        /// <summary>
        /// 往来供应商ID
        /// </summary>
        private int _providerID = System.Int32.MinValue;
        /// <summary>
        /// As with the other ID and name pairs, ProviderID and ProviderName are set separately and
        /// may disagree.
        /// </summary>
        public int ProviderID { get { return _providerID; } set { _providerID = value; } }
        /// <summary>
        /// 往来供应商名称
        /// </summary>
        private string _providerName;
        public string ProviderName { get { return _providerName; } set { _providerName = value; } }
        /// <summary>
        /// 采购费用项目ID
        /// </summary>
        private int _purchaseCostTypeID = System.Int32.MinValue;
        /// <summary>
        /// Paired with PurchaseCostTypeName below, under the same rule: each side must be set on
        /// its own.
        /// </summary>
        public int PurchaseCostTypeID { get { return _purchaseCostTypeID; } set { _purchaseCostTypeID = value; } }
        /// <summary>
        /// 采购费用项目名称
        /// </summary>
        private string _purchaseCostTypeName;
        public string PurchaseCostTypeName { get { return _purchaseCostTypeName; } set { _purchaseCostTypeName = value; } }
        /// <summary>
        /// 销售成本单经办人ID
        /// </summary>
        private int _saleCostActPsnID = System.Int32.MinValue;
        public int SaleCostActPsnID { get { return _saleCostActPsnID; } set { _saleCostActPsnID = value; } }
        /// <summary>
        /// 销售成本单经办人名称
        /// </summary>
        private string _saleCostActPsnName;
        public string SaleCostActPsnName { get { return _saleCostActPsnName; } set { _saleCostActPsnName = value; } }
        /// <summary>
        /// 销售成本单日期
        /// </summary>
        private BossDateTime _saleCostActDate;
        /// <summary>
        /// BossDateTime has no initializer, so it keeps its type's default until set.
        /// </summary>
        public BossDateTime SaleCostActDate { get { return _saleCostActDate; } set { _saleCostActDate = value; } }
        /// <summary>
        /// 销售成本单金额
        /// </summary>
        private double _saleCostActMoney = System.Double.MinValue;
        /// <summary>
        /// Stored separately from this row's ActMoney; the class does not derive one from the
        /// other.
        /// </summary>
        public double SaleCostActMoney { get { return _saleCostActMoney; } set { _saleCostActMoney = value; } }
        /// <summary>
        /// 销售成本单已付款金额
        /// </summary>
        private double _saleCostHavePayMoney = System.Double.MinValue;
        /// <summary>
        /// Unlike HavePayMoney, which belongs to this detail row, this amount belongs to the linked
        /// sale cost bill; the class does not compute or check one from the other.
        /// </summary>
        public double SaleCostHavePayMoney { get { return _saleCostHavePayMoney; } set { _saleCostHavePayMoney = value; } }
        /// <summary>
        /// 销售成本单付款处理ID
        /// </summary>
        private int _saleCostPaymentProcess = System.Int32.MinValue;
        /// <summary>
        /// Paired with SaleCostPaymentProcessText below; the text is not derived from this number.
        /// </summary>
        public int SaleCostPaymentProcess { get { return _saleCostPaymentProcess; } set { _saleCostPaymentProcess = value; } }
        /// <summary>
        /// 销售成本单付款处理文本
        /// </summary>
        private string _saleCostPaymentProcessText;
        public string SaleCostPaymentProcessText { get { return _saleCostPaymentProcessText; } set { _saleCostPaymentProcessText = value; } }
		/// <summary>
		/// Each constant equals the matching property name, so code can name a column without a
		/// bare string literal. Renaming a property without its constant here, and its entry in
		/// AllFields, splits the two apart.
		/// </summary>
		public struct F
		{
			/// <summary>
			/// 主键
			/// </summary>
			public const string ID= "ID";
			/// <summary>
			/// 单据编号
			/// </summary>
			public const string FNo= "FNo";
			/// <summary>
			/// 来源单据ID
			/// </summary>
			public const string SourceBillID= "SourceBillID";
			/// <summary>
			/// 数据来源
			/// </summary>
			public const string DataType= "DataType";
			/// <summary>
			/// 款项类型
			/// </summary>
			public const string BillType= "BillType";
			/// <summary>
			/// 往来付款类型ID
			/// </summary>
			public const string PayTypeID= "PayTypeID";
			/// <summary>
			/// 往来付款类型文本
			/// </summary>
			public const string PayTypeText= "PayTypeText";
			/// <summary>
			/// 应付款金额
			/// </summary>
			public const string ActMoney= "ActMoney";
			/// <summary>
			/// 入库金额
			/// </summary>
			public const string InStockMoney= "InStockMoney";
			/// <summary>
			/// 已付款金额
			/// </summary>
			public const string HavePayMoney= "HavePayMoney";
			/// <summary>
			/// 是否已删除
			/// </summary>
			public const string IsDel= "IsDel";
			/// <summary>
			/// 销售成本单号
			/// </summary>
			public const string SaleCostFNo= "SaleCostFNo";
			/// <summary>
			/// 销售订单ID
			/// </summary>
			public const string SaleOrderID= "SaleOrderID";
			/// <summary>
			/// 销售订单编号
			/// </summary>
			public const string SaleOrderNo= "SaleOrderNo";
			/// <summary>
			/// 往来供应商ID
			/// </summary>
			public const string ProviderID= "ProviderID";
			/// <summary>
			/// 往来供应商名称
			/// </summary>
			public const string ProviderName= "ProviderName";
			/// <summary>
			/// 采购费用项目ID
			/// </summary>
			public const string PurchaseCostTypeID= "PurchaseCostTypeID";
			/// <summary>
			/// 采购费用项目名称
			/// </summary>
			public const string PurchaseCostTypeName= "PurchaseCostTypeName";
			/// <summary>
			/// 销售成本单经办人ID
			/// </summary>
			public const string SaleCostActPsnID= "SaleCostActPsnID";
			/// <summary>
			/// 销售成本单经办人名称
			/// </summary>
			public const string SaleCostActPsnName= "SaleCostActPsnName";
			/// <summary>
			/// 销售成本单日期
			/// </summary>
			public const string SaleCostActDate= "SaleCostActDate";
			/// <summary>
			/// 销售成本单金额
			/// </summary>
			public const string SaleCostActMoney= "SaleCostActMoney";
			/// <summary>
			/// 销售成本单已付款金额
			/// </summary>
			public const string SaleCostHavePayMoney= "SaleCostHavePayMoney";
			/// <summary>
			/// 销售成本单付款处理ID
			/// </summary>
			public const string SaleCostPaymentProcess= "SaleCostPaymentProcess";
			/// <summary>
			/// 销售成本单付款处理文本
			/// </summary>
			public const string SaleCostPaymentProcessText= "SaleCostPaymentProcessText";
			/// <summary>
			/// Lists all 25 columns in square brackets, the SQL Server way of quoting names, in the
			/// same order as the properties above. A column added to the class must be added here
			/// as well, or it will be left out wherever this list is used.
			/// </summary>
			public const string AllFields="[ID],[FNo],[SourceBillID],[DataType],[BillType],[PayTypeID],[PayTypeText],[ActMoney],[InStockMoney],[HavePayMoney],[IsDel],[SaleCostFNo],[SaleOrderID],[SaleOrderNo],[ProviderID],[ProviderName],[PurchaseCostTypeID],[PurchaseCostTypeName],[SaleCostActPsnID],[SaleCostActPsnName],[SaleCostActDate],[SaleCostActMoney],[SaleCostHavePayMoney],[SaleCostPaymentProcess],[SaleCostPaymentProcessText]";
		}
    }
}
