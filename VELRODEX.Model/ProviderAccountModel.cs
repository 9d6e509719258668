/*
 * Holds one provider account entry as plain settable properties: the provider as ID, number, name
 * and type, the bank and payment type, a bill type and source bill, several separate money values,
 * the handling person and add and update audit data. Every int field starts at int.MinValue and
 * every decimal at decimal.MinValue to mark values not yet assigned, and strings start as null.
 * AddMoney, MinusMoney, ActMoney and MoneyAmount are stored independently, and the class computes
 * no balance from them. The nested struct F names all thirty stored properties, and AllFields
 * lists them bracketed in alphabetical order, without WhereForUpdate.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// ProviderAccountModel 的摘要说明。
    /// </summary>
    [Serializable]
    public class ProviderAccountModel
    {
        /// <summary>
        /// Empty; the field initializers below are the full starting state, so every amount reads
        /// decimal.MinValue until assigned.
        /// </summary>
        public ProviderAccountModel()
        {

        }

        #region "属性字段"
        /// <summary>
        /// No initializer, so it keeps the BossDateTime default until ActDate is set.
        /// </summary>
        private BossDateTime _actDate;
        /// <summary>
        /// decimal.MinValue, -79228162514264337593543950335, marks an amount never assigned; it is
        /// returned as is, so adding it to any negative amount throws OverflowException.
        /// </summary>
        private decimal _actMoney=decimal.MinValue;
        /// <summary>
        /// int.MinValue (-2147483648) is the unassigned marker for every int here, separate from a
        /// real 0.
        /// </summary>
        private int _actPsnID=-2147483648;
        private string _actPsnName;
        /// <summary>
        /// AddMoney and MinusMoney are two fields rather than one signed value; assigning AddMoney
        /// = 500 leaves MinusMoney at whatever it held, which is decimal.MinValue on a new
        /// instance.
        /// </summary>
        private decimal _addMoney=decimal.MinValue;
        private BossDateTime _addTime;
        private int _addUserID=-2147483648;
        private string _addUserName;
        /// <summary>
        /// BankAccount, BankID and BankName are stored independently, so setting BankID does not
        /// fill in BankName or the account text.
        /// </summary>
        private string _bankAccount;
        private int _bankID=-2147483648;
        private string _bankName;
        /// <summary>
        /// BillType is free text; the setter puts no restriction on which bill codes it holds.
        /// </summary>
        private string _billType;
        private string _fNo;
        /// <summary>
        /// ID has no summary and keeps int.MinValue until assigned, which separates a record with
        /// no ID yet from one whose ID is 0.
        /// </summary>
        private int _iD=-2147483648;
        /// <summary>
        /// IsDel is an int flag starting at int.MinValue, neither 0 nor 1 until set.
        /// </summary>
        private int _isDel=-2147483648;
        private decimal _minusMoney=decimal.MinValue;
        /// <summary>
        /// MoneyAmount is stored apart from AddMoney, MinusMoney and ActMoney; no check compares it
        /// with them, so a bill of 1000 with ActMoney 800 is kept exactly as given.
        /// </summary>
        private decimal _moneyAmount=decimal.MinValue;
        /// <summary>
        /// PayTypeID and PayTypeName are independent; assigning one leaves the other unchanged.
        /// </summary>
        private int _payTypeID=-2147483648;
        private string _payTypeName;
        /// <summary>
        /// The provider fields, ID, name, number and type as both ID and text, are each set on
        /// their own with no lookup between them.
        /// </summary>
        private int _providerID=-2147483648;
        private string _providerName;
        /// <summary>
        /// ProviderNo is held as text, with no format or uniqueness rule applied here.
        /// </summary>
        private string _providerNo;
        private int _providerTypeID=-2147483648;
        private string _providerTypeText;
        private string _remark;
        /// <summary>
        /// SourceBillID and SourceBillNo describe the source bill twice, by ID and by number;
        /// nothing keeps them consistent, and an unset SourceBillID reads int.MinValue.
        /// </summary>
        private int _sourceBillID=-2147483648;
        private string _sourceBillNo;
        private BossDateTime _updateTime;
        private int _updateUserID=-2147483648;
        private string _updateUserName;
        /// <summary>
        /// Left out of F and AllFields, yet serialized with the other fields because the class is
        /// [Serializable].
        /// </summary>
        private string _whereForUpdate;
        #endregion

        
        
        /// <summary>
        /// ActDate属性的备注信息:实际日期
        /// </summary>
        public BossDateTime ActDate
        {
            // ActDate is not compared with AddTime or UpdateTime; any BossDateTime value is
            // accepted.
            set { this._actDate=value; }
            get { return this._actDate; }
        }
        
        
        /// <summary>
        /// ActMoney属性的备注信息:实际减少供应商帐款
        /// </summary>
        public decimal ActMoney
        {
            set { this._actMoney=value; }
            get { return this._actMoney; }
        }
        
        
        /// <summary>
        /// ActPsnID属性的备注信息:经办人
        /// </summary>
        public int ActPsnID
        {
            // ActPsnID and ActPsnName are stored separately, so the ID and the displayed name can
            // disagree if only one is changed.
            set { this._actPsnID=value; }
            get { return this._actPsnID; }
        }
        
        
        /// <summary>
        /// ActPsnName属性的备注信息:经办人名称
        /// </summary>
        public string ActPsnName
        {
            set { this._actPsnName=value; }
            get { return this._actPsnName; }
        }
        
        
        /// <summary>
        /// AddMoney属性的备注信息:增加供应商帐款
        /// </summary>
        public decimal AddMoney
        {
            set { this._addMoney=value; }
            get { return this._addMoney; }
        }
        
        
        /// <summary>
        /// AddTime属性的备注信息:添加时间
        /// </summary>
        public BossDateTime AddTime
        {
            // AddTime is not stamped by this class; it holds whatever the caller assigns.
            set { this._addTime=value; }
            get { return this._addTime; }
        }
        
        
        /// <summary>
        /// AddUserID属性的备注信息:添加人
        /// </summary>
        public int AddUserID
        {
            // AddUserID is set independently of AddUserName, and a new instance holds int.MinValue
            // here.
            set { this._addUserID=value; }
            get { return this._addUserID; }
        }
        
        
        /// <summary>
        /// AddUserName属性的备注信息:添加人名称
        /// </summary>
        public string AddUserName
        {
            set { this._addUserName=value; }
            get { return this._addUserName; }
        }
        
        
        /// <summary>
        /// BankAccount属性的备注信息:账号信息
        /// </summary>
        public string BankAccount
        {
            // BankAccount accepts any string, null included, with no formatting or length check.
            set { this._bankAccount=value; }
            get { return this._bankAccount; }
        }
        
        
        /// <summary>
        /// BankID属性的备注信息:相关银行
        /// </summary>
        public int BankID
        {
            set { this._bankID=value; }
            get { return this._bankID; }
        }
        
        
        /// <summary>
        /// BankName属性的备注信息:相关银行名称
        /// </summary>
        public string BankName
        {
            set { this._bankName=value; }
            get { return this._bankName; }
        }
        
        
        /// <summary>
        /// BillType属性的备注信息:单据类型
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
        
        
        public int ID
        {
            // Stores the value unchanged; assigning int.MinValue makes the ID read as unassigned
            // again.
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
        /// MinusMoney属性的备注信息:(实际减少)供应商帐款
        /// </summary>
        public decimal MinusMoney
        {
            // MinusMoney and ActMoney are separate stored values; setting one does not adjust the
            // other.
            set { this._minusMoney=value; }
            get { return this._minusMoney; }
        }
        
        
        /// <summary>
        /// MoneyAmount属性的备注信息:单据金额
        /// </summary>
        public decimal MoneyAmount
        {
            set { this._moneyAmount=value; }
            get { return this._moneyAmount; }
        }
        
        
        /// <summary>
        /// PayTypeID属性的备注信息:支付方式ID
        /// </summary>
        public int PayTypeID
        {
            set { this._payTypeID=value; }
            get { return this._payTypeID; }
        }
        
        
        /// <summary>
        /// PayTypeName属性的备注信息:支付方式名称
        /// </summary>
        public string PayTypeName
        {
            set { this._payTypeName=value; }
            get { return this._payTypeName; }
        }
        
        
        /// <summary>
        /// ProviderID属性的备注信息:往来单位ID
        /// </summary>
        public int ProviderID
        {
            // ProviderID accepts any int, negatives included; int.MinValue means no provider was
            // assigned.
            set { this._providerID=value; }
            get { return this._providerID; }
        }
        
        
        /// <summary>
        /// ProviderName属性的备注信息:往来单位名称
        /// </summary>
        public string ProviderName
        {
            set { this._providerName=value; }
            get { return this._providerName; }
        }
        
        
        /// <summary>
        /// ProviderNo属性的备注信息:往来单位编号
        /// </summary>
        public string ProviderNo
        {
            set { this._providerNo=value; }
            get { return this._providerNo; }
        }
        
        
        /// <summary>
        /// ProviderTypeID属性的备注信息:往来单位类型ID
        /// </summary>
        public int ProviderTypeID
        {
            set { this._providerTypeID=value; }
            get { return this._providerTypeID; }
        }
        
        
        /// <summary>
        /// ProviderTypeText属性的备注信息:往来单位类型文本
        /// </summary>
        public string ProviderTypeText
        {
            set { this._providerTypeText=value; }
            get { return this._providerTypeText; }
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
        /// SourceBillID属性的备注信息:来源单据ID
        /// </summary>
        public int SourceBillID
        {
            set { this._sourceBillID=value; }
            get { return this._sourceBillID; }
        }
        
        
        /// <summary>
        /// SourceBillNo属性的备注信息:来源单据编号
        /// </summary>
        public string SourceBillNo
        {
            set { this._sourceBillNo=value; }
            get { return this._sourceBillNo; }
        }
        
        
        /// <summary>
        /// UpdateTime属性的备注信息:更新时间
        /// </summary>
        public BossDateTime UpdateTime
        {
            // UpdateTime changes only when assigned; setting other properties does not refresh it.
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
        /// UpdateUserName属性的备注信息:更新人名称
        /// </summary>
        public string UpdateUserName
        {
            // UpdateUserName is not derived from UpdateUserID; the pair can disagree if only one
            // is changed.
            set { this._updateUserName=value; }
            get { return this._updateUserName; }
        }
        
        /// <summary>
        /// 获取或设置 WhereForUpdate 内容
        /// </summary>
        public string WhereForUpdate
        {
            // Returned exactly as stored, null included.
            get { return _whereForUpdate; }
            set { _whereForUpdate = value; }
        }
        
        /// <summary>
        /// ProviderAccount类的字段清单
        /// </summary>
        public struct F
        {
            /// <summary>
            /// F.ActDate字段
            /// </summary>
            public const string ActDate = "ActDate";
            /// <summary>
            /// F.ActMoney字段
            /// </summary>
            public const string ActMoney = "ActMoney";
            /// <summary>
            /// F.ActPsnID字段
            /// </summary>
            public const string ActPsnID = "ActPsnID";
            /// <summary>
            /// F.ActPsnName字段
            /// </summary>
            public const string ActPsnName = "ActPsnName";
            /// <summary>
            /// F.AddMoney字段
            /// </summary>
            public const string AddMoney = "AddMoney";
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
            /// F.BankAccount字段
            /// </summary>
            public const string BankAccount = "BankAccount";
            /// <summary>
            /// F.BankID字段
            /// </summary>
            public const string BankID = "BankID";
            /// <summary>
            /// F.BankName字段
            /// </summary>
            public const string BankName = "BankName";
            /// <summary>
            /// F.BillType字段
            /// </summary>
            public const string BillType = "BillType";
            /// <summary>
            /// F.FNo字段
            /// </summary>
            public const string FNo = "FNo";
            /// <summary>
            /// F.ID字段
            /// </summary>
            public const string ID = "ID";
            /// <summary>
            /// F.IsDel字段
            /// </summary>
            public const string IsDel = "IsDel";
            /// <summary>
            /// F.MinusMoney字段
            /// </summary>
            public const string MinusMoney = "MinusMoney";
            /// <summary>
            /// F.MoneyAmount字段
            /// </summary>
            public const string MoneyAmount = "MoneyAmount";
            /// <summary>
            /// F.PayTypeID字段
            /// </summary>
            public const string PayTypeID = "PayTypeID";
            /// <summary>
            /// F.PayTypeName字段
            /// </summary>
            public const string PayTypeName = "PayTypeName";
            /// <summary>
            /// F.ProviderID字段
            /// </summary>
            public const string ProviderID = "ProviderID";
            /// <summary>
            /// F.ProviderName字段
            /// </summary>
            public const string ProviderName = "ProviderName";
            /// <summary>
            /// F.ProviderNo字段
            /// </summary>
            public const string ProviderNo = "ProviderNo";
            /// <summary>
            /// F.ProviderTypeID字段
            /// </summary>
            public const string ProviderTypeID = "ProviderTypeID";
            /// <summary>
            /// F.ProviderTypeText字段
            /// </summary>
            public const string ProviderTypeText = "ProviderTypeText";
            /// <summary>
            /// F.Remark字段
            /// </summary>
            public const string Remark = "Remark";
            /// <summary>
            /// F.SourceBillID字段
            /// </summary>
            public const string SourceBillID = "SourceBillID";
            /// <summary>
            /// F.SourceBillNo字段
            /// </summary>
            public const string SourceBillNo = "SourceBillNo";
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
            public const string AllFields = "[ActDate],[ActMoney],[ActPsnID],[ActPsnName],[AddMoney],[AddTime],[AddUserID],[AddUserName],[BankAccount],[BankID],[BankName],[BillType],[FNo],[ID],[IsDel],[MinusMoney],[MoneyAmount],[PayTypeID],[PayTypeName],[ProviderID],[ProviderName],[ProviderNo],[ProviderTypeID],[ProviderTypeText],[Remark],[SourceBillID],[SourceBillNo],[UpdateTime],[UpdateUserID],[UpdateUserName]";
        }
      
        
    }
}
