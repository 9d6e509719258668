/*
 * Holds one row of V_OperateRequstReturnInStock, as named in the class summary, as a mutable
 * [Serializable] object in which each property reads or writes one private field and nothing else.
 * Besides the bill, item, stock, people and audit fields, it carries links to an outgoing stock
 * record and a return record, but the class does not relate any field to another. Int and double
 * fields start at int.MinValue and double.MinValue, strings at null, and BossDateTime fields at
 * that type's default. The nested F struct repeats each property name as a string constant and
 * closes with AllFields, every name bracketed and joined by commas in declaration order.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 实体类V_OperateRequstReturnInStock
    /// </summary>
    [Serializable]
    public class V_OperateRequstReturnInStockModel
    {
        #region Model
        /// <summary>
        /// 自增ID号
        /// </summary>
        public int ID
        {
            // Returns the stored value; a new instance reports int.MinValue (-2147483648), so
            // checks such as ID > 0 or ID == 0 are false until the ID is set.
            get { return _iD; }
            set { _iD = value; }
        }
        private int _iD = int.MinValue;
        /// <summary>
        /// 序号
        /// </summary>
        public string FNo
        {
            get { return _fNo; }
            set { _fNo = value; }
        }
        /// <summary>
        /// Null until assigned, like every string field in this class.
        /// </summary>
        private string _fNo;
        /// <summary>
        /// 源单ID
        /// </summary>
        public int SourceBillID
        {
            get { return _sourceBillID; }
            set { _sourceBillID = value; }
        }
        /// <summary>
        /// SourceBillID and SourceBillNo are separate fields; setting one leaves the other
        /// unchanged.
        /// </summary>
        private int _sourceBillID = int.MinValue;
        /// <summary>
        /// 源单编号
        /// </summary>
        public string SourceBillNo
        {
            get { return _sourceBillNo; }
            set { _sourceBillNo = value; }
        }
        private string _sourceBillNo;
        /// <summary>
        /// 单据类型
        /// </summary>
        public string BillType
        {
            get { return _billType; }
            set { _billType = value; }
        }
        private string _billType;
        /// <summary>
        /// 项目ID
        /// </summary>
        public int ItemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        private int _itemID = int.MinValue;
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ItemNo
        {
            get { return _itemNo; }
            set { _itemNo = value; }
        }
        /// <summary>
        /// ItemNo is text stored separately from the int ItemID; ItemName is a third independent
        /// field.
        /// </summary>
        private string _itemNo;
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ItemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }
        private string _itemName;
        /// <summary>
        /// 包件ID
        /// </summary>
        public int StockID
        {
            get { return _stockID; }
            set { _stockID = value; }
        }
        /// <summary>
        /// StockID and StockName are stored independently; no lookup links them.
        /// </summary>
        private int _stockID = int.MinValue;
        /// <summary>
        /// 包件名称
        /// </summary>
        public string StockName
        {
            get { return _stockName; }
            set { _stockName = value; }
        }
        private string _stockName;
        /// <summary>
        /// 经办人ID
        /// </summary>
        public int ActPsnID
        {
            get { return _actPsnID; }
            set { _actPsnID = value; }
        }
        private int _actPsnID = int.MinValue;
        /// <summary>
        /// 经办人名称
        /// </summary>
        public string ActPsnName
        {
            get { return _actPsnName; }
            set { _actPsnName = value; }
        }
        private string _actPsnName;
        /// <summary>
        /// 经办日期
        /// </summary>
        public BossDateTime ActDate
        {
            get { return _actDate; }
            set { _actDate = value; }
        }
        private BossDateTime _actDate;
        /// <summary>
        /// 价格总额
        /// </summary>
        public double PriceAmount
        {
            get { return _priceAmount; }
            set { _priceAmount = value; }
        }
        /// <summary>
        /// Starts at double.MinValue, about -1.7977E+308; the value is stored as given, not
        /// computed by this class, and stays there until assigned.
        /// </summary>
        private double _priceAmount = double.MinValue;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        private string _remark;
        /// <summary>
        /// 添加时间
        /// </summary>
        public BossDateTime AddTime
        {
            get { return _addTime; }
            set { _addTime = value; }
        }
        /// <summary>
        /// AddTime, UpdateTime, ActDate and RequstReturnDate are BossDateTime fields filled only
        /// through their setters; none is stamped automatically.
        /// </summary>
        private BossDateTime _addTime;
        /// <summary>
        /// 添加人员ID
        /// </summary>
        public int AddUserID
        {
            get { return _addUserID; }
            set { _addUserID = value; }
        }
        private int _addUserID = int.MinValue;
        /// <summary>
        /// 添加人员名称
        /// </summary>
        public string AddUserName
        {
            get { return _addUserName; }
            set { _addUserName = value; }
        }
        private string _addUserName;
        /// <summary>
        /// 修改时间
        /// </summary>
        public BossDateTime UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
        private BossDateTime _updateTime;
        /// <summary>
        /// 修改人员ID
        /// </summary>
        public int UpdateUserID
        {
            get { return _updateUserID; }
            set { _updateUserID = value; }
        }
        private int _updateUserID = int.MinValue;
        /// <summary>
        /// 修改人员名称
        /// </summary>
        public string UpdateUserName
        {
            get { return _updateUserName; }
            set { _updateUserName = value; }
        }
        private string _updateUserName;
        /// <summary>
        /// 是否为红字
        /// </summary>
        public int IsRed
        {
            get { return _isRed; }
            set { _isRed = value; }
        }
        /// <summary>
        /// int.MinValue equals neither 0 nor 1, so on a new instance IsRed == 0 and IsRed == 1 are
        /// both false; IsDel starts the same way.
        /// </summary>
        private int _isRed = int.MinValue;
        /// <summary>
        /// 是否已删除
        /// </summary>
        public int IsDel
        {
            get { return _isDel; }
            set { _isDel = value; }
        }
        private int _isDel = int.MinValue;
        /// <summary>
        /// 单据类型文本
        /// </summary>
        public string BillTypeText
        {
            get { return _billTypeText; }
            set { _billTypeText = value; }
        }
        private string _billTypeText;
        /// <summary>
        /// 使用人ID
        /// </summary>
        public int UsePsnID
        {
            get { return _usePsnID; }
            set { _usePsnID = value; }
        }
        private int _usePsnID = int.MinValue;
        /// <summary>
        /// 使用人名称
        /// </summary>
        public string UsePsnName
        {
            get { return _usePsnName; }
            set { _usePsnName = value; }
        }
        /// <summary>
        /// UsePsnName and RequstPsnName are plain strings, with no link to UsePsnID or RequstPsnID.
        /// </summary>
        private string _usePsnName;
        /// <summary>
        /// 申请人ID
        /// </summary>
        public int RequstPsnID
        {
            get { return _requstPsnID; }
            set { _requstPsnID = value; }
        }
        private int _requstPsnID = int.MinValue;
        /// <summary>
        /// 申请人名称
        /// </summary>
        public string RequstPsnName
        {
            get { return _requstPsnName; }
            set { _requstPsnName = value; }
        }
        private string _requstPsnName;
        /// <summary>
        /// 出库单号
        /// </summary>
        public string OutStockNo
        {
            get { return _outStockNo; }
            set { _outStockNo = value; }
        }
        private string _outStockNo;
        /// <summary>
        /// 出库时间
        /// </summary>
        public string OutStockDate
        {
            get { return _outStockDate; }
            set { _outStockDate = value; }
        }
        /// <summary>
        /// OutStockDate is a string, unlike the BossDateTime fields, so it holds any assigned text
        /// without parsing or range checks.
        /// </summary>
        private string _outStockDate;
        /// <summary>
        /// 请购单编号
        /// </summary>
        public string RequstNo
        {
            get { return _requstNo; }
            set { _requstNo = value; }
        }
        private string _requstNo;
        /// <summary>
        /// 请购ID
        /// </summary>
        public string RequstID
        {
            get { return _requstID; }
            set { _requstID = value; }
        }
        /// <summary>
        /// RequstID is a string, while RequstReturnID and OutStockID are ints; a numeric ID must be
        /// turned into text before it is assigned here, and null is its start value.
        /// </summary>
        private string _requstID;
        /// <summary>
        /// 请购退还ID
        /// </summary>
        public int RequstReturnID
        {
            get { return _requstReturnID; }
            set { _requstReturnID = value; }
        }
        /// <summary>
        /// RequstReturnID and RequstReturnNo are independent; neither is checked against the other.
        /// </summary>
        private int _requstReturnID = int.MinValue;
        /// <summary>
        /// 退货单编号
        /// </summary>
        public string RequstReturnNo
        {
            get { return _requstReturnNo; }
            set { _requstReturnNo = value; }
        }
        private string _requstReturnNo;
        /// <summary>
        /// 退货时间
        /// </summary>
        public BossDateTime RequstReturnDate
        {
            get { return _requstReturnDate; }
            set { _requstReturnDate = value; }
        }
        private BossDateTime _requstReturnDate;
        /// <summary>
        /// 退货人ID
        /// </summary>
        public int RequstReturnPsnID
        {
            get { return _requstReturnPsnID; }
            set { _requstReturnPsnID = value; }
        }
        /// <summary>
        /// RequstReturnPsnID and RequstReturnPsnName, like the other person ID-and-name pairs, are
        /// two fields the class never reconciles.
        /// </summary>
        private int _requstReturnPsnID = int.MinValue;
        /// <summary>
        /// 退货人
        /// </summary>
        public string RequstReturnPsnName
        {
            get { return _requstReturnPsnName; }
            set { _requstReturnPsnName = value; }
        }
        private string _requstReturnPsnName;
        /// <summary>
        /// 出库ID
        /// </summary>
        public int OutStockID
        {
            get { return _outStockID; }
            set { _outStockID = value; }
        }
        /// <summary>
        /// OutStockID and OutStockNo are declared apart and set independently; the class does not
        /// link them.
        /// </summary>
        private int _outStockID = int.MinValue;


        #endregion Model

        #region F
        /// <summary>
        /// F has only const members, used as V_OperateRequstReturnInStockModel.F.Name; each value
        /// matches a property name exactly, and since const strings are compiled into the
        /// assemblies that use them, changing one here reaches other assemblies only after a
        /// rebuild.
        /// </summary>
        public struct F
        {
            public const string ID = "ID";
            public const string FNo = "FNo";
            public const string SourceBillID = "SourceBillID";
            public const string SourceBillNo = "SourceBillNo";
            public const string BillType = "BillType";
            public const string ItemID = "ItemID";
            public const string ItemNo = "ItemNo";
            public const string ItemName = "ItemName";
            public const string StockID = "StockID";
            public const string StockName = "StockName";
            public const string ActPsnID = "ActPsnID";
            public const string ActPsnName = "ActPsnName";
            public const string ActDate = "ActDate";
            public const string PriceAmount = "PriceAmount";
            public const string Remark = "Remark";
            public const string AddTime = "AddTime";
            public const string AddUserID = "AddUserID";
            public const string AddUserName = "AddUserName";
            public const string UpdateTime = "UpdateTime";
            public const string UpdateUserID = "UpdateUserID";
            public const string UpdateUserName = "UpdateUserName";
            public const string IsRed = "IsRed";
            public const string IsDel = "IsDel";
            public const string BillTypeText = "BillTypeText";
            public const string UsePsnID = "UsePsnID";
            public const string UsePsnName = "UsePsnName";
            public const string RequstPsnID = "RequstPsnID";
            public const string RequstPsnName = "RequstPsnName";
            public const string OutStockNo = "OutStockNo";
            public const string OutStockDate = "OutStockDate";
            public const string RequstNo = "RequstNo";
            /// <summary>
            /// RequstID's constant follows the same pattern as those for the int IDs; the constants
            /// carry names only, not types.
            /// </summary>
            public const string RequstID = "RequstID";
            public const string RequstReturnID = "RequstReturnID";
            public const string RequstReturnNo = "RequstReturnNo";
            public const string RequstReturnDate = "RequstReturnDate";
            public const string RequstReturnPsnID = "RequstReturnPsnID";
            public const string RequstReturnPsnName = "RequstReturnPsnName";
            public const string OutStockID = "OutStockID";


            /// <summary>
            /// The same 38 names as the constants above, in declaration order, each in square
            /// brackets as T-SQL quotes identifiers and joined by commas with no spaces; adding a
            /// property needs a constant and an entry here to keep the list complete.
            /// </summary>
            public const string AllFields = @"[ID],[FNo],[SourceBillID],[SourceBillNo],[BillType],[ItemID],[ItemNo],[ItemName],[StockID],[StockName],[ActPsnID],[ActPsnName],[ActDate],[PriceAmount],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsRed],[IsDel],[BillTypeText],[UsePsnID],[UsePsnName],[RequstPsnID],[RequstPsnName],[OutStockNo],[OutStockDate],[RequstNo],[RequstID],[RequstReturnID],[RequstReturnNo],[RequstReturnDate],[RequstReturnPsnID],[RequstReturnPsnName],[OutStockID]";
        }

        #endregion F
    }
}
