/*
 * Holds one row of combined payment and sales-cost data as a serializable object, with a private
 * field behind each public property and no logic beyond storing and returning values. Integers
 * start at int.MinValue, doubles at double.MinValue, and strings and the BossDateTime values at
 * null, so an untouched instance reports every column as unset. The nested F struct repeats each
 * property name as a string constant, and AllFields joins all of them, bracketed and
 * comma-separated, in declaration order. Members never read each other, so they may be set in any
 * order.
 */
using System;

using VELRODEX.Core.ControlLib.DateTimeEx;



namespace VELRODEX.Model
{
    /// <summary>
    /// 表VM_PaySaleCostDetail的实体.
    /// </summary>
    [Serializable()]
    public class VV_PaySaleCostDetailModel
    {

        #region Model

        /// <summary>
        /// Starts at int.MinValue rather than 0, so a freshly created object is told apart from a
        /// loaded row only by comparing with int.MinValue, not with zero.
        /// </summary>
        private int _iD = int.MinValue; //int(10)

        public int ID
        {//int(10)
            set { this._iD = value; }
            get { return this._iD; }
        }
        //放款单
        private string _fNo = null; //varchar(20)        
        public string FNo
        {//varchar
            set { this._fNo = value; }
            get { return this._fNo; }
        }

        //原始单据
        private int _sourceBillID = int.MinValue; //int(10)        
        /// <summary>
        /// Held as a bare int; nothing here checks it against DataType or BillType, which are plain
        /// strings with no fixed set of allowed values.
        /// </summary>
        public int SourceBillID
        {//int(10)
            set { this._sourceBillID = value; }
            get { return this._sourceBillID; }
        }

        //数据类型
        private string _dataType = null; //varchar(12)        
        public string DataType
        {//varchar
            set { this._dataType = value; }
            get { return this._dataType; }
        }

        //单据类型
        private string _billType = null; //varchar(12)        
        public string BillType
        {//varchar
            set { this._billType = value; }
            get { return this._billType; }
        }

        //付款方式
        private int _payTypeID = int.MinValue; //int(10)        
        /// <summary>
        /// PayTypeID and PayTypeText are independent fields; updating one leaves the other
        /// unchanged, so both must be set together to stay consistent.
        /// </summary>
        public int PayTypeID
        {//int(10)
            set { this._payTypeID = value; }
            get { return this._payTypeID; }
        }

        //付款方式
        private string _payTypeText = null; //varchar(12)        
        public string PayTypeText
        {//varchar
            set { this._payTypeText = value; }
            get { return this._payTypeText; }
        }

        //核销金额
        private double _actMoney = double.MinValue; //double(18.2)        
        /// <summary>
        /// ActMoney, InStockMoney and HavePayMoney are three separately stored amounts; none is
        /// derived from another, and no rule such as HavePayMoney not exceeding ActMoney is
        /// enforced by the setters.
        /// </summary>
        public double ActMoney
        {//double
            set { this._actMoney = value; }
            get { return this._actMoney; }
        }

        //入账金额
        private double _inStockMoney = double.MinValue; //double(18.2)        
        public double InStockMoney
        {//double
            set { this._inStockMoney = value; }
            get { return this._inStockMoney; }
        }

        //已付金额
        private double _havePayMoney = double.MinValue; //double(18.2)        
        public double HavePayMoney
        {//double
            set { this._havePayMoney = value; }
            get { return this._havePayMoney; }
        }

        //IsDel
        private int _isDel = int.MinValue; //int(10)        
        public int IsDel
        {//int(10)
            set { this._isDel = value; }
            get { return this._isDel; }
        }

        //销售费用单ID
        private string _saleCostFNo = null; //varchar        
        /// <summary>
        /// Holds a string, not an int, and its field note gives no length; the setter accepts any
        /// length, the empty string or null.
        /// </summary>
        public string SaleCostFNo
        {//varchar
            set { this._saleCostFNo = value; }
            get { return this._saleCostFNo; }
        }

        //销售订单ID
        private int _saleOrderID = int.MinValue; //int(10)        
        /// <summary>
        /// SaleOrderID and SaleOrderNo are stored separately, so a row can carry one without the
        /// other, with the missing side reading int.MinValue or null.
        /// </summary>
        public int SaleOrderID
        {//int(10)
            set { this._saleOrderID = value; }
            get { return this._saleOrderID; }
        }

        //销售订单号
        private string _saleOrderNo = null; //varchar(20)        
        public string SaleOrderNo
        {//varchar
            set { this._saleOrderNo = value; }
            get { return this._saleOrderNo; }
        }
   
