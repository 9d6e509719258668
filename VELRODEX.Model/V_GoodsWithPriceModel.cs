/*
 * Carries one goods record as plain get/set properties with no behaviour of their own. Integer
 * keys sit beside matching text fields, followed by reference and sale prices, stock limits,
 * warning settings, lock and delete markers, add/update audit fields and three further price
 * figures. Each property reads and writes exactly one private field, so a value comes back exactly
 * as it was stored and setting one property never changes another. The nested F struct repeats
 * each property name as a string constant and adds one bracketed column list built from the same
 * names in field order. [Serializable] lets .NET runtime serialization copy the private fields,
 * including the unset markers.
 */
using System;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Model;

namespace VELRODEX.Model
{
    /// <summary>
    /// V_GoodsWithPriceModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class V_GoodsWithPriceModel
    {
        /// <summary>
        /// The constructor does nothing, so every starting value comes from the field initializers
        /// below. A new instance reports int.MinValue or double.MinValue for each numeric property
        /// and null for each string until something assigns it.
        /// </summary>
        public V_GoodsWithPriceModel()
        { }
        #region Model
        /// <summary>
        /// Integer fields start at int.MinValue (-2147483648) instead of the language default 0.
        /// This lets an ID that was never assigned be told apart from one that really is 0. A
        /// caller testing for an unassigned value compares against int.MinValue, not 0.
        /// </summary>
        private int _iD = int.MinValue;
        /// <summary>
        /// String fields have no initializer, so each reads as null until a value is stored.
        /// Callers formatting or comparing these values have to allow for null.
        /// </summary>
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
        /// <summary>
        /// Double fields use double.MinValue (about -1.797E+308) as their unset value. It is a
        /// finite number, so arithmetic on an unassigned price raises no error. For example,
        /// double.MinValue + 1 is still double.MinValue, and 2 * double.MinValue gives negative
        /// infinity.
        /// </summary>
        private double _buyInReferPrice = double.MinValue;
        private double _saleOutReferPrice = double.MinValue;
        private int _pictureID = int.MinValue;
        private double _inRoadDay = double.MinValue;
        private int _stockDay = int.MinValue;
        private double _lowStockNum = double.MinValue;
        private double _highStockNum = double.MinValue;
        private int _lowStockWarning = int.MinValue;
        private int _highStockWarning = int.MinValue;
        private int _inRoadDayWarning = int.MinValue;
        private int _originID = int.MinValue;
        private string _originText;
        private string _defaultPlace;
        private string _remark;
        private int _rIndex = int.MinValue;
        private int _isLock = int.MinValue;
        private string _isLockText;
        /// <summary>
        /// The two BossDateTime fields have no initializer and hold that type's default until
        /// assigned. Unlike the numeric fields, they carry no explicit unset value.
        /// </summary>
        private BossDateTime _addTime;
        private int _addUserID = int.MinValue;
        private string _addUserName;
        private BossDateTime _updateTime;
        private int _updateUserID = int.MinValue;
        private string _updateUserName;
        private int _isDel = int.MinValue;
        private double _highPrice = double.MinValue;
        private double _lowPrice = double.MinValue;
        private double _newPrice = double.MinValue;
        /// <summary>
        /// Like every property in this class, the setter stores the value without any check.
        /// Negative numbers, 0 and int.MinValue itself are all accepted.
        /// </summary>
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
        /// 名称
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
            // Setting GoodsTypeID does not refresh GoodsTypeName, because the key and its text
            // live in separate fields. The same holds for the Brand, SerialNumber, Unit, Color and
            // Origin pairs, so whoever fills one half must fill the other to keep them consistent.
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
            // Reference prices are doubles, so decimal amounts are held in binary floating point.
            // A buy price of 0.1 plus a sale price of 0.2 sums to 0.30000000000000004, not exactly
            // 0.3.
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
            // InRoadDay is a double, while StockDay below is an int. A fractional day count such
            // as 2.5 fits here, but a caller must truncate or round it before it can go into
            // StockDay.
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
        /// 最低库存
        /// </summary>
        public double LowStockNum
        {
            // No ordering between LowStockNum and HighStockNum is enforced. Storing 50 as the low
            // limit and 10 as the high limit is accepted as is.
            set { _lowStockNum = value; }
            get { return _lowStockNum; }
        }
        /// <summary>
        /// 最高库存
        /// </summary>
        public double HighStockNum
        {
            set { _highStockNum = value; }
            get { return _highStockNum; }
        }
        /// <summary>
        /// 库低下提醒
        /// </summary>
        public int LowStockWarning
        {
            // The three warning settings are ints rather than bools, so any integer can be stored.
            // Nothing in this class gives a particular value a meaning.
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
        /// 排序号
        /// </summary>
        public int RIndex
        {
            // RIndex is stored as given. Nothing here keeps it unique across records, so two
            // instances can carry the same value.
            set { _rIndex = value; }
            get { return _rIndex; }
        }
        /// <summary>
        /// 是否锁定
        /// </summary>
        public int IsLock
        {
            // IsLock and IsLockText are separate fields. Changing IsLock to another number leaves
            // IsLockText holding the old text until it is set too.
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
        /// 添加时间
        /// </summary>
        public BossDateTime AddTime
        {
            // Audit values are plain settable fields and are not stamped automatically. Setting
            // FName, for example, leaves UpdateTime, UpdateUserID and UpdateUserName exactly as
            // they were.
            set { _addTime = value; }
            get { return _addTime; }
        }
        /// <summary>
        /// 添加用户
        /// </summary>
        public int AddUserID
        {
            set { _addUserID = value; }
            get { return _addUserID; }
        }
        /// <summary>
        /// 添加用户
        /// </summary>
        public string AddUserName
        {
            set { _addUserName = value; }
            get { return _addUserName; }
        }
        /// <summary>
        /// 最后更新时间
        /// </summary>
        public BossDateTime UpdateTime
        {
            set { _updateTime = value; }
            get { return _updateTime; }
        }
        /// <summary>
        /// 更新用户
        /// </summary>
        public int UpdateUserID
        {
            set { _updateUserID = value; }
            get { return _updateUserID; }
        }
        /// <summary>
        /// 更新用户
        /// </summary>
        public string UpdateUserName
        {
            set { _updateUserName = value; }
            get { return _updateUserName; }
        }
        /// <summary>
        /// 删除标记
        /// </summary>
        public int IsDel
        {
            // IsDel only records a number. Changing it does not clear or alter any other property
            // of the instance.
            set { _isDel = value; }
            get { return _isDel; }
        }
        /// <summary>
        /// 最高售价
        /// </summary>
        public double HighPrice
        {
            // HighPrice, LowPrice and NewPrice are independent, and none is recomputed from the
            // others. A NewPrice of 12 with a HighPrice of 10 is accepted unchanged.
            set { _highPrice = value; }
            get { return _highPrice; }
        }
        /// <summary>
        /// 最低售价
        /// </summary>
        public double LowPrice
        {
            set { _lowPrice = value; }
            get { return _lowPrice; }
        }
        /// <summary>
        /// 最新售价
        /// </summary>
        public double NewPrice
        {
            set { _newPrice = value; }
            get { return _newPrice; }
        }
        #endregion Model
        /// <summary>
        /// Each constant in F holds a string equal to its property's name. Renaming a property
        /// without editing the matching constant leaves the two out of step, and the compiler does
        /// not flag that.
        /// </summary>
        public struct F
        {
            public const string ID = "ID";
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
            public const string LowStockNum = "LowStockNum";
            public const string HighStockNum = "HighStockNum";
            public const string LowStockWarning = "LowStockWarning";
            public const string HighStockWarning = "HighStockWarning";
            public const string InRoadDayWarning = "InRoadDayWarning";
            public const string OriginID = "OriginID";
            public const string OriginText = "OriginText";
            public const string DefaultPlace = "DefaultPlace";
            public const string Remark = "Remark";
            public const string RIndex = "RIndex";
            public const string IsLock = "IsLock";
            public const string IsLockText = "IsLockText";
            public const string AddTime = "AddTime";
            public const string AddUserID = "AddUserID";
            public const string AddUserName = "AddUserName";
            public const string UpdateTime = "UpdateTime";
            public const string UpdateUserID = "UpdateUserID";
            public const string UpdateUserName = "UpdateUserName";
            public const string IsDel = "IsDel";
            public const string HighPrice = "HighPrice";
            public const string LowPrice = "LowPrice";
            public const string NewPrice = "NewPrice";
            /// <summary>
            /// AllFields joins all 46 names in field declaration order, each wrapped in square
            /// brackets as T-SQL quotes identifiers and separated by commas without spaces. Adding,
            /// removing or reordering a property means editing this list by hand as well.
            /// </summary>
            public const string AllFields = "[ID],[FNo],[FName],[GoodsTypeID],[GoodsTypeName],[BrandID],[BrandName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[UnitID],[UnitName],[ColorID],[ColorName],[BuyInReferPrice],[SaleOutReferPrice],[PictureID],[InRoadDay],[StockDay],[LowStockNum],[HighStockNum],[LowStockWarning],[HighStockWarning],[InRoadDayWarning],[OriginID],[OriginText],[DefaultPlace],[Remark],[RIndex],[IsLock],[IsLockText],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[HighPrice],[LowPrice],[NewPrice]";
        }
    }
}
