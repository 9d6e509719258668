/*
 * Holds one row of the purchase-order payment detail view as a serializable object. Each private
 * field backs one plain get/set property, and numeric fields start at int.MinValue or
 * double.MinValue, so a value that was never assigned differs from a real zero. The nested F
 * struct gives each column name as a string constant. F.AllFields joins all the column names in
 * brackets, comma-separated and in its own order, for use as a column list. No member checks or
 * converts values, so ranges such as the 0–2 progress codes hold only if the code that fills the
 * object keeps them.
 */
using System;


namespace VELRODEX.Model
{
    /// <summary>
    /// 付款采购订单明细表视图。
    /// </summary>
    [Serializable]
    public class VA_PayPurchaseOrderDetailModel
    {
        /// <summary>
        /// BossDateTime fields have no initializer, so they hold that type's default until a caller
        /// assigns them.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _actDate;
        private int _actPsnID=int.MinValue;
        private string _actPsnName;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _addTime;
        private int _addUserID=int.MinValue;
        private string _addUserName;
        private string _billType;
        private string _contactPsn;
        private string _contactType;
        private string _deliveryAddress;
        private string _deliveryType;
        /// <summary>
        /// Money amounts are stored as double and start at double.MinValue. Arithmetic on an
        /// unassigned amount gives a huge number rather than zero: TotalMoney 100 minus an
        /// unassigned HavePayMoney is 100 - (-1.79e308), which is about 1.79e308.
        /// </summary>
        private double _havePayMoney=double.MinValue;
        private string _fNo;
        /// <summary>
        /// ID starts at int.MinValue, so an instance that was never loaded or assigned reports
        /// int.MinValue, not 0.
        /// </summary>
        private int _iD=int.MinValue;
        private double _inStockMoney=double.MinValue;
        /// <summary>
        /// InStockProcess starts at int.MinValue, outside the documented 0–2 range, so a fresh
        /// instance matches none of the three progress states.
        /// </summary>
        private int _inStockProcess=int.MinValue;
        /// <summary>
        /// The text fields are stored separately from their codes. Setting InStockProcess does not
        /// update InStockProcessText, so both must be assigned together.
        /// </summary>
        private string _inStockProcessText;
        private int _isClose=int.MinValue;
        private int _isDel=int.MinValue;
        /// <summary>
        /// PaymentProcess also starts at int.MinValue, outside the 0–2 range its property comment
        /// gives.
        /// </summary>
        private int _paymentProcess=int.MinValue;
        private string _paymentProcessText;
        /// <summary>
        /// PayTypeID is a non-nullable int, so a column value that is empty in the source stays
        /// int.MinValue here instead of becoming null.
        /// </summary>
        private int _payTypeID=int.MinValue;
        private string _payTypeText;
        private string _providerName;
        private int _providerID=int.MinValue;
        private string _remark;
        /// <summary>
        /// This field starts at int.MinValue. The -1 default in the column comment appears only if
        /// the code filling the object assigns it.
        /// </summary>
        private int _sourceBillID=int.MinValue;
        /// <summary>
        /// TotalMoney, InStockMoney and HavePayMoney are independent fields, and no property
        /// computes one from the others.
        /// </summary>
        private double _totalMoney=double.MinValue;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _updateTime;
        private int _updateUserID=int.MinValue;
        private string _updateUserName;

