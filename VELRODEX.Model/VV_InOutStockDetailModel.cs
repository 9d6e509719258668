/*
 * Holds one row of an in/out-stock detail view as a serializable, mutable object, and each
 * property only reads and writes its own private field. The nested F struct gives every column
 * name as a string constant equal to its property name. AllFields is a hand-written list of those
 * same names in square brackets, joined by commas, in the order the constants are declared. No
 * property validates, converts or derives anything. Text fields start null, the two BossDateTime
 * fields start at that type's default, and every int or double field starts at its type's
 * MinValue, so a fresh instance can be told apart from one loaded with zeros.
 */
using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 出入库明细（视图）[ModelClass]
    /// </summary>
    [Serializable]
    public class VV_InOutStockDetailModel
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public VV_InOutStockDetailModel()
        { }

        #endregion 构造函数

        #region 字段映射(用于GXModelConvertDAL获得实体类型)

        /// <summary>
        /// 映射字段
        /// </summary>
        public struct F
        {
            #region 原型
            /// <summary>
            /// ID
            /// </summary>
            public const String ID = "ID";
            /// <summary>
            /// 编号
            /// </summary>
            public const String FNo = "FNo";
            /// <summary>
            /// 来源单详情ID
            /// </summary>
            public const String SourceBillDetailID = "SourceBillDetailID";
            /// <summary>
            /// 出入库明细ID
            /// </summary>
            public const String InOutStockDetailID = "InOutStockDetailID";
            /// <summary>
            /// 出入库类型
            /// </summary>
            public const String InOutType = "InOutType";
            /// <summary>
            /// 单据类型
            /// </summary>
            public const String BillType = "BillType";
            /// <summary>
            /// 物品ID
            /// </summary>
            public const String ItemID = "ItemID";
            /// <summary>
            /// 物品信息ID
            /// </summary>
            public const String GoodsID = "GoodsID";
            /// <summary>
            /// 数量
            /// </summary>
            public const String Quantity = "Quantity";
            /// <summary>
            /// 物品质量ID
            /// </summary>
            public const String QualityID = "QualityID";
            /// <summary>
            /// 物品质量名称
            /// </summary>
            public const String QualityName = "QualityName";
            /// <summary>
            /// 单价
            /// </summary>
            public const String SinglePrice = "SinglePrice";
            /// <summary>
            /// 金额
            /// </summary>
            public const String PriceCount = "PriceCount";
            /// <summary>
            /// 库存ID
            /// </summary>
            public const String StockID = "StockID";
            /// <summary>
            /// 库存名称
            /// </summary>
            public const String StockName = "StockName";
            /// <summary>
            /// 加减方向(1加,-1减)
            /// </summary>
            public const String AddOrMinus = "AddOrMinus";
            /// <summary>
            /// 库存量
            /// </summary>
            public const String QuantityAmount = "QuantityAmount";
            /// <summary>
            /// 实际金额
            /// </summary>
            public const String MoneyAmount = "MoneyAmount";
            /// <summary>
            /// 操作人ID
            /// </summary>
            public const String ActPsnID = "ActPsnID";
            /// <summary>
            /// 操作人名称
            /// </summary>
            public const String ActPsnName = "ActPsnName";
            /// <summary>
            /// 操作日期
            /// </summary>
            public const String ActDate = "ActDate";
            /// <summary>
            /// 备注
            /// </summary>
            public const String Remark = "Remark";
            /// <summary>
            /// 添加时间
            /// </summary>
            public const String AddTime = "AddTime";
            /// <summary>
            /// 已删除
            /// </summary>
            public const String IsDel = "IsDel";
            /// <summary>
            /// 出入库类型
            /// </summary>
            public const String InOutStockTypeText = "InOutStockTypeText";
            /// <summary>
            /// 物品编号
            /// </summary>
            public const String GoodsNo = "GoodsNo";
            /// <summary>
            /// 物品名称
            /// </summary>
            public const String GoodsName = "GoodsName";
            /// <summary>
            /// 品牌ID
            /// </summary>
            public const String BrandID = "BrandID";
            /// <summary>
            /// 型号
            /// </summary>
            public const String FModel = "FModel";
            /// <summary>
            /// 尺码
            /// </summary>
            public const String Specifications = "Specifications";
            /// <summary>
            /// 货号
            /// </summary>
            public const String ItemNo = "ItemNo";
            /// <summary>
            /// 条形码
            /// </summary>
            public const String Barcode = "Barcode";
            /// <summary>
            /// 系列号ID
            /// </summary>
            public const String SerialNumberID = "SerialNumberID";
            /// <summary>
            /// 材料
            /// </summary>
            public const String Materials = "Materials";
            /// <summary>
            /// 版本
            /// </summary>
            public const String FVersion = "FVersion";
            /// <summary>
            /// 计量单位ID
            /// </summary>
            public const String UnitID = "UnitID";
            /// <summary>
            /// 颜色ID
            /// </summary>
            public const String ColorID = "ColorID";
            /// <summary>
            /// 采购参考价
            /// </summary>
            public const String BuyInReferPrice = "BuyInReferPrice";
            /// <summary>
            /// 销售参考价
            /// </summary>
            public const String SaleOutReferPrice = "SaleOutReferPrice";
            /// <summary>
            /// 图片ID
            /// </summary>
            public const String PictureID = "PictureID";
            /// <summary>
            /// 在途天数
            /// </summary>
            public const String InRoadDay = "InRoadDay";
            /// <summary>
            /// 压货天数
            /// </summary>
            public const String StockDay = "StockDay";
            /// <summary>
            /// 库存数量下限
            /// </summary>
            public const String LowStockNum = "LowStockNum";
            /// <summary>
            /// 库存数量上限
            /// </summary>
            public const String HighStockNum = "HighStockNum";
            /// <summary>
            /// 库存下量预警
            /// </summary>
            public const String LowStockWarning = "LowStockWarning";
            /// <summary>
            /// 库存上限预警
            /// </summary>
            public const String HighStockWarning = "HighStockWarning";
            /// <summary>
            /// 产地ID
            /// </summary>
            public const String OriginID = "OriginID";
            /// <summary>
            /// 系统预设库位
            /// </summary>
            public const String DefaultPlace = "DefaultPlace";
            /// <summary>
            /// 所有字段
            /// </summary>
            public const String AllFields =
                  "[ID],[FNo],[SourceBillDetailID],[InOutStockDetailID],[InOutType],[BillType],[ItemID],[GoodsID],[Quantity],[QualityID],[QualityName],[SinglePrice],[PriceCount],[StockID],[StockName],[AddOrMinus],[QuantityAmount],[MoneyAmount],[ActPsnID],[ActPsnName],[ActDate],[Remark],[AddTime],[IsDel],[InOutStockTypeText],[GoodsNo],[GoodsName],[BrandID],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[Materials],[FVersion],[UnitID],[ColorID],[BuyInReferPrice],[SaleOutReferPrice],[PictureID],[InRoadDay],[StockDay],[LowStockNum],[HighStockNum],[LowStockWarning],[HighStockWarning],[OriginID],[DefaultPlace]";
            #endregion
        }

        #endregion 字段映射(用于GXModelConvertDAL获得实体类型)

        #region 属性

        /// <summary>
        /// ID
        /// </summary>
        public int ID { get { return _iD; } set { _iD = value; } }

        /// <summary>
        /// 编号
        /// </summary>
        public string FNo { get { return _fNo; } set { _fNo = value; } }

        /// <summary>
        /// 来源单详情ID
        /// </summary>
        public int SourceBillDetailID { get { return _sourceBillDetailID; } set { _sourceBillDetailID = value; } }

        /// <summary>
        /// 出入库明细ID
        /// </summary>
        public int InOutStockDetailID { get { return _inOutStockDetailID; } set { _inOutStockDetailID = value; } }

        /// <summary>
        /// 出入库类型
        /// </summary>
        public string InOutType { get { return _inOutType; } set { _inOutType = value; } }

        /// <summary>
        /// 单据类型
        /// </summary>
        public string BillType { get { return _billType; } set { _billType = value; } }

        /// <summary>
        /// 物品ID
        /// </summary>
        public int ItemID { get { return _itemID; } set { _itemID = value; } }

        /// <summary>
        /// 物品信息ID
        /// </summary>
        public int GoodsID { get { return _goodsID; } set { _goodsID = value; } }

        /// <summary>
        /// 数量
        /// </summary>
        public double Quantity { get { return _quantity; } set { _quantity = value; } }

        /// <summary>
        /// 物品质量ID
        /// </summary>
        public int QualityID { get { return _qualityID; } set { _qualityID = value; } }

        /// <summary>
        /// 物品质量名称
        /// </summary>
        public string QualityName { get { return _qualityName; } set { _qualityName = value; } }

        /// <summary>
        /// 单价
        /// </summary>
        public double SinglePrice { get { return _singlePrice; } set { _singlePrice = value; } }

        /// <summary>
        /// 金额
        /// </summary>
        public double PriceCount { get { return _priceCount; } set { _priceCount = value; } }

        /// <summary>
        /// 库存ID
        /// </summary>
        public int StockID { get { return _stockID; } set { _stockID = value; } }

        /// <summary>
        /// 库存名称
        /// </summary>
        public string StockName { get { return _stockName; } set { _stockName = value; } }

        /// <summary>
        /// 加减方向(1加,-1减)
        /// </summary>
        public int AddOrMinus { get { return _addOrMinus; } set { _addOrMinus = value; } }

        /// <summary>
        /// 库存量
        /// </summary>
        public double QuantityAmount { get { return _quantityAmount; } set { _quantityAmount = value; } }

        /// <summary>
        /// 实际金额
        /// </summary>
        public double MoneyAmount { get { return _moneyAmount; } set { _moneyAmount = value; } }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public int ActPsnID { get { return _actPsnID; } set { _actPsnID = value; } }

        /// <summary>
        /// 操作人名称
        /// </summary>
        public string ActPsnName { get { return _actPsnName; } set { _actPsnName = value; } }

        /// <summary>
        /// 操作日期
        /// </summary>
        public BossDateTime ActDate { get { return _actDate; } set { _actDate = value; } }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get { return _remark; } set { _remark = value; } }

        /// <summary>
        /// 添加时间
        /// </summary>
        public BossDateTime AddTime { get { return _addTime; } set { _addTime = value; } }

        /// <summary>
        /// 已删除
        /// </summary>
        public int IsDel { get { return _isDel; } set { _isDel = value; } }

        /// <summary>
        /// 出入库类型
        /// </summary>
        public string InOutStockTypeText { get { return _inOutStockTypeText; } set { _inOutStockTypeText = value; } }

        /// <summary>
        /// 物品编号
        /// </summary>
        public string GoodsNo { get { return _goodsNo; } set { _goodsNo = value; } }

        /// <summary>
        /// 物品名称
        /// </summary>
        public string GoodsName { get { return _goodsName; } set { _goodsName = value; } }

        /// <summary>
        /// 品牌ID
        /// </summary>
        public int BrandID { get { return _brandID; } set { _brandID = value; } }

        /// <summary>
        /// 型号
        /// </summary>
        public string FModel { get { return _fModel; } set { _fModel = value; } }

        /// <summary>
        /// 尺码
        /// </summary>
        public string Specifications { get { return _specifications; } set { _specifications = value; } }

        /// <summary>
        /// 货号
        /// </summary>
        public string ItemNo { get { return _itemNo; } set { _itemNo = value; } }

        /// <summary>
        /// 条形码
        /// </summary>
        public string Barcode { get { return _barcode; } set { _barcode = value; } }

        /// <summary>
        /// 系列号ID
        /// </summary>
        public int SerialNumberID { get { return _serialNumberID; } set { _serialNumberID = value; } }

        /// <summary>
        /// 材料
        /// </summary>
        public string Materials { get { return _materials; } set { _materials = value; } }

        /// <summary>
        /// 版本
        /// </summary>
        public string FVersion { get { return _fVersion; } set { _fVersion = value; } }

        /// <summary>
        /// 计量单位ID
        /// </summary>
        public int UnitID { get { return _unitID; } set { _unitID = value; } }

        /// <summary>
        /// 颜色ID
        /// </summary>
        public int ColorID { get { return _colorID; } set { _colorID = value; } }

        /// <summary>
        /// 采购参考价
        /// </summary>
        public double BuyInReferPrice { get { return _buyInReferPrice; } set { _buyInReferPrice = value; } }

        /// <summary>
        /// 销售参考价
        /// </summary>
        public double SaleOutReferPrice { get { return _saleOutReferPrice; } set { _saleOutReferPrice = value; } }

        /// <summary>
        /// 图片ID
        /// </summary>
        public int PictureID { get { return _pictureID; } set { _pictureID = value; } }

        /// <summary>
        /// 在途天数
        /// </summary>
        public double InRoadDay { get { return _inRoadDay; } set { _inRoadDay = value; } }

        /// <summary>
        /// 压货天数
        /// </summary>
        public int StockDay { get { return _stockDay; } set { _stockDay = value; } }

        /// <summary>
        /// 库存数量下限
        /// </summary>
        public double LowStockNum { get { return _lowStockNum; } set { _lowStockNum = value; } }

        /// <summary>
        /// 库存数量上限
        /// </summary>
        public double HighStockNum { get { return _highStockNum; } set { _highStockNum = value; } }

        /// <summary>
        /// 库存下量预警
        /// </summary>
        public int LowStockWarning { get { return _lowStockWarning; } set { _lowStockWarning = value; } }

        /// <summary>
        /// 库存上限预警
        /// </summary>
        public int HighStockWarning { get { return _highStockWarning; } set { _highStockWarning = value; } }

        /// <summary>
        /// 产地ID
        /// </summary>
        public int OriginID { get { return _originID; } set { _originID = value; } }

        /// <summary>
        /// 系统预设库位
        /// </summary>
        public string DefaultPlace { get { return _defaultPlace; } set { _defaultPlace = value; } }

        #endregion

        #region 字段
        /// <summary>
        /// _fNo and the other string fields below have no initializer, so each is null until its
        /// property is set; calling a method such as Trim on FNo or GoodsName of a fresh instance
        /// without a null check throws NullReferenceException.
        /// </summary>
        private string _fNo;
        /// <summary>
        /// _inOutType and _billType are free strings; nothing in this class limits them to a set of
        /// codes, so any value assigned is kept exactly as given.
        /// </summary>
        private string _inOutType;
        private string _billType;
        /// <summary>
        /// _qualityName sits beside the int _qualityID, but the two are assigned separately and
        /// nothing here keeps the name matching the ID.
        /// </summary>
        private string _qualityName;
        /// <summary>
        /// _stockName pairs with _stockID in the same loose way, and setting one leaves the other
        /// unchanged.
        /// </summary>
        private string _stockName;
        /// <summary>
        /// _actPsnName and _actPsnID are likewise independent, so changing the operator ID does not
        /// refresh the name.
        /// </summary>
        private string _actPsnName;
        /// <summary>
        /// _actDate and _addTime are BossDateTime with no explicit initializer, so unlike the
        /// numeric fields they do not start at a MinValue marker; their starting value is the
        /// default of that type.
        /// </summary>
        private BossDateTime _actDate;
        private string _remark;
        private BossDateTime _addTime;
        /// <summary>
        /// _inOutStockTypeText is a column of its own next to _inOutType, even though both F
        /// summaries read the same; each is read and written separately.
        /// </summary>
        private string _inOutStockTypeText;
        private string _goodsNo;
        /// <summary>
        /// _goodsNo, _goodsName and the descriptive strings after them hold goods attributes
        /// alongside _goodsID; nothing here fills them from that ID.
        /// </summary>
        private string _goodsName;
        private string _fModel;
        private string _specifications;
        private string _itemNo;
        private string _barcode;
        private string _materials;
        private string _fVersion;
        /// <summary>
        /// _defaultPlace is the last name in AllFields. A new column must be added to F, to
        /// AllFields, as a property and as a field, all by hand, because AllFields is a literal and
        /// is not built from the constants.
        /// </summary>
        private string _defaultPlace;

        /// <summary>
        /// _iD and every int field below start at int.MinValue (-2147483648) rather than 0, so a
        /// fresh instance reports that value until set; a test such as ID &gt; 0 is false for it,
        /// while ID != 0 is true.
        /// </summary>
        private int _iD = int.MinValue;
        /// <summary>
        /// _sourceBillDetailID and _inOutStockDetailID are separate IDs with no link kept between
        /// them; setting one does not fill the other.
        /// </summary>
        private int _sourceBillDetailID = int.MinValue;
        private int _inOutStockDetailID = int.MinValue;
        private int _itemID = int.MinValue;
        private int _goodsID = int.MinValue;
        /// <summary>
        /// _quantity and every double field start at double.MinValue, about
        /// -1.7976931348623157E+308, which is the most negative finite double and not NaN or
        /// negative infinity. Arithmetic on it loses meaning: double.MinValue + 100 still equals
        /// double.MinValue, and double.MinValue * double.MinValue is positive infinity, so test for
        /// the marker before summing or multiplying.
        /// </summary>
        private double _quantity = double.MinValue;
        private int _qualityID = int.MinValue;
        /// <summary>
        /// _singlePrice and _priceCount are stored independently, and nothing here computes
        /// PriceCount from SinglePrice and Quantity; setting SinglePrice to 2.5 and Quantity to 4
        /// leaves PriceCount at double.MinValue, not 10.
        /// </summary>
        private double _singlePrice = double.MinValue;
        private double _priceCount = double.MinValue;
        private int _stockID = int.MinValue;
        /// <summary>
        /// _addOrMinus starts at int.MinValue, which is neither 1 nor -1, so on a fresh instance
        /// both AddOrMinus == 1 and AddOrMinus == -1 are false. Used as a sign on an int it also
        /// misbehaves: int.MinValue * 3 overflows and, in an unchecked context, wraps back to
        /// int.MinValue.
        /// </summary>
        private int _addOrMinus = int.MinValue;
        /// <summary>
        /// _quantityAmount and _moneyAmount are plain stored values next to _quantity and
        /// _priceCount; this class derives neither from the others.
        /// </summary>
        private double _quantityAmount = double.MinValue;
        private double _moneyAmount = double.MinValue;
        private int _actPsnID = int.MinValue;
        /// <summary>
        /// _isDel is an int, not a bool, and starts at int.MinValue, so a fresh instance is neither
        /// 0 nor 1 and a filter such as IsDel == 0 does not match it.
        /// </summary>
        private int _isDel = int.MinValue;
        private int _brandID = int.MinValue;
        private int _serialNumberID = int.MinValue;
        private int _unitID = int.MinValue;
        private int _colorID = int.MinValue;
        private double _buyInReferPrice = double.MinValue;
        /// <summary>
        /// _buyInReferPrice and _saleOutReferPrice are kept apart from _singlePrice; nothing here
        /// copies a reference price into the row price.
        /// </summary>
        private double _saleOutReferPrice = double.MinValue;
        private int _pictureID = int.MinValue;
        /// <summary>
        /// _inRoadDay is a double while _stockDay is an int, so the two day counts start at
        /// different markers, double.MinValue and int.MinValue, and each must be checked against
        /// the marker of its own type.
        /// </summary>
        private double _inRoadDay = double.MinValue;
        private int _stockDay = int.MinValue;
        /// <summary>
        /// _lowStockNum and _highStockNum are independent, and no setter checks that the lower
        /// bound stays at or below the upper one; LowStockNum 50 with HighStockNum 10 is kept as
        /// given.
        /// </summary>
        private double _lowStockNum = double.MinValue;
        private double _highStockNum = double.MinValue;
        /// <summary>
        /// _lowStockWarning and _highStockWarning are ints apart from the bounds above; both start
        /// at int.MinValue and nothing here sets them from _lowStockNum or _highStockNum.
        /// </summary>
        private int _lowStockWarning = int.MinValue;
        private int _highStockWarning = int.MinValue;
        /// <summary>
        /// _originID, like _brandID, _unitID and _colorID, holds only an ID, and this class has no
        /// matching name property for any of them.
        /// </summary>
        private int _originID = int.MinValue;
        #endregion
    }
}
