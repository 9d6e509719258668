using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 表数据实体 [Sys_DefaultPsn]
    /// </summary>
    [Serializable]
    public class Sys_DefaultPsnModel
    {
        #region 表数据实体信息(自定义继承基类重写)

        #region 构造方法 & Struct Fields

        /// <summary>
        /// 构造方法
        /// </summary>
        public Sys_DefaultPsnModel() { }

        /// <summary>
        /// Field Name
        /// </summary>
        public struct F
        {
            /// <summary>
            /// ID [int] (主键), Identity
            /// </summary>
            public const string ID = "ID";
            /// <summary>
            /// 人员ID [int]
            /// </summary>
            public const string PsnID = "PsnID";
            /// <summary>
            /// 人员类型 [nvarchar]
            /// </summary>
            public const string PsnWorkType = "PsnWorkType";
            /// <summary>
            /// 所有字段
            /// </summary>
            public const string AllFields = "[ID],[PsnID],[PsnWorkType]";
        }
        #endregion

        #region public Member Variables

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
        /// int.MinValue means no person is set as the default for this PsnWorkType.
        /// </summary>
        private int _psnID = int.MinValue;
        /// <summary>
        /// 人员ID [int]
        /// </summary>
        public int PsnID
        {
            get { return _psnID; }
            set { _psnID = value;  }
        }

        private string _psnWorkType;
        /// <summary>
        /// 人员类型 [nvarchar]
        /// </summary>
        public string PsnWorkType
        {
            get { return _psnWorkType; }
            set { _psnWorkType = value;  }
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
