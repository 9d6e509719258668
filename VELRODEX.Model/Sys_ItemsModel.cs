using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 表数据实体 [Sys_Items]
    /// </summary>
    [Serializable]
    public class Sys_ItemsModel
    {
        #region 表数据实体信息(自定义继承基类重写)

        #region 构造方法 & Struct Fields

        /// <summary>
        /// 构造方法
        /// </summary>
        public Sys_ItemsModel() { }

        /// <summary>
        /// Field Name
        /// </summary>
        public struct F
        {
            /// <summary>
            /// 单据类型 [nvarchar]
            /// </summary>
            public const string BillType = "BillType";
            /// <summary>
            /// 单据编号生成规则 [nvarchar]
            /// </summary>
            public const string FNo = "FNo";
            /// <summary>
            /// ID [int] (主键), Identity
            /// </summary>
            public const string ID = "ID";
            /// <summary>
            /// 序列长度 [int]
            /// </summary>
            public const string NumberLength = "NumberLength";
            /// <summary>
            /// 前缀 [nvarchar]
            /// </summary>
            public const string Prefix = "Prefix";
            /// <summary>
            /// 摘要 [nvarchar]
            /// </summary>
            public const string Remark = "Remark";
            /// <summary>
            /// 表名 [nvarchar]
            /// </summary>
            public const string TableName = "TableName";
            /// <summary>
            /// 日期数值 [nvarchar]
            /// </summary>
            public const string YYYYMMDD = "YYYYMMDD";
            /// <summary>
            /// 所有字段
            /// </summary>
            public const string AllFields = "[BillType],[FNo],[ID],[NumberLength],[Prefix],[Remark],[TableName],[YYYYMMDD]";
        }
        #endregion

        #region public Member Variables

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
        /// In this record FNo holds the numbering rule itself, not a bill number as it does in the
        /// bill records.
        /// </summary>
        private string _fNo;
        /// <summary>
        /// 单据编号生成规则 [nvarchar]
        /// </summary>
        public string FNo
        {
            get { return _fNo; }
            set { _fNo = value;  }
        }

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
        /// The length of the sequence part starts at int.MinValue. Code that builds a number must
        /// not use it as a padding width until it has been set.
        /// </summary>
        private int _numberLength = int.MinValue;
        /// <summary>
        /// 序列长度 [int]
        /// </summary>
        public int NumberLength
        {
            get { return _numberLength; }
            set { _numberLength = value;  }
        }

        private string _prefix;
        /// <summary>
        /// 前缀 [nvarchar]
        /// </summary>
        public string Prefix
        {
            get { return _prefix; }
            set { _prefix = value;  }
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

        private string _tableName;
        /// <summary>
        /// 表名 [nvarchar]
        /// </summary>
        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value;  }
        }

        /// <summary>
        /// The date part is stored as text, not as a date type.
        /// </summary>
        private string _yYYYMMDD;
        /// <summary>
        /// 日期数值 [nvarchar]
        /// </summary>
        public string YYYYMMDD
        {
            get { return _yYYYMMDD; }
            set { _yYYYMMDD = value;  }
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
