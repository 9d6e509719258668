/*
 * Holds one purchase-cost record as a serializable set of properties and names its 24 columns in
 * the nested F struct. The names appear once as separate constants and again in AllFields, a
 * bracket-quoted string. Each property reads and writes one private field with no logic, so those
 * fields are the only state. The two money fields use different unset markers: ActMoney starts at
 * -1 and HavePayMoney at decimal.MinValue, while integers start at int.MinValue. Several IDs come
 * with a separate name string, such as ProviderID with ProviderName, and nothing here keeps each
 * pair consistent.
 */
using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// PurchaseCostModel:PurchaseCost 数据实体类
    /// </summary>
    [Serializable]
    public class PurchaseCostModel
    {
        /// <summary>
        /// The constructor leaves every field at its initializer, so a new record has all IDs at
        /// int.MinValue and ActMoney at -1 until set.
        /// </summary>
        public PurchaseCostModel()
        { }

        #region 方法定义
        /// <summary>
        /// 采购费用记录的表名称
        /// </summary>
        public struct F
        {
            /// <summary>
            /// Each constant's value matches its identifier; for example, F.HavePayMoney is
            /// "HavePayMoney".
            /// </summary>
            public const string ActDate = "ActDate"; //结算日期
            public const string ActMoney = "ActMoney"; //已付金
            public const string ActPsnID = "ActPsnID"; //经办人
            public const string ActPsnName = "ActPsnName"; //经办人
            public const string AddTime = "AddTime"; //添加时间
            public const string AddUserID = "AddUserID"; //添加人
            public const string AddUserName = "AddUserName"; //添加人
            public const string BillType = "BillType"; //单据类型
            public const string FNo = "FNo"; //单据编号
            public const string HavePayMoney = "HavePayMoney"; //应付金
            public const string ID = "ID"; //自动标识
            public const string IsDel = "IsDel"; //删除
            /// <summary>
            /// PaymentProcess and PaymentProcessText are separate columns. The text is not computed
            /// from the int.
            /// </summary>
            public const string PaymentProcess = "PaymentProcess"; //付款完结
            public const string PaymentProcessText = "PaymentProcessText"; //PaymentProcess用于显示
            public const string ProviderID = "ProviderID"; //供应商
            public const string ProviderName = "ProviderName"; //供应商
            public const string PurchaseCostTypeID = "PurchaseCostTypeID"; //费用类别
            public const string PurchaseCostTypeName = "PurchaseCostTypeName"; //费用类别
            public const string PurchaseOrderID = "PurchaseOrderID"; //关联采购单
            public const string PurchaseOrderNo = "PurchaseOrderNo"; //关联采购单编号
            public const string Remark = "Remark"; //备注
            public const string UpdateTime = "UpdateTime"; //修改时间
            public const string UpdateUserID = "UpdateUserID"; //修改人
            /// <summary>
            /// The AllFields string after this line lists these 24 names in the same sequence, in
            /// square brackets. It has no entry for WhereForUpdate.
            /// </summary>
            public const string UpdateUserName = "UpdateUserName"; //修改人

            /// <summary>
            /// 采购费用记录的表所有字段
            /// </summary>
            public const string AllFields = "[ActDate],[ActMoney],[ActPsnID],[ActPsnName],[AddTime],[AddUserID],[AddUserName],[BillType],[FNo],[HavePayMoney],[ID],[IsDel],[PaymentProcess],[PaymentProcessText],[ProviderID],[ProviderName],[PurchaseCostTypeID],[PurchaseCostTypeName],[PurchaseOrderID],[PurchaseOrderNo],[Remark],[UpdateTime],[UpdateUserID],[UpdateUserName]";

        }
        #endregion

        #region 私有变量定义
        private BossDateTime _actDate; //结算日期
        /// <summary>
        /// ActMoney starts at -1, not at decimal.MinValue as HavePayMoney does, so an unset check
        /// on this field has to compare against -1.
        /// </summary>
        private decimal _actMoney = -1; //已付金
        private int _actPsnID = int.MinValue; //经办人
        private string _actPsnName; //经办人
        private BossDateTime _addTime; //添加时间
        private int _addUserID = int.MinValue; //添加人
        private string _addUserName; //添加人
        /// <summary>
        /// BillType is a free string, not an int code like PaymentProcess, and it starts as null.
        /// </summary>
        private string _billType; //单据类型
        private string _fNo; //单据编号
        /// <summary>
        /// Starts unset (decimal.MinValue), which the insert and update commands leave out: the
        /// paid amount is written only by PurchaseCostBLL.UpdatePayProcess.
        /// </summary>
        private decimal _havePayMoney = decimal.MinValue; //应付金
        private int _iD = int.MinValue; //自动标识
        private int _isDel = int.MinValue; //删除
        /// <summary>
        /// PaymentProcess starts at int.MinValue, so a fresh record is neither marked finished nor
        /// unfinished by any stored code.
        /// </summary>
        private int _paymentProcess = int.MinValue; //付款完结
        private string _paymentProcessText; //PaymentProcess用于显示
        private int _providerID = int.MinValue; //供应商
        private string _providerName; //供应商
        private int _purchaseCostTypeID = int.MinValue; //费用类别
        private string _purchaseCostTypeName; //费用类别
        /// <summary>
        /// PurchaseOrderID starts at int.MinValue. Its number string, PurchaseOrderNo, is a
        /// separate field that starts as null.
        /// </summary>
        private int _purchaseOrderID = int.MinValue; //关联采购单
        private string _purchaseOrderNo; //关联采购单编号
        private string _remark; //备注
        private BossDateTime _updateTime; //修改时间
        private int _updateUserID = int.MinValue; //修改人
        private string _updateUserName; //修改人
        private string _whereForUpdate; //自动为被修改记录标识
        #endregion

        #region 外部属性定义
        /// <summary>
        /// 结算日期
        /// </summary>
        public BossDateTime ActDate
        {
            set { _actDate = value; }
            get { return _actDate; }
        }

        /// <summary>
        /// 已付金
        /// </summary>
        public decimal ActMoney
        {
            // Any decimal is accepted, including -1, which then reads the same as never assigned.
            set { _actMoney = value; }
            get { return _actMoney; }
        }

        /// <summary>
        /// 经办人
        /// </summary>
        public int ActPsnID
        {
            set { _actPsnID = value; }
            get { return _actPsnID; }
        }

        /// <summary>
        /// 经办人
        /// </summary>
        public string ActPsnName
        {
            set { _actPsnName = value; }
            get { return _actPsnName; }
        }

        /// <summary>
        /// 添加时间
        /// </summary>
        public BossDateTime AddTime
        {
            set { _addTime = value; }
            get { return _addTime; }
        }

        /// <summary>
        /// 添加人
        /// </summary>
        public int AddUserID
        {
            set { _addUserID = value; }
            get { return _addUserID; }
        }

        /// <summary>
        /// 添加人
        /// </summary>
        public string AddUserName
        {
            set { _addUserName = value; }
            get { return _addUserName; }
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        public string BillType
        {
            set { _billType = value; }
            get { return _billType; }
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string FNo
        {
            set { _fNo = value; }
            get { return _fNo; }
        }

        /// <summary>
        /// 应付金
        /// </summary>
        public decimal HavePayMoney
        {
            // Returns decimal.MinValue until it is assigned.
            set { _havePayMoney = value; }
            get { return _havePayMoney; }
        }

        /// <summary>
        /// 自动标识
        /// </summary>
        public int ID
        {
            set { _iD = value; }
            get { return _iD; }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int IsDel
        {
            set { _isDel = value; }
            get { return _isDel; }
        }

        /// <summary>
        /// 付款完结
        /// </summary>
        public int PaymentProcess
        {
            set { _paymentProcess = value; }
            get { return _paymentProcess; }
        }

        /// <summary>
        /// PaymentProcess用于显示
        /// </summary>
        public string PaymentProcessText
        {
            set { _paymentProcessText = value; }
            get { return _paymentProcessText; }
        }

        /// <summary>
        /// 供应商
        /// </summary>
        public int ProviderID
        {
            // Setting ProviderID does not change ProviderName, so both have to be assigned to stay
            // in agreement.
            set { _providerID = value; }
            get { return _providerID; }
        }

        /// <summary>
        /// 供应商显示名
        /// </summary>
        public string ProviderName
        {
            set { _providerName = value; }
            get { return _providerName; }
        }

        /// <summary>
        /// 费用类别
        /// </summary>
        public int PurchaseCostTypeID
        {
            set { _purchaseCostTypeID = value; }
            get { return _purchaseCostTypeID; }
        }

        /// <summary>
        /// 费用类别显示名
        /// </summary>
        public string PurchaseCostTypeName
        {
            set { _purchaseCostTypeName = value; }
            get { return _purchaseCostTypeName; }
        }

        /// <summary>
        /// 关联采购单
        /// </summary>
        public int PurchaseOrderID
        {
            // Changing PurchaseOrderID leaves PurchaseOrderNo as it was. The two are set
            // independently.
            set { _purchaseOrderID = value; }
            get { return _purchaseOrderID; }
        }

        /// <summary>
        /// 关联采购单显示名
        /// </summary>
        public string PurchaseOrderNo
        {
            set { _purchaseOrderNo = value; }
            get { return _purchaseOrderNo; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public BossDateTime UpdateTime
        {
            set { _updateTime = value; }
            get { return _updateTime; }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public int UpdateUserID
        {
            set { _updateUserID = value; }
            get { return _updateUserID; }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdateUserName
        {
            set { _updateUserName = value; }
            get { return _updateUserName; }
        }

        /// <summary>
        /// 自动为被修改记录标识
        /// </summary>
        public string WhereForUpdate
        {
            // Reads null until something assigns a value.
            set { _whereForUpdate = value; }
            get { return _whereForUpdate; }
        }

        #endregion

    }
}
