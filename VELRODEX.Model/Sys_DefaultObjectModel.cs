using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 表数据实体 [Sys_DefaultObject]
    /// </summary>
    [Serializable]
    public class Sys_DefaultObjectModel
    {
        #region 表数据实体信息(自定义继承基类重写)

        #region 构造方法 & Struct Fields

        /// <summary>
        /// 构造方法
        /// </summary>
        public Sys_DefaultObjectModel() { }

        /// <summary>
        /// Field Name
        /// </summary>
        public struct F
        {
            /// <summary>
            /// 所属类型全名称 [nvarchar]
            /// </summary>
            public const string ClassFullName = "ClassFullName";
            /// <summary>
            /// ID [int] (主键), Identity
            /// </summary>
            public const string ID = "ID";
            /// <summary>
            /// 数据ID [int]
            /// </summary>
            public const string ObjectID = "ObjectID";
            /// <summary>
            /// 业务对象类型 [nvarchar]
            /// </summary>
            public const string ObjectType = "ObjectType";
            /// <summary>
            /// 所有字段
            /// </summary>
            public const string AllFields = "[ClassFullName],[ID],[ObjectID],[ObjectType]";
        }
        #endregion

        #region public Member Variables

        /// <summary>
        /// This and ObjectType, together with ObjectID, name one default object. The class itself
        /// does not enforce that a pair is unique.
        /// </summary>
        private string _classFullName;
        /// <summary>
        /// 所属类型全名称 [nvarchar]
        /// </summary>
        public string ClassFullName
        {
            get { return _classFullName; }
            set { _classFullName = value;  }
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
        /// int.MinValue means no default data row has been chosen.
        /// </summary>
        private int _objectID = int.MinValue;
        /// <summary>
        /// 数据ID [int]
        /// </summary>
        public int ObjectID
        {
            get { return _objectID; }
            set { _objectID = value;  }
        }

        private string _objectType;
        /// <summary>
        /// 业务对象类型 [nvarchar]
        /// </summary>
        public string ObjectType
        {
            get { return _objectType; }
            set { _objectType = value;  }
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