        //供应商ID
        private int _providerID = int.MinValue; //int(10)        
        public int ProviderID
        {//int(10)
            set { this._providerID = value; }
            get { return this._providerID; }
        }

        //供应商
        private string _providerName = null; //varchar(20)        
        public string ProviderName
        {//varchar
            set { this._providerName = value; }
            get { return this._providerName; }
        }

        //费用类型ID
        private int _purchaseCostTypeID = int.MinValue; //int(10)        
        public int PurchaseCostTypeID
        {//int(10)
            set { this._purchaseCostTypeID = value; }
            get { return this._purchaseCostTypeID; }
        }

        //费用类型
        private string _purchaseCostTypeName = null; //varchar(30)        
        public string PurchaseCostTypeName
        {//varchar
            set { this._purchaseCostTypeName = value; }
            get { return this._purchaseCostTypeName; }
        }

        //销售经手人ID
        private int _saleCostActPsnID = int.MinValue; //int(10)        
        public int SaleCostActPsnID
        {//int(10)
            set { this._saleCostActPsnID = value; }
            get { return this._saleCostActPsnID; }
        }

        //销售经手人
        private string _saleCostActPsnName = null; //varchar(30)        
        public string SaleCostActPsnName
        {//varchar
            set { this._saleCostActPsnName = value; }
            get { return this._saleCostActPsnName; }
        }

        //销售经手日期
        private BossDateTime _saleCostActDate = null; //datetime        
        /// <summary>
        /// The field starts at null, so BossDateTime is a reference type here; reading a member of
        /// SaleCostActDate on a fresh object throws NullReferenceException until a value is
        /// assigned, and the same holds for ActDate, AddTime and UpdateTime.
        /// </summary>
        public BossDateTime SaleCostActDate
        {//datetime
            set { this._saleCostActDate = value; }
            get { return this._saleCostActDate; }
        }

        //销售费用实际金额
        private double _saleCostActMoney = double.MinValue; //double(18.2)        
        /// <summary>
        /// An outstanding amount such as SaleCostActMoney minus SaleCostHavePayMoney, for example
        /// 500 - 200 = 300, is not computed here; if the paid amount is unset, the difference
        /// becomes 500 - double.MinValue, about +1.8e308, rather than 500.
        /// </summary>
        public double SaleCostActMoney
        {//double
            set { this._saleCostActMoney = value; }
            get { return this._saleCostActMoney; }
        }

        //销售费用已付金额
        private double _saleCostHavePayMoney = double.MinValue; //double(18.2)        
        public double SaleCostHavePayMoney
        {//double
            set { this._saleCostHavePayMoney = value; }
            get { return this._saleCostHavePayMoney; }
        }

        //销售费用放款状态
        private int _saleCostPaymentProcess = int.MinValue; //int(10)        
        /// <summary>
        /// The numeric state is kept apart from SaleCostPaymentProcessText; the class maps neither
        /// to the other, and an unset state reads int.MinValue.
        /// </summary>
        public int SaleCostPaymentProcess
        {//int(10)
            set { this._saleCostPaymentProcess = value; }
            get { return this._saleCostPaymentProcess; }
        }

        //销售费用放款状态
        private string _saleCostPaymentProcessText = null; //varchar(12)        
        public string SaleCostPaymentProcessText
        {//varchar
            set { this._saleCostPaymentProcessText = value; }
            get { return this._saleCostPaymentProcessText; }
        }

        //本次放款销售费用ID
        private int _paySaleCostID = int.MinValue; //int(10)        
        /// <summary>
        /// Kept separate from ID and SourceBillID; the class does not check that any of these point
        /// to related records or differ from each other.
        /// </summary>
        public int PaySaleCostID
        {//int(10)
            set { this._paySaleCostID = value; }
            get { return this._paySaleCostID; }
        }

        //本次放款销售费用经手人ID
        private int _actPsnID = int.MinValue; //int(10)        
        public int ActPsnID
        {//int(10)
            set { this._actPsnID = value; }
            get { return this._actPsnID; }
        }

        //本次放款销售费用经手人
        private string _actPsnName = null; //varchar(30)        
        public string ActPsnName
        {//varchar
            set { this._actPsnName = value; }
            get { return this._actPsnName; }
        }

        //本次放款销售费用经手日期
        private BossDateTime _actDate = null; //datetime        
        public BossDateTime ActDate
        {//datetime
            set { this._actDate = value; }
            get { return this._actDate; }
        }

