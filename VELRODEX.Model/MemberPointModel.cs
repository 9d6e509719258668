using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.DateTimeEx;

/******************************************************************
生成日期:2015-12-03 15:33:06 周四
实体类 CLASS MemberPointModel 对应的表：[dbo].[MemberPoint]
******************************************************************/
namespace VELRODEX.Model
{
    /// <summary>
    /// Entity for one row of the member points ledger. Its layout mirrors MemberAccountModel but
    /// carries points instead of money. Unset values hold int.MinValue, decimal.MinValue or
    /// StaticMethod.DefaultTime.
    /// </summary>
    [Serializable]
    public class MemberPointModel
    {
        ///<summary>
        ///ID
        ///主键
        ///最大长度：10
        ///</summary>
        private int _iD = int.MinValue;
        ///<summary>
        ///账单编号
        ///最大长度：100
        ///</summary>
        private string _fNo;

        /// <summary>
        /// 积分类型
        /// </summary>
        private string _billType;

        /// <summary>
        /// BillTypeText is the display name for the BillType code. It is stored with the row and is
        /// not derived from the code here.
        /// </summary>
        private string _billTypeText;
        ///<summary>
        ///会员ID
        ///外键关联：[dbo].[Members]-[ID]
        ///最大长度：10
        ///</summary>
        private int _memberID = int.MinValue;
        ///<summary>
        ///会员编号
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
        ///积分金额，扣除的积分金额，该金额会把账户余额减少对应的数值
        ///最大长度：17
        ///</summary>
        private decimal _pointsAmount = decimal.MinValue;
        ///<summary>
        ///会员账户积分余额
        ///最大长度：17
        ///</summary>
        private decimal _actPoints = decimal.MinValue;
        ///<summary>
        ///增加的积分，该金额增加对账户余额，账单金额为该字段的数值
        ///最大长度：17
        ///</summary>
        private decimal _addPoints = decimal.MinValue;
        ///<summary>
        ///减少的积分，该金额会减少对账户余额，账单金额为该字段的数值
        ///最大长度：17
        ///</summary>
        private decimal _minusPoints = decimal.MinValue;
        ///<summary>
        ///会员扣点积分的日期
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
        /// SqlFrom参数
        /// </summary>
        private string _whereForUpdate;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public MemberPointModel()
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
            get { return _iD; }
            set { _iD = value; }
        }
        /// <summary>
        /// 账单编号
        /// 最大长度：100
        /// </summary>
        public string FNo
        {
            get { return _fNo; }
            set { _fNo = value; }
        }
        /// <summary>
        /// 单据类型编号
        /// </summary>
        public string BillType
        {
            get { return _billType; }
            set { _billType = value; }
        }
        /// <summary>
        /// 单据名字
        /// </summary>
        public string BillTypeText
        {
            get { return _billTypeText; }
            set { _billTypeText = value; }
        }
        /// <summary>
        /// 会员ID，外键关联：[dbo].[Members]-[ID]
        /// 最大长度：10
        /// </summary>
        public int MemberID
        {
            // MemberID refers to Members.ID. The member number, name and type fields beside it are
            // copies taken when the row is written.
            get { return _memberID; }
            set { _memberID = value; }
        }
        /// <summary>
        /// 会员编号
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
        /// 积分金额，扣除的积分金额，该金额会把账户余额减少对应的数值
        /// 最大长度：17
        /// </summary>
        public decimal PointsAmount
        {
            // PointsAmount is the money value of the points deducted. Per its comment it reduces
            // the account balance by the same amount, so it ties this ledger to the money ledger.
            get { return _pointsAmount; }
            set { _pointsAmount = value; }
        }
        /// <summary>
        /// 会员账户积分余额
        /// 最大长度：17
        /// </summary>
        public decimal ActPoints
        {
            // ActPoints is the member's points balance, while AddPoints and MinusPoints are this
            // entry's change. Each starts at decimal.MinValue until set.
            get { return _actPoints; }
            set { _actPoints = value; }
        }
        /// <summary>
        /// 增加的积分，该金额增加对账户余额，账单金额为该字段的数值
        /// 最大长度：17
        /// </summary>
        public decimal AddPoints
        {
            // Only one of AddPoints or MinusPoints normally describes the entry. The other keeps
            // the sentinel unless it is set to 0, which totals must account for.
            get { return _addPoints; }
            set { _addPoints = value; }
        }
        /// <summary>
        /// 减少的积分，该金额会减少对账户余额，账单金额为该字段的数值
        /// 最大长度：17
        /// </summary>
        public decimal MinusPoints
        {
            get { return _minusPoints; }
            set { _minusPoints = value; }
        }
        /// <summary>
        /// 会员扣点积分的日期，精度：日期时间
        /// </summary>
        public BossDateTime ActDate
        {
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
            // IsDel is an int flag that starts at int.MinValue, so unset differs from 0 and 1.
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
            // SourceBillID keeps int.MinValue when the points entry did not come from another
            // bill.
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
        /// Update的Sql条件,SqlForm 使用，参数格式类似"Where ID =@ID"
        /// </summary>
        public string WhereForUpdate
        {
            // WhereForUpdate is condition text such as "Where ID =@ID". It is not a column and is
            // left out of F and AllFields.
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
            ///单据类型编号
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string BillType = "BillType";
            ///<summary>
            ///单据名字
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string BillTypeText = "BillTypeText";
            ///<summary>
            ///会员ID，外键关联：[dbo].[Members]-[ID]
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string MemberID = "MemberID";
            ///<summary>
            ///会员编号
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
            ///积分金额，扣除的积分金额，该金额会把账户余额减少对应的数值
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string PointsAmount = "PointsAmount";
            ///<summary>
            ///会员账户积分余额
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string ActPoints = "ActPoints";
            ///<summary>
            ///增加的积分，该金额增加对账户余额，账单金额为该字段的数值
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string AddPoints = "AddPoints";
            ///<summary>
            ///减少的积分，该金额会减少对账户余额，账单金额为该字段的数值
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string MinusPoints = "MinusPoints";
            ///<summary>
            ///会员扣点积分的日期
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
            /// <summary>
            /// AllFields holds every column, alphabetically and bracketed. Keep it in step with the
            /// properties, or built queries will skip a column.
            /// </summary>
            public const string AllFields = "[ActDate],[ActPoints],[AddPoints],[AddTime],[AddUserID],[AddUserName],[BillType],[BillTypeText],[FNo],[ID],[IsDel],[MemberID],[MemberName],[MemberNo],[MemberTypeID],[MemberTypeName],[MinusPoints],[PointsAmount],[Remark],[SourceBillID],[SourceBillNo],[UpdateTime],[UpdateUserID],[UpdateUserName]";
        }
        #endregion
    }
}
