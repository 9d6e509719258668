using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.DateTimeEx;

/******************************************************************
生成日期:2015-12-03 15:08:10 周四
实体类 CLASS MemberAccountModel 对应的表：[dbo].[MemberAccount]
******************************************************************/
namespace VELRODEX.Model
{
    /// <summary>
    /// Entity for one row of the member account money ledger. Every value field starts at a
    /// sentinel (int.MinValue, decimal.MinValue or StaticMethod.DefaultTime), so a caller can tell
    /// a field never assigned from one set to zero.
    /// </summary>
    [Serializable]
    public class MemberAccountModel
    {
        ///<summary>
        ///ID
        ///主键
        ///最大长度：10
        ///</summary>
        private int _iD = int.MinValue;

        /// <summary>
        /// 账单编号
        /// </summary>
        private string _fNo;

        /// <summary>
        /// 帐单类型编号，详细参考会员对象帐单类型编码表格
        /// </summary>
        private string _billType;
        /// <summary>
        /// 单据类型中文名称
        /// </summary>
        private string _billTypeText;
        /// <summary>
        /// 会员ID，会员表的ID
        /// </summary>
        private int _memberID = int.MinValue;
        ///<summary>
        ///会员会员编号
        ///最大长度：30
        ///</summary>
        private string _memberNo;
        ///<summary>
        ///会员名称
        ///最大长度：100
        ///</summary>
        private string _memberName;
        ///<summary>
        ///会员类型ID
        ///最大长度：10
        ///</summary>
        private int _memberTypeID = int.MinValue;
        ///<summary>
        ///会员类型值
        ///最大长度：100
        ///</summary>
        private string _memberTypeName;
        ///<summary>
        ///帐单金额，通过帐单明细的实收实付，从材质精度里面读取
        ///最大长度：17
        ///</summary>
        private decimal _actMoney = decimal.MinValue;
        ///<summary>
        ///账户余额，账户余额，包括充值的金额和使用积分换取的金额之和
        ///最大长度：17
        ///</summary>
        private decimal _moneyAmount = decimal.MinValue;
        ///<summary>
        ///增加的金额，该金额增加对账户余额，账单金额为该字段的数值
        ///最大长度：17
        ///</summary>
        private decimal _addMoney = decimal.MinValue;
        ///<summary>
        ///减少的金额，该金额会减少对账户余额，账单金额为该字段的数值
        ///最大长度：17
        ///</summary>
        private decimal _minusMoney = decimal.MinValue;
        ///<summary>
        ///会员入账日期
        ///精度：日期时间
        ///</summary>
        private BossDateTime _actDate = StaticMethod.DefaultTime;
        ///<summary>
        ///数据插入时间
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
        /// 来源于那张单据
        /// </summary>
        private int _sourceBillID = int.MinValue;

        /// <summary>
        /// 来源于那张单据编号
        /// </summary>
        private string _sourceBillNo;

        /// <summary>
        /// 批次内码
        /// </summary>
        private int _batchInID=int.MinValue;

