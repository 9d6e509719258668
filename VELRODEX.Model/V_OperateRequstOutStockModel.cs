/*
 * Holds one row of V_OperateRequstOutStock, as named in the class summary, as a mutable
 * [Serializable] object whose properties each read or write one private field with no validation.
 * The fields cover the source bill, item, stock, people, dates, a price total and the linked
 * operation request, plus number-and-text pairs such as RequstOrderIsClose with
 * RequstOrderIsCloseText, which the class stores side by side without relating them. Int and
 * double fields start at int.MinValue and double.MinValue, strings at null, and BossDateTime
 * fields at that type's default. The nested F struct mirrors every property as a same-named string
 * constant and ends with AllFields, the full bracketed column list in declaration order.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 实体类V_OperateRequstOutStock
    /// </summary>
    [Serializable]
    public class V_OperateRequstOutStockModel
    {
        #region Model
        /// <summary>
        /// 自增ID号
        /// </summary>
        public int ID
        {
            // Returns the field as stored; before assignment that is int.MinValue (-2147483648),
            // so ID == 0 and ID > 0 are both false on a new instance.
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
        /// Null until assigned, like every string field in this class; calling a member on it
        /// before then throws NullReferenceException.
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
        /// SourceBillID and SourceBillNo are set separately; nothing here checks that they refer to
        /// the same bill.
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
            // ItemID is an int and ItemNo a string; both are stored as given, and ItemName is a
            // third independent field.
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
        /// StockID and StockName are independent; the name is not looked up from the ID.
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
        /// <summary>
        /// ActPsnID and ActPsnName, AddUserID and AddUserName, UpdateUserID and UpdateUserName,
        /// UsePsnID and UsePsnName, and RequstPsnID and RequstPsnName are each ID-and-name pairs
        /// held in separate fields; the class never fills a name from an ID.
        /// </summary>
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
        /// double.MinValue is about -1.7977E+308; PriceAmount stays at that value until assigned,
        /// and adding an ordinary amount such as 500 to it still yields double.MinValue.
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
        /// AddTime and UpdateTime are separate BossDateTime fields; setting one does not touch the
        /// other, and neither is stamped automatically.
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
        /// Starts at int.MinValue, which equals neither 0 nor 1; IsDel below has the same start
        /// value.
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
        /// 操作申请单据ID
        /// </summary>
        public int OperateRequstID
        {
            get { return _operateRequstID; }
            set { _operateRequstID = value; }
        }
        /// <summary>
        /// OperateRequstID and OperateRequstNo are kept separately; neither is validated against
        /// the other.
        /// </summary>
        private int _operateRequstID = int.MinValue;
        /// <summary>
        /// 操作申请单据编号
        /// </summary>
        public string OperateRequstNo
        {
            get { return _operateRequstNo; }
            set { _operateRequstNo = value; }
        }
        private string _operateRequstNo;
        /// <summary>
        /// 操作申请日期
        /// </summary>
        public BossDateTime OperateRequstDate
        {
            get { return _operateRequstDate; }
            set { _operateRequstDate = value; }
        }
        /// <summary>
        /// OperateRequstDate is a BossDateTime, while BackDate below is a plain string, so BackDate
        /// keeps whatever text is assigned, with no date parsing.
        /// </summary>
        private BossDateTime _operateRequstDate;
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
        /// 回收时间
        /// </summary>
        public string BackDate
        {
            get { return _backDate; }
            set { _backDate = value; }
        }
        /// <summary>
        /// Null is the start value, and an empty string is a distinct value the setter accepts just
        /// as readily.
        /// </summary>
        private string _backDate;
        /// <summary>
        /// 使用人名称
        /// </summary>
        public string UsePsnName
        {
            get { return _usePsnName; }
            set { _usePsnName = value; }
        }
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
        /// 请购单是否关闭
        /// </summary>
        public int RequstOrderIsClose
        {
            get { return _requstOrderIsClose; }
            set { _requstOrderIsClose = value; }
        }
        /// <summary>
        /// RequstOrderIsClose and RequstOrderIsCloseText are two unrelated fields here; the text is
        /// not derived from the number, and the same holds for RequstReturnProcess and its text.
        /// </summary>
        private int _requstOrderIsClose = int.MinValue;
        /// <summary>
        /// 请购单是否关闭文本
        /// </summary>
        public string RequstOrderIsCloseText
        {
            get { return _requstOrderIsCloseText; }
            set { _requstOrderIsCloseText = value; }
        }
        private string _requstOrderIsCloseText;
        /// <summary>
        /// 退还流程
        /// </summary>
        public int RequstReturnProcess
        {
            get { return _requstReturnProcess; }
            set { _requstReturnProcess = value; }
        }
        /// <summary>
        /// RequstReturnProcess takes any int without a range check and stays int.MinValue until
        /// set.
        /// </summary>
        private int _requstReturnProcess = int.MinValue;
        /// <summary>
        /// 退还流程文本
        /// </summary>
        public string RequstReturnProcessText
        {
            get { return _requstReturnProcessText; }
            set { _requstReturnProcessText = value; }
        }
        private string _requstReturnProcessText;


        #endregion Model

        #region F
        /// <summary>
        /// F has only const members, used as V_OperateRequstOutStockModel.F.Name; each value
        /// matches a property name letter for letter, and because consts are compiled into the code
        /// that uses them, a changed value reaches other assemblies only after they are rebuilt.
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
            public const string OperateRequstID = "OperateRequstID";
            public const string OperateRequstNo = "OperateRequstNo";
            public const string OperateRequstDate = "OperateRequstDate";
            public const string UsePsnID = "UsePsnID";
            /// <summary>
            /// BackDate's constant sits between UsePsnID and UsePsnName, matching the property
            /// order.
            /// </summary>
            public const string BackDate = "BackDate";
            public const string UsePsnName = "UsePsnName";
            public const string RequstPsnID = "RequstPsnID";
            public const string RequstPsnName = "RequstPsnName";
            public const string RequstOrderIsClose = "RequstOrderIsClose";
            public const string RequstOrderIsCloseText = "RequstOrderIsCloseText";
            public const string RequstReturnProcess = "RequstReturnProcess";
            public const string RequstReturnProcessText = "RequstReturnProcessText";


            /// <summary>
            /// The same 36 names as the constants above, in declaration order, each wrapped in
            /// square brackets in T-SQL identifier style and joined by commas without spaces; a new
            /// property needs both a constant and an entry here to stay in step.
            /// </summary>
            public const string AllFields = @"[ID],[FNo],[SourceBillID],[SourceBillNo],[BillType],[ItemID],[ItemNo],[ItemName],[StockID],[StockName],[ActPsnID],[ActPsnName],[ActDate],[PriceAmount],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsRed],[IsDel],[BillTypeText],[OperateRequstID],[OperateRequstNo],[OperateRequstDate],[UsePsnID],[BackDate],[UsePsnName],[RequstPsnID],[RequstPsnName],[RequstOrderIsClose],[RequstOrderIsCloseText],[RequstReturnProcess],[RequstReturnProcessText]";
        }

        #endregion F
    }
}
