/*
 * Holds one member's data as a serializable object whose properties each store and return a
 * private field, with no checks or computation. Nested struct F carries each property's name as a
 * string constant, plus an AllFields string that lists them all. Int and double fields start at
 * int.MinValue or double.MinValue, and strings start at null, so a value never assigned can be
 * told apart from a real zero or empty string. Several facts come as a numeric code plus a
 * separate text or name property, and the class keeps no link between the two.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 数据实体类 V_MembersModel
    /// </summary>
    [Serializable]
    public class V_MembersModel
    {
        /// <summary>
        /// The constructor does nothing, so all starting values come from the field initializers:
        /// new V_MembersModel().CPoints reads double.MinValue and .ID reads int.MinValue, not 0.
        /// </summary>
        public V_MembersModel()
        { }
        #region Model
        /// <summary>
        /// int.MinValue (-2147483648) marks an unassigned ID. A test such as ID &gt; 0 treats a
        /// fresh instance as missing, while ID != 0 treats it as present, so compare with
        /// int.MinValue to ask whether it was set. Because the class is [Serializable], field-based
        /// serializers use these private field names, so renaming a backing field changes the
        /// serialized form.
        /// </summary>
        private int _iD = int.MinValue;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            // Setters store any value as given, including negatives or the sentinel itself, and
            // every property in this class follows the same pass-through pattern.
            set { _iD = value; }
            get { return _iD; }
        }
        /// <summary>
        /// String fields have no initializer and start null rather than empty, so a call such as
        /// FNo.Trim() on an unset instance throws NullReferenceException.
        /// </summary>
        private string _fNo;
        /// <summary>
        /// 会员编号
        /// </summary>
        public string FNo
        {
            set { _fNo = value; }
            get { return _fNo; }
        }
        private string _fName;
        /// <summary>
        /// 会员名称
        /// </summary>
        public string FName
        {
            set { _fName = value; }
            get { return _fName; }
        }
        /// <summary>
        /// NamePinYin is stored apart from FName, and changing FName does not recompute it, so a
        /// caller that edits FName must refresh NamePinYin itself.
        /// </summary>
        private string _namePinYin;
        /// <summary>
        /// 拼音码
        /// </summary>
        public string NamePinYin
        {
            set { _namePinYin = value; }
            get { return _namePinYin; }
        }
        /// <summary>
        /// Sex is an int code and SexText a separate string, and neither setter touches the other:
        /// after Sex = 1, SexText still holds its old value (null on a fresh instance) until it is
        /// assigned.
        /// </summary>
        private int _sex = int.MinValue;
        /// <summary>
        /// 性别
        /// </summary>
        public int Sex
        {
            set { _sex = value; }
            get { return _sex; }
        }
        private string _sexText;
        /// <summary>
        /// 性别
        /// </summary>
        public string SexText
        {
            set { _sexText = value; }
            get { return _sexText; }
        }
        /// <summary>
        /// BossDateTime fields have no initializer, so until set they hold default(BossDateTime).
        /// </summary>
        private BossDateTime _birthday;
        /// <summary>
        /// 生日
        /// </summary>
        public BossDateTime Birthday
        {
            set { _birthday = value; }
            get { return _birthday; }
        }
        /// <summary>
        /// IDCard, DriverCard, Tel and Phone are plain strings with no format or length check, so
        /// any text, including an empty string, is accepted.
        /// </summary>
        private string _iDCard;
        /// <summary>
        /// 身份证
        /// </summary>
        public string IDCard
        {
            set { _iDCard = value; }
            get { return _iDCard; }
        }
        private string _driverCard;
        /// <summary>
        /// 驾驶证
        /// </summary>
        public string DriverCard
        {
            set { _driverCard = value; }
            get { return _driverCard; }
        }
        private string _tel;
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Tel
        {
            set { _tel = value; }
            get { return _tel; }
        }
        private string _phone;
        /// <summary>
        /// 手机
        /// </summary>
        public string Phone
        {
            set { _phone = value; }
            get { return _phone; }
        }
        private string _address;
        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            set { _address = value; }
            get { return _address; }
        }
        /// <summary>
        /// MemberTypeID and MemberTypeName are independent fields. Assigning a new ID leaves the
        /// old name in place, so both must be updated together.
        /// </summary>
        private int _memberTypeID = int.MinValue;
        /// <summary>
        /// 会员类型
        /// </summary>
        public int MemberTypeID
        {
            set { _memberTypeID = value; }
            get { return _memberTypeID; }
        }
        private string _memberTypeName;
        /// <summary>
        /// 会员类型名称
        /// </summary>
        public string MemberTypeName
        {
            set { _memberTypeName = value; }
            get { return _memberTypeName; }
        }
        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// IsLock is an int, not a bool, so an unassigned instance holds int.MinValue. For it,
        /// IsLock == 0 is false and IsLock != 0 is true, so a plain nonzero test counts it like a
        /// set flag unless the sentinel is checked first.
        /// </summary>
        private int _isLock = int.MinValue;
        /// <summary>
        /// 会员冻结
        /// </summary>
        public int IsLock
        {
            set { _isLock = value; }
            get { return _isLock; }
        }
        /// <summary>
        /// Like SexText, IsLockText is not derived from its int partner; it stays null until set,
        /// even when IsLock holds a value.
        /// </summary>
        private string _isLockText;
        /// <summary>
        /// 会员冻结
        /// </summary>
        public string IsLockText
        {
            set { _isLockText = value; }
            get { return _isLockText; }
        }
        /// <summary>
        /// Nothing ties RegisteDate to MaturityDate: the class accepts a MaturityDate earlier than
        /// RegisteDate, and either may be left at its default.
        /// </summary>
        private BossDateTime _registeDate;
        /// <summary>
        /// 登记日期
        /// </summary>
        public BossDateTime RegisteDate
        {
            set { _registeDate = value; }
            get { return _registeDate; }
        }
        private BossDateTime _maturityDate;
        /// <summary>
        /// 到期日期
        /// </summary>
        public BossDateTime MaturityDate
        {
            set { _maturityDate = value; }
            get { return _maturityDate; }
        }
        /// <summary>
        /// PictureID and PicturePath are independent, so a PictureID can be set while PicturePath
        /// stays null, and the other way round.
        /// </summary>
        private int _pictureID = int.MinValue;
        /// <summary>
        /// 照片
        /// </summary>
        public int PictureID
        {
            set { _pictureID = value; }
            get { return _pictureID; }
        }
        private string _picturePath;
        /// <summary>
        /// 照片路径
        /// </summary>
        public string PicturePath
        {
            set { _picturePath = value; }
            get { return _picturePath; }
        }
        /// <summary>
        /// double.MinValue is about -1.797e308, so an unset amount swallows a real one when added:
        /// 100 + double.MinValue still equals double.MinValue at double precision. Sums over these
        /// amounts must therefore skip the sentinel.
        /// </summary>
        private double _cPoints = double.MinValue;
        /// <summary>
        /// 积分
        /// </summary>
        public double CPoints
        {
            set { _cPoints = value; }
            get { return _cPoints; }
        }
        /// <summary>
        /// CAccountMoney is stored as supplied; nothing here derives it from the cumulative amounts
        /// that follow or checks it against them.
        /// </summary>
        private double _cAccountMoney = double.MinValue;
        /// <summary>
        /// 账户金额
        /// </summary>
        public double CAccountMoney
        {
            set { _cAccountMoney = value; }
            get { return _cAccountMoney; }
        }
        private double _saleMoneyAmount = double.MinValue;
        /// <summary>
        /// 累计销售金额
        /// </summary>
        public double SaleMoneyAmount
        {
            set { _saleMoneyAmount = value; }
            get { return _saleMoneyAmount; }
        }
        private double _outStockMoneyAmount = double.MinValue;
        /// <summary>
        /// 累计出库金额
        /// </summary>
        public double OutStockMoneyAmount
        {
            set { _outStockMoneyAmount = value; }
            get { return _outStockMoneyAmount; }
        }
        private double _backStockMoneyAmount = double.MinValue;
        /// <summary>
        /// 累计销售退货金额
        /// </summary>
        public double BackStockMoneyAmount
        {
            set { _backStockMoneyAmount = value; }
            get { return _backStockMoneyAmount; }
        }
        private double _backInStockMoneyAmount = double.MinValue;
        /// <summary>
        /// 累计采购退货金额
        /// </summary>
        public double BackInStockMoneyAmount
        {
            set { _backInStockMoneyAmount = value; }
            get { return _backInStockMoneyAmount; }
        }
        /// <summary>
        /// PaySaleMoneyAmount has the same summary text as SaleMoneyAmount but is a separate field
        /// with its own F constant, and neither is computed from the other.
        /// </summary>
        private double _paySaleMoneyAmount = double.MinValue;
        /// <summary>
        /// 累计销售金额
        /// </summary>
        public double PaySaleMoneyAmount
        {
            set { _paySaleMoneyAmount = value; }
            get { return _paySaleMoneyAmount; }
        }
        private double _backPaySaleMoneyAmount = double.MinValue;
        /// <summary>
        /// 累计退销售金额
        /// </summary>
        public double BackPaySaleMoneyAmount
        {
            set { _backPaySaleMoneyAmount = value; }
            get { return _backPaySaleMoneyAmount; }
        }
        /// <summary>
        /// Each running total from ReturnInAccountMoneyAmount to OtherOutAccountMoneyAmount is an
        /// independent double starting at double.MinValue. This class enforces no relation among
        /// them or to CAccountMoney.
        /// </summary>
        private double _returnInAccountMoneyAmount = double.MinValue;
        /// <summary>
        /// 累计返款金额
        /// </summary>
        public double ReturnInAccountMoneyAmount
        {
            set { _returnInAccountMoneyAmount = value; }
            get { return _returnInAccountMoneyAmount; }
        }
        private double _inAcountMoneyAmount = double.MinValue;
        /// <summary>
        /// 累计入账金额
        /// </summary>
        public double InAcountMoneyAmount
        {
            set { _inAcountMoneyAmount = value; }
            get { return _inAcountMoneyAmount; }
        }
        private double _saleOutAccountMoneyAmount = double.MinValue;
        /// <summary>
        /// 累计销售出账金额
        /// </summary>
        public double SaleOutAccountMoneyAmount
        {
            set { _saleOutAccountMoneyAmount = value; }
            get { return _saleOutAccountMoneyAmount; }
        }
        private double _otherOutAccountMoneyAmount = double.MinValue;
        /// <summary>
        /// 累计其他出账金额
        /// </summary>
        public double OtherOutAccountMoneyAmount
        {
            set { _otherOutAccountMoneyAmount = value; }
            get { return _otherOutAccountMoneyAmount; }
        }
        /// <summary>
        /// The Add* and Update* properties are plain storage: nothing in this class stamps a time
        /// or a user, so callers must assign them.
        /// </summary>
        private BossDateTime _addTime;
        /// <summary>
        /// 录入时间
        /// </summary>
        public BossDateTime AddTime
        {
            set { _addTime = value; }
            get { return _addTime; }
        }
        private int _addUserID = int.MinValue;
        /// <summary>
        /// 录入人ID
        /// </summary>
        public int AddUserID
        {
            set { _addUserID = value; }
            get { return _addUserID; }
        }
        private string _addUserName;
        /// <summary>
        /// 录入人
        /// </summary>
        public string AddUserName
        {
            set { _addUserName = value; }
            get { return _addUserName; }
        }
        /// <summary>
        /// UpdateUserID and UpdateUserName, like AddUserID and AddUserName, are separate id and
        /// name fields that have to be set together.
        /// </summary>
        private BossDateTime _updateTime;
        /// <summary>
        /// 更新时间
        /// </summary>
        public BossDateTime UpdateTime
        {
            set { _updateTime = value; }
            get { return _updateTime; }
        }
        private int _updateUserID = int.MinValue;
        /// <summary>
        /// 更新人ID
        /// </summary>
        public int UpdateUserID
        {
            set { _updateUserID = value; }
            get { return _updateUserID; }
        }
        private string _updateUserName;
        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdateUserName
        {
            set { _updateUserName = value; }
            get { return _updateUserName; }
        }
        /// <summary>
        /// IsDel is an int starting at int.MinValue, so a filter written as IsDel == 0 excludes an
        /// instance whose IsDel was never assigned, while IsDel != 0 includes it.
        /// </summary>
        private int _isDel = int.MinValue;
        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDel
        {
            set { _isDel = value; }
            get { return _isDel; }
        }
        #endregion Model
        #region 属性和字段
        /// <summary>
        /// F holds one string constant per property, each equal to that property's name, plus
        /// AllFields, which repeats the names in declaration order, bracket-quoted and
        /// comma-separated like a SQL Server select list. The constants are written by hand, so
        /// renaming or adding a property needs a matching change to its constant and to AllFields,
        /// or they fall out of step.
        /// </summary>
        public struct F
        {
            /// <summary>
            /// ID
            /// </summary>
            public const string ID = "ID";
            /// <summary>
            /// 会员编号
            /// </summary>
            public const string FNo = "FNo";
            /// <summary>
            /// 会员名称
            /// </summary>
            public const string FName = "FName";
            /// <summary>
            /// 拼音码
            /// </summary>
            public const string NamePinYin = "NamePinYin";
            /// <summary>
            /// 性别
            /// </summary>
            public const string Sex = "Sex";
            /// <summary>
            /// 性别
            /// </summary>
            public const string SexText = "SexText";
            /// <summary>
            /// 生日
            /// </summary>
            public const string Birthday = "Birthday";
            /// <summary>
            /// 身份证
            /// </summary>
            public const string IDCard = "IDCard";
            /// <summary>
            /// 驾驶证
            /// </summary>
            public const string DriverCard = "DriverCard";
            /// <summary>
            /// 联系电话
            /// </summary>
            public const string Tel = "Tel";
            /// <summary>
            /// 手机
            /// </summary>
            public const string Phone = "Phone";
            /// <summary>
            /// 地址
            /// </summary>
            public const string Address = "Address";
            /// <summary>
            /// 会员类型
            /// </summary>
            public const string MemberTypeID = "MemberTypeID";
            /// <summary>
            /// 会员类型名称
            /// </summary>
            public const string MemberTypeName = "MemberTypeName";
            /// <summary>
            /// 备注
            /// </summary>
            public const string Remark = "Remark";
            /// <summary>
            /// 会员冻结
            /// </summary>
            public const string IsLock = "IsLock";
            /// <summary>
            /// 会员冻结
            /// </summary>
            public const string IsLockText = "IsLockText";
            /// <summary>
            /// 登记日期
            /// </summary>
            public const string RegisteDate = "RegisteDate";
            /// <summary>
            /// 到期日期
            /// </summary>
            public const string MaturityDate = "MaturityDate";
            /// <summary>
            /// 照片
            /// </summary>
            public const string PictureID = "PictureID";
            /// <summary>
            /// 照片路径
            /// </summary>
            public const string PicturePath = "PicturePath";
            /// <summary>
            /// 积分
            /// </summary>
            public const string CPoints = "CPoints";
            /// <summary>
            /// 账户金额
            /// </summary>
            public const string CAccountMoney = "CAccountMoney";
            /// <summary>
            /// 累计销售金额
            /// </summary>
            public const string SaleMoneyAmount = "SaleMoneyAmount";
            /// <summary>
            /// 累计出库金额
            /// </summary>
            public const string OutStockMoneyAmount = "OutStockMoneyAmount";
            /// <summary>
            /// 累计销售退货金额
            /// </summary>
            public const string BackStockMoneyAmount = "BackStockMoneyAmount";
            /// <summary>
            /// 累计采购退货金额
            /// </summary>
            public const string BackInStockMoneyAmount = "BackInStockMoneyAmount";
            /// <summary>
            /// 累计销售金额
            /// </summary>
            public const string PaySaleMoneyAmount = "PaySaleMoneyAmount";
            /// <summary>
            /// 累计退销售金额
            /// </summary>
            public const string BackPaySaleMoneyAmount = "BackPaySaleMoneyAmount";
            /// <summary>
            /// 累计返款金额
            /// </summary>
            public const string ReturnInAccountMoneyAmount = "ReturnInAccountMoneyAmount";
            /// <summary>
            /// 累计入账金额
            /// </summary>
            public const string InAcountMoneyAmount = "InAcountMoneyAmount";
            /// <summary>
            /// 累计销售出账金额
            /// </summary>
            public const string SaleOutAccountMoneyAmount = "SaleOutAccountMoneyAmount";
            /// <summary>
            /// 累计其他出账金额
            /// </summary>
            public const string OtherOutAccountMoneyAmount = "OtherOutAccountMoneyAmount";
            /// <summary>
            /// 录入时间
            /// </summary>
            public const string AddTime = "AddTime";
            /// <summary>
            /// 录入人ID
            /// </summary>
            public const string AddUserID = "AddUserID";
            /// <summary>
            /// 录入人
            /// </summary>
            public const string AddUserName = "AddUserName";
            /// <summary>
            /// 更新时间
            /// </summary>
            public const string UpdateTime = "UpdateTime";
            /// <summary>
            /// 更新人ID
            /// </summary>
            public const string UpdateUserID = "UpdateUserID";
            /// <summary>
            /// 更新人
            /// </summary>
            public const string UpdateUserName = "UpdateUserName";
            /// <summary>
            /// 是否删除
            /// </summary>
            public const string IsDel = "IsDel";

            /// <summary>
            /// 所有字段
            /// [ID],[FNo],[FName],[NamePinYin],[Sex],[SexText],[Birthday],[IDCard],[DriverCard],[Tel],[Phone],[Address],[MemberTypeID],[MemberTypeName],[Remark],[IsLock],[IsLockText],[RegisteDate],[MaturityDate],[PictureID],[PicturePath],[CPoints],[CAccountMoney],[SaleMoneyAmount],[OutStockMoneyAmount],[BackStockMoneyAmount],[BackInStockMoneyAmount],[PaySaleMoneyAmount],[BackPaySaleMoneyAmount],[ReturnInAccountMoneyAmount],[InAcountMoneyAmount],[SaleOutAccountMoneyAmount],[OtherOutAccountMoneyAmount],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]
            /// </summary>
            public const string AllFields = "[ID],[FNo],[FName],[NamePinYin],[Sex],[SexText],[Birthday],[IDCard],[DriverCard],[Tel],[Phone],[Address],[MemberTypeID],[MemberTypeName],[Remark],[IsLock],[IsLockText],[RegisteDate],[MaturityDate],[PictureID],[PicturePath],[CPoints],[CAccountMoney],[SaleMoneyAmount],[OutStockMoneyAmount],[BackStockMoneyAmount],[BackInStockMoneyAmount],[PaySaleMoneyAmount],[BackPaySaleMoneyAmount],[ReturnInAccountMoneyAmount],[InAcountMoneyAmount],[SaleOutAccountMoneyAmount],[OtherOutAccountMoneyAmount],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
        }
        #endregion
    }
}