        /// <summary>
        /// SqlFrom参数
        /// </summary>
        private string _whereForUpdate;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public MemberAccountModel()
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
            // ID stays at int.MinValue until assigned, so a new, unsaved row can be told apart
            // from one read back with a real key.
            get { return _iD; }
            set { _iD = value; }
        }
        /// <summary>
        /// 账单编号
        /// </summary>
        public string FNo
        {
            get { return _fNo; }
            set { _fNo = value; }
        }
        /// <summary>
        /// 帐单类型编号，详细参考会员对象帐单类型编码表格
        /// </summary>
        public string BillType
        {
            // BillType holds a code string and BillTypeText its display name. The two are set
            // separately, so nothing here keeps them matched.
            get { return _billType; }
            set { _billType = value; }
        }
        /// <summary>
        /// 单据类型中文名称
        /// </summary>
        public string BillTypeText
        {
            get { return _billTypeText; }
            set { _billTypeText = value; }
        }
        /// <summary>
        /// 会员ID，会员表的ID
        /// </summary>
        public int MemberID
        {
            // MemberID, MemberNo, MemberName, MemberTypeID and MemberTypeName are copies of the
            // member's values taken when the entry is made. Changing the member later does not
            // change them here.
            get { return _memberID; }
            set { _memberID = value; }
        }
        /// <summary>
        /// 会员会员编号
        /// 最大长度：30
        /// </summary>
        public string MemberNo
        {
            get { return _memberNo; }
            set { _memberNo = value; }
        }
        /// <summary>
        /// 会员名称
        /// 最大长度：100
        /// </summary>
        public string MemberName
        {
            get { return _memberName; }
            set { _memberName = value; }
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
        /// 会员类型值
        /// 最大长度：100
        /// </summary>
        public string MemberTypeName
        {
            get { return _memberTypeName; }
            set { _memberTypeName = value; }
        }
        /// <summary>
        /// 帐单金额，通过帐单明细的实收实付，从材质精度里面读取
        /// 最大长度：17
        /// </summary>
        public decimal ActMoney
        {
            // ActMoney starts at decimal.MinValue, not 0, so a bill amount of 0 is still a real,
            // assigned value.
            get { return _actMoney; }
            set { _actMoney = value; }
        }
        /// <summary>
        /// 账户余额，账户余额，包括充值的金额和使用积分换取的金额之和
        /// 最大长度：17
        /// </summary>
        public decimal MoneyAmount
        {
            // MoneyAmount is the account balance. Per the field comment it includes both topped-up
            // money and money converted from points.
            get { return _moneyAmount; }
            set { _moneyAmount = value; }
        }
        /// <summary>
        /// 增加的金额，该金额增加对账户余额，账单金额为该字段的数值
        /// 最大长度：17
        /// </summary>
        public decimal AddMoney
        {
            // AddMoney and MinusMoney each start at decimal.MinValue. An entry that only adds
            // money leaves MinusMoney at the sentinel unless it is set to 0, so sums over these
            // columns must treat the sentinel as unset.
            get { return _addMoney; }
            set { _addMoney = value; }
        }
        /// <summary>
        /// 减少的金额，该金额会减少对账户余额，账单金额为该字段的数值
        /// 最大长度：17
        /// </summary>
        public decimal MinusMoney
        {
            get { return _minusMoney; }
            set { _minusMoney = value; }
        }
        /// <summary>
        /// 会员入账日期，精度：日期时间
        /// </summary>
        public BossDateTime ActDate
        {
            // ActDate is the posting date of the entry, while AddTime is when the row was
            // inserted. The two may differ.
            get { return _actDate; }
            set { _actDate = value; }
        }
        /// <summary>
        /// 数据插入时间，精度：日期时间
        /// </summary>
        public BossDateTime AddTime
        {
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
            // IsDel is an int flag, not a bool, and starts at int.MinValue, so "not yet set"
            // differs from both 0 and 1.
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
        /// 来源于那张单据
        /// </summary>
        public int SourceBillID
        {
            // SourceBillID and SourceBillNo point back to the bill that produced this entry.
            // SourceBillID keeps int.MinValue when the entry has no source bill.
            get { return _sourceBillID; }
            set { _sourceBillID = value; }
        }
        /// <summary>
        /// 来源于那张单据编号
        /// </summary>
        public string SourceBillNo
        {
            get { return _sourceBillNo; }
            set { _sourceBillNo = value; }
        }
        /// <summary>
        /// 批次内码
        /// </summary>
        public int BatchInID
        {
            // BatchInID starts at int.MinValue like the other keys, so an entry outside any batch
            // keeps the sentinel.
            get { return _batchInID; }
            set { _batchInID = value; }
        }
        /// <summary>
        /// Update的Sql条件,SqlForm 使用，参数格式类似"Where ID =@ID"
        /// </summary>
        public string WhereForUpdate
        {
            // WhereForUpdate is a SQL condition text such as "Where ID =@ID". It is not a column,
            // so it is not listed in F or AllFields.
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
            ///账单编号
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string FNo = "FNo";
            ///<summary>
            ///帐单类型编号，详细参考会员对象帐单类型编码表格
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string BillType = "BillType";
            ///<summary>
            ///单据类型中文名称
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string BillTypeText = "BillTypeText";
            ///<summary>
            ///会员ID，会员表的ID
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string MemberID = "MemberID";
            ///<summary>
            ///会员会员编号
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string MemberNo = "MemberNo";
            ///<summary>
            ///会员名称
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string MemberName = "MemberName";
            ///<summary>
            ///会员类型ID
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string MemberTypeID = "MemberTypeID";
            ///<summary>
            ///会员类型值
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string MemberTypeName = "MemberTypeName";
            ///<summary>
            ///帐单金额，通过帐单明细的实收实付，从材质精度里面读取
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string ActMoney = "ActMoney";
            ///<summary>
            ///账户余额，账户余额，包括充值的金额和使用积分换取的金额之和
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string MoneyAmount = "MoneyAmount";
            ///<summary>
            ///增加的金额，该金额增加对账户余额，账单金额为该字段的数值
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string AddMoney = "AddMoney";
            ///<summary>
            ///减少的金额，该金额会减少对账户余额，账单金额为该字段的数值
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string MinusMoney = "MinusMoney";
            ///<summary>
            ///会员入账日期
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string ActDate = "ActDate";
            ///<summary>
            ///数据插入时间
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
            ///<summary>
            /// 来源于那张单据
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string SourceBillID = "SourceBillID";
            ///<summary>
            /// 来源于那张单据编号
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string SourceBillNo = "SourceBillNo";
            ///<summary>
            /// 批次内码
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string BatchInID = "BatchInID";
            /// <summary>
            /// AllFields lists every column in alphabetical order, each in square brackets, for use
            /// in a select list. A property added to the class must also be added here, or queries
            /// built from this string will not read or write it.
            /// </summary>
            public const string AllFields = "[ActDate],[ActMoney],[AddMoney],[AddTime],[AddUserID],[AddUserName],[BatchInID],[BillType],[BillTypeText],[FNo],[ID],[IsDel],[MemberID],[MemberName],[MemberNo],[MemberTypeID],[MemberTypeName],[MinusMoney],[MoneyAmount],[Remark],[SourceBillID],[SourceBillNo],[UpdateTime],[UpdateUserID],[UpdateUserName]";
        }
        #endregion
    }
}