        //本次销售放款金额
        private double _actMoneyAmount = double.MinValue; //double(18.2)        
        /// <summary>
        /// The Amount-suffixed values are distinct fields from ActMoney, InStockMoney and
        /// HavePayMoney above, so the two sets can disagree; nothing here sums, copies or compares
        /// one set with the other.
        /// </summary>
        public double ActMoneyAmount
        {//double
            set { this._actMoneyAmount = value; }
            get { return this._actMoneyAmount; }
        }

        //本次销售入账金额
        private double _inStockMoneyAmount = double.MinValue; //double(18.2)        
        public double InStockMoneyAmount
        {//double
            set { this._inStockMoneyAmount = value; }
            get { return this._inStockMoneyAmount; }
        }

        //本次销售已付金额
        private double _havePayMoneyAmount = double.MinValue; //double(18.2)        
        public double HavePayMoneyAmount
        {//double
            set { this._havePayMoneyAmount = value; }
            get { return this._havePayMoneyAmount; }
        }

        //放款费用类型
        private string _paySaleCostBillType = null; //varchar(12)        
        public string PaySaleCostBillType
        {//varchar
            set { this._paySaleCostBillType = value; }
            get { return this._paySaleCostBillType; }
        }

        //本次放款销售费用备注
        private string _paySaleCostRemark = null; //varchar(255)        
        public string PaySaleCostRemark
        {//varchar
            set { this._paySaleCostRemark = value; }
            get { return this._paySaleCostRemark; }
        }

        //创单时间
        private BossDateTime _addTime = null; //datetime        
        /// <summary>
        /// AddTime and UpdateTime are not stamped automatically; they stay null until a caller
        /// assigns them, and nothing requires UpdateTime to fall after AddTime.
        /// </summary>
        public BossDateTime AddTime
        {//datetime
            set { this._addTime = value; }
            get { return this._addTime; }
        }

        //创单人ID
        private int _addUserID = int.MinValue; //int(10)        
        /// <summary>
        /// Each user ID and name pair is stored independently, so they can drift apart; when unset
        /// they read int.MinValue and null respectively.
        /// </summary>
        public int AddUserID
        {//int(10)
            set { this._addUserID = value; }
            get { return this._addUserID; }
        }

        //创单人
        private string _addUserName = null; //varchar(30)        
        public string AddUserName
        {//varchar
            set { this._addUserName = value; }
            get { return this._addUserName; }
        }

        //修改时间
        private BossDateTime _updateTime = null; //datetime        
        public BossDateTime UpdateTime
        {//datetime
            set { this._updateTime = value; }
            get { return this._updateTime; }
        }

        //修改人ID
        private int _updateUserID = int.MinValue; //int(10)        
        public int UpdateUserID
        {//int(10)
            set { this._updateUserID = value; }
            get { return this._updateUserID; }
        }

        //修改人
        private string _updateUserName = null; //varchar(30)        
        public string UpdateUserName
        {//varchar
            set { this._updateUserName = value; }
            get { return this._updateUserName; }
        }

        #endregion Model

        #region F类

        /// <summary>
        /// 表VM_PaySaleCostDetail的所有字段.
        /// </summary>
        public struct F
        {
            /// <summary>
            /// Values equal the property names character for character, so they can stand in for
            /// column name literals elsewhere; the compiler does not link them to the properties,
            /// so a rename must be mirrored here by hand.
            /// </summary>
            public const string ID = "ID";

            /// <summary>
            /// "放款单"
            /// </summary>
            public const string FNo = "FNo";

            /// <summary>
            /// "原始单据"
            /// </summary>
            public const string SourceBillID = "SourceBillID";

            /// <summary>
            /// "数据类型"
            /// </summary>
            public const string DataType = "DataType";

            /// <summary>
            /// "单据类型"
            /// </summary>
            public const string BillType = "BillType";

            /// <summary>
            /// "付款方式"
            /// </summary>
            public const string PayTypeID = "PayTypeID";

            /// <summary>
            /// "付款方式"
            /// </summary>
            public const string PayTypeText = "PayTypeText";

            /// <summary>
            /// "核销金额"
            /// </summary>
            public const string ActMoney = "ActMoney";

            /// <summary>
            /// "入账金额"
            /// </summary>
            public const string InStockMoney = "InStockMoney";

            /// <summary>
            /// "已付金额"
            /// </summary>
            public const string HavePayMoney = "HavePayMoney";

            /// <summary>
            /// "IsDel"
            /// </summary>
            public const string IsDel = "IsDel";

            /// <summary>
            /// "销售费用单ID"
            /// </summary>
            public const string SaleCostFNo = "SaleCostFNo";

            /// <summary>
            /// "销售订单ID"
            /// </summary>
            public const string SaleOrderID = "SaleOrderID";

            /// <summary>
            /// "销售订单号"
            /// </summary>
            public const string SaleOrderNo = "SaleOrderNo";

