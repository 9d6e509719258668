/*
 * Carries one stock record as plain serializable properties. These cover location and quality keys
 * with their names, quantity and money totals, a balance price and three price figures, and an
 * initial stock date. They continue with descriptive item fields, stock limits and warning
 * settings, many also found in V_GoodsWithPriceModel, and end with two quantity bounds. Every
 * property is a direct read and write of one private field, so no total, price or bound is ever
 * derived from another inside this class. The nested F struct mirrors each property name as a
 * constant and lists every column, bracketed, in field order.
 */
using System;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Model;

namespace VELRODEX.Model
{
    /// <summary>
    /// V_ImmediateStockModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class V_ImmediateStockModel
    {
        /// <summary>
        /// Nothing is set here, so a new instance has every count, amount and price at
        /// double.MinValue and every key at int.MinValue until assigned. All string properties read
        /// as null at that point.
        /// </summary>
        public V_ImmediateStockModel()
        { }
        #region Model
        /// <summary>
        /// Keys start at int.MinValue, not 0. A caller can compare GoodsID, StockID and QualityID
        /// against int.MinValue to see which of them were actually filled in.
        /// </summary>
        private int _iD = int.MinValue;
        private int _goodsID = int.MinValue;
        private int _stockID = int.MinValue;
        private string _stockName;
        private int _qualityID = int.MinValue;
        private string _qualityName;
        /// <summary>
        /// The quantity and money totals start at double.MinValue. When such values are summed over
        /// many records, a single unassigned one swamps the result: 5 + 7 + double.MinValue still
        /// equals double.MinValue, so unset entries must be skipped first.
        /// </summary>
        private double _quantityAmount = double.MinValue;
        private double _priceAmount = double.MinValue;
        private double _balancePrice = double.MinValue;
        private double _highPrice = double.MinValue;
        private double _lowPrice = double.MinValue;
        private double _newPrice = double.MinValue;
        /// <summary>
        /// InitStockDate has no initializer and keeps the BossDateTime default until assigned. It
        /// has no sentinel comparable to the numeric fields.
        /// </summary>
        private BossDateTime _initStockDate;
        private string _fNo;
        private string _fName;
        private int _goodsTypeID = int.MinValue;
        private string _goodsTypeName;
        private int _brandID = int.MinValue;
        private string _brandName;
        private string _fModel;
        private string _specifications;
        private string _itemNo;
        private string _barcode;
        private int _serialNumberID = int.MinValue;
        private string _serialNumberName;
        private string _materials;
        private string _fVersion;
        private int _unitID = int.MinValue;
        private string _unitName;
        private int _colorID = int.MinValue;
        private string _colorName;
        private double _buyInReferPrice = double.MinValue;
        private double _saleOutReferPrice = double.MinValue;
        private int _pictureID = int.MinValue;
        private double _inRoadDay = double.MinValue;
        private int _stockDay = int.MinValue;
        private double _highStockNum = double.MinValue;
        private double _lowStockNum = double.MinValue;
        private int _lowStockWarning = int.MinValue;
        private int _highStockWarning = int.MinValue;
        private int _inRoadDayWarning = int.MinValue;
        private int _originID = int.MinValue;
        private string _originText;
        private string _defaultPlace;
        private string _remark;
        private int _isLock = int.MinValue;
        private string _isLockText;
        /// <summary>
        /// The two quantity bounds also start at double.MinValue. Nothing in this class compares
        /// them with QuantityAmount or with each other.
        /// </summary>
        private double _largerQuantity = double.MinValue;
        private double _lessQuantity = double.MinValue;
        /// <summary>
        /// ID is a separate value from GoodsID and StockID, and setting any one of them never
        /// changes the others.
        /// </summary>
        public int ID
        {
            set { _iD = value; }
            get { return _iD; }
        }
        /// <summary>
        /// 商品规格编号
        /// </summary>
        public int GoodsID
        {
            // GoodsID is only an int. The descriptive fields further down, such as FNo, FName and
            // BrandName, are separate copies and are not looked up or refreshed when GoodsID
            // changes.
            set { _goodsID = value; }
            get { return _goodsID; }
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
        /// 数量库存
        /// </summary>
        public double QuantityAmount
        {
            // QuantityAmount, PriceAmount and BalancePrice are stored separately. With a quantity
            // of 4 and a money total of 10, the balance price is not worked out as 2.5 here; it
            // keeps whatever was last set, or double.MinValue.
            set { _quantityAmount = value; }
            get { return _quantityAmount; }
        }
        /// <summary>
        /// 金额库存
        /// </summary>
        public double PriceAmount
        {
            set { _priceAmount = value; }
            get { return _priceAmount; }
        }
        /// <summary>
        /// 结存单价
        /// </summary>
        public double BalancePrice
        {
            set { _balancePrice = value; }
            get { return _balancePrice; }
        }
        /// <summary>
        /// 历史最高价
        /// </summary>
        public double HighPrice
        {
            // HighPrice, LowPrice and NewPrice are not tied to BalancePrice or to each other. A
            // LowPrice above HighPrice, such as 9 against 7, is accepted unchanged.
            set { _highPrice = value; }
            get { return _highPrice; }
        }
        /// <summary>
        /// 历史最低价
        /// </summary>
        public double LowPrice
        {
            set { _lowPrice = value; }
            get { return _lowPrice; }
        }
        /// <summary>
        /// 最新单价
        /// </summary>
        public double NewPrice
        {
            set { _newPrice = value; }
            get { return _newPrice; }
        }
        /// <summary>
        /// 初始化库存日期
        /// </summary>
        public BossDateTime InitStockDate
        {
            // The setter keeps whatever BossDateTime it receives, without checking it against any
            // other date here.
            set { _initStockDate = value; }
            get { return _initStockDate; }
        }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string FNo
        {
            set { _fNo = value; }
            get { return _fNo; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string FName
        {
            set { _fName = value; }
            get { return _fName; }
        }
        /// <summary>
        /// 类别
        /// </summary>
        public int GoodsTypeID
        {
            set { _goodsTypeID = value; }
            get { return _goodsTypeID; }
        }
        /// <summary>
        /// 类别
        /// </summary>
        public string GoodsTypeName
        {
            set { _goodsTypeName = value; }
            get { return _goodsTypeName; }
        }
        /// <summary>
        /// 品牌
        /// </summary>
        public int BrandID
        {
            set { _brandID = value; }
            get { return _brandID; }
        }
        /// <summary>
        /// 品牌
        /// </summary>
        public string BrandName
        {
            set { _brandName = value; }
            get { return _brandName; }
        }
        /// <summary>
        /// 型号
        /// </summary>
        public string FModel
        {
            set { _fModel = value; }
            get { return _fModel; }
        }
        /// <summary>
        /// 规格
        /// </summary>
        public string Specifications
        {
            set { _specifications = value; }
            get { return _specifications; }
        }
        /// <summary>
        /// 货号
        /// </summary>
        public string ItemNo
        {
            set { _itemNo = value; }
            get { return _itemNo; }
        }
        /// <summary>
        /// 条形码
        /// </summary>
        public string Barcode
        {
            set { _barcode = value; }
            get { return _barcode; }
        }
        /// <summary>
        /// 序列号
        /// </summary>
        public int SerialNumberID
        {
            set { _serialNumberID = value; }
            get { return _serialNumberID; }
        }
        /// <summary>
        /// 序列号
        /// </summary>
        public string SerialNumberName
        {
            set { _serialNumberName = value; }
            get { return _serialNumberName; }
        }
        /// <summary>
        /// 材料
        /// </summary>
        public string Materials
        {
            set { _materials = value; }
            get { return _materials; }
        }
        /// <summary>
        /// 版本
        /// </summary>
        public string FVersion
        {
            set { _fVersion = value; }
            get { return _fVersion; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        public int UnitID
        {
            set { _unitID = value; }
            get { return _unitID; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        public string UnitName
        {
            set { _unitName = value; }
            get { return _unitName; }
        }
        /// <summary>
        /// 颜色
        /// </summary>
        public int ColorID
        {
            set { _colorID = value; }
            get { return _colorID; }
        }
        /// <summary>
        /// 颜色
        /// </summary>
        public string ColorName
        {
            set { _colorName = value; }
            get { return _colorName; }
        }
        /// <summary>
        /// 进货价格
        /// </summary>
        public double BuyInReferPrice
        {
            // The reference prices are doubles, like the totals above, so decimal money values are
            // kept in binary floating point and can show small rounding differences when added.
            set { _buyInReferPrice = value; }
            get { return _buyInReferPrice; }
        }
        /// <summary>
        /// 销货价格
        /// </summary>
        public double SaleOutReferPrice
        {
            set { _saleOutReferPrice = value; }
            get { return _saleOutReferPrice; }
        }
        /// <summary>
        /// 图片
        /// </summary>
        public int PictureID
        {
            set { _pictureID = value; }
            get { return _pictureID; }
        }
        /// <summary>
        /// 采购在途天数
        /// </summary>
        public double InRoadDay
        {
            set { _inRoadDay = value; }
            get { return _inRoadDay; }
        }
        /// <summary>
        /// 库存天数
        /// </summary>
        public int StockDay
        {
            set { _stockDay = value; }
            get { return _stockDay; }
        }
        /// <summary>
        /// 最高库存
        /// </summary>
        public double HighStockNum
        {
            // Here HighStockNum is declared before LowStockNum, the reverse of
            // V_GoodsWithPriceModel, and F.AllFields follows the same order. Code that maps
            // columns by position therefore cannot reuse one class's order for the other.
            set { _highStockNum = value; }
            get { return _highStockNum; }
        }
        /// <summary>
        /// 最低库存
        /// </summary>
        public double LowStockNum
        {
            set { _lowStockNum = value; }
            get { return _lowStockNum; }
        }
        /// <summary>
        /// 库低下提醒
        /// </summary>
        public int LowStockWarning
        {
            // Warning settings are plain ints, and the class raises no warning itself. A
            // QuantityAmount of 3 with a LowStockNum of 10 changes nothing in the instance.
            set { _lowStockWarning = value; }
            get { return _lowStockWarning; }
        }
        /// <summary>
        /// 库超上提醒
        /// </summary>
        public int HighStockWarning
        {
            set { _highStockWarning = value; }
            get { return _highStockWarning; }
        }
        /// <summary>
        /// 在途超期提醒
        /// </summary>
        public int InRoadDayWarning
        {
            set { _inRoadDayWarning = value; }
            get { return _inRoadDayWarning; }
        }
        /// <summary>
        /// 产地
        /// </summary>
        public int OriginID
        {
            set { _originID = value; }
            get { return _originID; }
        }
        /// <summary>
        /// 产地
        /// </summary>
        public string OriginText
        {
            set { _originText = value; }
            get { return _originText; }
        }
        /// <summary>
        /// 默认产地
        /// </summary>
        public string DefaultPlace
        {
            set { _defaultPlace = value; }
            get { return _defaultPlace; }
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
        /// 是否锁定
        /// </summary>
        public int IsLock
        {
            // IsLock and IsLockText are set independently, so the text can describe a different
            // lock state than the number holds.
            set { _isLock = value; }
            get { return _isLock; }
        }
        /// <summary>
        /// 是否锁定
        /// </summary>
        public string IsLockText
        {
            set { _isLockText = value; }
            get { return _isLockText; }
        }
        /// <summary>
        /// 大于数量
        /// </summary>
        public double LargerQuantity
        {
            // LargerQuantity is a stored value with no effect inside the class. Setting it to 100
            // does not filter or change QuantityAmount.
            set { _largerQuantity = value; }
            get { return _largerQuantity; }
        }
        /// <summary>
        /// 小于数量
        /// </summary>
        public double LessQuantity
        {
            // Nothing stops LessQuantity from being set below LargerQuantity, for example 5
            // against 100, and no error is raised.
            set { _lessQuantity = value; }
            get { return _lessQuantity; }
        }
        #endregion Model

        /// <summary>
        /// Each constant equals its property's name. The compiler catches a misspelt F member, but
        /// not a property renamed without its constant.
        /// </summary>
        public struct F
        {
            public const string ID = "ID";
            public const string GoodsID = "GoodsID";
            public const string StockID = "StockID";
            public const string StockName = "StockName";
            public const string QualityID = "QualityID";
            public const string QualityName = "QualityName";
            public const string QuantityAmount = "QuantityAmount";
            public const string PriceAmount = "PriceAmount";
            public const string BalancePrice = "BalancePrice";
            public const string HighPrice = "HighPrice";
            public const string LowPrice = "LowPrice";
            public const string NewPrice = "NewPrice";
            public const string InitStockDate = "InitStockDate";
            public const string FNo = "FNo";
            public const string FName = "FName";
            public const string GoodsTypeID = "GoodsTypeID";
            public const string GoodsTypeName = "GoodsTypeName";
            public const string BrandID = "BrandID";
            public const string BrandName = "BrandName";
            public const string FModel = "FModel";
            public const string Specifications = "Specifications";
            public const string ItemNo = "ItemNo";
            public const string Barcode = "Barcode";
            public const string SerialNumberID = "SerialNumberID";
            public const string SerialNumberName = "SerialNumberName";
            public const string Materials = "Materials";
            public const string FVersion = "FVersion";
            public const string UnitID = "UnitID";
            public const string UnitName = "UnitName";
            public const string ColorID = "ColorID";
            public const string ColorName = "ColorName";
            public const string BuyInReferPrice = "BuyInReferPrice";
            public const string SaleOutReferPrice = "SaleOutReferPrice";
            public const string PictureID = "PictureID";
            public const string InRoadDay = "InRoadDay";
            public const string StockDay = "StockDay";
            public const string HighStockNum = "HighStockNum";
            public const string LowStockNum = "LowStockNum";
            public const string LowStockWarning = "LowStockWarning";
            public const string HighStockWarning = "HighStockWarning";
            public const string InRoadDayWarning = "InRoadDayWarning";
            public const string OriginID = "OriginID";
            public const string OriginText = "OriginText";
            public const string DefaultPlace = "DefaultPlace";
            public const string Remark = "Remark";
            public const string IsLock = "IsLock";
            public const string IsLockText = "IsLockText";
            public const string LargerQuantity = "LargerQuantity";
            public const string LessQuantity = "LessQuantity";
            /// <summary>
            /// AllFields names all 49 fields in declaration order, bracket-quoted and
            /// comma-separated with no spaces. It must be edited by hand whenever a property is
            /// added, removed or reordered.
            /// </summary>
            public const string AllFields = "[ID],[GoodsID],[StockID],[StockName],[QualityID],[QualityName],[QuantityAmount],[PriceAmount],[BalancePrice],[HighPrice],[LowPrice],[NewPrice],[InitStockDate],[FNo],[FName],[GoodsTypeID],[GoodsTypeName],[BrandID],[BrandName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[UnitID],[UnitName],[ColorID],[ColorName],[BuyInReferPrice],[SaleOutReferPrice],[PictureID],[InRoadDay],[StockDay],[HighStockNum],[LowStockNum],[LowStockWarning],[HighStockWarning],[InRoadDayWarning],[OriginID],[OriginText],[DefaultPlace],[Remark],[IsLock],[IsLockText],[LargerQuantity],[LessQuantity]";
        }
    
    }
}
