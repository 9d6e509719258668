using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.DateTimeEx;

/******************************************************************
生成日期:2015-12-03 15:33:06 周四
实体类 CLASS MembersModel 对应的表：[dbo].[Members]
******************************************************************/
namespace VELRODEX.Model
{
    /// <summary>
    /// Entity for one member row. It carries profile data, the current money and points balances,
    /// and running sales and account totals. Every number and date starts at a sentinel, so a field
    /// never assigned is distinguishable from zero.
    /// </summary>
    [Serializable]
    public class MembersModel
    {
        ///<summary>
        ///ID
        ///主键
        ///最大长度：10
        ///</summary>
        private int _iD = int.MinValue;
        ///<summary>
        ///会员编号
        ///最大长度：20
        ///</summary>
        private string _fNo;
        ///<summary>
        ///会员名称
        ///最大长度：100
        ///</summary>
        private string _fName;
        ///<summary>
        ///NamePinYin
        ///最大长度：100
        ///</summary>
        private string _namePinYin;
        ///<summary>
        ///会员类型ID
        ///最大长度：10
        ///</summary>
        private int _memberTypeID = int.MinValue;
        ///<summary>
        ///会员类型名称
        ///最大长度：30
        ///</summary>
        private string _memberTypeName;
        ///<summary>
        ///会员卡号
        ///最大长度：50
        ///</summary>
        private string _driverCard;
        ///<summary>
        ///性别ID
        ///最大长度：10
        ///</summary>
        private int _sex = int.MinValue;
        ///<summary>
        ///性别
        ///最大长度：10
        ///</summary>
        private string _sexText;
        ///<summary>
        ///出生日期
        ///精度：日期时间
        ///</summary>
        private BossDateTime _birthday = StaticMethod.DefaultTime;
        ///<summary>
        ///身份证号
        ///最大长度：20
        ///</summary>
        private string _iDCard;
        ///<summary>
        ///手机
        ///最大长度：50
        ///</summary>
        private string _phone;
        ///<summary>
        ///电话
        ///最大长度：50
        ///</summary>
        private string _tel;
        ///<summary>
        ///地址
        ///最大长度：300
        ///</summary>
        private string _address;
        ///<summary>
        ///注册日期
        ///精度：日期时间
        ///</summary>
        private BossDateTime _registeDate = StaticMethod.DefaultTime;
        ///<summary>
        ///到期日期
        ///精度：日期时间
        ///</summary>
        private BossDateTime _maturityDate = StaticMethod.DefaultTime;
        ///<summary>
        ///图片ID
        ///最大长度：10
        ///</summary>
        private int _pictureID = int.MinValue;
        ///<summary>
        ///图片路径
        ///最大长度：250
        ///</summary>
        private string _picturePath;
        ///<summary>
        ///余额
        ///最大长度：17
        ///</summary>
        private decimal _cAccountMoney = decimal.MinValue;
        ///<summary>
        ///积分
        ///最大长度：17
        ///</summary>
        private decimal _cPoints = decimal.MinValue;
        ///<summary>
        ///是否锁定
        ///最大长度：10
        ///</summary>
        private int _isLock = int.MinValue;
        ///<summary>
        ///是否锁定文本
        ///最大长度：10
        ///</summary>
        private string _isLockText;
        ///<summary>
        ///销售总金额
        ///最大长度：17
        ///</summary>
        private decimal _saleMoneyAmount = decimal.MinValue;
        ///<summary>
        ///退货总金额
        ///最大长度：17
        ///</summary>
        private decimal _backStockMoneyAmount = decimal.MinValue;
        ///<summary>
        ///销售付现金额
        ///最大长度：17
        ///</summary>
        private decimal _paySaleMoneyAmount = decimal.MinValue;
        ///<summary>
        ///销售退货付现金额
        ///最大长度：17
        ///</summary>
        private decimal _backPaySaleMoneyAmount = decimal.MinValue;
        ///<summary>
        ///会员充值金额
        ///最大长度：17
        ///</summary>
        private decimal _inAcountMoneyAmount = decimal.MinValue;
        ///<summary>
        ///销售出账金额
        ///最大长度：17
        ///</summary>
        private decimal _saleOutAccountMoneyAmount = decimal.MinValue;
        ///<summary>
        ///调账入账金额
        ///最大长度：17
        ///</summary>
        private decimal _returnInAccountMoneyAmount = decimal.MinValue;
        ///<summary>
        ///其他出账
        ///最大长度：17
        ///</summary>
        private decimal _otherOutAccountMoneyAmount = decimal.MinValue;
        ///<summary>
        ///退还入账金额
        ///最大长度：17
        ///</summary>
        private decimal _backInStockMoneyAmount = decimal.MinValue;
        /// <summary>
        /// 出料金额
        /// </summary>
        private decimal _outStockMoneyAmount = decimal.MinValue;
        ///<summary>
        ///会员入账日期
        ///精度：日期时间
        ///</summary>
        private BossDateTime _addTime = StaticMethod.DefaultTime;
        ///<summary>
        ///操作员ID
        ///最大长度：10
        ///</summary>
        private int _addUserID = int.MinValue;
        ///<summary>
        ///操作员用户名
        ///最大长度：30
        ///</summary>
        private string _addUserName;
        ///<summary>
        ///修改时间
        ///精度：日期时间
        ///</summary>
        private BossDateTime _updateTime = StaticMethod.DefaultTime;
        ///<summary>
        ///修改人ID
        ///最大长度：10
        ///</summary>
        private int _updateUserID = int.MinValue;
        ///<summary>
        ///修改人用户名
        ///最大长度：30
        ///</summary>
        private string _updateUserName;
        ///<summary>
        ///IsDel
        ///最大长度：10
        ///</summary>
        private int _isDel = int.MinValue;
        ///<summary>
        ///备注
        ///最大长度：500
        ///</summary>
        private string _remark;
        /// <summary>
        /// Update的Sql条件,SqlForm 使用，参数格式类似"Where ID =@ID"
        /// </summary>
        private string _whereForUpdate;


        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public MembersModel()
        {
        }
        #endregion

