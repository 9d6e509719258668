using System;

namespace VELRODEX.Model
{
    /// <summary>
    /// 系统用户表。
    /// Users:user table.
    /// </summary>
    [Serializable]
    public class Sys_UsersModel
    {
        /// <summary>
        /// The record carries both creation fields (Add*) and last-change fields (Update*); the
        /// comments mark them as maintained by the system, not set by the user.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _addTime;
        private int _addUserID = int.MinValue;
        private string _addUserName;
        private int _iD = int.MinValue;
        private int _isDel = int.MinValue;
        /// <summary>
        /// IsLock uses 0 for unlocked and 1 for locked, and the documented default is 0. The
        /// in-memory default is int.MinValue, so a new object is neither until it is set.
        /// </summary>
        private int _isLock = int.MinValue;
        /// <summary>
        /// IsLockText is a display string stored as its own 30-character column, so it has to be
        /// kept consistent with IsLock by whoever writes it.
        /// </summary>
        private string _isLockText;
        /// <summary>
        /// IsSystem is 1 for accounts the system added itself and 0 otherwise.
        /// </summary>
        private int _isSystem = int.MinValue;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _lastLoginTime;
        /// <summary>
        /// LoginCount starts at int.MinValue, not 0, so incrementing an unloaded object would give
        /// a meaningless count.
        /// </summary>
        private int _loginCount = int.MinValue;
        /// <summary>
        /// LoginName is not always a person's name; for staff it may be a generic label. It is
        /// limited to 30 characters.
        /// </summary>
        private string _loginName;
        /// <summary>
        /// PsnID, PsnName and PsnNo link the account to a personnel record; PsnNo is limited to 15
        /// characters.
        /// </summary>
        private int _psnID = int.MinValue;
        private string _psnName;
        private string _psnNo;
        /// <summary>
        /// Pwd holds the password in its encrypted form, which is why the column allows 50
        /// characters.
        /// </summary>
        private string _pwd;
        private string _remark;
        /// <summary>
        /// This field has no access modifier and defaults to private.
        /// </summary>
        VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _updateTime;
        private int _updateUserID = int.MinValue;
        private string _updateUserName;
        /// <summary>
        /// WhereForUpdate is not listed among the columns.
        /// </summary>
        private string _whereForUpdate;

