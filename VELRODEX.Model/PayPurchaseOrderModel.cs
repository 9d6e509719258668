/*
 * Holds the values of one purchase-order payment record as plain settable properties, with no
 * logic beyond storing and returning them. Every int field starts at int.MinValue and every
 * decimal at decimal.MinValue, so a new instance can be told apart from one whose numbers were set
 * to 0, while strings start as null. The nested struct F exposes each stored property name as a
 * string constant, and AllFields joins the same nineteen names, each in square brackets, in
 * alphabetical order. WhereForUpdate is the one property left out of both F and AllFields.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// PayPurchaseOrderModel 的摘要说明。
    /// </summary>
    [Serializable]
    public class PayPurchaseOrderModel
    {
        /// <summary>
        /// The constructor is empty, so the field initializers below are the whole of an instance's
        /// starting state.
        /// </summary>
        public PayPurchaseOrderModel()
        {

        }

        #region "属性字段"
        /// <summary>
        /// Has no initializer, so it keeps the default of BossDateTime until ActDate is assigned;
        /// unlike the numeric fields it carries no explicit sentinel.
        /// </summary>
        private BossDateTime _actDate;
        /// <summary>
        /// decimal.MinValue, -79228162514264337593543950335, stands for an amount not yet assigned,
        /// and a new instance returns it from ActMoneyAmount rather than 0; adding two such
        /// unassigned amounts throws OverflowException.
        /// </summary>
        private decimal _actMoneyAmount=decimal.MinValue;
        /// <summary>
        /// -2147483648 is int.MinValue, the start value of every int field in this class, so a
        /// reader can tell an ID that was never set from a real 0.
        /// </summary>
        private int _actPsnID=-2147483648;
        private string _actPsnName;
        private BossDateTime _addTime;
        /// <summary>
        /// Like the other user IDs, it is set independently of the matching name field; nothing
        /// here keeps AddUserID and AddUserName consistent.
        /// </summary>
        private int _addUserID=-2147483648;
        private string _addUserName;
        private string _billType;
        private string _fNo;
        /// <summary>
        /// HavePayMoneyAmount, ActMoneyAmount and InStockMoneyAmount are stored separately and no
        /// property derives one from the others, so a balance such as 1000 in stock minus 600
        /// already paid is left to the caller to compute and assign.
        /// </summary>
        private decimal _havePayMoneyAmount=decimal.MinValue;
        private int _iD=-2147483648;
        private decimal _inStockMoneyAmount=decimal.MinValue;
        /// <summary>
        /// IsDel is an int rather than a bool and starts at int.MinValue, so a fresh instance reads
        /// as neither 0 nor 1 until the flag is set.
        /// </summary>
        private int _isDel=-2147483648;
        private int _providerID=-2147483648;
        private string _providerName;
        private string _remark;
        private BossDateTime _updateTime;
        private int _updateUserID=-2147483648;
        private string _updateUserName;
        /// <summary>
        /// Has no constant in F and no entry in AllFields, yet as a private field of a
        /// [Serializable] class it is serialized along with the listed values.
        /// </summary>
        private string _whereForUpdate;
        #endregion

        
        
        /// <summary>
        /// ActDate simply exposes _actDate; the setter does no range or ordering check against
        /// AddTime or UpdateTime.
        /// </summary>
        public BossDateTime ActDate
        {
            set { this._actDate=value; }
            get { return this._actDate; }
        }
        
        
        /// <summary>
        /// ActMoneyAmount属性的备注信息:实付货款
        /// </summary>
        public decimal ActMoneyAmount
        {
            set { this._actMoneyAmount=value; }
            get { return this._actMoneyAmount; }
        }
        
        
        /// <summary>
        /// ActPsnID属性的备注信息:经办人ID
        /// </summary>
        public int ActPsnID
        {
            set { this._actPsnID=value; }
            get { return this._actPsnID; }
        }
        
        
        /// <summary>
        /// ActPsnName属性的备注信息:经办人
        /// </summary>
        public string ActPsnName
        {
            set { this._actPsnName=value; }
            get { return this._actPsnName; }
        }
        
        
        /// <summary>
        /// AddTime and UpdateTime are plain stored values; neither setter stamps the current time,
        /// so whatever value the caller assigns is what is kept.
        /// </summary>
        public BossDateTime AddTime
        {
            set { this._addTime=value; }
            get { return this._addTime; }
        }
        
        
        /// <summary>
        /// AddUserID属性的备注信息:添加人
        /// </summary>
        public int AddUserID
        {
            set { this._addUserID=value; }
            get { return this._addUserID; }
        }
        
        
        public string AddUserName
        {
            set { this._addUserName=value; }
            get { return this._addUserName; }
        }
        
        
        /// <summary>
        /// BillType is a free string; the setter accepts any text, including null or empty, without
        /// checking it against a set of bill codes.
        /// </summary>
        public string BillType
        {
            set { this._billType=value; }
            get { return this._billType; }
        }
        
        
        /// <summary>
        /// FNo属性的备注信息:单据流水号
        /// </summary>
        public string FNo
        {
            set { this._fNo=value; }
            get { return this._fNo; }
        }
        
        
        /// <summary>
        /// HavePayMoneyAmount属性的备注信息:已付货款
        /// </summary>
        public decimal HavePayMoneyAmount
        {
            set { this._havePayMoneyAmount=value; }
            get { return this._havePayMoneyAmount; }
        }
        
        
        /// <summary>
        /// ID属性的备注信息:ID
        /// </summary>
        public int ID
        {
            // ID keeps int.MinValue until assigned, so a model built for a record that has no ID
            // yet can be recognised by that value.
            set { this._iD=value; }
            get { return this._iD; }
        }
        
        
        /// <summary>
        /// InStockMoneyAmount属性的备注信息:已入库金额
        /// </summary>
        public decimal InStockMoneyAmount
        {
            set { this._inStockMoneyAmount=value; }
            get { return this._inStockMoneyAmount; }
        }
        
        
        /// <summary>
        /// IsDel属性的备注信息:是否删除
        /// </summary>
        public int IsDel
        {
            set { this._isDel=value; }
            get { return this._isDel; }
        }
        
        
        /// <summary>
        /// ProviderID and ProviderName are stored side by side with no link between them; changing
        /// one leaves the other as it was.
        /// </summary>
        public int ProviderID
        {
            set { this._providerID=value; }
            get { return this._providerID; }
        }
        
        
        public string ProviderName
        {
            set { this._providerName=value; }
            get { return this._providerName; }
        }
        
        
        /// <summary>
        /// Remark属性的备注信息:备注
        /// </summary>
        public string Remark
        {
            set { this._remark=value; }
            get { return this._remark; }
        }
        
        
        /// <summary>
        /// UpdateTime属性的备注信息:更新时间
        /// </summary>
        public BossDateTime UpdateTime
        {
            set { this._updateTime=value; }
            get { return this._updateTime; }
        }
        
        
        /// <summary>
        /// UpdateUserID属性的备注信息:更新人ID
        /// </summary>
        public int UpdateUserID
        {
            set { this._updateUserID=value; }
            get { return this._updateUserID; }
        }
        
        
        /// <summary>
        /// UpdateUserName属性的备注信息:更新人
        /// </summary>
        public string UpdateUserName
        {
            set { this._updateUserName=value; }
            get { return this._updateUserName; }
        }
        
        /// <summary>
        /// 获取或设置 WhereForUpdate 内容
        /// </summary>
        public string WhereForUpdate
        {
            // Any string is accepted, null included, and it is returned exactly as stored.
            get { return _whereForUpdate; }
            set { _whereForUpdate = value; }
        }
        
        /// <summary>
        /// PayPurchaseOrder类的字段清单
        /// </summary>
        public struct F
        {
            /// <summary>
            /// F.ActDate字段
            /// </summary>
            public const string ActDate = "ActDate";
            /// <summary>
            /// F.ActMoneyAmount字段
            /// </summary>
            public const string ActMoneyAmount = "ActMoneyAmount";
            /// <summary>
            /// F.ActPsnID字段
            /// </summary>
            public const string ActPsnID = "ActPsnID";
            /// <summary>
            /// F.ActPsnName字段
            /// </summary>
            public const string ActPsnName = "ActPsnName";
            /// <summary>
            /// F.AddTime字段
            /// </summary>
            public const string AddTime = "AddTime";
            /// <summary>
            /// F.AddUserID字段
            /// </summary>
            public const string AddUserID = "AddUserID";
            /// <summary>
            /// F.AddUserName字段
            /// </summary>
            public const string AddUserName = "AddUserName";
            /// <summary>
            /// F.BillType字段
            /// </summary>
            public const string BillType = "BillType";
            /// <summary>
            /// F.FNo字段
            /// </summary>
            public const string FNo = "FNo";
            /// <summary>
            /// F.HavePayMoneyAmount字段
            /// </summary>
            public const string HavePayMoneyAmount = "HavePayMoneyAmount";
            /// <summary>
            /// F.ID字段
            /// </summary>
            public const string ID = "ID";
            /// <summary>
            /// F.InStockMoneyAmount字段
            /// </summary>
            public const string InStockMoneyAmount = "InStockMoneyAmount";
            /// <summary>
            /// F.IsDel字段
            /// </summary>
            public const string IsDel = "IsDel";
            /// <summary>
            /// F.ProviderID字段
            /// </summary>
            public const string ProviderID = "ProviderID";
            /// <summary>
            /// F.ProviderName字段
            /// </summary>
            public const string ProviderName = "ProviderName";
            /// <summary>
            /// F.Remark字段
            /// </summary>
            public const string Remark = "Remark";
            /// <summary>
            /// F.UpdateTime字段
            /// </summary>
            public const string UpdateTime = "UpdateTime";
            /// <summary>
            /// F.UpdateUserID字段
            /// </summary>
            public const string UpdateUserID = "UpdateUserID";
            /// <summary>
            /// F.UpdateUserName字段
            /// </summary>
            public const string UpdateUserName = "UpdateUserName";
            
            /// <summary>
            /// 全部字段
            /// </summary>
            public const string AllFields = "[ActDate],[ActMoneyAmount],[ActPsnID],[ActPsnName],[AddTime],[AddUserID],[AddUserName],[BillType],[FNo],[HavePayMoneyAmount],[ID],[InStockMoneyAmount],[IsDel],[ProviderID],[ProviderName],[Remark],[UpdateTime],[UpdateUserID],[UpdateUserName]";
        }
      
        
    }
}
