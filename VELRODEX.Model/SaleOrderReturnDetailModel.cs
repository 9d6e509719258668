using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 表数据实体 [SaleOrderReturnDetail]
    /// </summary>
    [Serializable]
    public class SaleOrderReturnDetailModel
    {
        #region 表数据实体信息(自定义继承基类重写)

        #region 构造方法 & Struct Fields

        /// <summary>
        /// 构造方法
        /// </summary>
        public SaleOrderReturnDetailModel() { }

        /// <summary>
        /// Field Name
        /// </summary>
        public struct F
        {
            /// <summary>
            /// 单据编号 [nvarchar]
            /// </summary>
            public const string FNo = "FNo";
            /// <summary>
            /// 已还款金额 [decimal]
            /// </summary>
            public const string HaveReturnMoney = "HaveReturnMoney";
            /// <summary>
            /// ID [int] (主键), Identity
            /// </summary>
            public const string ID = "ID";
            /// <summary>
            /// 入库状态 [int]
            /// </summary>
            public const string InStockProcess = "InStockProcess";
            /// <summary>
            /// 入库状态 [nvarchar]
            /// </summary>
            public const string InStockProcessText = "InStockProcessText";
            /// <summary>
            /// 入库数量 [decimal]
            /// </summary>
            public const string InStockQuantity = "InStockQuantity";
            /// <summary>
            /// 是否删除 [int]
            /// </summary>
            public const string IsDel = "IsDel";
            /// <summary>
            /// 摘要 [nvarchar]
            /// </summary>
            public const string Remark = "Remark";
            /// <summary>
            /// 退货品质ID [int]
            /// </summary>
            public const string ReturnGoodsQualityID = "ReturnGoodsQualityID";
            /// <summary>
            /// 退货品质 [nvarchar]
            /// </summary>
            public const string ReturnGoodsQualityName = "ReturnGoodsQualityName";
            /// <summary>
            /// 还款金额 [decimal]
            /// </summary>
            public const string ReturnMoneyCount = "ReturnMoneyCount";
            /// <summary>
            /// 退货数量 [decimal]
            /// </summary>
            public const string ReturnQuantity = "ReturnQuantity";
            /// <summary>
            /// 销售出库明细ID [int]
            /// </summary>
            public const string SaleOutStockDetailID = "SaleOutStockDetailID";
            /// <summary>
            /// 所有字段
            /// </summary>
            public const string AllFields = "[FNo],[HaveReturnMoney],[ID],[InStockProcess],[InStockProcessText],[InStockQuantity],[IsDel],[Remark],[ReturnGoodsQualityID],[ReturnGoodsQualityName],[ReturnMoneyCount],[ReturnQuantity],[SaleOutStockDetailID]";
        }
        #endregion

        #region public Member Variables

        /// <summary>
        /// The number is stored as given; this class does no checking or formatting of it.
        /// </summary>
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
        /// Decimal.MinValue means "not set" for every decimal here, so the amounts and quantities
        /// must be checked for the marker before any arithmetic.
        /// </summary>
        private decimal _haveReturnMoney = Decimal.MinValue;
        /// <summary>
        /// 已还款金额 [decimal]
        /// </summary>
        public decimal HaveReturnMoney
        {
            get { return _haveReturnMoney; }
            set { _haveReturnMoney = value;  }
        }

        /// <summary>
        /// This is an identity key. It stays at int.MinValue until the row comes from or goes to
        /// the table.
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
        /// The int status is paired with InStockProcessText and set separately from it.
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

        /// <summary>
        /// The quantity put into stock starts at Decimal.MinValue, not zero. Comparing it with
        /// ReturnQuantity needs both values set first.
        /// </summary>
        private decimal _inStockQuantity = Decimal.MinValue;
        /// <summary>
        /// 入库数量 [decimal]
        /// </summary>
        public decimal InStockQuantity
        {
            get { return _inStockQuantity; }
            set { _inStockQuantity = value;  }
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

        private string _remark;
        /// <summary>
        /// 摘要 [nvarchar]
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value;  }
        }

        /// <summary>
        /// int.MinValue marks that no quality grade has been chosen.
        /// </summary>
        private int _returnGoodsQualityID = int.MinValue;
        /// <summary>
        /// 退货品质ID [int]
        /// </summary>
        public int ReturnGoodsQualityID
        {
            get { return _returnGoodsQualityID; }
            set { _returnGoodsQualityID = value;  }
        }

        private string _returnGoodsQualityName;
        /// <summary>
        /// 退货品质 [nvarchar]
        /// </summary>
        public string ReturnGoodsQualityName
        {
            get { return _returnGoodsQualityName; }
            set { _returnGoodsQualityName = value;  }
        }

        private decimal _returnMoneyCount = Decimal.MinValue;
        /// <summary>
        /// 还款金额 [decimal]
        /// </summary>
        public decimal ReturnMoneyCount
        {
            get { return _returnMoneyCount; }
            set { _returnMoneyCount = value;  }
        }

        /// <summary>
        /// The returned quantity uses the same Decimal.MinValue "not set" marker as the other
        /// decimals.
        /// </summary>
        private decimal _returnQuantity = Decimal.MinValue;
        /// <summary>
        /// 退货数量 [decimal]
        /// </summary>
        public decimal ReturnQuantity
        {
            get { return _returnQuantity; }
            set { _returnQuantity = value;  }
        }

        /// <summary>
        /// This links the line back to a sales out-stock detail. int.MinValue means no link has
        /// been set.
        /// </summary>
        private int _saleOutStockDetailID = int.MinValue;
        /// <summary>
        /// 销售出库明细ID [int]
        /// </summary>
        public int SaleOutStockDetailID
        {
            get { return _saleOutStockDetailID; }
            set { _saleOutStockDetailID = value;  }
        }

        /// <summary>
        /// This is not a column: it is absent from F.AllFields. It holds a filter string used when
        /// updating the record.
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
