/*
 * Holds one row of V_OperateRequstOutStockDetail, as named in the class summary, in a mutable
 * object marked [Serializable], so runtime serialization includes every private backing field.
 * Each public property reads or writes exactly one private field, with no check, conversion or
 * side effect, so setting one property never changes another. Int and double fields start at
 * int.MinValue and double.MinValue, strings start null, and the two BossDateTime fields start at
 * that type's default; a new instance keeps these values until each is assigned. The nested F
 * struct gives one string constant per property, spelled the same, and AllFields lists every one
 * of them in declaration order.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 实体类V_OperateRequstOutStockDetail
    /// </summary>
    [Serializable]
    public class V_OperateRequstOutStockDetailModel
    {
        #region Model
        /// <summary>
        /// 自增ID号
        /// </summary>
        public int ID
        {
            // The getter returns the field untouched; on a new instance that is int.MinValue, so
            // both ID == 0 and ID > 0 are false until a value is assigned.
            get { return _iD; }
            // The setter stores any int, including 0, negatives and int.MinValue itself, so an
            // assigned int.MinValue cannot be told apart from a value that was never set.
            set { _iD = value; }
        }
        /// <summary>
        /// int.MinValue is -2147483648; every int field in this class starts there rather than at
        /// the language default of 0.
        /// </summary>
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
        /// FNo has no initializer, so it is null until set, as is every string field below; calling
        /// a member on it before assignment throws NullReferenceException.
        /// </summary>
        private string _fNo;
        /// <summary>
        /// 源单明细ID
        /// </summary>
        public int SourceBillDetailID
        {
            get { return _sourceBillDetailID; }
            set { _sourceBillDetailID = value; }
        }
        /// <summary>
        /// SourceBillDetailID and SourceBillDetailNo are independent fields; setting one does not
        /// fill or check the other.
        /// </summary>
        private int _sourceBillDetailID = int.MinValue;
        /// <summary>
        /// 源单明细编号
        /// </summary>
        public string SourceBillDetailNo
        {
            get { return _sourceBillDetailNo; }
            set { _sourceBillDetailNo = value; }
        }
        private string _sourceBillDetailNo;
        /// <summary>
        /// 出入库类型
        /// </summary>
        public string InOutType
        {
            get { return _inOutType; }
            set { _inOutType = value; }
        }
        /// <summary>
        /// InOutType, InOutTypeText and InOutStockTypeText share the same summary text but are
        /// three separate string fields, and each property reads and writes only its own.
        /// </summary>
        private string _inOutType;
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
        /// 仓库ID
        /// </summary>
        public int StockID
        {
            get { return _stockID; }
            set { _stockID = value; }
        }
        /// <summary>
        /// StockID and StockName are stored separately and nothing here looks up the name from the
        /// ID, so a row can hold an ID with a null name or the reverse.
        /// </summary>
        private int _stockID = int.MinValue;
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string StockName
        {
            get { return _stockName; }
            set { _stockName = value; }
        }
        private string _stockName;
        /// <summary>
        /// 货物ID
        /// </summary>
        public int GoodsID
        {
            get { return _goodsID; }
            set { _goodsID = value; }
        }
        /// <summary>
        /// GoodsID, and GoodsNo and GoodsName further down, are separate fields; nothing in the
        /// class keeps them consistent.
        /// </summary>
        private int _goodsID = int.MinValue;
        /// <summary>
        /// 成色品位ID
        /// </summary>
        public int QualityID
        {
            get { return _qualityID; }
            set { _qualityID = value; }
        }
        private int _qualityID = int.MinValue;
        /// <summary>
        /// 成色品位名称
        /// </summary>
        public string QualityName
        {
            get { return _qualityName; }
            set { _qualityName = value; }
        }
        private string _qualityName;
        /// <summary>
        /// 成本单价
        /// </summary>
        public double SinglePrice
        {
            get { return _singlePrice; }
            set { _singlePrice = value; }
        }
        /// <summary>
        /// double.MinValue is the most negative finite double, about -1.7977E+308, not the smallest
        /// positive value; it is the start value of every double field in this class.
        /// </summary>
        private double _singlePrice = double.MinValue;
        /// <summary>
        /// 实际数量
        /// </summary>
        public double Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        /// <summary>
        /// As a worked case, an unset SinglePrice times an unset Quantity is double.MinValue
        /// squared, which overflows to positive infinity, while double.MinValue + 100 stays
        /// double.MinValue because 100 is far below its precision.
        /// </summary>
        private double _quantity = double.MinValue;
        /// <summary>
        /// 加/减
        /// </summary>
        public int AddOrMinus
        {
            get { return _addOrMinus; }
            set { _addOrMinus = value; }
        }
        /// <summary>
        /// Takes any int with no range check; the class gives no meaning to particular values and
        /// leaves int.MinValue in place until one is assigned.
        /// </summary>
        private int _addOrMinus = int.MinValue;
        /// <summary>
        /// 价格总数
        /// </summary>
        public double PriceCount
        {
            get { return _priceCount; }
            set { _priceCount = value; }
        }
        /// <summary>
        /// PriceCount, QuantityAmount and MoneyAmount are stored, not computed: setting SinglePrice
        /// to 2.5 and Quantity to 4 leaves MoneyAmount at double.MinValue until something assigns
        /// it, for instance 10.
        /// </summary>
        private double _priceCount = double.MinValue;
        /// <summary>
        /// 数量总额
        /// </summary>
        public double QuantityAmount
        {
            get { return _quantityAmount; }
            set { _quantityAmount = value; }
        }
        private double _quantityAmount = double.MinValue;
        /// <summary>
        /// 金额总数
        /// </summary>
        public double MoneyAmount
        {
            get { return _moneyAmount; }
            set { _moneyAmount = value; }
        }
        private double _moneyAmount = double.MinValue;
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
        /// <summary>
        /// BossDateTime comes from VELRODEX.Core.ControlLib.DateTimeEx; with no initializer this
        /// field holds that type's default value until ActDate is set, and AddTime below follows
        /// the same rule.
        /// </summary>
        private BossDateTime _actDate;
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
        private BossDateTime _addTime;
        /// <summary>
        /// 出入库明细表ID
        /// </summary>
        public int InOutStockDetailID
        {
            get { return _inOutStockDetailID; }
            set { _inOutStockDetailID = value; }
        }
        /// <summary>
        /// InOutStockDetailID has no link to ID; the two are assigned independently.
        /// </summary>
        private int _inOutStockDetailID = int.MinValue;
        /// <summary>
        /// 是否为红字
        /// </summary>
        public int IsRed
        {
            get { return _isRed; }
            set { _isRed = value; }
        }
        /// <summary>
        /// int.MinValue is neither 0 nor 1, so on an unset instance IsRed == 0 and IsRed == 1 are
        /// both false; IsDel below starts the same way.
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
        /// 出入库类型
        /// </summary>
        public string InOutTypeText
        {
            get { return _inOutTypeText; }
            set { _inOutTypeText = value; }
        }
        private string _inOutTypeText;
        /// <summary>
        /// 操作申请单据明细ID
        /// </summary>
        public int OperateRequstDetailID
        {
            get { return _operateRequstDetailID; }
            set { _operateRequstDetailID = value; }
        }
        /// <summary>
        /// OperateRequstDetailID and OperateRequstNo are separate fields, with no consistency check
        /// between them.
        /// </summary>
        private int _operateRequstDetailID = int.MinValue;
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
        /// 货物编号
        /// </summary>
        public string GoodsNo
        {
            get { return _goodsNo; }
            set { _goodsNo = value; }
        }
        private string _goodsNo;
        /// <summary>
        /// 货物名称
        /// </summary>
        public string GoodsName
        {
            get { return _goodsName; }
            set { _goodsName = value; }
        }
        private string _goodsName;
        /// <summary>
        /// 型号
        /// </summary>
        public string FModel
        {
            get { return _fModel; }
            set { _fModel = value; }
        }
        private string _fModel;
        /// <summary>
        /// 规格
        /// </summary>
        public string Specifications
        {
            get { return _specifications; }
            set { _specifications = value; }
        }
        private string _specifications;
        /// <summary>
        /// 货物编码
        /// </summary>
        public string ItemNo
        {
            get { return _itemNo; }
            set { _itemNo = value; }
        }
        /// <summary>
        /// ItemNo is a string distinct from the int ItemID above; neither is derived from the
        /// other.
        /// </summary>
        private string _itemNo;
        /// <summary>
        /// 条形码
        /// </summary>
        public string Barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }
        private string _barcode;
        /// <summary>
        /// 序列号ID
        /// </summary>
        public int SerialNumberID
        {
            get { return _serialNumberID; }
            set { _serialNumberID = value; }
        }
        /// <summary>
        /// SerialNumberID and SerialNumberName are filled independently; the class does not resolve
        /// one from the other.
        /// </summary>
        private int _serialNumberID = int.MinValue;
        /// <summary>
        /// 包装材质
        /// </summary>
        public string Materials
        {
            get { return _materials; }
            set { _materials = value; }
        }
        private string _materials;
        /// <summary>
        /// 版本
        /// </summary>
        public string FVersion
        {
            get { return _fVersion; }
            set { _fVersion = value; }
        }
        private string _fVersion;
        /// <summary>
        /// 颜色ID
        /// </summary>
        public int ColorID
        {
            get { return _colorID; }
            set { _colorID = value; }
        }
        private int _colorID = int.MinValue;
        /// <summary>
        /// 品牌ID
        /// </summary>
        public int BrandID
        {
            get { return _brandID; }
            set { _brandID = value; }
        }
        private int _brandID = int.MinValue;
        /// <summary>
        /// 单位ID
        /// </summary>
        public int UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        private int _unitID = int.MinValue;
        /// <summary>
        /// 产地ID
        /// </summary>
        public int OriginID
        {
            get { return _originID; }
            set { _originID = value; }
        }
        private int _originID = int.MinValue;
        /// <summary>
        /// 销售商品类型ID
        /// </summary>
        public int SaleGoodsTypeID
        {
            get { return _saleGoodsTypeID; }
            set { _saleGoodsTypeID = value; }
        }
        /// <summary>
        /// Each ID-and-text pair here, such as SaleGoodsTypeID with SaleGoodsTypeText or
        /// GoodsTypeID with GoodsTypeName, is two unrelated fields as far as this class is
        /// concerned.
        /// </summary>
        private int _saleGoodsTypeID = int.MinValue;
        /// <summary>
        /// 销售商品类型
        /// </summary>
        public string SaleGoodsTypeText
        {
            get { return _saleGoodsTypeText; }
            set { _saleGoodsTypeText = value; }
        }
        private string _saleGoodsTypeText;
        /// <summary>
        /// 申请数量
        /// </summary>
        public double RequstQuantity
        {
            get { return _requstQuantity; }
            set { _requstQuantity = value; }
        }
        /// <summary>
        /// RequstQuantity, Quantity and OutStockQuantity are three independent doubles; none is
        /// computed from or capped by another.
        /// </summary>
        private double _requstQuantity = double.MinValue;
        /// <summary>
        /// 品牌
        /// </summary>
        public string BrandName
        {
            get { return _brandName; }
            set { _brandName = value; }
        }
        private string _brandName;
        /// <summary>
        /// 序列号
        /// </summary>
        public string SerialNumberName
        {
            get { return _serialNumberName; }
            set { _serialNumberName = value; }
        }
        private string _serialNumberName;
        /// <summary>
        /// 单位
        /// </summary>
        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }
        private string _unitName;
        /// <summary>
        /// 颜色
        /// </summary>
        public string ColorName
        {
            get { return _colorName; }
            set { _colorName = value; }
        }
        private string _colorName;
        /// <summary>
        /// 产地
        /// </summary>
        public string OriginName
        {
            get { return _originName; }
            set { _originName = value; }
        }
        private string _originName;
        /// <summary>
        /// 货物分类ID
        /// </summary>
        public int GoodsTypeID
        {
            get { return _goodsTypeID; }
            set { _goodsTypeID = value; }
        }
        private int _goodsTypeID = int.MinValue;
        /// <summary>
        /// 货物分类
        /// </summary>
        public string GoodsTypeName
        {
            get { return _goodsTypeName; }
            set { _goodsTypeName = value; }
        }
        private string _goodsTypeName;
        /// <summary>
        /// 出库流程
        /// </summary>
        public int OutStockProcess
        {
            get { return _outStockProcess; }
            set { _outStockProcess = value; }
        }
        /// <summary>
        /// OutStockProcess is an int and OutStockProcessText a string; this class does not produce
        /// the text from the number.
        /// </summary>
        private int _outStockProcess = int.MinValue;
        /// <summary>
        /// 出库流程文本
        /// </summary>
        public string OutStockProcessText
        {
            get { return _outStockProcessText; }
            set { _outStockProcessText = value; }
        }
        private string _outStockProcessText;
        /// <summary>
        /// 出库数量
        /// </summary>
        public double OutStockQuantity
        {
            get { return _outStockQuantity; }
            set { _outStockQuantity = value; }
        }
        private double _outStockQuantity = double.MinValue;
        /// <summary>
        /// 出入库类型
        /// </summary>
        public string InOutStockTypeText
        {
            get { return _inOutStockTypeText; }
            set { _inOutStockTypeText = value; }
        }
        private string _inOutStockTypeText;


        #endregion Model

        #region F
        /// <summary>
        /// F has only const members, reached as V_OperateRequstOutStockDetailModel.F.Name; each
        /// constant's text equals the name of the property it matches, so renaming a property
        /// without its constant makes the two differ.
        /// </summary>
        public struct F
        {
            /// <summary>
            /// A const string is copied into each assembly that uses it when that assembly is
            /// compiled, so a changed value here reaches other assemblies only after they are
            /// rebuilt.
            /// </summary>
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
            /// <summary>
            /// InOutType, InOutTypeText and InOutStockTypeText stay three distinct constants, one
            /// per property.
            /// </summary>
            public const string InOutTypeText = "InOutTypeText";
            public const string OperateRequstDetailID = "OperateRequstDetailID";
            public const string OperateRequstNo = "OperateRequstNo";
            public const string GoodsNo = "GoodsNo";
            public const string GoodsName = "GoodsName";
            public const string FModel = "FModel";
            public const string Specifications = "Specifications";
            public const string ItemNo = "ItemNo";
            public const string Barcode = "Barcode";
            public const string SerialNumberID = "SerialNumberID";
            public const string Materials = "Materials";
            public const string FVersion = "FVersion";
            public const string ColorID = "ColorID";
            public const string BrandID = "BrandID";
            public const string UnitID = "UnitID";
            public const string OriginID = "OriginID";
            public const string SaleGoodsTypeID = "SaleGoodsTypeID";
            public const string SaleGoodsTypeText = "SaleGoodsTypeText";
            public const string RequstQuantity = "RequstQuantity";
            public const string BrandName = "BrandName";
            public const string SerialNumberName = "SerialNumberName";
            public const string UnitName = "UnitName";
            public const string ColorName = "ColorName";
            public const string OriginName = "OriginName";
            public const string GoodsTypeID = "GoodsTypeID";
            public const string GoodsTypeName = "GoodsTypeName";
            public const string OutStockProcess = "OutStockProcess";
            public const string OutStockProcessText = "OutStockProcessText";
            public const string OutStockQuantity = "OutStockQuantity";
            public const string InOutStockTypeText = "InOutStockTypeText";


            /// <summary>
            /// AllFields holds the same 56 names as the constants above, in the same order, each in
            /// square brackets as T-SQL quotes identifiers and joined by commas with no spaces; a
            /// new property needs its own constant and an entry here, or the list and the class no
            /// longer match.
            /// </summary>
            public const string AllFields = @"[ID],[FNo],[SourceBillDetailID],[SourceBillDetailNo],[InOutType],[BillType],[ItemID],[StockID],[StockName],[GoodsID],[QualityID],[QualityName],[SinglePrice],[Quantity],[AddOrMinus],[PriceCount],[QuantityAmount],[MoneyAmount],[ActPsnID],[ActPsnName],[ActDate],[Remark],[AddTime],[InOutStockDetailID],[IsRed],[IsDel],[InOutTypeText],[OperateRequstDetailID],[OperateRequstNo],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[Materials],[FVersion],[ColorID],[BrandID],[UnitID],[OriginID],[SaleGoodsTypeID],[SaleGoodsTypeText],[RequstQuantity],[BrandName],[SerialNumberName],[UnitName],[ColorName],[OriginName],[GoodsTypeID],[GoodsTypeName],[OutStockProcess],[OutStockProcessText],[OutStockQuantity],[InOutStockTypeText]";
        }

        #endregion F
    }
}
