/*
 * Holds one person record as a serializable set of properties, and lists its column names in the
 * nested F struct. Each name appears once as a constant and again in AllFields, a bracket-quoted
 * string of the same 26 names. Every property passes straight through to one private field, so
 * there is no shared state or call order beyond those fields. Integer fields start at
 * int.MinValue, strings at null and dates at the default of their type. Unlike the supplier and
 * purchase-cost classes, this one has no decimal fields.
 */
using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// PsnModel:Psn 数据实体类
    /// </summary>
    [Serializable]
    public class PsnModel
    {
        /// <summary>
        /// The constructor adds nothing to the field initializers, so every integer on a new
        /// instance reads int.MinValue until it is set.
        /// </summary>
        public PsnModel()
        { }

        #region 方法定义
        /// <summary>
        /// 人员表记录的表名称
        /// </summary>
        public struct F
        {
            /// <summary>
            /// Each constant's string equals its identifier; for example, F.IDCard is "IDCard".
            /// </summary>
            public const string Address = "Address"; //联系地址
            public const string AddTime = "AddTime"; //添加时间
            public const string AddUserID = "AddUserID"; //添加人
            public const string AddUserName = "AddUserName"; //添加人
            public const string Birthday = "Birthday"; //生日
            public const string DriverCard = "DriverCard"; //驾驶证号
            public const string FName = "FName"; //人员姓名
            public const string FNo = "FNo"; //编号
            public const string ID = "ID"; //自动标识
            public const string IDCard = "IDCard"; //身份证号
            public const string IsDel = "IsDel"; //删除
            /// <summary>
            /// IsLock and IsLockText are separate columns. The int flag and its display string are
            /// filled independently.
            /// </summary>
            public const string IsLock = "IsLock"; //离职
            public const string IsLockText = "IsLockText"; //IsLock用于显示
            public const string IsSystem = "IsSystem"; //系统账号
            public const string MaturityDate = "MaturityDate"; //合同到期日
            public const string NamePinYin = "NamePinYin"; //名称拼音
            public const string Phone = "Phone"; //手机
            public const string PictureID = "PictureID"; //相片
            public const string RegisteDate = "RegisteDate"; //签到日期
            public const string Remark = "Remark"; //备注
            public const string Sex = "Sex"; //性别
            public const string SexText = "SexText"; //Sex用于显示
            public const string Tel = "Tel"; //办公室电话
            public const string UpdateTime = "UpdateTime"; //修改时间
            public const string UpdateUserID = "UpdateUserID"; //修改人
            /// <summary>
            /// The AllFields string after this line repeats these 26 names in the same sequence,
            /// each bracket-quoted. It has to be edited along with any added or removed constant.
            /// </summary>
            public const string UpdateUserName = "UpdateUserName"; //修改人

            /// <summary>
            /// 人员表记录的表所有字段
            /// </summary>
            public const string AllFields = "[Address],[AddTime],[AddUserID],[AddUserName],[Birthday],[DriverCard],[FName],[FNo],[ID],[IDCard],[IsDel],[IsLock],[IsLockText],[IsSystem],[MaturityDate],[NamePinYin],[Phone],[PictureID],[RegisteDate],[Remark],[Sex],[SexText],[Tel],[UpdateTime],[UpdateUserID],[UpdateUserName]";

        }
        #endregion

        #region 私有变量定义
        private string _address; //联系地址
        private BossDateTime _addTime; //添加时间
        private int _addUserID = int.MinValue; //添加人
        private string _addUserName; //添加人
        /// <summary>
        /// Birthday, MaturityDate and RegisteDate use BossDateTime like the add and update times.
        /// They start at that type's default, not at a sentinel like int.MinValue.
        /// </summary>
        private BossDateTime _birthday; //生日
        private string _driverCard; //驾驶证号
        private string _fName; //人员姓名
        private string _fNo; //编号
        private int _iD = int.MinValue; //自动标识
        private string _iDCard; //身份证号
        private int _isDel = int.MinValue; //删除
        private int _isLock = int.MinValue; //离职
        private string _isLockText; //IsLock用于显示
        /// <summary>
        /// IsSystem is an int, so int.MinValue here means unassigned, which is different from a
        /// stored "no" value.
        /// </summary>
        private int _isSystem = int.MinValue; //系统账号
        private BossDateTime _maturityDate; //合同到期日
        private string _namePinYin; //名称拼音
        private string _phone; //手机
        /// <summary>
        /// PictureID holds a number, not image data, and int.MinValue means no value has been
        /// assigned.
        /// </summary>
        private int _pictureID = int.MinValue; //相片
        private BossDateTime _registeDate; //签到日期
        private string _remark; //备注
        /// <summary>
        /// Sex is kept as an int code and SexText as a separate display string. Setting one leaves
        /// the other unchanged.
        /// </summary>
        private int _sex = int.MinValue; //性别
        private string _sexText; //Sex用于显示
        private string _tel; //办公室电话
        private BossDateTime _updateTime; //修改时间
        private int _updateUserID = int.MinValue; //修改人
        private string _updateUserName; //修改人
        /// <summary>
        /// WhereForUpdate is not among the F constants or in AllFields.
        /// </summary>
        private string _whereForUpdate; //自动为被修改记录标识
        #endregion

        #region 外部属性定义
        /// <summary>
        /// 联系地址
        /// </summary>
        public string Address
        {
            set { _address = value; }
            get { return _address; }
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
        /// 生日
        /// </summary>
        public BossDateTime Birthday
        {
            set { _birthday = value; }
            get { return _birthday; }
        }

        /// <summary>
        /// 驾驶证号
        /// </summary>
        public string DriverCard
        {
            set { _driverCard = value; }
            get { return _driverCard; }
        }

        /// <summary>
        /// 人员姓名
        /// </summary>
        public string FName
        {
            set { _fName = value; }
            get { return _fName; }
        }

        /// <summary>
        /// 编号
        /// </summary>
        public string FNo
        {
            set { _fNo = value; }
            get { return _fNo; }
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
        /// 身份证号
        /// </summary>
        public string IDCard
        {
            // The setter keeps the string as given, with no check on format or length.
            set { _iDCard = value; }
            get { return _iDCard; }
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
        /// 离职
        /// </summary>
        public int IsLock
        {
            set { _isLock = value; }
            get { return _isLock; }
        }

        /// <summary>
        /// IsLock用于显示
        /// </summary>
        public string IsLockText
        {
            set { _isLockText = value; }
            get { return _isLockText; }
        }

        /// <summary>
        /// 系统账号
        /// </summary>
        public int IsSystem
        {
            set { _isSystem = value; }
            get { return _isSystem; }
        }

        /// <summary>
        /// 合同到期日
        /// </summary>
        public BossDateTime MaturityDate
        {
            set { _maturityDate = value; }
            get { return _maturityDate; }
        }

        /// <summary>
        /// 名称拼音
        /// </summary>
        public string NamePinYin
        {
            set { _namePinYin = value; }
            get { return _namePinYin; }
        }

        /// <summary>
        /// 手机
        /// </summary>
        public string Phone
        {
            set { _phone = value; }
            get { return _phone; }
        }

        /// <summary>
        /// 相片
        /// </summary>
        public int PictureID
        {
            set { _pictureID = value; }
            get { return _pictureID; }
        }

        /// <summary>
        /// 签到日期
        /// </summary>
        public BossDateTime RegisteDate
        {
            set { _registeDate = value; }
            get { return _registeDate; }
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
        /// 性别
        /// </summary>
        public int Sex
        {
            // Any int is accepted, including int.MinValue, which returns Sex to its unset state.
            set { _sex = value; }
            get { return _sex; }
        }

        /// <summary>
        /// Sex用于显示
        /// </summary>
        public string SexText
        {
            set { _sexText = value; }
            get { return _sexText; }
        }

        /// <summary>
        /// 办公室电话
        /// </summary>
        public string Tel
        {
            set { _tel = value; }
            get { return _tel; }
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
            // Returns null until something assigns a value.
            set { _whereForUpdate = value; }
            get { return _whereForUpdate; }
        }

        #endregion

    }
}