        /// <summary>
        /// ActDate has no doc comment, and its column comment gives only the DateTime type.
        /// </summary>
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime ActDate
        {
            // The setters store values as given, with no range or null checks, and the getters
            // return them unchanged.
            set{ _actDate=value;}
            get{return _actDate;}
        }
        ///<summary>
        /// 业务人员ID(跟进人).存的是业务人员表的ID
        /// </summary>
        public int ActPsnID
        {
            set{ _actPsnID=value;}
            get{return _actPsnID;}
        }
        ///<summary>
        /// 跟进人姓名。此值可为空，不影响其它相关逻辑。
        /// </summary>
        public string ActPsnName
        {
            set{ _actPsnName=value;}
            get{return _actPsnName;}
        }

        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime AddTime
        {
            set{ _addTime=value;}
            get{return _addTime;}
        }
        /// <summary>
        /// 由系统自动维护的添加人ID
        /// </summary>
        public int AddUserID
        {
            set{ _addUserID=value;}
            get{return _addUserID;}
        }
        ///<summary>
        /// 添加人名称。
        /// </summary>
        public string AddUserName
        {
            set{ _addUserName=value;}
            get{return _addUserName;}
        }

        /// <summary>
        /// BillType, ContactPsn, ContactType, DeliveryAddress and DeliveryType are strings that
        /// start as null. Their column lengths (300, 30, 80, 200 and 80) are not enforced here.
        /// </summary>
        public string BillType
        {
            set{ _billType=value;}
            get{return _billType;}
        }
        public string ContactPsn
        {
            set{ _contactPsn=value;}
            get{return _contactPsn;}
        }
        public string ContactType
        {
            set{ _contactType=value;}
            get{return _contactType;}
        }
        public string DeliveryAddress
        {
            set{ _deliveryAddress=value;}
            get{return _deliveryAddress;}
        }
        public string DeliveryType
        {
            set{ _deliveryType=value;}
            get{return _deliveryType;}
        }

        /// <summary>
        /// The value is read back exactly as stored, including the double.MinValue starting value
        /// when nothing has been assigned.
        /// </summary>
        public double HavePayMoney
        {
            set{ _havePayMoney=value;}
            get{return _havePayMoney;}
        }
        public string FNo
        {
            set{ _fNo=value;}
            get{return _fNo;}
        }
        /// <summary>
        /// A caller can compare against int.MinValue, not 0, to tell whether ID has been set on
        /// this instance.
        /// </summary>
        public int ID
        {
            set{ _iD=value;}
            get{return _iD;}
        }

        /// <summary>
        /// InStockMoney is a double, while its column comment names the Money type. Values pass
        /// through double precision in this object.
        /// </summary>
        public double InStockMoney
        {
            set{ _inStockMoney=value;}
            get{return _inStockMoney;}
        }
        ///<summary>
        /// 入库进度。0未执行；1部分执行；2执行完成
        /// </summary>
        public int InStockProcess
        {
            // Any int is accepted, so the 0/1/2 meaning is kept only by the code that assigns it.
            set{ _inStockProcess=value;}
            get{return _inStockProcess;}
        }
        ///<summary>
        /// 入库进度文本。
        /// </summary>
        public string InStockProcessText
        {
            set{ _inStockProcessText=value;}
            get{return _inStockProcessText;}
        }

