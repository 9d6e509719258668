using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 表数据实体 [Stock]
    /// </summary>
    [Serializable]
    public class StockModel
    {
        #region 表数据实体信息(自定义继承基类重写)

        #region 构造方法 & Struct Fields

        /// <summary>
        /// 构造方法
        /// </summary>
        public StockModel() { }

        /// <summary>
        /// Field Name
        /// </summary>
        public struct F
        {
            /// <summary>
            /// 地址 [nvarchar]
            /// </summary>
            public const string Address = "Address";
            /// <summary>
            /// 添加时间 [datetime]
            /// </summary>
            public const string AddTime = "AddTime";
            /// <summary>
            /// 添加用户ID [int]
            /// </summary>
            public const string AddUserID = "AddUserID";
            /// <summary>
            /// 添加用户 [nvarchar]
            /// </summary>
            public const string AddUserName = "AddUserName";
            /// <summary>
            /// 简称 [nvarchar]
            /// </summary>
            public const string FName = "FName";
            /// <summary>
            /// ID [int] (主键), Identity
            /// </summary>
            public const string ID = "ID";
            /// <summary>
            /// 是否默认值 [bit]
            /// </summary>
            public const string IsDef = "IsDef";
            /// <summary>
            /// 是否删除 [int]
            /// </summary>
            public const string IsDel = "IsDel";
            /// <summary>
            /// 是否锁定 [int]
            /// </summary>
            public const string IsLock = "IsLock";
            /// <summary>
            /// 是否锁定 [nvarchar]
            /// </summary>
            public const string IsLockText = "IsLockText";
            /// <summary>
            /// 管理员ID [int]
            /// </summary>
            public const string ManagerID = "ManagerID";
            /// <summary>
            /// 管理员 [nvarchar]
            /// </summary>
            public const string ManagerName = "ManagerName";
            /// <summary>
            /// 首拼音 [nvarchar]
            /// </summary>
            public const string NamePinYin = "NamePinYin";
            /// <summary>
            /// 摘要 [nvarchar]
            /// </summary>
            public const string Remark = "Remark";
            /// <summary>
            /// 序列 [int]
            /// </summary>
            public const string RIndex = "RIndex";
            /// <summary>
            /// 联系电话 [nvarchar]
            /// </summary>
            public const string Tel = "Tel";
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
            public const string AllFields = "[Address],[AddTime],[AddUserID],[AddUserName],[FName],[ID],[IsDef],[IsDel],[IsLock],[IsLockText],[ManagerID],[ManagerName],[NamePinYin],[Remark],[RIndex],[Tel],[UpdateTime],[UpdateUserID],[UpdateUserName]";
        }
        #endregion

        #region public Member Variables

        /// <summary>
        /// The string fields here start as null, with no marker of their own.
        /// </summary>
        private string _address;
        /// <summary>
        /// 地址 [nvarchar]
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value;  }
        }

        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _addTime;
        /// <summary>
        /// 添加时间 [datetime]
        /// </summary>
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime AddTime
        {
            get { return _addTime; }
            set { _addTime = value;  }
        }

        private int _addUserID = int.MinValue;
        /// <summary>
        /// 添加用户ID [int]
        /// </summary>
        public int AddUserID
        {
            get { return _addUserID; }
            set { _addUserID = value;  }
        }

        private string _addUserName;
        /// <summary>
        /// 添加用户 [nvarchar]
        /// </summary>
        public string AddUserName
        {
            get { return _addUserName; }
            set { _addUserName = value;  }
        }

        private string _fName;
        /// <summary>
        /// 简称 [nvarchar]
        /// </summary>
        public string FName
        {
            get { return _fName; }
            set { _fName = value;  }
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
        /// The column is listed as bit but is held as an int. It starts at int.MinValue, so a
        /// never-set value is neither 0 nor 1.
        /// </summary>
        private int _isDef = int.MinValue;
        /// <summary>
        /// 是否默认值 [bit]
        /// </summary>
        public int IsDef
        {
            get { return _isDef; }
            set { _isDef = value;  }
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

        /// <summary>
        /// The int lock state is paired with IsLockText and set separately from it.
        /// </summary>
        private int _isLock = int.MinValue;
        /// <summary>
        /// 是否锁定 [int]
        /// </summary>
        public int IsLock
        {
            get { return _isLock; }
            set { _isLock = value;  }
        }

        private string _isLockText;
        /// <summary>
        /// 是否锁定 [nvarchar]
        /// </summary>
        public string IsLockText
        {
            get { return _isLockText; }
            set { _isLockText = value;  }
        }

        /// <summary>
        /// int.MinValue means no manager has been assigned.
        /// </summary>
        private int _managerID = int.MinValue;
        /// <summary>
        /// 管理员ID [int]
        /// </summary>
        public int ManagerID
        {
            get { return _managerID; }
            set { _managerID = value;  }
        }

        private string _managerName;
        /// <summary>
        /// 管理员 [nvarchar]
        /// </summary>
        public string ManagerName
        {
            get { return _managerName; }
            set { _managerName = value;  }
        }

        private string _namePinYin;
        /// <summary>
        /// 首拼音 [nvarchar]
        /// </summary>
        public string NamePinYin
        {
            get { return _namePinYin; }
            set { _namePinYin = value;  }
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
        /// The ordering value starts at int.MinValue. Sorting records where it was never set places
        /// them before all real values.
        /// </summary>
        private int _rIndex = int.MinValue;
        /// <summary>
        /// 序列 [int]
        /// </summary>
        public int RIndex
        {
            get { return _rIndex; }
            set { _rIndex = value;  }
        }

        private string _tel;
        /// <summary>
        /// 联系电话 [nvarchar]
        /// </summary>
        public string Tel
        {
            get { return _tel; }
            set { _tel = value;  }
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