        /// <summary>
        ///  由系统自动维护的添加时间。
        ///</summary>
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime AddTime
        {
            set { _addTime = value; }
            get { return _addTime; }
        }
        /// <summary>
        ///  由系统自动维护的添加人ID
        ///</summary>
        public int AddUserID
        {
            set { _addUserID = value; }
            get { return _addUserID; }
        }
        /// <summary>
        /// 创建人名称。
        ///</summary>
        public string AddUserName
        {
            set { _addUserName = value; }
            get { return _addUserName; }
        }
        /// <summary>
        ///  由系统自动维护的自动编号列。
        ///</summary>
        public int ID
        {
            set { _iD = value; }
            get { return _iD; }
        }
        /// <summary>
        ///  是否已删除
        ///</summary>
        public int IsDel
        {
            set { _isDel = value; }
            get { return _isDel; }
        }
        /// <summary>
        ///  是否锁定该用户。0表示未锁定；1表示已锁定；默认为0.
        ///</summary>
        public int IsLock
        {
            set { _isLock = value; }
            get { return _isLock; }
        }
        /// <summary>
        /// 是否锁定该用户选项的文本。
        /// </summary>
        public string IsLockText
        {
            set { _isLockText = value; }
            get { return _isLockText; }
        }
        /// <summary>
        /// 是否为系统自动添加的。0表示不是；1表示是
        /// </summary>
        public int IsSystem
        {
            set { _isSystem = value; }
            get { return _isSystem; }
        }
        /// <summary>
        ///  上次登录时间。
        ///</summary>
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime LastLoginTime
        {
            set { _lastLoginTime = value; }
            get { return _lastLoginTime; }
        }
        /// <summary>
        /// 登陆系统次数统计。
        /// </summary>
        public int LoginCount
        {
            set { _loginCount = value; }
            get { return _loginCount; }
        }
        /// <summary>
        /// 登陆名（如果是员工的话，还可能为类似于：“后台员工”这样名称
        /// </summary>
        public string LoginName
        {
            set { _loginName = value; }
            get { return _loginName; }
        }
        /// <summary>
        ///  人员ID
        ///</summary>
        public int PsnID
        {
            set { _psnID = value; }
            get { return _psnID; }
        }
        /// <summary>
        ///  人员姓名
        ///</summary>
        public string PsnName
        {
            set { _psnName = value; }
            get { return _psnName; }
        }
        /// <summary>
        ///  人员编号
        ///</summary>
        public string PsnNo
        {
            set { _psnNo = value; }
            get { return _psnNo; }
        }
        /// <summary>
        ///  登陆密码，加密后存储于此。
        ///</summary>
        public string Pwd
        {
            set { _pwd = value; }
            get { return _pwd; }
        }
        /// <summary>
        ///  备注说明。
        ///</summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        ///  最后更新时间。对应此行数据的最后更新时间，由系统自动更新。
        ///</summary>
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime UpdateTime
        {
            set { _updateTime = value; }
            get { return _updateTime; }
        }
        /// <summary>
        /// （由系统自动维护的）最后修改人ID。对应此行数据的最后修改人。
        /// </summary>
        public int UpdateUserID
        {
            set { _updateUserID = value; }
            get { return _updateUserID; }
        }
        /// <summary>
        ///  （由系统自动维护的）最后修改人名称。对应此行数据的最后修改人。
        ///</summary>
        public string UpdateUserName
        {
            set { _updateUserName = value; }
            get { return _updateUserName; }
        }
        /// <summary>
        ///  更新过滤
        ///</summary>
        public string WhereForUpdate
        {
            set { _whereForUpdate = value; }
            get { return _whereForUpdate; }
        }
        #region Model structure
		/// <summary>
		/// 列
		/// </summary>
		public struct F
		{
			///<summary>
		    ///  {C#.CoreDbType.DateTime}
			///</summary>
			public const string AddTime="AddTime";
			///<summary>
		    ///  由系统自动维护的添加人ID {C#.CoreDbType.Int}
			///</summary>
			public const string AddUserID="AddUserID";
			///<summary>
		    /// 创建人名称。 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string AddUserName="AddUserName";
			///<summary>
		    ///  由系统自动维护的自动编号列。 {C#.CoreDbType.Int}
			///</summary>
			public const string ID="ID";
			///<summary>
		    ///  是否已删除 {C#.CoreDbType.Int}
			///</summary>
			public const string IsDel="IsDel";
			///<summary>
		    ///  是否锁定该用户。0表示未锁定；1表示已锁定；默认为0. {C#.CoreDbType.Int}
			///</summary>
			public const string IsLock="IsLock";
			///<summary>
		    /// 是否锁定该用户选项的文本。 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string IsLockText="IsLockText";
			///<summary>
		    /// 是否为系统自动添加的。0表示不是；1表示是 {C#.CoreDbType.Int}
			///</summary>
			public const string IsSystem="IsSystem";
			///<summary>
		    ///  上次登录时间。 {C#.CoreDbType.DateTime}
			///</summary>
			public const string LastLoginTime="LastLoginTime";
			///<summary>
		    /// 登陆系统次数统计。 {C#.CoreDbType.Int}
			///</summary>
			public const string LoginCount="LoginCount";
			///<summary>
		    /// 登陆名（如果是员工的话，还可能为类似于：“后台员工”这样名称 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string LoginName="LoginName";
			///<summary>
		    ///  人员ID {C#.CoreDbType.Int}
			///</summary>
			public const string PsnID="PsnID";
			///<summary>
		    ///  人员姓名 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string PsnName="PsnName";
			///<summary>
		    ///  人员编号 {C#.CoreDbType.NVarChar} 最大长度:15
			///</summary>
			public const string PsnNo="PsnNo";
			///<summary>
		    ///  登陆密码，加密后存储于此。 {C#.CoreDbType.NVarChar} 最大长度:50
			///</summary>
			public const string Pwd="Pwd";
			///<summary>
		    ///  备注说明。 {C#.CoreDbType.NVarChar} 最大长度:300
			///</summary>
			public const string Remark="Remark";
			///<summary>
		    ///  最后更新时间。对应此行数据的最后更新时间，由系统自动更新。 {C#.CoreDbType.DateTime}
			///</summary>
			public const string UpdateTime="UpdateTime";
			///<summary>
		    /// （由系统自动维护的）最后修改人ID。对应此行数据的最后修改人。 {C#.CoreDbType.Int}
			///</summary>
			public const string UpdateUserID="UpdateUserID";
			///<summary>
		    ///  （由系统自动维护的）最后修改人名称。对应此行数据的最后修改人。 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string UpdateUserName="UpdateUserName";
            ///<summary>
            /// 字段全名
            /// </summary>
			public const string AllFields = "[AddTime],[AddUserID],[AddUserName],[ID],[IsDel],[IsLock],[IsLockText],[IsSystem],[LastLoginTime],[LoginCount],[LoginName],[PsnID],[PsnName],[PsnNo],[Pwd],[Remark],[UpdateTime],[UpdateUserID],[UpdateUserName]";
		}
		#endregion Model structure
    }
}