        ///<summary>
        /// 是否关闭。1已关闭；0未关闭
        /// </summary>
        public int IsClose
        {
            // IsClose uses 1 for closed and 0 for open. Until it is assigned it reads
            // int.MinValue, which is neither.
            set{ _isClose=value;}
            get{return _isClose;}
        }
        /// <summary>
        /// IsDel also starts at int.MinValue, so a check for 0 or 1 fails on an instance whose
        /// IsDel was never set.
        /// </summary>
        public int IsDel
        {
            set{ _isDel=value;}
            get{return _isDel;}
        }
        ///<summary>
        /// 付款进度。0未执行；1部分执行；2执行完成
        /// </summary>
        public int PaymentProcess
        {
            // The setter does not limit PaymentProcess to 0–2.
            set{ _paymentProcess=value;}
            get{return _paymentProcess;}
        }
        ///<summary>
        /// 付款进度文本。
        /// </summary>
        public string PaymentProcessText
        {
            set{ _paymentProcessText=value;}
            get{return _paymentProcessText;}
        }
        ///<summary>
        /// 付款类型id，赊账、现金等，从本地数据字典获取；有的设置可为空。
        /// </summary>
        public int PayTypeID
        {
            // Reads int.MinValue when no pay type was assigned, because int cannot hold null.
            set{ _payTypeID=value;}
            get{return _payTypeID;}
        }
        ///<summary>
        /// 付款方式。如：现金、银联等。
        /// </summary>
        public string PayTypeText
        {
            // PayTypeText is held separately from PayTypeID, and nothing here matches the two
            // against each other.
            set{ _payTypeText=value;}
            get{return _payTypeText;}
        }
        ///<summary>
        /// 供应商名称。此值可为空，不影响其它相关逻辑。
        /// </summary>
        public string ProviderName
        {
            set{ _providerName=value;}
            get{return _providerName;}
        }
        ///<summary>
        /// 供应商。(供应商表ID)
        /// </summary>
        public int ProviderID
        {
            // ProviderID is an int with the same int.MinValue starting value, while ProviderName
            // may stay null independently of it.
            set{ _providerID=value;}
            get{return _providerID;}
        }
        ///<summary>
        /// 备注说明
        /// </summary>
        public string Remark
        {
            set{ _remark=value;}
            get{return _remark;}
        }
        ///<summary>
        /// 源单Id。默认为-1。由其它单据自动生成时用。
        /// </summary>
        public int SourceBillID
        {
            // The setter stores any int. Nothing here assigns -1 on its own.
            set{ _sourceBillID=value;}
            get{return _sourceBillID;}
        }

        /// <summary>
        /// TotalMoney is not recomputed from the other amounts whenever they change.
        /// </summary>
        public double TotalMoney
        {
            set{ _totalMoney=value;}
            get{return _totalMoney;}
        }