            /// <summary>
            /// "供应商ID"
            /// </summary>
            public const string ProviderID = "ProviderID";

            /// <summary>
            /// "供应商"
            /// </summary>
            public const string ProviderName = "ProviderName";

            /// <summary>
            /// "费用类型ID"
            /// </summary>
            public const string PurchaseCostTypeID = "PurchaseCostTypeID";

            /// <summary>
            /// "费用类型"
            /// </summary>
            public const string PurchaseCostTypeName = "PurchaseCostTypeName";

            /// <summary>
            /// "销售经手人ID"
            /// </summary>
            public const string SaleCostActPsnID = "SaleCostActPsnID";

            /// <summary>
            /// "销售经手人"
            /// </summary>
            public const string SaleCostActPsnName = "SaleCostActPsnName";

            /// <summary>
            /// "销售经手日期"
            /// </summary>
            public const string SaleCostActDate = "SaleCostActDate";

            /// <summary>
            /// "销售费用实际金额"
            /// </summary>
            public const string SaleCostActMoney = "SaleCostActMoney";

            /// <summary>
            /// "销售费用已付金额"
            /// </summary>
            public const string SaleCostHavePayMoney = "SaleCostHavePayMoney";

            /// <summary>
            /// "销售费用放款状态"
            /// </summary>
            public const string SaleCostPaymentProcess = "SaleCostPaymentProcess";

            /// <summary>
            /// "销售费用放款状态"
            /// </summary>
            public const string SaleCostPaymentProcessText = "SaleCostPaymentProcessText";

            /// <summary>
            /// "本次放款销售费用ID"
            /// </summary>
            public const string PaySaleCostID = "PaySaleCostID";

            /// <summary>
            /// "本次放款销售费用经手人ID"
            /// </summary>
            public const string ActPsnID = "ActPsnID";

            /// <summary>
            /// "本次放款销售费用经手人"
            /// </summary>
            public const string ActPsnName = "ActPsnName";

            /// <summary>
            /// "本次放款销售费用经手日期"
            /// </summary>
            public const string ActDate = "ActDate";

            /// <summary>
            /// "本次销售放款金额"
            /// </summary>
            public const string ActMoneyAmount = "ActMoneyAmount";

            /// <summary>
            /// "本次销售入账金额"
            /// </summary>
            public const string InStockMoneyAmount = "InStockMoneyAmount";

            /// <summary>
            /// "本次销售已付金额"
            /// </summary>
            public const string HavePayMoneyAmount = "HavePayMoneyAmount";

            /// <summary>
            /// "放款费用类型"
            /// </summary>
            public const string PaySaleCostBillType = "PaySaleCostBillType";

            /// <summary>
            /// "本次放款销售费用备注"
            /// </summary>
            public const string PaySaleCostRemark = "PaySaleCostRemark";

            /// <summary>
            /// "创单时间"
            /// </summary>
            public const string AddTime = "AddTime";

            /// <summary>
            /// "创单人ID"
            /// </summary>
            public const string AddUserID = "AddUserID";

            /// <summary>
            /// "创单人"
            /// </summary>
            public const string AddUserName = "AddUserName";

            /// <summary>
            /// "修改时间"
            /// </summary>
            public const string UpdateTime = "UpdateTime";

            /// <summary>
            /// "修改人ID"
            /// </summary>
            public const string UpdateUserID = "UpdateUserID";

            /// <summary>
            /// "修改人"
            /// </summary>
            public const string UpdateUserName = "UpdateUserName";

            /// <summary>
            /// Joins all 40 names in declaration order, which places IsDel eleventh rather than
            /// last; since it is a hand-kept literal, any property and constant added above must
            /// also be appended here, keeping the bracket and comma format.
            /// </summary>
            public const string AllFields = "[ID],[FNo],[SourceBillID],[DataType],[BillType],[PayTypeID],[PayTypeText],[ActMoney],[InStockMoney],[HavePayMoney],[IsDel],[SaleCostFNo],[SaleOrderID],[SaleOrderNo],[ProviderID],[ProviderName],[PurchaseCostTypeID],[PurchaseCostTypeName],[SaleCostActPsnID],[SaleCostActPsnName],[SaleCostActDate],[SaleCostActMoney],[SaleCostHavePayMoney],[SaleCostPaymentProcess],[SaleCostPaymentProcessText],[PaySaleCostID],[ActPsnID],[ActPsnName],[ActDate],[ActMoneyAmount],[InStockMoneyAmount],[HavePayMoneyAmount],[PaySaleCostBillType],[PaySaleCostRemark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName]";
        }

        #endregion F类

    }
}
