using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 表数据实体 [SaleOrderReturn]
    /// </summary>
    [Serializable]
    public class SaleOrderReturnModel
    {
        #region 表数据实体信息(自定义继承基类重写)

        #region 构造方法 & Struct Fields

        /// <summary>
        /// 构造方法
        /// </summary>
        public SaleOrderReturnModel() { }

        /// <summary>
        /// Field Name
        /// </summary>
        public struct F
        {
            /// <summary>
            /// 预计退货时间 [datetime] , Not Null
            /// </summary>
            public const string ActDate = "ActDate";
            /// <summary>
            /// 预计退货人ID [int]
            /// </summary>
            public const string ActPsnID = "ActPsnID";
            /// <summary>
            /// 预计退货人 [nvarchar]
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
            /// 单据编号 [nvarchar]
            /// </summary>
            public const string FNo = "FNo";
            /// <summary>
            /// 已入账金额 [decimal]
            /// </summary>
            public const string HavePayMoney = "HavePayMoney";
            /// <summary>
            /// ID [int] (主键), Identity
            /// </summary>
            public const string ID = "ID";
            /// <summary>
            /// 退货金额 [decimal]
            /// </summary>
            public const string InStockMoney = "InStockMoney";
            /// <summary>
            /// 入库状态 [int]
            /// </summary>
            public const string InStockProcess = "InStockProcess";
            /// <summary>
            /// 入库状态 [nvarchar]
            /// </summary>
            public const string InStockProcessText = "InStockProcessText";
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
            /// 扣除积分 [decimal]
            /// </summary>
            public const string MinusPoints = "MinusPoints";
            /// <summary>
            /// 已还款金额 [decimal]
            /// </summary>
            public const string OutStockMoney = "OutStockMoney";
            /// <summary>
            /// 摘要 [nvarchar]
            /// </summary>
            public const string Remark = "Remark";
            /// <summary>
            /// 退货退现金 [decimal]
            /// </summary>
            public const string ReturnCash = "ReturnCash";
            /// <summary>
            /// 应退入账金额 [decimal]
            /// </summary>
            public const string ReturnInAccountMoney = "ReturnInAccountMoney";
            /// <summary>
            /// 应退金额 [decimal]
            /// </summary>
            public const string ReturnMoney = "ReturnMoney";
            /// <summary>
            /// 预计收款日期 [datetime]
            /// </summary>
            public const string SaleOrderActDate = "SaleOrderActDate";
            /// <summary>
            /// 预计收款积分 [decimal]
            /// </summary>
            public const string SaleOrderActPoints = "SaleOrderActPoints";
            /// <summary>
            /// 预计收款人ID [int]
            /// </summary>
            public const string SaleOrderActPsnID = "SaleOrderActPsnID";
            /// <summary>
            /// 预计收款人 [nvarchar]
            /// </summary>
            public const string SaleOrderActPsnName = "SaleOrderActPsnName";
            /// <summary>
            /// 销售订单ID [int]
            /// </summary>
            public const string SaleOrderID = "SaleOrderID";
            /// <summary>
            /// 销售订单编号 [nvarchar]
            /// </summary>
            public const string SaleOrderNo = "SaleOrderNo";
            /// <summary>
            /// 销售出库单ID [int]
            /// </summary>
            public const string SaleOutStockID = "SaleOutStockID";
            /// <summary>
            /// 销售出库单编号 [nvarchar]
            /// </summary>
            public const string SaleOutStockNo = "SaleOutStockNo";
            /// <summary>
            /// 应退货金额 [decimal]
            /// </summary>
            public const string ShouldReturnMoney = "ShouldReturnMoney";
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
            public const string AllFields = "[ActDate],[ActPsnID],[ActPsnName],[AddTime],[AddUserID],[AddUserName],[FNo],[HavePayMoney],[ID],[InStockMoney],[InStockProcess],[InStockProcessText],[IsDel],[MemberID],[MemberName],[MemberNo],[MinusPoints],[OutStockMoney],[Remark],[ReturnCash],[ReturnInAccountMoney],[ReturnMoney],[SaleOrderActDate],[SaleOrderActPoints],[SaleOrderActPsnID],[SaleOrderActPsnName],[SaleOrderID],[SaleOrderNo],[SaleOutStockID],[SaleOutStockNo],[ShouldReturnMoney],[UpdateTime],[UpdateUserID],[UpdateUserName]";
        }
        #endregion

        #region public Member Variables

        /// <summary>
        /// This field has no initializer, so it starts at its type's default and not at a
        /// minimum-value marker.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _actDate;
        /// <summary>
        /// 预计退货时间 [datetime] , Not Null
        /// </summary>
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime ActDate
        {
            get { return _actDate; }
            set { _actDate = value;  }
        }

        /// <summary>
        /// int.MinValue is the "not set" marker for every int in this record, so zero stays a
        /// usable value.
        /// </summary>
        private int _actPsnID = int.MinValue;
        /// <summary>
        /// 预计退货人ID [int]
        /// </summary>
        public int ActPsnID
        {
            get { return _actPsnID; }
            set { _actPsnID = value;  }
        }

        private string _actPsnName;
        /// <summary>
        /// 预计退货人 [nvarchar]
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
        /// This starts at Decimal.MinValue, like every decimal amount and point count here. Sums
        /// must leave out unset values.
        /// </summary>
        private decimal _havePayMoney = Decimal.MinValue;
        /// <summary>
        /// 已入账金额 [decimal]
        /// </summary>
        public decimal HavePayMoney
        {
            get { return _havePayMoney; }
            set { _havePayMoney = value;  }
        }

        /// <summary>
        /// This is an identity key that stays at int.MinValue until the row is saved or loaded.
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
        /// Decimal.MinValue marks the amount as not set, not as zero.
        /// </summary>
        private decimal _inStockMoney = Decimal.MinValue;
        /// <summary>
        /// 退货金额 [decimal]
        /// </summary>
        public decimal InStockMoney
        {
            get { return _inStockMoney; }
            set { _inStockMoney = value;  }
        }

        /// <summary>
        /// The int status is paired with InStockProcessText, and the two are set independently.
        /// </summary>
        private int _inStockProcess = int.MinValue;
        /// <summary>
        /// 入库状态 [int]
        /// </summary>
        public int InStockProcess
        {
            get { return _inStockProcess; }
            set { _inStockProcess = value;  }
        }

        private string _inStockProcessText;
        /// <summary>
        /// 入库状态 [nvarchar]
        /// </summary>
        public string InStockProcessText
        {
            get { return _inStockProcessText; }
            set { _inStockProcessText = value;  }
        }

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

        /// <summary>
        /// The points are held as a decimal, with Decimal.MinValue as the "not set" marker.
        /// </summary>
        private decimal _minusPoints = Decimal.MinValue;
        /// <summary>
        /// 扣除积分 [decimal]
        /// </summary>
        public decimal MinusPoints
        {
            get { return _minusPoints; }
            set { _minusPoints = value;  }
        }

        private decimal _outStockMoney = Decimal.MinValue;
        /// <summary>
        /// 已还款金额 [decimal]
        /// </summary>
        public decimal OutStockMoney
        {
            get { return _outStockMoney; }
            set { _outStockMoney = value;  }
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

        private decimal _returnCash = Decimal.MinValue;
        /// <summary>
        /// 退货退现金 [decimal]
        /// </summary>
        public decimal ReturnCash
        {
            get { return _returnCash; }
            set { _returnCash = value;  }
        }

        private decimal _returnInAccountMoney = Decimal.MinValue;
        /// <summary>
        /// 应退入账金额 [decimal]
        /// </summary>
        public decimal ReturnInAccountMoney
        {
            get { return _returnInAccountMoney; }
            set { _returnInAccountMoney = value;  }
        }

        private decimal _returnMoney = Decimal.MinValue;
        /// <summary>
        /// 应退金额 [decimal]
        /// </summary>
        public decimal ReturnMoney
        {
            get { return _returnMoney; }
            set { _returnMoney = value;  }
        }

        /// <summary>
        /// The SaleOrder* fields mirror values of the related sales order on this return record.
        /// This class does not keep them in step with that order.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _saleOrderActDate;
        /// <summary>
        /// 预计收款日期 [datetime]
        /// </summary>
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime SaleOrderActDate
        {
            get { return _saleOrderActDate; }
            set { _saleOrderActDate = value;  }
        }

        /// <summary>
        /// Decimal.MinValue means the points have not been set.
        /// </summary>
        private decimal _saleOrderActPoints = Decimal.MinValue;
        /// <summary>
        /// 预计收款积分 [decimal]
        /// </summary>
        public decimal SaleOrderActPoints
        {
            get { return _saleOrderActPoints; }
            set { _saleOrderActPoints = value;  }
        }

        private int _saleOrderActPsnID = int.MinValue;
        /// <summary>
        /// 预计收款人ID [int]
        /// </summary>
        public int SaleOrderActPsnID
        {
            get { return _saleOrderActPsnID; }
            set { _saleOrderActPsnID = value;  }
        }

        private string _saleOrderActPsnName;
        /// <summary>
        /// 预计收款人 [nvarchar]
        /// </summary>
        public string SaleOrderActPsnName
        {
            get { return _saleOrderActPsnName; }
            set { _saleOrderActPsnName = value;  }
        }

        /// <summary>
        /// int.MinValue means no sales order is linked; a real order ID is assigned explicitly.
        /// </summary>
        private int _saleOrderID = int.MinValue;
        /// <summary>
        /// 销售订单ID [int]
        /// </summary>
        public int SaleOrderID
        {
            get { return _saleOrderID; }
            set { _saleOrderID = value;  }
        }

        private string _saleOrderNo;
        /// <summary>
        /// 销售订单编号 [nvarchar]
        /// </summary>
        public string SaleOrderNo
        {
            get { return _saleOrderNo; }
            set { _saleOrderNo = value;  }
        }

        /// <summary>
        /// int.MinValue means no out-stock bill is linked.
        /// </summary>
        private int _saleOutStockID = int.MinValue;
        /// <summary>
        /// 销售出库单ID [int]
        /// </summary>
        public int SaleOutStockID
        {
            get { return _saleOutStockID; }
            set { _saleOutStockID = value;  }
        }

        private string _saleOutStockNo;
        /// <summary>
        /// 销售出库单编号 [nvarchar]
        /// </summary>
        public string SaleOutStockNo
        {
            get { return _saleOutStockNo; }
            set { _saleOutStockNo = value;  }
        }

        private decimal _shouldReturnMoney = Decimal.MinValue;
        /// <summary>
        /// 应退货金额 [decimal]
        /// </summary>
        public decimal ShouldReturnMoney
        {
            get { return _shouldReturnMoney; }
            set { _shouldReturnMoney = value;  }
        }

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
        /// This is not a column: it is absent from F.AllFields. It holds a filter string for
        /// updates.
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