        /// <summary>
        /// UpdateTime is stored as given. This class does not refresh it when other properties
        /// change.
        /// </summary>
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime UpdateTime
        {
            set{ _updateTime=value;}
            get{return _updateTime;}
        }
        /// <summary>
        /// （由系统自动维护的）最后修改人ID。对应此行数据的最后修改人。
        /// </summary>
        public int UpdateUserID
        {
            // UpdateUserID and UpdateUserName are set independently, so the ID and the name can
            // differ if only one of them is assigned.
            set{ _updateUserID=value;}
            get{return _updateUserID;}
        }
        /// <summary>
        ///  （由系统自动维护的）最后修改人名称。对应此行数据的最后修改人。
        /// </summary>
        public string UpdateUserName
        {
            set{ _updateUserName=value;}
            get{return _updateUserName;}
        }

        
		#region Model structure
		/// <summary>
		/// 列
		/// </summary>
		public struct F
		{
			///<summary>
		    ///  {C#.CoreDbType.DateTime}
			///</summary>
			public const string ActDate="ActDate";
			///<summary>
		    /// 业务人员ID(跟进人).存的是业务人员表的ID {C#.CoreDbType.Int}
			///</summary>
			public const string ActPsnID="ActPsnID";
			///<summary>
		    /// 跟进人姓名。此值可为空，不影响其它相关逻辑。 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string ActPsnName="ActPsnName";
			///<summary>
		    ///  {C#.CoreDbType.DateTime}
			///</summary>
			public const string AddTime="AddTime";
			///<summary>
		    /// 由系统自动维护的添加人ID {C#.CoreDbType.Int}
			///</summary>
			public const string AddUserID="AddUserID";
			///<summary>
		    /// 添加人名称。 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string AddUserName="AddUserName";
			///<summary>
		    ///  {C#.CoreDbType.NVarChar} 最大长度:300
			///</summary>
			public const string BillType="BillType";
			///<summary>
		    ///  {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string ContactPsn="ContactPsn";
			///<summary>
		    ///  {C#.CoreDbType.NVarChar} 最大长度:80
			///</summary>
			public const string ContactType="ContactType";
			///<summary>
		    ///  {C#.CoreDbType.NVarChar} 最大长度:200
			///</summary>
			public const string DeliveryAddress="DeliveryAddress";
			///<summary>
		    ///  {C#.CoreDbType.NVarChar} 最大长度:80
			///</summary>
			public const string DeliveryType="DeliveryType";
			///<summary>
		    ///  {C#.CoreDbType.Money}
			///</summary>
			public const string HavePayMoney="HavePayMoney";
			///<summary>
		    ///  {C#.CoreDbType.NVarChar} 最大长度:15
			///</summary>
			public const string FNo="FNo";
			///<summary>
		    ///  {C#.CoreDbType.Int}
			///</summary>
			public const string ID="ID";
			///<summary>
		    ///  {C#.CoreDbType.Money}
			///</summary>
			public const string InStockMoney="InStockMoney";
			///<summary>
		    /// 入库进度。0未执行；1部分执行；2执行完成 {C#.CoreDbType.Int}
			///</summary>
			public const string InStockProcess="InStockProcess";
			///<summary>
		    /// 入库进度文本。 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string InStockProcessText="InStockProcessText";
			///<summary>
		    /// 是否关闭。1已关闭；0未关闭 {C#.CoreDbType.Int}
			///</summary>
			public const string IsClose="IsClose";
			///<summary>
		    ///  {C#.CoreDbType.Int}
			///</summary>
			public const string IsDel="IsDel";
			///<summary>
		    /// 付款进度。0未执行；1部分执行；2执行完成 {C#.CoreDbType.Int}
			///</summary>
			public const string PaymentProcess="PaymentProcess";
			///<summary>
		    /// 付款进度文本。 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string PaymentProcessText="PaymentProcessText";
			///<summary>
		    /// 付款类型id，赊账、现金等，从本地数据字典获取；有的设置可为空。 {C#.CoreDbType.Int}
			///</summary>
			public const string PayTypeID="PayTypeID";
			///<summary>
		    /// 付款方式。如：现金、银联等。 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string PayTypeText="PayTypeText";
			///<summary>
		    /// 供应商名称。此值可为空，不影响其它相关逻辑。 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string ProviderName="ProviderName";
			///<summary>
		    /// 供应商。(供应商表ID) {C#.CoreDbType.Int}
			///</summary>
			public const string ProviderID="ProviderID";
			///<summary>
		    /// 备注说明 {C#.CoreDbType.NVarChar} 最大长度:300
			///</summary>
			public const string Remark="Remark";
			///<summary>
		    /// 源单Id。默认为-1。由其它单据自动生成时用。 {C#.CoreDbType.Int}
			///</summary>
			public const string SourceBillID="SourceBillID";
			///<summary>
		    ///  {C#.CoreDbType.Money}
			///</summary>
			public const string TotalMoney="TotalMoney";
			///<summary>
		    ///  {C#.CoreDbType.DateTime}
			///</summary>
			public const string UpdateTime="UpdateTime";
			///<summary>
		    /// （由系统自动维护的）最后修改人ID。对应此行数据的最后修改人。 {C#.CoreDbType.Int}
			///</summary>
			public const string UpdateUserID="UpdateUserID";
			///<summary>
		    ///  （由系统自动维护的）最后修改人名称。对应此行数据的最后修改人。 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string UpdateUserName="UpdateUserName";
            ///<summary>
            /// 字段全名
            /// </summary>
			public const string AllFields = "[ID],[SourceBillID],[FNo],[ActDate],[ActPsnID],[ActPsnName],[ProviderID],[ProviderName],[PayTypeID],[PayTypeText],[ContactPsn],[ContactType],[DeliveryType],[DeliveryAddress],[BillType],[Remark],[TotalMoney],[InStockMoney],[HavePayMoney],[InStockProcess],[InStockProcessText],[PaymentProcess],[PaymentProcessText],[IsClose],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
		}
		#endregion Model structure
    }
}