        #region  属性
        /// <summary>
        /// ID，主键
        /// 最大长度：10
        /// </summary>
        public int ID
        {
            // ID stays at int.MinValue until the row has a real key.
            get { return _iD; }
            set { _iD = value; }
        }
        /// <summary>
        /// 会员编号
        /// 最大长度：20
        /// </summary>
        public string FNo
        {
            // FNo is the member number, and DriverCard is the member card number. Both are strings
            // with their own length limits of 20 and 50.
            get { return _fNo; }
            set { _fNo = value; }
        }
        /// <summary>
        /// 会员名称
        /// 最大长度：100
        /// </summary>
        public string FName
        {
            get { return _fName; }
            set { _fName = value; }
        }
        /// <summary>
        /// NamePinYin
        /// 最大长度：100
        /// </summary>
        public string NamePinYin
        {
            // NamePinYin is kept alongside FName and is set separately, so it can drift from the
            // name if only one of them is updated.
            get { return _namePinYin; }
            set { _namePinYin = value; }
        }
        /// <summary>
        /// 会员类型ID
        /// 最大长度：10
        /// </summary>
        public int MemberTypeID
        {
            get { return _memberTypeID; }
            set { _memberTypeID = value; }
        }
        /// <summary>
        /// 会员类型名称
        /// 最大长度：30
        /// </summary>
        public string MemberTypeName
        {
            get { return _memberTypeName; }
            set { _memberTypeName = value; }
        }
        /// <summary>
        /// 会员卡号
        /// 最大长度：50
        /// </summary>
        public string DriverCard
        {
            get { return _driverCard; }
            set { _driverCard = value; }
        }
        /// <summary>
        /// 性别ID
        /// 最大长度：10
        /// </summary>
        public int Sex
        {
            // Sex is the code and SexText its display text. Both are stored and neither is derived
            // from the other here.
            get { return _sex; }
            set { _sex = value; }
        }
        /// <summary>
        /// 性别
        /// 最大长度：10
        /// </summary>
        public string SexText
        {
            get { return _sexText; }
            set { _sexText = value; }
        }
        /// <summary>
        /// 出生日期，精度：日期时间
        /// </summary>
        public BossDateTime Birthday
        {
            // Birthday, RegisteDate and MaturityDate start at StaticMethod.DefaultTime, not at null;
            // MembersBLL.GetModel gives null for one the row lacks, so Update leaves it as stored.
            get { return _birthday; }
            set { _birthday = value; }
        }
        /// <summary>
        /// 身份证号
        /// 最大长度：20
        /// </summary>
        public string IDCard
        {
            get { return _iDCard; }
            set { _iDCard = value; }
        }
        /// <summary>
        /// 手机
        /// 最大长度：50
        /// </summary>
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        /// <summary>
        /// 电话
        /// 最大长度：50
        /// </summary>
        public string Tel
        {
            get { return _tel; }
            set { _tel = value; }
        }
        /// <summary>
        /// 地址
        /// 最大长度：300
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        /// <summary>
        /// 注册日期，精度：日期时间
        /// </summary>
        public BossDateTime RegisteDate
        {
            get { return _registeDate; }
            set { _registeDate = value; }
        }
        /// <summary>
        /// 到期日期，精度：日期时间
        /// </summary>
        public BossDateTime MaturityDate
        {
            get { return _maturityDate; }
            set { _maturityDate = value; }
        }
        /// <summary>
        /// 图片ID
        /// 最大长度：10
        /// </summary>
        public int PictureID
        {
            get { return _pictureID; }
            set { _pictureID = value; }
        }
        /// <summary>
        /// 图片路径
        /// 最大长度：250
        /// </summary>
        public string PicturePath
        {
            get { return _picturePath; }
            set { _picturePath = value; }
        }
        /// <summary>
        /// 余额
        /// 最大长度：17
        /// </summary>
        public decimal CAccountMoney
        {
            // CAccountMoney is the current money balance and should agree with the latest
            // MoneyAmount in the account ledger. This class does not enforce that.
            get { return _cAccountMoney; }
            set { _cAccountMoney = value; }
        }
        /// <summary>
        /// 积分
        /// 最大长度：17
        /// </summary>
        public decimal CPoints
        {
            // CPoints is the current points balance, kept alongside the points ledger's ActPoints.
            get { return _cPoints; }
            set { _cPoints = value; }
        }
        /// <summary>
        /// 是否锁定
        /// 最大长度：10
        /// </summary>
        public int IsLock
        {
            // IsLock is the flag and IsLockText its stored display text, and both must be updated
            // together.
            get { return _isLock; }
            set { _isLock = value; }
        }
        /// <summary>
        /// 是否锁定文本
        /// 最大长度：10
        /// </summary>
        public string IsLockText
        {
            get { return _isLockText; }
            set { _isLockText = value; }
        }
        /// <summary>
        /// 销售总金额
        /// 最大长度：17
        /// </summary>
        public decimal SaleMoneyAmount
        {
            // The totals from SaleMoneyAmount through OutStockMoneyAmount are running sums. Each
            // starts at decimal.MinValue, so adding to an unset total without first treating it as
            // 0 gives a wrong value.
            get { return _saleMoneyAmount; }
            set { _saleMoneyAmount = value; }
        }
        /// <summary>
        /// 退货总金额
        /// 最大长度：17
        /// </summary>
        public decimal BackStockMoneyAmount
        {
            get { return _backStockMoneyAmount; }
            set { _backStockMoneyAmount = value; }
        }
        /// <summary>
        /// 销售付现金额
        /// 最大长度：17
        /// </summary>
        public decimal PaySaleMoneyAmount
        {
            get { return _paySaleMoneyAmount; }
            set { _paySaleMoneyAmount = value; }
        }
        /// <summary>
        /// 销售退货付现金额
        /// 最大长度：17
        /// </summary>
        public decimal BackPaySaleMoneyAmount
        {
            get { return _backPaySaleMoneyAmount; }
            set { _backPaySaleMoneyAmount = value; }
        }
        /// <summary>
        /// 会员充值金额
        /// 最大长度：17
        /// </summary>
        public decimal InAcountMoneyAmount
        {
            // InAcountMoneyAmount is spelled this way in the column name as well.
            get { return _inAcountMoneyAmount; }
            set { _inAcountMoneyAmount = value; }
        }
        /// <summary>
        /// 销售出账金额
        /// 最大长度：17
        /// </summary>
        public decimal SaleOutAccountMoneyAmount
        {
            get { return _saleOutAccountMoneyAmount; }
            set { _saleOutAccountMoneyAmount = value; }
        }
        /// <summary>
        /// 调账入账金额
        /// 最大长度：17
        /// </summary>
        public decimal ReturnInAccountMoneyAmount
        {
            get { return _returnInAccountMoneyAmount; }
            set { _returnInAccountMoneyAmount = value; }
        }
        /// <summary>
        /// 其他出账
        /// 最大长度：17
        /// </summary>
        public decimal OtherOutAccountMoneyAmount
        {
            get { return _otherOutAccountMoneyAmount; }
            set { _otherOutAccountMoneyAmount = value; }
        }
        /// <summary>
        /// 退还入账金额
        /// 最大长度：17
        /// </summary>
        public decimal BackInStockMoneyAmount
        {
            get { return _backInStockMoneyAmount; }
            set { _backInStockMoneyAmount = value; }
        }

