using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 表数据实体 [SaleOrder]
    /// </summary>
    [Serializable]
    public class SaleOrderModel
    {
        #region 表数据实体信息(自定义继承基类重写)

        #region 构造方法 & Struct Fields

        /// <summary>
        /// 构造方法
        /// </summary>
        public SaleOrderModel() { }

        /// <summary>
        /// Field Name
        /// </summary>
        public struct F
        {
            /// <summary>
            /// 预计收款日期 [datetime] , Not Null
            /// </summary>
            public const string ActDate = "ActDate";
            /// <summary>
            /// 预计收款人ID [int]
            /// </summary>
            public const string ActPsnID = "ActPsnID";
            /// <summary>
            /// 预计收款人 [nvarchar]
            /// </summary>
            public const string ActPsnName = "ActPsnName";
            /// <summary>
            /// 添加时间 [datetime] , Not Null
            /// </summary>
            public const string AddTime = "AddTime";
            /// <summary>
            /// 添加用户ID(记录创建人) [int]
            /// </summary>
            public const string AddUserID = "AddUserID";
            /// <summary>
            /// 添加用户（记录创建人）： 如果主表存在创建人,使用以下方式获取创建人 [nvarchar]
            /// </summary>
            public const string AddUserName = "AddUserName";
            /// <summary>
            /// 单据类型 [nvarchar]
            /// </summary>
            public const string BillType = "BillType";
            /// <summary>
            /// 折扣比例 [decimal]
            /// </summary>
            public const string DiscountRate = "DiscountRate";
            /// <summary>
            /// 应收金额 [decimal]
            /// </summary>
            public const string FinalMoney = "FinalMoney";
            /// <summary>
            /// 单据编号 [nvarchar]
            /// </summary>
            public const string FNo = "FNo";
            /// <summary>
            /// 已收款金额 [decimal]
            /// </summary>
            public const string HavePayMoney = "HavePayMoney";
            /// <summary>
            /// ID [int] (主键), Identity
            /// </summary>
            public const string ID = "ID";
            /// <summary>
            /// 是否结案 [int]
            /// </summary>
            public const string IsClose = "IsClose";
            /// <summary>
            /// 是否结案 [nvarchar]
            /// </summary>
            public const string IsCloseText = "IsCloseText";
            /// <summary>
            /// 是否删除 [int]
            /// </summary>
            public const string IsDel = "IsDel";
            /// <summary>
            /// 会员ID [int]
            /// </summary>
            public const string MemberID = "MemberID";
            /// <summary>
            /// 会员 [nvarchar]
            /// </summary>
            public const string MemberName = "MemberName";
            /// <summary>
            /// 会员编号 [nvarchar]
            /// </summary>
            public const string MemberNo = "MemberNo";
            /// <summary>
            /// 会员等级ID [int]
            /// </summary>
            public const string MemberTypeID = "MemberTypeID";
            /// <summary>
            /// 会员等级 [nvarchar]
            /// </summary>
            public const string MemberTypeName = "MemberTypeName";
            /// <summary>
            /// 已发货金额 [decimal]
            /// </summary>
            public const string OutStockMoney = "OutStockMoney";
            /// <summary>
            /// 发货状态 [int]
            /// </summary>
            public const string OutStockProcess = "OutStockProcess";
            /// <summary>
            /// 发货状态 [nvarchar]
            /// </summary>
            public const string OutStockProcessText = "OutStockProcessText";
            /// <summary>
            /// 收款状态 [int]
            /// </summary>
            public const string PaymentProcess = "PaymentProcess";
            /// <summary>
            /// 收款状态 [nvarchar]
            /// </summary>
            public const string PaymentProcessText = "PaymentProcessText";
            /// <summary>
            /// 加价 [decimal]
            /// </summary>
            public const string PremiumMoney = "PremiumMoney";
            /// <summary>
            /// 产品金额总计 [decimal]
            /// </summary>
            public const string PriceAmount = "PriceAmount";
            /// <summary>
            /// 摘要 [nvarchar]
            /// </summary>
            public const string Remark = "Remark";
            /// <summary>
            /// 售货成本 [decimal]
            /// </summary>
            public const string SaleCostMoney = "SaleCostMoney";
            /// <summary>
            /// 关联订单ID(源单单ID) [int]
            /// </summary>
            public const string SourceBillID = "SourceBillID";
            /// <summary>
            /// 修改时间 [datetime]
            /// </summary>
            public const string UpdateTime = "UpdateTime";
            /// <summary>
            /// 修改用户ID [int]
            /// </summary>
            public const string UpdateUserID = "UpdateUserID";
            /// <summary>
            /// 修改用户 添加时自带创建人信息 [nvarchar]
            /// </summary>
            public const string UpdateUserName = "UpdateUserName";
            /// <summary>
            /// 所有字段
            /// </summary>
            public const string AllFields = "[ActDate],[ActPsnID],[ActPsnName],[AddTime],[AddUserID],[AddUserName],[BillType],[DiscountRate],[FinalMoney],[FNo],[HavePayMoney],[ID],[IsClose],[IsCloseText],[IsDel],[MemberID],[MemberName],[MemberNo],[MemberTypeID],[MemberTypeName],[OutStockMoney],[OutStockProcess],[OutStockProcessText],[PaymentProcess],[PaymentProcessText],[PremiumMoney],[PriceAmount],[Remark],[SaleCostMoney],[SourceBillID],[UpdateTime],[UpdateUserID],[UpdateUserName]";
        }
        #endregion

        #region public Member Variables

        /// <summary>
        /// This field has no initializer, so it starts at the default of its type rather than at a
        /// minimum-value "not set" marker like the numeric fields. Code that tests for an unset
        /// date cannot use the same check as for the ints and decimals.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _actDate;
        /// <summary>
        /// 预计收款日期 [datetime] , Not Null
        /// </summary>
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime ActDate
        {
            get { return _actDate; }
            set { _actDate = value;  }
        }

        /// <summary>
        /// int.MinValue marks "not set" here and in every other int field of this record. A caller
        /// reading the value must compare against int.MinValue before using it as a real person ID,
        /// because zero is a valid assigned value.
        /// </summary>
        private int _actPsnID = int.MinValue;
        /// <summary>
        /// 预计收款人ID [int]
        /// </summary>
        public int ActPsnID
        {
            get { return _actPsnID; }
            set { _actPsnID = value;  }
        }

        private string _actPsnName;
        /// <summary>
        /// 预计收款人 [nvarchar]
        /// </summary>
        public string ActPsnName
        {
            get { return _actPsnName; }
            set { _actPsnName = value;  }
        }

        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _addTime;
        /// <summary>
        /// 添加时间 [datetime] , Not Null
        /// </summary>
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime AddTime
        {
            get { return _addTime; }
            set { _addTime = value;  }
        }

        /// <summary>
        /// int.MinValue means no creator ID has been assigned yet; zero does not mean that.
        /// </summary>
        private int _addUserID = int.MinValue;
        /// <summary>
        /// 添加用户ID(记录创建人) [int]
        /// </summary>
        public int AddUserID
        {
            get { return _addUserID; }
            set { _addUserID = value;  }
        }

        private string _addUserName;
        /// <summary>
        /// 添加用户（记录创建人）： 如果主表存在创建人,使用以下方式获取创建人 [nvarchar]
        /// </summary>
        public string AddUserName
        {
            get { return _addUserName; }
            set { _addUserName = value;  }
        }

        private string _billType;
        /// <summary>
        /// 单据类型 [nvarchar]
        /// </summary>
        public string BillType
        {
            get { return _billType; }
            set { _billType = value;  }
        }

        /// <summary>
        /// Decimal.MinValue is the "not set" marker for every decimal field in this record. Adding
        /// or comparing amounts without first excluding it gives a huge negative result instead of
        /// a missing value.
        /// </summary>
        private decimal _discountRate = Decimal.MinValue;
        /// <summary>
        /// 折扣比例 [decimal]
        /// </summary>
        public decimal DiscountRate
        {
            get { return _discountRate; }
            set { _discountRate = value;  }
        }

        /// <summary>
        /// This starts at Decimal.MinValue like the other amounts. A total over several orders must
        /// skip records that still hold the marker.
        /// </summary>
        private decimal _finalMoney = Decimal.MinValue;
        /// <summary>
        /// 应收金额 [decimal]
        /// </summary>
        public decimal FinalMoney
        {
            get { return _finalMoney; }
            set { _finalMoney = value;  }
        }

        private string _fNo;
        /// <summary>
        /// 单据编号 [nvarchar]
        /// </summary>
        public string FNo
        {
            get { return _fNo; }
            set { _fNo = value;  }
        }

        /// <summary>
        /// The received amount starts at Decimal.MinValue, not zero. A fresh record therefore does
        /// not read as "nothing paid" until the value is set to 0.
        /// </summary>
        private decimal _havePayMoney = Decimal.MinValue;
        /// <summary>
        /// 已收款金额 [decimal]
        /// </summary>
        public decimal HavePayMoney
        {
            get { return _havePayMoney; }
            set { _havePayMoney = value;  }
        }

        /// <summary>
        /// The ID column is an identity key. Until the row is stored or loaded, the value stays at
        /// int.MinValue, which tells a new record apart from a saved one.
        /// </summary>
        private int _iD = int.MinValue;
        /// <summary>
        /// ID [int] (主键), Identity
        /// </summary>
        public int ID
        {
            get { return _iD; }
            set { _iD = value;  }
        }

        /// <summary>
        /// The int status is paired with IsCloseText below. The two are set separately, so nothing
        /// here keeps the number and its text in step.
        /// </summary>
        private int _isClose = int.MinValue;
        /// <summary>
        /// 是否结案 [int]
        /// </summary>
        public int IsClose
        {
            get { return _isClose; }
            set { _isClose = value;  }
        }

        private string _isCloseText;
        /// <summary>
        /// 是否结案 [nvarchar]
        /// </summary>
        public string IsCloseText
        {
            get { return _isCloseText; }
            set { _isCloseText = value;  }
        }

        /// <summary>
        /// The delete flag also starts at int.MinValue. A filter on "not deleted" must decide how
        /// to treat records where it was never set.
        /// </summary>
        private int _isDel = int.MinValue;
        /// <summary>
        /// 是否删除 [int]
        /// </summary>
        public int IsDel
        {
            get { return _isDel; }
            set { _isDel = value;  }
        }

        private int _memberID = int.MinValue;
        /// <summary>
        /// 会员ID [int]
        /// </summary>
        public int MemberID
        {
            get { return _memberID; }
            set { _memberID = value;  }
        }

        private string _memberName;
        /// <summary>
        /// 会员 [nvarchar]
        /// </summary>
        public string MemberName
        {
            get { return _memberName; }
            set { _memberName = value;  }
        }

        private string _memberNo;
        /// <summary>
        /// 会员编号 [nvarchar]
        /// </summary>
        public string MemberNo
        {
            get { return _memberNo; }
            set { _memberNo = value;  }
        }

        private int _memberTypeID = int.MinValue;
        /// <summary>
        /// 会员等级ID [int]
        /// </summary>
        public int MemberTypeID
        {
            get { return _memberTypeID; }
            set { _memberTypeID = value;  }
        }

        private string _memberTypeName;
        /// <summary>
        /// 会员等级 [nvarchar]
        /// </summary>
        public string MemberTypeName
        {
            get { return _memberTypeName; }
            set { _memberTypeName = value;  }
        }

        private decimal _outStockMoney = Decimal.MinValue;
        /// <summary>
        /// 已发货金额 [decimal]
        /// </summary>
        public decimal OutStockMoney
        {
            get { return _outStockMoney; }
            set { _outStockMoney = value;  }
        }

        /// <summary>
        /// The int shipping status is kept next to OutStockProcessText. Changing one does not
        /// update the other.
        /// </summary>
        private int _outStockProcess = int.MinValue;
        /// <summary>
        /// 发货状态 [int]
        /// </summary>
        public int OutStockProcess
        {
            get { return _outStockProcess; }
            set { _outStockProcess = value;  }
        }

        private string _outStockProcessText;
        /// <summary>
        /// 发货状态 [nvarchar]
        /// </summary>
        public string OutStockProcessText
        {
            get { return _outStockProcessText; }
            set { _outStockProcessText = value;  }
        }

        /// <summary>
        /// The int payment status is paired with PaymentProcessText, and the two are updated
        /// independently.
        /// </summary>
        private int _paymentProcess = int.MinValue;
        /// <summary>
        /// 收款状态 [int]
        /// </summary>
        public int PaymentProcess
        {
            get { return _paymentProcess; }
            set { _paymentProcess = value;  }
        }

        private string _paymentProcessText;
        /// <summary>
        /// 收款状态 [nvarchar]
        /// </summary>
        public string PaymentProcessText
        {
            get { return _paymentProcessText; }
            set { _paymentProcessText = value;  }
        }

        private decimal _premiumMoney = Decimal.MinValue;
        /// <summary>
        /// 加价 [decimal]
        /// </summary>
        public decimal PremiumMoney
        {
            get { return _premiumMoney; }
            set { _premiumMoney = value;  }
        }

        private decimal _priceAmount = Decimal.MinValue;
        /// <summary>
        /// 产品金额总计 [decimal]
        /// </summary>
        public decimal PriceAmount
        {
            get { return _priceAmount; }
            set { _priceAmount = value;  }
        }

        private string _remark;
        /// <summary>
        /// 摘要 [nvarchar]
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value;  }
        }

        private decimal _saleCostMoney = Decimal.MinValue;
        /// <summary>
        /// 售货成本 [decimal]
        /// </summary>
        public decimal SaleCostMoney
        {
            get { return _saleCostMoney; }
            set { _saleCostMoney = value;  }
        }

        /// <summary>
        /// int.MinValue here means the order has no linked source bill set; it is not a real bill
        /// ID.
        /// </summary>
        private int _sourceBillID = int.MinValue;
        /// <summary>
        /// 关联订单ID(源单单ID) [int]
        /// </summary>
        public int SourceBillID
        {
            get { return _sourceBillID; }
            set { _sourceBillID = value;  }
        }

        /// <summary>
        /// Like the other BossDateTime fields, this has no "not set" marker of its own and starts
        /// at its type's default.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _updateTime;
        /// <summary>
        /// 修改时间 [datetime]
        /// </summary>
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value;  }
        }

        private int _updateUserID = int.MinValue;
        /// <summary>
        /// 修改用户ID [int]
        /// </summary>
        public int UpdateUserID
        {
            get { return _updateUserID; }
            set { _updateUserID = value;  }
        }

        private string _updateUserName;
        /// <summary>
        /// 修改用户 添加时自带创建人信息 [nvarchar]
        /// </summary>
        public string UpdateUserName
        {
            get { return _updateUserName; }
            set { _updateUserName = value;  }
        }

        /// <summary>
        /// This is not one of the table columns: it is absent from F.AllFields and has no constant
        /// in F. It carries a filter string that goes with the record when it is updated.
        /// </summary>
        private string _whereForUpdate;
        /// <summary>
        /// Where筛选语句
        /// </summary>
        public string WhereForUpdate
        {
            get { return _whereForUpdate; }
            set { _whereForUpdate = value;  }
        }

        #endregion
        #endregion
    }
}
