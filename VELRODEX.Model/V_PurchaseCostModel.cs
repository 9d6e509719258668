/*
 * Holds one purchase-cost row as a serializable object: one property per column, plus a nested
 * struct F of column-name constants. Properties only store and return their fields. Related IDs
 * and names, and the amount and paid amount, are kept in step by the caller, not here. Ints
 * default to int.MinValue, doubles to double.MinValue and strings to null, marking values never
 * assigned. F.AllFields lists every column, bracketed, in property order.
 */
using System;
using System.Security.Cryptography;
using System.Data.SqlClient;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// V_PurchaseCostModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class V_PurchaseCostModel
    {
        #region 字段及属性
        /// <summary>
        /// ID holds int.MinValue until the setter runs; comparing with int.MinValue tells a new
        /// object from a loaded one.
        /// </summary>
        private int _iD = int.MinValue;

        /// <summary>
        /// ID(SQL中字段为:[ID],类型为[INT])
        /// </summary>
        public int ID
        {
            set { _iD = value; }
            get { return _iD; }
        }

        /// <summary>
        /// FNo is a free string with no format or uniqueness check here.
        /// </summary>
        private string _fNo;

        /// <summary>
        /// 单据号(SQL中字段为:[FNo],类型为[NVARCHAR])
        /// </summary>
        public string FNo
        {
            set { _fNo = value; }
            get { return _fNo; }
        }

        /// <summary>
        /// BillType is stored as text, not a number, and any string, including null, is accepted.
        /// </summary>
        private string _billType;

        /// <summary>
        /// 单据类型(SQL中字段为:[BillType],类型为[NVARCHAR])
        /// </summary>
        public string BillType
        {
            set { _billType = value; }
            get { return _billType; }
        }

        /// <summary>
        /// PurchaseOrderID and PurchaseOrderNo are set independently, so updating the ID alone
        /// leaves the number pointing at the old order.
        /// </summary>
        private int _purchaseOrderID = int.MinValue;

        /// <summary>
        /// 采购订单ID(SQL中字段为:[PurchaseOrderID],类型为[INT])
        /// </summary>
        public int PurchaseOrderID
        {
            set { _purchaseOrderID = value; }
            get { return _purchaseOrderID; }
        }

        private string _purchaseOrderNo;

        /// <summary>
        /// 采购订单编号(SQL中字段为:[PurchaseOrderNo],类型为[NVARCHAR])
        /// </summary>
        public string PurchaseOrderNo
        {
            set { _purchaseOrderNo = value; }
            get { return _purchaseOrderNo; }
        }

        /// <summary>
        /// ProviderID pairs with ProviderName in the same way. Neither is looked up from the other
        /// inside the class.
        /// </summary>
        private int _providerID = int.MinValue;

        /// <summary>
        /// 供货单位ID(SQL中字段为:[ProviderID],类型为[INT])
        /// </summary>
        public int ProviderID
        {
            set { _providerID = value; }
            get { return _providerID; }
        }

        private string _providerName;

        /// <summary>
        /// 供货单位名称(SQL中字段为:[ProviderName],类型为[NVARCHAR])
        /// </summary>
        public string ProviderName
        {
            set { _providerName = value; }
            get { return _providerName; }
        }

        /// <summary>
        /// PurchaseCostTypeID and PurchaseCostTypeName form another independently stored ID/name
        /// pair.
        /// </summary>
        private int _purchaseCostTypeID = int.MinValue;

        /// <summary>
        /// 采购费用类型ID(SQL中字段为:[PurchaseCostTypeID],类型为[INT])
        /// </summary>
        public int PurchaseCostTypeID
        {
            set { _purchaseCostTypeID = value; }
            get { return _purchaseCostTypeID; }
        }

        private string _purchaseCostTypeName;

        /// <summary>
        /// 采购费用类型名称(SQL中字段为:[PurchaseCostTypeName],类型为[NVARCHAR])
        /// </summary>
        public string PurchaseCostTypeName
        {
            set { _purchaseCostTypeName = value; }
            get { return _purchaseCostTypeName; }
        }

        /// <summary>
        /// ActPsnID pairs with ActPsnName. int.MinValue means no ID was assigned, which differs
        /// from an ID of 0.
        /// </summary>
        private int _actPsnID = int.MinValue;

        /// <summary>
        /// 经手人ID(SQL中字段为:[ActPsnID],类型为[INT])
        /// </summary>
        public int ActPsnID
        {
            set { _actPsnID = value; }
            get { return _actPsnID; }
        }

        private string _actPsnName;

        /// <summary>
        /// 经手人名称(SQL中字段为:[ActPsnName],类型为[NVARCHAR])
        /// </summary>
        public string ActPsnName
        {
            set { _actPsnName = value; }
            get { return _actPsnName; }
        }

        /// <summary>
        /// ActDate has no initializer, so it keeps the BossDateTime default until a value is
        /// assigned.
        /// </summary>
        private BossDateTime _actDate;

        /// <summary>
        /// 费用日期(SQL中字段为:[ActDate],类型为[DATETIME])
        /// </summary>
        public BossDateTime ActDate
        {
            set { _actDate = value; }
            get { return _actDate; }
        }

        /// <summary>
        /// ActMoney maps a MONEY column to double. double.MinValue (about -1.797e308) marks it
        /// never assigned, and any sum that includes it stays at that value.
        /// </summary>
        private double _actMoney = double.MinValue;

        /// <summary>
        /// 采购费用金额(SQL中字段为:[ActMoney],类型为[MONEY])
        /// </summary>
        public double ActMoney
        {
            set { _actMoney = value; }
            get { return _actMoney; }
        }

        /// <summary>
        /// With ActMoney 200 and HavePayMoney never set, ActMoney - HavePayMoney gives about
        /// 1.797e308 rather than 200, so both must be checked against double.MinValue before
        /// computing what is left to pay.
        /// </summary>
        private double _havePayMoney = double.MinValue;

        /// <summary>
        /// 已付金额(SQL中字段为:[HavePayMoney],类型为[MONEY])
        /// </summary>
        public double HavePayMoney
        {
            set { _havePayMoney = value; }
            get { return _havePayMoney; }
        }

        /// <summary>
        /// PaymentProcess is a TINYINT held as int. It is not derived from ActMoney or HavePayMoney
        /// here, so it can disagree with them if only the amounts change.
        /// </summary>
        private int _paymentProcess = int.MinValue;

        /// <summary>
        /// 付款状态(SQL中字段为:[PaymentProcess],类型为[TINYINT])
        /// </summary>
        public int PaymentProcess
        {
            set { _paymentProcess = value; }
            get { return _paymentProcess; }
        }

        /// <summary>
        /// PaymentProcessText is a separate column and is not refreshed when PaymentProcess
        /// changes.
        /// </summary>
        private string _paymentProcessText;

        /// <summary>
        /// (SQL中字段为:[PaymentProcessText],类型为[NVARCHAR])
        /// </summary>
        public string PaymentProcessText
        {
            set { _paymentProcessText = value; }
            get { return _paymentProcessText; }
        }

        private string _remark;

        /// <summary>
        /// 备注(SQL中字段为:[Remark],类型为[NVARCHAR])
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }

        /// <summary>
        /// AddTime, UpdateTime and the user ID/name pairs are plain stored values. Nothing here
        /// stamps them automatically.
        /// </summary>
        private BossDateTime _addTime;

        /// <summary>
        /// 添加时间(SQL中字段为:[AddTime],类型为[DATETIME])
        /// </summary>
        public BossDateTime AddTime
        {
            set { _addTime = value; }
            get { return _addTime; }
        }

        private int _addUserID = int.MinValue;

        /// <summary>
        /// 录入人(SQL中字段为:[AddUserID],类型为[INT])
        /// </summary>
        public int AddUserID
        {
            set { _addUserID = value; }
            get { return _addUserID; }
        }

        private string _addUserName;

        /// <summary>
        /// (SQL中字段为:[AddUserName],类型为[NVARCHAR])
        /// </summary>
        public string AddUserName
        {
            set { _addUserName = value; }
            get { return _addUserName; }
        }

        private BossDateTime _updateTime;

        /// <summary>
        /// 修改时间(SQL中字段为:[UpdateTime],类型为[DATETIME])
        /// </summary>
        public BossDateTime UpdateTime
        {
            set { _updateTime = value; }
            get { return _updateTime; }
        }

        private int _updateUserID = int.MinValue;

        /// <summary>
        /// 修改人(SQL中字段为:[UpdateUserID],类型为[INT])
        /// </summary>
        public int UpdateUserID
        {
            set { _updateUserID = value; }
            get { return _updateUserID; }
        }

        private string _updateUserName;

        /// <summary>
        /// (SQL中字段为:[UpdateUserName],类型为[NVARCHAR])
        /// </summary>
        public string UpdateUserName
        {
            set { _updateUserName = value; }
            get { return _updateUserName; }
        }

        /// <summary>
        /// IsDel maps a SMALLINT column (-32768 to 32767), so its int.MinValue default cannot be
        /// written to that column.
        /// </summary>
        private int _isDel = int.MinValue;

        /// <summary>
        /// 是否已删除(SQL中字段为:[IsDel],类型为[SMALLINT])
        /// </summary>
        public int IsDel
        {
            set { _isDel = value; }
            get { return _isDel; }
        }
        #endregion

        #region 栏位(Field)
        /// <summary>
        /// F keeps each column name as a constant equal to its identifier. AllFields lists them all
        /// in brackets and property order, so a new column needs a property, a constant and an
        /// AllFields entry.
        /// </summary>
        public struct F
        {
            /// <summary>
            /// ID([ID],[INT])
            /// </summary>
            public const string ID = "ID";
            /// <summary>
            /// 单据号([FNo],[NVARCHAR])
            /// </summary>
            public const string FNo = "FNo";
            /// <summary>
            /// 单据类型([BillType],[NVARCHAR])
            /// </summary>
            public const string BillType = "BillType";
            /// <summary>
            /// 采购订单ID([PurchaseOrderID],[INT])
            /// </summary>
            public const string PurchaseOrderID = "PurchaseOrderID";
            /// <summary>
            /// 采购订单编号([PurchaseOrderNo],[NVARCHAR])
            /// </summary>
            public const string PurchaseOrderNo = "PurchaseOrderNo";
            /// <summary>
            /// 供货单位ID[(FK_BASE_VELRODEX_PURCHASE_COST_ProviderID)](F_No)([ProviderID],[INT])
            /// </summary>
            public const string ProviderID = "ProviderID";
            /// <summary>
            /// 供货单位名称([ProviderName],[NVARCHAR])
            /// </summary>
            public const string ProviderName = "ProviderName";
            /// <summary>
            /// 采购费用类型[(FK_BASE_VELRODEX_PURCHASE_COST_PurchaseCostTypeID)](PCT_FullName)([PurchaseCostTypeID],[INT])
            /// </summary>
            public const string PurchaseCostTypeID = "PurchaseCostTypeID";
            /// <summary>
            /// 采购费用类型名称([PurchaseCostTypeName],[NVARCHAR])
            /// </summary>
            public const string PurchaseCostTypeName = "PurchaseCostTypeName";
            /// <summary>
            /// 经手人ID[(FK_BASE_VELRODEX_PURCHASE_COST_ActPsnID)](FName)([ActPsnID],[INT])
            /// </summary>
            public const string ActPsnID = "ActPsnID";
            /// <summary>
            /// 经手人名称([ActPsnName],[NVARCHAR])
            /// </summary>
            public const string ActPsnName = "ActPsnName";
            /// <summary>
            /// 费用日期([ActDate],[DATETIME])
            /// </summary>
            public const string ActDate = "ActDate";
            /// <summary>
            /// 采购费用金额([ActMoney],[MONEY])
            /// </summary>
            public const string ActMoney = "ActMoney";
            /// <summary>
            /// 已付金额([HavePayMoney],[MONEY])
            /// </summary>
            public const string HavePayMoney = "HavePayMoney";
            /// <summary>
            /// 付款状态(BaseStringItem)(PaymentProcessText)([PaymentProcess],[TINYINT])
            /// </summary>
            public const string PaymentProcess = "PaymentProcess";
            /// <summary>
            /// ([PaymentProcessText],[NVARCHAR])
            /// </summary>
            public const string PaymentProcessText = "PaymentProcessText";
            /// <summary>
            /// 备注([Remark],[NVARCHAR])
            /// </summary>
            public const string Remark = "Remark";
            /// <summary>
            /// 添加时间([AddTime],[DATETIME])
            /// </summary>
            public const string AddTime = "AddTime";
            /// <summary>
            /// 录入人[(FK_BASE_VELRODEX_PURCHASE_COST_AddUserID)](UserName)([AddUserID],[INT])
            /// </summary>
            public const string AddUserID = "AddUserID";
            /// <summary>
            /// ([AddUserName],[NVARCHAR])
            /// </summary>
            public const string AddUserName = "AddUserName";
            /// <summary>
            /// 修改时间([UpdateTime],[DATETIME])
            /// </summary>
            public const string UpdateTime = "UpdateTime";
            /// <summary>
            /// 修改人[(FK_BASE_VELRODEX_PURCHASE_COST_UpdateUserID)](UserName)([UpdateUserID],[INT])
            /// </summary>
            public const string UpdateUserID = "UpdateUserID";
            /// <summary>
            /// ([UpdateUserName],[NVARCHAR])
            /// </summary>
            public const string UpdateUserName = "UpdateUserName";
            /// <summary>
            /// 是否已删除(YesOrNo)([IsDel],[SMALLINT])
            /// </summary>
            public const string IsDel = "IsDel";

            /// <summary>
            /// * 查询全部字段
            /// </summary>
            public const string AllFields = "[ID],[FNo],[BillType],[PurchaseOrderID],[PurchaseOrderNo],[ProviderID],[ProviderName],[PurchaseCostTypeID],[PurchaseCostTypeName],[ActPsnID],[ActPsnName],[ActDate],[ActMoney],[HavePayMoney],[PaymentProcess],[PaymentProcessText],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
        }
        #endregion
    }
}