        /// <summary>
        /// 出料金额
        /// </summary>
        public decimal OutStockMoneyAmount
        {
            // OutStockMoneyAmount is the last of the running totals and follows the same sentinel
            // rule.
            get { return _outStockMoneyAmount; }
            set { _outStockMoneyAmount = value; }
        }
        /// <summary>
        /// 会员入账日期，精度：日期时间
        /// </summary>
        public BossDateTime AddTime
        {
            // AddTime here is documented as the member's posting date, not only the insert time.
            get { return _addTime; }
            set { _addTime = value; }
        }
        /// <summary>
        /// 操作员ID
        /// 最大长度：10
        /// </summary>
        public int AddUserID
        {
            get { return _addUserID; }
            set { _addUserID = value; }
        }
        /// <summary>
        /// 操作员用户名
        /// 最大长度：30
        /// </summary>
        public string AddUserName
        {
            get { return _addUserName; }
            set { _addUserName = value; }
        }
        /// <summary>
        /// 修改时间，精度：日期时间
        /// </summary>
        public BossDateTime UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
        /// <summary>
        /// 修改人ID
        /// 最大长度：10
        /// </summary>
        public int UpdateUserID
        {
            get { return _updateUserID; }
            set { _updateUserID = value; }
        }
        /// <summary>
        /// 修改人用户名
        /// 最大长度：30
        /// </summary>
        public string UpdateUserName
        {
            get { return _updateUserName; }
            set { _updateUserName = value; }
        }
        /// <summary>
        /// IsDel
        /// 最大长度：10
        /// </summary>
        public int IsDel
        {
            get { return _isDel; }
            set { _isDel = value; }
        }
        /// <summary>
        /// 备注
        /// 最大长度：500
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// Update的Sql条件,SqlForm 使用，参数格式类似"Where ID =@ID"
        /// </summary>
        public string WhereForUpdate
        {
            // WhereForUpdate is condition text such as "Where ID =@ID", and it is not a column.
            get { return _whereForUpdate; }
            set { _whereForUpdate = value; }
        }
        #endregion

