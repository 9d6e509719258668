/*
 * Holds one staff row as a serializable object: one property per column, plus a nested struct F of
 * column-name constants. Each property only stores or returns its private field, with no
 * validation and no link between related columns. Numeric fields start at int.MinValue, strings at
 * null and date fields at their type's default, so callers can detect values never assigned.
 * F.AllFields lists every column, bracketed, in the same order as the properties.
 */
using System;
using System.Security.Cryptography;
using System.Data.SqlClient;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// V_PsnModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class V_PsnModel
    {
        #region 字段及属性
        /// <summary>
        /// ID keeps int.MinValue (-2147483648) until assigned, so a comparison with int.MinValue
        /// separates a new object from one loaded with a real key.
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
        /// FNo and FName are independent strings, both null until set, with no emptiness or
        /// uniqueness check in the class.
        /// </summary>
        private string _fNo;

        /// <summary>
        /// 编号(SQL中字段为:[FNo],类型为[NVARCHAR])
        /// </summary>
        public string FNo
        {
            set { _fNo = value; }
            get { return _fNo; }
        }

        private string _fName;

        /// <summary>
        /// 名称(SQL中字段为:[FName],类型为[NVARCHAR])
        /// </summary>
        public string FName
        {
            set { _fName = value; }
            get { return _fName; }
        }

        /// <summary>
        /// NamePinYin is its own column and is not built from FName here; changing the name does
        /// not update it.
        /// </summary>
        private string _namePinYin;

        /// <summary>
        /// 简拼(SQL中字段为:[NamePinYin],类型为[NVARCHAR])
        /// </summary>
        public string NamePinYin
        {
            set { _namePinYin = value; }
            get { return _namePinYin; }
        }

        /// <summary>
        /// Sex is a TINYINT column (0 to 255) held as int. The int.MinValue default is outside that
        /// range and marks a value never assigned.
        /// </summary>
        private int _sex = int.MinValue;

        /// <summary>
        /// 性别(SQL中字段为:[Sex],类型为[TINYINT])
        /// </summary>
        public int Sex
        {
            set { _sex = value; }
            get { return _sex; }
        }

        /// <summary>
        /// SexText is a separate text column next to Sex and is not refreshed when Sex changes.
        /// </summary>
        private string _sexText;

        /// <summary>
        /// (SQL中字段为:[SexText],类型为[NVARCHAR])
        /// </summary>
        public string SexText
        {
            set { _sexText = value; }
            get { return _sexText; }
        }

        /// <summary>
        /// Birthday has no initializer, so it holds the BossDateTime default until set; there is no
        /// explicit marker like the int fields have.
        /// </summary>
        private BossDateTime _birthday;

        /// <summary>
        /// 生日(SQL中字段为:[Birthday],类型为[DATETIME])
        /// </summary>
        public BossDateTime Birthday
        {
            set { _birthday = value; }
            get { return _birthday; }
        }

        /// <summary>
        /// IDCard and DriverCard stay strings to match their NVARCHAR columns, so no characters are
        /// lost to numeric conversion. No format is checked.
        /// </summary>
        private string _iDCard;

        /// <summary>
        /// 身份证号码(SQL中字段为:[IDCard],类型为[NVARCHAR])
        /// </summary>
        public string IDCard
        {
            set { _iDCard = value; }
            get { return _iDCard; }
        }

        private string _driverCard;

        /// <summary>
        /// 驾照号码(SQL中字段为:[DriverCard],类型为[NVARCHAR])
        /// </summary>
        public string DriverCard
        {
            set { _driverCard = value; }
            get { return _driverCard; }
        }

        /// <summary>
        /// Tel and Phone are separate free-text columns; either may be null while the other holds a
        /// value.
        /// </summary>
        private string _tel;

        /// <summary>
        /// 办公室电话(SQL中字段为:[Tel],类型为[NVARCHAR])
        /// </summary>
        public string Tel
        {
            set { _tel = value; }
            get { return _tel; }
        }

        private string _phone;

        /// <summary>
        /// 手机(SQL中字段为:[Phone],类型为[NVARCHAR])
        /// </summary>
        public string Phone
        {
            set { _phone = value; }
            get { return _phone; }
        }

        private string _address;

        /// <summary>
        /// 地址(SQL中字段为:[Address],类型为[NVARCHAR])
        /// </summary>
        public string Address
        {
            set { _address = value; }
            get { return _address; }
        }

        /// <summary>
        /// Remark accepts null, empty or any text unchanged.
        /// </summary>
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
        /// IsLock is a TINYINT held as int with no clamping, so 256 or the int.MinValue default can
        /// be stored in the object even though the column cannot hold them.
        /// </summary>
        private int _isLock = int.MinValue;

        /// <summary>
        /// 员工锁定(SQL中字段为:[IsLock],类型为[TINYINT])
        /// </summary>
        public int IsLock
        {
            set { _isLock = value; }
            get { return _isLock; }
        }

        /// <summary>
        /// IsLockText is set independently of IsLock, so the two can disagree if only one is
        /// updated.
        /// </summary>
        private string _isLockText;

        /// <summary>
        /// (SQL中字段为:[IsLockText],类型为[NVARCHAR])
        /// </summary>
        public string IsLockText
        {
            set { _isLockText = value; }
            get { return _isLockText; }
        }

        /// <summary>
        /// RegisteDate and MaturityDate are independent. Nothing here checks that one comes before
        /// the other, and either may still hold the type default.
        /// </summary>
        private BossDateTime _registeDate;

        /// <summary>
        /// 入职日期(SQL中字段为:[RegisteDate],类型为[DATETIME])
        /// </summary>
        public BossDateTime RegisteDate
        {
            set { _registeDate = value; }
            get { return _registeDate; }
        }

        private BossDateTime _maturityDate;

        /// <summary>
        /// 离职日期(SQL中字段为:[MaturityDate],类型为[DATETIME])
        /// </summary>
        public BossDateTime MaturityDate
        {
            set { _maturityDate = value; }
            get { return _maturityDate; }
        }

        /// <summary>
        /// PictureID is an int key column. A value of int.MinValue means none was assigned, not a
        /// picture with that ID.
        /// </summary>
        private int _pictureID = int.MinValue;

        /// <summary>
        /// 照片ID [(FK_BASE_BOSS_PICTURE_PsnPictureID)](BPC_Guid)(SQL中字段为:[PictureID],类型为[INT])
        /// </summary>
        public int PictureID
        {
            set { _pictureID = value; }
            get { return _pictureID; }
        }

        /// <summary>
        /// IsSystem is a TINYINT flag held as int with the same never-assigned marker.
        /// </summary>
        private int _isSystem = int.MinValue;

        /// <summary>
        /// 是否系统数据(SQL中字段为:[IsSystem],类型为[TINYINT])
        /// </summary>
        public int IsSystem
        {
            set { _isSystem = value; }
            get { return _isSystem; }
        }

        /// <summary>
        /// AddTime, AddUserID and AddUserName are filled separately. AddUserName is not looked up
        /// from AddUserID inside the class.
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
        /// 添加用户ID(SQL中字段为:[AddUserID],类型为[INT])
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

        /// <summary>
        /// Nothing here sets UpdateTime or UpdateUserID automatically when other properties change.
        /// </summary>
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
        /// 修改人ID(SQL中字段为:[UpdateUserID],类型为[INT])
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
        /// IsDel maps a SMALLINT column (-32768 to 32767). The int.MinValue default lies outside
        /// it, so an unassigned IsDel cannot be written as-is.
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
        /// F keeps each column name as a constant whose value equals its own identifier. AllFields
        /// repeats all of them in brackets and property order, so adding a column means adding a
        /// property, a constant and an AllFields entry.
        /// </summary>
        public struct F
        {
            /// <summary>
            /// ID([ID],[INT])
            /// </summary>
            public const string ID = "ID";
            /// <summary>
            /// 编号([FNo],[NVARCHAR])
            /// </summary>
            public const string FNo = "FNo";
            /// <summary>
            /// 名称([FName],[NVARCHAR])
            /// </summary>
            public const string FName = "FName";
            /// <summary>
            /// 简拼([NamePinYin],[NVARCHAR])
            /// </summary>
            public const string NamePinYin = "NamePinYin";
            /// <summary>
            /// 性别(BaseStringItem)(Sex)([Sex],[TINYINT])
            /// </summary>
            public const string Sex = "Sex";
            /// <summary>
            /// ([SexText],[NVARCHAR])
            /// </summary>
            public const string SexText = "SexText";
            /// <summary>
            /// 生日([Birthday],[DATETIME])
            /// </summary>
            public const string Birthday = "Birthday";
            /// <summary>
            /// 身份证号码([IDCard],[NVARCHAR])
            /// </summary>
            public const string IDCard = "IDCard";
            /// <summary>
            /// 驾照号码([DriverCard],[NVARCHAR])
            /// </summary>
            public const string DriverCard = "DriverCard";
            /// <summary>
            /// 办公室电话([Tel],[NVARCHAR])
            /// </summary>
            public const string Tel = "Tel";
            /// <summary>
            /// 手机([Phone],[NVARCHAR])
            /// </summary>
            public const string Phone = "Phone";
            /// <summary>
            /// 地址([Address],[NVARCHAR])
            /// </summary>
            public const string Address = "Address";
            /// <summary>
            /// 备注([Remark],[NVARCHAR])
            /// </summary>
            public const string Remark = "Remark";
            /// <summary>
            /// 员工锁定(BaseStringItem)(IsLockText)([IsLock],[TINYINT])
            /// </summary>
            public const string IsLock = "IsLock";
            /// <summary>
            /// ([IsLockText],[NVARCHAR])
            /// </summary>
            public const string IsLockText = "IsLockText";
            /// <summary>
            /// 入职日期([RegisteDate],[DATETIME])
            /// </summary>
            public const string RegisteDate = "RegisteDate";
            /// <summary>
            /// 离职日期([MaturityDate],[DATETIME])
            /// </summary>
            public const string MaturityDate = "MaturityDate";
            /// <summary>
            /// 照片ID(BPC_Guid)(BPC_Path)([PictureID],[INT])
            /// </summary>
            public const string PictureID = "PictureID";
            /// <summary>
            /// 是否系统数据([IsSystem],[TINYINT])
            /// </summary>
            public const string IsSystem = "IsSystem";
            /// <summary>
            /// 添加时间([AddTime],[DATETIME])
            /// </summary>
            public const string AddTime = "AddTime";
            /// <summary>
            /// 添加用户ID(Guid)(UserName)([AddUserID],[INT])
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
            /// 修改人ID(UserName)([UpdateUserID],[INT])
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
            public const string AllFields = "[ID],[FNo],[FName],[NamePinYin],[Sex],[SexText],[Birthday],[IDCard],[DriverCard],[Tel],[Phone],[Address],[Remark],[IsLock],[IsLockText],[RegisteDate],[MaturityDate],[PictureID],[IsSystem],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
        }
        #endregion
    }
}
