/*
 * Carries one stock movement line as plain serializable properties. These cover source bill
 * references, movement and bill type strings, and warehouse, item and quality keys. They also hold
 * a unit price, a quantity, an add-or-minus marker, a money figure, running quantity and money
 * totals, the acting person and date, and IsRed and IsDel markers. Each property just stores and
 * returns one private field, so none of the figures is computed or checked against the others. The
 * nested F struct repeats every property name as a constant and joins them, bracketed, into one
 * column list.
 */
using System;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// V_InOutStockDetailModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class V_InOutStockDetailModel
    {
        /// <summary>
        /// An instance made here holds int.MinValue in all eleven int fields and double.MinValue in
        /// all five double fields until assigned. Its strings read as null.
        /// </summary>
        public V_InOutStockDetailModel()
        { }
        #region Model
        private int _iD = int.MinValue;
        private string _fNo;
        private int _sourceBillDetailID = int.MinValue;
        private string _sourceBillDetailNo;
        private string _inOutType;
        private string _billType;
        private int _itemID = int.MinValue;
        private int _stockID = int.MinValue;
        private string _stockName;
        private int _goodsID = int.MinValue;
        private int _qualityID = int.MinValue;
        private string _qualityName;
        private double _singlePrice = double.MinValue;
        private double _quantity = double.MinValue;
        /// <summary>
        /// AddOrMinus is an int starting at int.MinValue, and any integer can be stored in it.
        /// Nothing here limits it to a sign or to a fixed set of values.
        /// </summary>
        private int _addOrMinus = int.MinValue;
        private double _priceCount = double.MinValue;
        private double _quantityAmount = double.MinValue;
        private double _moneyAmount = double.MinValue;
        private int _actPsnID = int.MinValue;
        private string _actPsnName;
        /// <summary>
        /// ActDate and AddTime have no initializer and hold the BossDateTime default until set.
        /// </summary>
        private BossDateTime _actDate;
        private string _remark;
        private BossDateTime _addTime;
        private int _inOutStockDetailID = int.MinValue;
        private int _isRed = int.MinValue;
        private int _isDel = int.MinValue;
        private string _inOutTypeText;
        public int ID
        {
            set { _iD = value; }
            get { return _iD; }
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
        /// 原始单据明细编号
        /// </summary>
        public int SourceBillDetailID
        {
            set { _sourceBillDetailID = value; }
            get { return _sourceBillDetailID; }
        }
        /// <summary>
        /// 原始单据明细编号
        /// </summary>
        public string SourceBillDetailNo
        {
            set { _sourceBillDetailNo = value; }
            get { return _sourceBillDetailNo; }
        }
        /// <summary>
        /// 出入库类型
        /// </summary>
        public string InOutType
        {
            set { _inOutType = value; }
            get { return _inOutType; }
        }
        /// <summary>
        /// 单据类型
        /// </summary>
        public string BillType
        {
            set { _billType = value; }
            get { return _billType; }
        }
        /// <summary>
        /// 规格明细编号
        /// </summary>
        public int ItemID
        {
            set { _itemID = value; }
            get { return _itemID; }
        }
        /// <summary>
        /// 仓库编号
        /// </summary>
        public int StockID
        {
            set { _stockID = value; }
            get { return _stockID; }
        }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string StockName
        {
            set { _stockName = value; }
            get { return _stockName; }
        }
        /// <summary>
        /// 商品规格编号
        /// </summary>
        public int GoodsID
        {
            set { _goodsID = value; }
            get { return _goodsID; }
        }
        /// <summary>
        /// 质量编号
        /// </summary>
        public int QualityID
        {
            set { _qualityID = value; }
            get { return _qualityID; }
        }
        /// <summary>
        /// 质量名称
        /// </summary>
        public string QualityName
        {
            set { _qualityName = value; }
            get { return _qualityName; }
        }
        /// <summary>
        /// 单价
        /// </summary>
        public double SinglePrice
        {
            // SinglePrice, Quantity and PriceCount are stored separately. A unit price of 2.5 and
            // a quantity of 4 do not make PriceCount 10 unless a caller sets it to 10.
            set { _singlePrice = value; }
            get { return _singlePrice; }
        }
        /// <summary>
        /// 数量
        /// </summary>
        public double Quantity
        {
            set { _quantity = value; }
            get { return _quantity; }
        }
        /// <summary>
        /// 加减法
        /// </summary>
        public int AddOrMinus
        {
            // The marker is stored as given and is never applied to Quantity inside this class. A
            // Quantity of 4 stays 4 whatever AddOrMinus holds.
            set { _addOrMinus = value; }
            get { return _addOrMinus; }
        }
        /// <summary>
        /// 金额
        /// </summary>
        public double PriceCount
        {
            set { _priceCount = value; }
            get { return _priceCount; }
        }
        /// <summary>
        /// 数量库存
        /// </summary>
        public double QuantityAmount
        {
            // The running totals are plain values too. Setting Quantity does not add to or
            // subtract from QuantityAmount or MoneyAmount.
            set { _quantityAmount = value; }
            get { return _quantityAmount; }
        }
        /// <summary>
        /// 金额库存
        /// </summary>
        public double MoneyAmount
        {
            set { _moneyAmount = value; }
            get { return _moneyAmount; }
        }
        /// <summary>
        /// 经手人编号
        /// </summary>
        public int ActPsnID
        {
            set { _actPsnID = value; }
            get { return _actPsnID; }
        }
        /// <summary>
        /// 经手人名称
        /// </summary>
        public string ActPsnName
        {
            set { _actPsnName = value; }
            get { return _actPsnName; }
        }
        /// <summary>
        /// 业务日期
        /// </summary>
        public BossDateTime ActDate
        {
            set { _actDate = value; }
            get { return _actDate; }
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
        /// 添加时间
        /// </summary>
        public BossDateTime AddTime
        {
            set { _addTime = value; }
            get { return _addTime; }
        }
        /// <summary>
        /// 出入库编号
        /// </summary>
        public int InOutStockDetailID
        {
            // InOutStockDetailID is a separate field from ID, and the class neither compares nor
            // links the two.
            set { _inOutStockDetailID = value; }
            get { return _inOutStockDetailID; }
        }
        /// <summary>
        /// 是否红冲
        /// </summary>
        public int IsRed
        {
            // IsRed and IsDel are ints, so values other than 0 and 1 are accepted as is.
            set { _isRed = value; }
            get { return _isRed; }
        }
        /// <summary>
        /// 删除标记
        /// </summary>
        public int IsDel
        {
            set { _isDel = value; }
            get { return _isDel; }
        }
        /// <summary>
        /// 出入库类型
        /// </summary>
        public string InOutTypeText
        {
            // InOutTypeText is independent of InOutType. Changing InOutType leaves this text as it
            // was.
            set { _inOutTypeText = value; }
            get { return _inOutTypeText; }
        }
        #endregion Model
        /// <summary>
        /// F holds 27 name constants, one per property, each equal to its property's name, plus the
        /// combined AllFields list.
        /// </summary>
        public struct F
        {
            public const string ID = "ID";
            public const string FNo = "FNo";
            public const string SourceBillDetailID = "SourceBillDetailID";
            public const string SourceBillDetailNo = "SourceBillDetailNo";
            public const string InOutType = "InOutType";
            public const string BillType = "BillType";
            public const string ItemID = "ItemID";
            public const string StockID = "StockID";
            public const string StockName = "StockName";
            public const string GoodsID = "GoodsID";
            public const string QualityID = "QualityID";
            public const string QualityName = "QualityName";
            public const string SinglePrice = "SinglePrice";
            public const string Quantity = "Quantity";
            public const string AddOrMinus = "AddOrMinus";
            public const string PriceCount = "PriceCount";
            public const string QuantityAmount = "QuantityAmount";
            public const string MoneyAmount = "MoneyAmount";
            public const string ActPsnID = "ActPsnID";
            public const string ActPsnName = "ActPsnName";
            public const string ActDate = "ActDate";
            public const string Remark = "Remark";
            public const string AddTime = "AddTime";
            public const string InOutStockDetailID = "InOutStockDetailID";
            public const string IsRed = "IsRed";
            public const string IsDel = "IsDel";
            public const string InOutTypeText = "InOutTypeText";
            /// <summary>
            /// The bracketed list keeps field declaration order, ending with InOutTypeText. It must
            /// change together with the properties and constants above when a field is added or
            /// removed.
            /// </summary>
            public const string AllFields = "[ID],[FNo],[SourceBillDetailID],[SourceBillDetailNo],[InOutType],[BillType],[ItemID],[StockID],[StockName],[GoodsID],[QualityID],[QualityName],[SinglePrice],[Quantity],[AddOrMinus],[PriceCount],[QuantityAmount],[MoneyAmount],[ActPsnID],[ActPsnName],[ActDate],[Remark],[AddTime],[InOutStockDetailID],[IsRed],[IsDel],[InOutTypeText]";
        }
    }
}