        #region 静态属性
        /// <summary>
        /// 静态类,静态访问实体属性时的字符串常量
        /// </summary>
        public struct F
        {
            ///<summary>
            ///ID
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string ID = "ID";
            ///<summary>
            ///会员编号
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string FNo = "FNo";
            ///<summary>
            ///会员名称
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string FName = "FName";
            ///<summary>
            ///NamePinYin
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string NamePinYin = "NamePinYin";
            ///<summary>
            ///会员类型ID
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string MemberTypeID = "MemberTypeID";
            ///<summary>
            ///会员类型名称
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string MemberTypeName = "MemberTypeName";
            ///<summary>
            ///会员卡号
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string DriverCard = "DriverCard";
            ///<summary>
            ///性别ID
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string Sex = "Sex";
            ///<summary>
            ///性别
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string SexText = "SexText";
            ///<summary>
            ///出生日期
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string Birthday = "Birthday";
            ///<summary>
            ///身份证号
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string IDCard = "IDCard";
            ///<summary>
            ///手机
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string Phone = "Phone";
            ///<summary>
            ///电话
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string Tel = "Tel";
            ///<summary>
            ///地址
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string Address = "Address";
            ///<summary>
            ///注册日期
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string RegisteDate = "RegisteDate";
            ///<summary>
            ///到期日期
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string MaturityDate = "MaturityDate";
            ///<summary>
            ///图片ID
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string PictureID = "PictureID";
            ///<summary>
            ///图片路径
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string PicturePath = "PicturePath";
            ///<summary>
            ///余额
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string CAccountMoney = "CAccountMoney";
            ///<summary>
            ///积分
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string CPoints = "CPoints";
            ///<summary>
            ///是否锁定
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string IsLock = "IsLock";
            ///<summary>
            ///是否锁定文本
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string IsLockText = "IsLockText";
            ///<summary>
            ///销售总金额
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string SaleMoneyAmount = "SaleMoneyAmount";
            ///<summary>
            ///退货总金额
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string BackStockMoneyAmount = "BackStockMoneyAmount";
            ///<summary>
            ///销售付现金额
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string PaySaleMoneyAmount = "PaySaleMoneyAmount";
            ///<summary>
            ///销售退货付现金额
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string BackPaySaleMoneyAmount = "BackPaySaleMoneyAmount";
            ///<summary>
            ///会员充值金额
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string InAcountMoneyAmount = "InAcountMoneyAmount";
            ///<summary>
            ///销售出账金额
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string SaleOutAccountMoneyAmount = "SaleOutAccountMoneyAmount";
            ///<summary>
            ///调账入账金额
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string ReturnInAccountMoneyAmount = "ReturnInAccountMoneyAmount";
            ///<summary>
            ///其他出账
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string OtherOutAccountMoneyAmount = "OtherOutAccountMoneyAmount";
            ///<summary>
            ///退还入账金额
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string BackInStockMoneyAmount = "BackInStockMoneyAmount";
            /// <summary>
            /// 出料金额
            /// </summary>
            public const string OutStockMoneyAmount = "OutStockMoneyAmount";
            ///<summary>
            ///会员入账日期
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string AddTime = "AddTime";
            ///<summary>
            ///操作员ID
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string AddUserID = "AddUserID";
            ///<summary>
            ///操作员用户名
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string AddUserName = "AddUserName";
            ///<summary>
            ///修改时间
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string UpdateTime = "UpdateTime";
            ///<summary>
            ///修改人ID
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string UpdateUserID = "UpdateUserID";
            ///<summary>
            ///修改人用户名
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string UpdateUserName = "UpdateUserName";
            ///<summary>
            ///IsDel
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string IsDel = "IsDel";
            ///<summary>
            ///备注
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string Remark = "Remark";
            /// <summary>
            /// AllFields lists all member columns, alphabetically and bracketed. A new property
            /// must be added here too, or it will be missing from built queries.
            /// </summary>
            public const string AllFields = "[Address],[AddTime],[AddUserID],[AddUserName],[BackInStockMoneyAmount],[BackPaySaleMoneyAmount],[BackStockMoneyAmount],[Birthday],[CAccountMoney],[CPoints],[DriverCard],[FName],[FNo],[ID],[IDCard],[InAcountMoneyAmount],[IsDel],[IsLock],[IsLockText],[MaturityDate],[MemberTypeID],[MemberTypeName],[NamePinYin],[OtherOutAccountMoneyAmount],[OutStockMoneyAmount],[PaySaleMoneyAmount],[Phone],[PictureID],[PicturePath],[RegisteDate],[Remark],[ReturnInAccountMoneyAmount],[SaleMoneyAmount],[SaleOutAccountMoneyAmount],[Sex],[SexText],[Tel],[UpdateTime],[UpdateUserID],[UpdateUserName]";
        }
        #endregion
    }
}
