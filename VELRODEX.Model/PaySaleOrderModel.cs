/*
 * Holds one sale-order payment record as plain settable properties: the customer as ID, name,
 * number and type, the handling person, add and update audit values, and a set of separate money
 * and points values. Every int field starts at int.MinValue and every decimal at decimal.MinValue,
 * marking them unassigned, and strings start as null. None of the amounts is computed from another
 * here, so totals combining collected money, balance used and points deducted are left to callers.
 * The nested struct F names the twenty-seven stored properties, and AllFields lists them bracketed
 * in alphabetical order, leaving out WhereForUpdate.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// PaySaleOrderModel 的摘要说明。
    /// </summary>
    [Serializable]
    public class PaySaleOrderModel
    {
        /// <summary>
        /// The empty constructor leaves the field initializers as the whole starting state, so
        /// every amount reads decimal.MinValue until set.
        /// </summary>
        public PaySaleOrderModel()
        {

        }

        #region "属性字段"
        /// <summary>
        /// AccountMinus and AccountMoney are stored as two separate values; nothing here requires
        /// them to be equal or links either to the customer's actual balance.
        /// </summary>
        private decimal _accountMinus=decimal.MinValue;
        private decimal _accountMoney=decimal.MinValue;
        /// <summary>
        /// No initializer, so it holds the BossDateTime default until ActDate is assigned.
        /// </summary>
        private BossDateTime _actDate;
        /// <summary>
        /// Points are held as a decimal, so fractional values such as 12.5 are accepted, and like
        /// the money fields they start at decimal.MinValue.
        /// </summary>
        private decimal _actPoints=decimal.MinValue;
        /// <summary>
        /// int.MinValue (-2147483648) is the unassigned marker here, distinct from a real ID of 0.
        /// </summary>
        private int _actPsnID=-2147483648;
        private string _actPsnName;
        private BossDateTime _addTime;
        private int _addUserID=-2147483648;
        private string _addUserName;
        /// <summary>
        /// ColMoney is one of several independent amounts; a payment of 300 collected plus 200 from
        /// account balance is not summed into PayMoneyAmount or HavePayMoney by this class.
        /// </summary>
        private decimal _colMoney=decimal.MinValue;
        private string _fNo;
        private decimal _havePayMoney=decimal.MinValue;
        private int _iD=-2147483648;
        /// <summary>
        /// IsDel is an int flag starting at int.MinValue, so a new instance is neither 0 nor 1
        /// until it is assigned.
        /// </summary>
        private int _isDel=-2147483648;
        /// <summary>
        /// MemberID, MemberName, MemberNo and the two member-type fields are each stored on their
        /// own; assigning one does not look up or change the others.
        /// </summary>
        private int _memberID=-2147483648;
        private string _memberName;
        private string _memberNo;
        private int _memberTypeID=-2147483648;
        private string _memberTypeName;
        /// <summary>
        /// OutStockMoney is kept apart from the payment amounts; no check compares it with
        /// HavePayMoney or flags over- or under-payment.
        /// </summary>
        private decimal _outStockMoney=decimal.MinValue;
        private decimal _payMoneyAmount=decimal.MinValue;
        private decimal _pointsAmount=decimal.MinValue;
        private string _remark;
        /// <summary>
        /// SourceBillID starts at int.MinValue, so a payment with no source order recorded can be
        /// recognised by that value.
        /// </summary>
        private int _sourceBillID=-2147483648;
        private BossDateTime _updateTime;
        /// <summary>
        /// UpdateUserID and UpdateUserName are set separately; nothing here keeps them consistent
        /// or stamps them when other values change.
        /// </summary>
        private int _updateUserID=-2147483648;
        private string _updateUserName;
        /// <summary>
        /// Excluded from F and AllFields, but as a field of a [Serializable] class it is still
        /// serialized with the rest.
        /// </summary>
        private string _whereForUpdate;
        #endregion

        
        
        /// <summary>
        /// AccountMinus属性的备注信息:冲减客户余额
        /// </summary>
        public decimal AccountMinus
        {
            set { this._accountMinus=value; }
            get { return this._accountMinus; }
        }
        
        
        /// <summary>
        /// AccountMoney属性的备注信息:使用客户余额
        /// </summary>
        public decimal AccountMoney
        {
            set { this._accountMoney=value; }
            get { return this._accountMoney; }
        }
        
        
        /// <summary>
        /// ActDate, unlike most properties here, has no summary; it returns _actDate unchanged, and
        /// its setter does no date checks.
        /// </summary>
        public BossDateTime ActDate
        {
            set { this._actDate=value; }
            get { return this._actDate; }
        }
        
        
        /// <summary>
        /// ActPoints属性的备注信息:使用客户积分
        /// </summary>
        public decimal ActPoints
        {
            set { this._actPoints=value; }
            get { return this._actPoints; }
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
        /// AddTime is not stamped automatically by this class; it holds whatever the caller
        /// assigns.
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
        
        
        /// <summary>
        /// AddUserName is not derived from AddUserID, so the two can disagree if only one is
        /// changed.
        /// </summary>
        public string AddUserName
        {
            set { this._addUserName=value; }
            get { return this._addUserName; }
        }
        
        
        /// <summary>
        /// ColMoney属性的备注信息:收款金额
        /// </summary>
        public decimal ColMoney
        {
            set { this._colMoney=value; }
            get { return this._colMoney; }
        }
        
        
        /// <summary>
        /// FNo属性的备注信息:单据流水号
        /// </summary>
        public string FNo
        {
            // FNo is held as text, and the class places no format or uniqueness rule on it.
            set { this._fNo=value; }
            get { return this._fNo; }
        }
        
        
        /// <summary>
        /// HavePayMoney属性的备注信息:已付金额
        /// </summary>
        public decimal HavePayMoney
        {
            set { this._havePayMoney=value; }
            get { return this._havePayMoney; }
        }
        
        
        /// <summary>
        /// ID属性的备注信息:ID
        /// </summary>
        public int ID
        {
            // ID stays at int.MinValue until assigned, which is how a record with no ID yet can be
            // told apart from one with ID 0.
            set { this._iD=value; }
            get { return this._iD; }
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
        /// MemberID属性的备注信息:客户ID
        /// </summary>
        public int MemberID
        {
            set { this._memberID=value; }
            get { return this._memberID; }
        }
        
        
        /// <summary>
        /// MemberName属性的备注信息:客户名称
        /// </summary>
        public string MemberName
        {
            set { this._memberName=value; }
            get { return this._memberName; }
        }
        
        
        /// <summary>
        /// MemberNo属性的备注信息:客户编号
        /// </summary>
        public string MemberNo
        {
            set { this._memberNo=value; }
            get { return this._memberNo; }
        }
        
        
        /// <summary>
        /// MemberTypeID属性的备注信息:客户类型ID
        /// </summary>
        public int MemberTypeID
        {
            set { this._memberTypeID=value; }
            get { return this._memberTypeID; }
        }
        
        
        /// <summary>
        /// MemberTypeName属性的备注信息:客户类型名称
        /// </summary>
        public string MemberTypeName
        {
            set { this._memberTypeName=value; }
            get { return this._memberTypeName; }
        }
        
        
        /// <summary>
        /// OutStockMoney属性的备注信息:出库金额
        /// </summary>
        public decimal OutStockMoney
        {
            set { this._outStockMoney=value; }
            get { return this._outStockMoney; }
        }
        
        
        /// <summary>
        /// PayMoneyAmount has no summary and no setter logic; it is not recomputed from ColMoney,
        /// AccountMoney or PointsAmount, and stays as last assigned when those parts change.
        /// </summary>
        public decimal PayMoneyAmount
        {
            set { this._payMoneyAmount=value; }
            get { return this._payMoneyAmount; }
        }
        
        
        /// <summary>
        /// PointsAmount属性的备注信息:使用积分抵扣
        /// </summary>
        public decimal PointsAmount
        {
            // PointsAmount is a money value separate from ActPoints; no conversion rate between
            // points used and money deducted is applied here.
            set { this._pointsAmount=value; }
            get { return this._pointsAmount; }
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
        /// SourceBillID属性的备注信息:来源订单ID
        /// </summary>
        public int SourceBillID
        {
            set { this._sourceBillID=value; }
            get { return this._sourceBillID; }
        }
        
        
        /// <summary>
        /// UpdateTime属性的备注信息:更新时间
        /// </summary>
        public BossDateTime UpdateTime
        {
            // UpdateTime, like AddTime, changes only when assigned; updating other properties does
            // not touch it.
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
            // Returned exactly as stored, with null allowed.
            get { return _whereForUpdate; }
            set { _whereForUpdate = value; }
        }
        
        /// <summary>
        /// PaySaleOrder类的字段清单
        /// </summary>
        public struct F
        {
            /// <summary>
            /// F.AccountMinus字段
            /// </summary>
            public const string AccountMinus = "AccountMinus";
            /// <summary>
            /// F.AccountMoney字段
            /// </summary>
            public const string AccountMoney = "AccountMoney";
            /// <summary>
            /// F.ActDate字段
            /// </summary>
            public const string ActDate = "ActDate";
            /// <summary>
            /// F.ActPoints字段
            /// </summary>
            public const string ActPoints = "ActPoints";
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
            /// F.ColMoney字段
            /// </summary>
            public const string ColMoney = "ColMoney";
            /// <summary>
            /// F.FNo字段
            /// </summary>
            public const string FNo = "FNo";
            /// <summary>
            /// F.HavePayMoney字段
            /// </summary>
            public const string HavePayMoney = "HavePayMoney";
            /// <summary>
            /// F.ID字段
            /// </summary>
            public const string ID = "ID";
            /// <summary>
            /// F.IsDel字段
            /// </summary>
            public const string IsDel = "IsDel";
            /// <summary>
            /// F.MemberID字段
            /// </summary>
            public const string MemberID = "MemberID";
            /// <summary>
            /// F.MemberName字段
            /// </summary>
            public const string MemberName = "MemberName";
            /// <summary>
            /// F.MemberNo字段
            /// </summary>
            public const string MemberNo = "MemberNo";
            /// <summary>
            /// F.MemberTypeID字段
            /// </summary>
            public const string MemberTypeID = "MemberTypeID";
            /// <summary>
            /// F.MemberTypeName字段
            /// </summary>
            public const string MemberTypeName = "MemberTypeName";
            /// <summary>
            /// F.OutStockMoney字段
            /// </summary>
            public const string OutStockMoney = "OutStockMoney";
            /// <summary>
            /// F.PayMoneyAmount字段
            /// </summary>
            public const string PayMoneyAmount = "PayMoneyAmount";
            /// <summary>
            /// F.PointsAmount字段
            /// </summary>
            public const string PointsAmount = "PointsAmount";
            /// <summary>
            /// F.Remark字段
            /// </summary>
            public const string Remark = "Remark";
            /// <summary>
            /// F.SourceBillID字段
            /// </summary>
            public const string SourceBillID = "SourceBillID";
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
            public const string AllFields = "[AccountMinus],[AccountMoney],[ActDate],[ActPoints],[ActPsnID],[ActPsnName],[AddTime],[AddUserID],[AddUserName],[ColMoney],[FNo],[HavePayMoney],[ID],[IsDel],[MemberID],[MemberName],[MemberNo],[MemberTypeID],[MemberTypeName],[OutStockMoney],[PayMoneyAmount],[PointsAmount],[Remark],[SourceBillID],[UpdateTime],[UpdateUserID],[UpdateUserName]";
        }
      
        
    }
}
