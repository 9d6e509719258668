/*
 * Holds one stock in/out detail row as a plain property bag, with goods, quality, price, quantity,
 * source bill and descriptive fields, and it computes nothing. Each property returns exactly what
 * was last assigned, with no validation, conversion or link to any other property. The nested
 * struct F gives every property name as a string constant, in property order, and AllFields joins
 * those 49 names as a bracketed, comma-separated column list. Numeric fields start at int.MinValue
 * or double.MinValue instead of zero, and strings start null. No call order is required.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// Runtime serialization writes out every private field below, so each field's type,
    /// BossDateTime included, must itself be serializable for serializing an instance to succeed;
    /// adding a field of a non-serializable type would make that serialization throw.
    /// </summary>
    [Serializable]
    public class V_PurchaseReturnOutStockDetailModel
    {
        /// <summary>
        /// F holds only const strings, so it carries no instance state and its members are read as
        /// V_PurchaseReturnOutStockDetailModel.F.ID and so on; each value is the exact text of the
        /// matching property name, and the compiler does not tie the two together, so renaming a
        /// property needs the same change here and inside AllFields.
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
            public const string GoodsTypeID = "GoodsTypeID";
            public const string GoodsTypeName = "GoodsTypeName";
            public const string GoodsNo = "GoodsNo";
            public const string GoodsName = "GoodsName";
            public const string FModel = "FModel";
            public const string Specifications = "Specifications";
            public const string ItemNo = "ItemNo";
            public const string Barcode = "Barcode";
            public const string SerialNumberID = "SerialNumberID";
            public const string SerialNumberName = "SerialNumberName";
            public const string Materials = "Materials";
            public const string FVersion = "FVersion";
            public const string ColorID = "ColorID";
            public const string ColorName = "ColorName";
            public const string BrandID = "BrandID";
            public const string BrandName = "BrandName";
            public const string UnitID = "UnitID";
            public const string UnitName = "UnitName";
            public const string OriginID = "OriginID";
            public const string OriginName = "OriginName";
            public const string PurchaseGoodsTypeID = "PurchaseGoodsTypeID";
            public const string PurchaseGoodsTypeText = "PurchaseGoodsTypeText";
            /// <summary>
            /// AllFields below repeats these 49 names in this same order, each in square brackets
            /// and joined by commas with no spaces, starting "[ID],[FNo],[SourceBillDetailID]"; a
            /// constant added above must also be appended there, or AllFields will no longer name
            /// every property.
            /// </summary>
            public const string PurchaseReturnQuantity = "PurchaseReturnQuantity";

            // 拼接字段
            public const string AllFields = "[ID],[FNo],[SourceBillDetailID],[SourceBillDetailNo],[InOutType],[BillType],[ItemID],[StockID],[StockName],[GoodsID],[QualityID],[QualityName],[SinglePrice],[Quantity],[AddOrMinus],[PriceCount],[QuantityAmount],[MoneyAmount],[ActPsnID],[ActPsnName],[ActDate],[Remark],[AddTime],[InOutStockDetailID],[IsRed],[IsDel],[GoodsTypeID],[GoodsTypeName],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[PurchaseReturnQuantity]";   // 全部字段拼串
        }

        #region 构造方法

        /// <summary>
        /// Does no work, so every field keeps its declared initializer: a new instance reads
        /// int.MinValue from each int property, double.MinValue from each double property and null
        /// from each string property.
        /// </summary>
        public V_PurchaseReturnOutStockDetailModel()
        {
        }

        #endregion

        #region 数据库表属性
        
        /// <summary>
        /// int.MinValue (-2147483648) is what ID reads until something assigns it, so a test
        /// against 0 will not detect a fresh instance, while a test such as ID &gt; 0 treats the
        /// default as absent.
        /// </summary>
        private int _iD=int.MinValue;
        public int ID
        {
            get
            {
                return _iD;
            }
            set
            {
                _iD = value;
            }
        }
        
        /// <summary>
        /// Starts null rather than empty, so code reading FNo from a fresh instance must allow for
        /// null; the setter stores any string as given, including an empty or whitespace one.
        /// </summary>
        private string _fNo;
        public string FNo
        {
            get
            {
                return _fNo;
            }
            set
            {
                _fNo = value;
            }
        }
        
        /// <summary>
        /// Like the other int keys it defaults to int.MinValue, so a row whose source was never
        /// assigned reads -2147483648 here, not 0.
        /// </summary>
        private int _sourceBillDetailID=int.MinValue;
        /// <summary>
        /// 标准+订制订单、生产计划单、采购计划单、采购订单、退货单外键，调拨时出库外键关联入库明细表
        /// </summary>
        public int SourceBillDetailID
        {
            get
            {
                return _sourceBillDetailID;
            }
            set
            {
                _sourceBillDetailID = value;
            }
        }
        
        private string _sourceBillDetailNo;
        /// <summary>
        /// 标准+订制订单、生产计划单、采购计划单、采购订单、退货单编号，调拨时出库单号关联入库单号
        /// </summary>
        public string SourceBillDetailNo
        {
            get
            {
                return _sourceBillDetailNo;
            }
            set
            {
                _sourceBillDetailNo = value;
            }
        }
        
        /// <summary>
        /// Kept as free text rather than an enum or number, so any string, including one outside
        /// the expected kinds or null, is stored unchanged.
        /// </summary>
        private string _inOutType;
        /// <summary>
        /// 出入库类型
        /// </summary>
        public string InOutType
        {
            get
            {
                return _inOutType;
            }
            set
            {
                _inOutType = value;
            }
        }
        
        /// <summary>
        /// The kinds listed in the summary are not enforced by the setter; any string is accepted,
        /// and the field stays null until assigned.
        /// </summary>
        private string _billType;
        /// <summary>
        /// 操作单据类型:制作单、标准+订制订单、生产计划单、采购计划单、采购订单、退货单、调拨单、一度订货单、订单占用单......
        /// </summary>
        public string BillType
        {
            get
            {
                return _billType;
            }
            set
            {
                _billType = value;
            }
        }
        
        private int _itemID=int.MinValue;
        /// <summary>
        /// 对应制作单的ID
        /// </summary>
        public int ItemID
        {
            get
            {
                return _itemID;
            }
            set
            {
                _itemID = value;
            }
        }
        
        /// <summary>
        /// StockID and StockName are separate fields with no link in this class: setting one leaves
        /// the other untouched, so the pair can disagree if only one is assigned.
        /// </summary>
        private int _stockID=int.MinValue;
        /// <summary>
        /// 库存信息表ID
        /// </summary>
        public int StockID
        {
            get
            {
                return _stockID;
            }
            set
            {
                _stockID = value;
            }
        }
        
        private string _stockName;
        /// <summary>
        /// 库存名称
        /// </summary>
        public string StockName
        {
            get
            {
                return _stockName;
            }
            set
            {
                _stockName = value;
            }
        }
        
        private int _goodsID=int.MinValue;
        public int GoodsID
        {
            get
            {
                return _goodsID;
            }
            set
            {
                _goodsID = value;
            }
        }
        
        /// <summary>
        /// QualityID and QualityName follow the same pattern as the stock pair: independent fields,
        /// with the ID at int.MinValue and the name null until each is set.
        /// </summary>
        private int _qualityID=int.MinValue;
        public int QualityID
        {
            get
            {
                return _qualityID;
            }
            set
            {
                _qualityID = value;
            }
        }
        
        private string _qualityName;
        public string QualityName
        {
            get
            {
                return _qualityName;
            }
            set
            {
                _qualityName = value;
            }
        }
        
        /// <summary>
        /// double.MinValue is about -1.8E+308; if an unset price reaches arithmetic, SinglePrice *
        /// 2 overflows to negative infinity, so any computation must first confirm that the price
        /// was assigned.
        /// </summary>
        private double _singlePrice=double.MinValue;
        public double SinglePrice
        {
            get
            {
                return _singlePrice;
            }
            set
            {
                _singlePrice = value;
            }
        }
        
        /// <summary>
        /// No setter ties Quantity, SinglePrice and MoneyAmount together: assigning Quantity 3 and
        /// SinglePrice 2.5 leaves MoneyAmount unchanged rather than 7.5, so every total has to be
        /// assigned explicitly.
        /// </summary>
        private double _quantity=double.MinValue;
        public double Quantity
        {
            get
            {
                return _quantity;
            }
            set
            {
                _quantity = value;
            }
        }
        
        /// <summary>
        /// Stored as an int like the ID fields and defaulting to int.MinValue; the class gives its
        /// values no meaning and accepts any int.
        /// </summary>
        private int _addOrMinus=int.MinValue;
        public int AddOrMinus
        {
            get
            {
                return _addOrMinus;
            }
            set
            {
                _addOrMinus = value;
            }
        }
        
        private double _priceCount=double.MinValue;
        public double PriceCount
        {
            get
            {
                return _priceCount;
            }
            set
            {
                _priceCount = value;
            }
        }
        
        private double _quantityAmount=double.MinValue;
        public double QuantityAmount
        {
            get
            {
                return _quantityAmount;
            }
            set
            {
                _quantityAmount = value;
            }
        }
        
        /// <summary>
        /// Money values are binary doubles, so they carry rounding: storing 0.1 + 0.2 here reads
        /// back 0.30000000000000004, and an exact equality test on summed amounts can miss by a
        /// tiny margin.
        /// </summary>
        private double _moneyAmount=double.MinValue;
        public double MoneyAmount
        {
            get
            {
                return _moneyAmount;
            }
            set
            {
                _moneyAmount = value;
            }
        }
        
        private int _actPsnID=int.MinValue;
        public int ActPsnID
        {
            get
            {
                return _actPsnID;
            }
            set
            {
                _actPsnID = value;
            }
        }
        
        private string _actPsnName;
        public string ActPsnName
        {
            get
            {
                return _actPsnName;
            }
            set
            {
                _actPsnName = value;
            }
        }
        
        /// <summary>
        /// BossDateTime comes from VELRODEX.Core.ControlLib.DateTimeEx; unlike the numeric fields
        /// it has no explicit initializer, so a fresh instance holds that type's default value.
        /// </summary>
        private BossDateTime _actDate;
        public BossDateTime ActDate
        {
            get
            {
                return _actDate;
            }
            set
            {
                _actDate = value;
            }
        }
        
        private string _remark;
        public string Remark
        {
            get
            {
                return _remark;
            }
            set
            {
                _remark = value;
            }
        }
        
        /// <summary>
        /// AddTime and ActDate are independent fields; setting one never changes the other.
        /// </summary>
        private BossDateTime _addTime;
        public BossDateTime AddTime
        {
            get
            {
                return _addTime;
            }
            set
            {
                _addTime = value;
            }
        }
        
        private int _inOutStockDetailID=int.MinValue;
        /// <summary>
        /// 出入库明细表ID
        /// </summary>
        public int InOutStockDetailID
        {
            get
            {
                return _inOutStockDetailID;
            }
            set
            {
                _inOutStockDetailID = value;
            }
        }
        
        /// <summary>
        /// A flag kept as an int rather than a bool, so besides the values callers store it has a
        /// third state, int.MinValue, until it is assigned.
        /// </summary>
        private int _isRed=int.MinValue;
        public int IsRed
        {
            get
            {
                return _isRed;
            }
            set
            {
                _isRed = value;
            }
        }
        
        /// <summary>
        /// IsDel is a plain int; nothing in this class hides or filters an instance by it, so any
        /// flag meaning comes from the code that reads it.
        /// </summary>
        private int _isDel=int.MinValue;
        public int IsDel
        {
            get
            {
                return _isDel;
            }
            set
            {
                _isDel = value;
            }
        }

        /// <summary>
        /// Like the other ID and name pairs, GoodsTypeID and GoodsTypeName are set separately and
        /// nothing keeps them consistent.
        /// </summary>
        private int _goodsTypeID=int.MinValue;
        /// <summary>
        /// 物资类型
        /// </summary>
        public int GoodsTypeID
        {
            get
            {
                return _goodsTypeID;
            }
            set
            {
                _goodsTypeID = value;
            }
        }

        private string _goodsTypeName;
        public string GoodsTypeName
        {
            get
            {
                return _goodsTypeName;
            }
            set
            {
                _goodsTypeName = value;
            }
        }

        private string _goodsNo;
        public string GoodsNo
        {
            get
            {
                return _goodsNo;
            }
            set
            {
                _goodsNo = value;
            }
        }

        private string _goodsName;
        public string GoodsName
        {
            get
            {
                return _goodsName;
            }
            set
            {
                _goodsName = value;
            }
        }

        private string _fModel;
        public string FModel
        {
            get
            {
                return _fModel;
            }
            set
            {
                _fModel = value;
            }
        }

        private string _specifications;
        public string Specifications
        {
            get
            {
                return _specifications;
            }
            set
            {
                _specifications = value;
            }
        }

        private string _itemNo;
        public string ItemNo
        {
            get
            {
                return _itemNo;
            }
            set
            {
                _itemNo = value;
            }
        }

        private string _barcode;
        public string Barcode
        {
            get
            {
                return _barcode;
            }
            set
            {
                _barcode = value;
            }
        }

        /// <summary>
        /// SerialNumberID defaults to int.MinValue and SerialNumberName to null; as with the other
        /// pairs, the name is never looked up from the ID here.
        /// </summary>
        private int _serialNumberID=int.MinValue;
        public int SerialNumberID
        {
            get
            {
                return _serialNumberID;
            }
            set
            {
                _serialNumberID = value;
            }
        }

        private string _serialNumberName;
        public string SerialNumberName
        {
            get
            {
                return _serialNumberName;
            }
            set
            {
                _serialNumberName = value;
            }
        }

        private string _materials;
        public string Materials
        {
            get
            {
                return _materials;
            }
            set
            {
                _materials = value;
            }
        }

        private string _fVersion;
        public string FVersion
        {
            get
            {
                return _fVersion;
            }
            set
            {
                _fVersion = value;
            }
        }

        /// <summary>
        /// ColorID, BrandID, UnitID and OriginID below each sit beside a name string that is
        /// assigned on its own; a fresh instance reads int.MinValue for each ID and null for each
        /// name.
        /// </summary>
        private int _colorID=int.MinValue;
        public int ColorID
        {
            get
            {
                return _colorID;
            }
            set
            {
                _colorID = value;
            }
        }

        private string _colorName;
        public string ColorName
        {
            get
            {
                return _colorName;
            }
            set
            {
                _colorName = value;
            }
        }

        private int _brandID=int.MinValue;
        public int BrandID
        {
            get
            {
                return _brandID;
            }
            set
            {
                _brandID = value;
            }
        }

        private string _brandName;
        /// <summary>
        /// 商标表
        /// </summary>
        public string BrandName
        {
            get
            {
                return _brandName;
            }
            set
            {
                _brandName = value;
            }
        }

        private int _unitID=int.MinValue;
        public int UnitID
        {
            get
            {
                return _unitID;
            }
            set
            {
                _unitID = value;
            }
        }

        private string _unitName;
        public string UnitName
        {
            get
            {
                return _unitName;
            }
            set
            {
                _unitName = value;
            }
        }

        private int _originID=int.MinValue;
        public int OriginID
        {
            get
            {
                return _originID;
            }
            set
            {
                _originID = value;
            }
        }

        private string _originName;
        /// <summary>
        /// 其他参数
        /// </summary>
        public string OriginName
        {
            get
            {
                return _originName;
            }
            set
            {
                _originName = value;
            }
        }

        /// <summary>
        /// The int ID and the text in PurchaseGoodsTypeText are stored separately, so updating one
        /// does not refresh the other.
        /// </summary>
        private int _purchaseGoodsTypeID=int.MinValue;
        /// <summary>
        /// 采购领用类型
        /// </summary>
        public int PurchaseGoodsTypeID
        {
            get
            {
                return _purchaseGoodsTypeID;
            }
            set
            {
                _purchaseGoodsTypeID = value;
            }
        }

        private string _purchaseGoodsTypeText;
        public string PurchaseGoodsTypeText
        {
            get
            {
                return _purchaseGoodsTypeText;
            }
            set
            {
                _purchaseGoodsTypeText = value;
            }
        }

        /// <summary>
        /// Independent of Quantity: nothing here keeps PurchaseReturnQuantity at or below Quantity,
        /// and both read double.MinValue until set, so subtracting one from the other when either
        /// is unset gives a meaningless huge value.
        /// </summary>
        private double _purchaseReturnQuantity=double.MinValue;
        public double PurchaseReturnQuantity
        {
            get
            {
                return _purchaseReturnQuantity;
            }
            set
            {
                _purchaseReturnQuantity = value;
            }
        }
        #endregion
    }
}
