/*
 * Holds one row of a sales-return in-stock detail view as a serializable, mutable object, and each
 * property only reads and writes its own private field. The nested F struct gives every column
 * name as a string constant equal to its property name. AllFields is a hand-written list of those
 * names in square brackets, joined by commas, in declaration order. Beside the stock-movement
 * columns it carries return figures, a red-reversal flag, the sale's final price and quantity, and
 * a readable name next to most lookup IDs. Strings start null, BossDateTime fields start at their
 * type's default, and numeric fields start at their type's MinValue.
 */
using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 销售退货入库单详情(视图)[ModelClass]
    /// </summary>
    [Serializable]
    public class V_SaleReturnInStockDetailModel
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public V_SaleReturnInStockDetailModel()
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
            /// 来源单详情编号
            /// </summary>
            public const String SourceBillDetailNo = "SourceBillDetailNo";
            /// <summary>
            /// 源单出入库类型
            /// </summary>
            public const String InOutType = "InOutType";
            /// <summary>
            /// 源单单据类型
            /// </summary>
            public const String BillType = "BillType";
            /// <summary>
            /// 物品ID
            /// </summary>
            public const String ItemID = "ItemID";
            /// <summary>
            /// 库存ID
            /// </summary>
            public const String StockID = "StockID";
            /// <summary>
            /// 库存名称
            /// </summary>
            public const String StockName = "StockName";
            /// <summary>
            /// 物品信息ID
            /// </summary>
            public const String GoodsID = "GoodsID";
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
            /// 数量
            /// </summary>
            public const String Quantity = "Quantity";
            /// <summary>
            /// 加减方向(1加,-1减)
            /// </summary>
            public const String AddOrMinus = "AddOrMinus";
            /// <summary>
            /// 金额
            /// </summary>
            public const String PriceCount = "PriceCount";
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
            /// 出入库明细ID
            /// </summary>
            public const String InOutStockDetailID = "InOutStockDetailID";
            /// <summary>
            /// 是否红冲
            /// </summary>
            public const String IsRed = "IsRed";
            /// <summary>
            /// 已删除
            /// </summary>
            public const String IsDel = "IsDel";
            /// <summary>
            /// 退货数量
            /// </summary>
            public const String ReturnQuantity = "ReturnQuantity";
            /// <summary>
            /// 退货总金额
            /// </summary>
            public const String ReturnMoneyCount = "ReturnMoneyCount";
            /// <summary>
            /// 入库数量
            /// </summary>
            public const String InStockQuantity = "InStockQuantity";
            /// <summary>
            /// 退货商品质量ID
            /// </summary>
            public const String ReturnGoodsQualityID = "ReturnGoodsQualityID";
            /// <summary>
            /// 退货商品质量
            /// </summary>
            public const String ReturnGoodsQualityName = "ReturnGoodsQualityName";
            /// <summary>
            /// 商品类型ID
            /// </summary>
            public const String GoodsTypeID = "GoodsTypeID";
            /// <summary>
            /// 商品类型
            /// </summary>
            public const String GoodsTypeName = "GoodsTypeName";
            /// <summary>
            /// 商品编号
            /// </summary>
            public const String GoodsNo = "GoodsNo";
            /// <summary>
            /// 商品名称
            /// </summary>
            public const String GoodsName = "GoodsName";
            /// <summary>
            /// 型号
            /// </summary>
            public const String FModel = "FModel";
            /// <summary>
            /// 规格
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
            /// 系列号
            /// </summary>
            public const String SerialNumberName = "SerialNumberName";
            /// <summary>
            /// 材料
            /// </summary>
            public const String Materials = "Materials";
            /// <summary>
            /// 版本
            /// </summary>
            public const String FVersion = "FVersion";
            /// <summary>
            /// 颜色ID
            /// </summary>
            public const String ColorID = "ColorID";
            /// <summary>
            /// 颜色
            /// </summary>
            public const String ColorName = "ColorName";
            /// <summary>
            /// 品牌ID
            /// </summary>
            public const String BrandID = "BrandID";
            /// <summary>
            /// 品牌
            /// </summary>
            public const String BrandName = "BrandName";
            /// <summary>
            /// 计量单位ID
            /// </summary>
            public const String UnitID = "UnitID";
            /// <summary>
            /// 计量单位
            /// </summary>
            public const String UnitName = "UnitName";
            /// <summary>
            /// 产地ID
            /// </summary>
            public const String OriginID = "OriginID";
            /// <summary>
            /// 产地
            /// </summary>
            public const String OriginName = "OriginName";
            /// <summary>
            /// 销售商品类型ID
            /// </summary>
            public const String SaleGoodsTypeID = "SaleGoodsTypeID";
            /// <summary>
            /// 销售商品类型
            /// </summary>
            public const String SaleGoodsTypeText = "SaleGoodsTypeText";
            /// <summary>
            /// 实际结算单价（正价或正价X折扣）
            /// </summary>
            public const String SaleFinalPrice = "SaleFinalPrice";
            /// <summary>
            /// 销售明细数量
            /// </summary>
            public const String SaleQuantity = "SaleQuantity";
            /// <summary>
            /// 销售退货单号
            /// </summary>
            public const String SaleReturnNo = "SaleReturnNo";
            /// <summary>
            /// 所有字段
            /// </summary>
            public const String AllFields =
                  "[ID],[FNo],[SourceBillDetailID],[SourceBillDetailNo],[InOutType],[BillType],[ItemID],[StockID],[StockName],[GoodsID],[QualityID],[QualityName],[SinglePrice],[Quantity],[AddOrMinus],[PriceCount],[QuantityAmount],[MoneyAmount],[ActPsnID],[ActPsnName],[ActDate],[Remark],[AddTime],[InOutStockDetailID],[IsRed],[IsDel],[ReturnQuantity],[ReturnMoneyCount],[InStockQuantity],[ReturnGoodsQualityID],[ReturnGoodsQualityName],[GoodsTypeID],[GoodsTypeName],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleFinalPrice],[SaleQuantity],[SaleReturnNo]";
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
        /// 来源单详情编号
        /// </summary>
        public string SourceBillDetailNo { get { return _sourceBillDetailNo; } set { _sourceBillDetailNo = value; } }

        /// <summary>
        /// 源单出入库类型
        /// </summary>
        public string InOutType { get { return _inOutType; } set { _inOutType = value; } }

        /// <summary>
        /// 源单单据类型
        /// </summary>
        public string BillType { get { return _billType; } set { _billType = value; } }

        /// <summary>
        /// 物品ID
        /// </summary>
        public int ItemID { get { return _itemID; } set { _itemID = value; } }

        /// <summary>
        /// 库存ID
        /// </summary>
        public int StockID { get { return _stockID; } set { _stockID = value; } }

        /// <summary>
        /// 库存名称
        /// </summary>
        public string StockName { get { return _stockName; } set { _stockName = value; } }

        /// <summary>
        /// 物品信息ID
        /// </summary>
        public int GoodsID { get { return _goodsID; } set { _goodsID = value; } }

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
        /// 数量
        /// </summary>
        public double Quantity { get { return _quantity; } set { _quantity = value; } }

        /// <summary>
        /// 加减方向(1加,-1减)
        /// </summary>
        public int AddOrMinus { get { return _addOrMinus; } set { _addOrMinus = value; } }

        /// <summary>
        /// 金额
        /// </summary>
        public double PriceCount { get { return _priceCount; } set { _priceCount = value; } }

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
        /// 出入库明细ID
        /// </summary>
        public int InOutStockDetailID { get { return _inOutStockDetailID; } set { _inOutStockDetailID = value; } }

        /// <summary>
        /// 是否红冲
        /// </summary>
        public int IsRed { get { return _isRed; } set { _isRed = value; } }

        /// <summary>
        /// 已删除
        /// </summary>
        public int IsDel { get { return _isDel; } set { _isDel = value; } }

        /// <summary>
        /// 退货数量
        /// </summary>
        public double ReturnQuantity { get { return _returnQuantity; } set { _returnQuantity = value; } }

        /// <summary>
        /// 退货总金额
        /// </summary>
        public double ReturnMoneyCount { get { return _returnMoneyCount; } set { _returnMoneyCount = value; } }

        /// <summary>
        /// 入库数量
        /// </summary>
        public double InStockQuantity { get { return _inStockQuantity; } set { _inStockQuantity = value; } }

        /// <summary>
        /// 退货商品质量ID
        /// </summary>
        public int ReturnGoodsQualityID { get { return _returnGoodsQualityID; } set { _returnGoodsQualityID = value; } }

        /// <summary>
        /// 退货商品质量
        /// </summary>
        public string ReturnGoodsQualityName { get { return _returnGoodsQualityName; } set { _returnGoodsQualityName = value; } }

        /// <summary>
        /// 商品类型ID
        /// </summary>
        public int GoodsTypeID { get { return _goodsTypeID; } set { _goodsTypeID = value; } }

        /// <summary>
        /// 商品类型
        /// </summary>
        public string GoodsTypeName { get { return _goodsTypeName; } set { _goodsTypeName = value; } }

        /// <summary>
        /// 商品编号
        /// </summary>
        public string GoodsNo { get { return _goodsNo; } set { _goodsNo = value; } }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodsName { get { return _goodsName; } set { _goodsName = value; } }

        /// <summary>
        /// 型号
        /// </summary>
        public string FModel { get { return _fModel; } set { _fModel = value; } }

        /// <summary>
        /// 规格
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
        /// 系列号
        /// </summary>
        public string SerialNumberName { get { return _serialNumberName; } set { _serialNumberName = value; } }

        /// <summary>
        /// 材料
        /// </summary>
        public string Materials { get { return _materials; } set { _materials = value; } }

        /// <summary>
        /// 版本
        /// </summary>
        public string FVersion { get { return _fVersion; } set { _fVersion = value; } }

        /// <summary>
        /// 颜色ID
        /// </summary>
        public int ColorID { get { return _colorID; } set { _colorID = value; } }

        /// <summary>
        /// 颜色
        /// </summary>
        public string ColorName { get { return _colorName; } set { _colorName = value; } }

        /// <summary>
        /// 品牌ID
        /// </summary>
        public int BrandID { get { return _brandID; } set { _brandID = value; } }

        /// <summary>
        /// 品牌
        /// </summary>
        public string BrandName { get { return _brandName; } set { _brandName = value; } }

        /// <summary>
        /// 计量单位ID
        /// </summary>
        public int UnitID { get { return _unitID; } set { _unitID = value; } }

        /// <summary>
        /// 计量单位
        /// </summary>
        public string UnitName { get { return _unitName; } set { _unitName = value; } }

        /// <summary>
        /// 产地ID
        /// </summary>
        public int OriginID { get { return _originID; } set { _originID = value; } }

        /// <summary>
        /// 产地
        /// </summary>
        public string OriginName { get { return _originName; } set { _originName = value; } }

        /// <summary>
        /// 销售商品类型ID
        /// </summary>
        public int SaleGoodsTypeID { get { return _saleGoodsTypeID; } set { _saleGoodsTypeID = value; } }

        /// <summary>
        /// 销售商品类型
        /// </summary>
        public string SaleGoodsTypeText { get { return _saleGoodsTypeText; } set { _saleGoodsTypeText = value; } }

        /// <summary>
        /// 实际结算单价（正价或正价X折扣）
        /// </summary>
        public double SaleFinalPrice { get { return _saleFinalPrice; } set { _saleFinalPrice = value; } }

        /// <summary>
        /// 销售明细数量
        /// </summary>
        public double SaleQuantity { get { return _saleQuantity; } set { _saleQuantity = value; } }

        /// <summary>
        /// 销售退货单号
        /// </summary>
        public string SaleReturnNo { get { return _saleReturnNo; } set { _saleReturnNo = value; } }

        #endregion

        #region 字段
        /// <summary>
        /// _fNo and the other string fields take no initializer and are null on a fresh instance,
        /// so string work on them, such as Trim or Length, needs a null check first.
        /// </summary>
        private string _fNo;
        /// <summary>
        /// _sourceBillDetailNo is text kept next to _sourceBillDetailID; the two are set
        /// independently and nothing here checks that the number belongs to the ID.
        /// </summary>
        private string _sourceBillDetailNo;
        /// <summary>
        /// _inOutType and _billType describe the source bill, per their summaries, as free strings;
        /// no set of allowed values is enforced.
        /// </summary>
        private string _inOutType;
        private string _billType;
        private string _stockName;
        private string _qualityName;
        private string _actPsnName;
        /// <summary>
        /// _actDate and _addTime are BossDateTime with no initializer, so they start at that type's
        /// default rather than at a MinValue marker like the numeric fields.
        /// </summary>
        private BossDateTime _actDate;
        private string _remark;
        private BossDateTime _addTime;
        /// <summary>
        /// _returnGoodsQualityName pairs with _returnGoodsQualityID and is stored apart from
        /// _qualityName and _qualityID; nothing ties the returned goods' quality to the row's
        /// quality, so the two may differ.
        /// </summary>
        private string _returnGoodsQualityName;
        /// <summary>
        /// _goodsTypeName, _serialNumberName, _colorName, _brandName, _unitName and _originName
        /// each sit beside a matching int ID. Every pair is written independently, so replacing an
        /// ID without its name leaves the old label in place.
        /// </summary>
        private string _goodsTypeName;
        private string _goodsNo;
        private string _goodsName;
        private string _fModel;
        private string _specifications;
        private string _itemNo;
        private string _barcode;
        private string _serialNumberName;
        private string _materials;
        private string _fVersion;
        private string _colorName;
        private string _brandName;
        private string _unitName;
        private string _originName;
        /// <summary>
        /// _saleGoodsTypeText goes with _saleGoodsTypeID, a pair separate from _goodsTypeID and
        /// _goodsTypeName; this class never keeps the two type pairs in step.
        /// </summary>
        private string _saleGoodsTypeText;
        /// <summary>
        /// _saleReturnNo is the last name in AllFields. Because that list is a literal and not
        /// built from the F constants, a new column must be added to F, to AllFields, as a property
        /// and as a field, all by hand.
        /// </summary>
        private string _saleReturnNo;

        /// <summary>
        /// _iD and each int field below start at int.MinValue (-2147483648) rather than 0, so a
        /// check like ID &gt; 0 fails on a fresh instance while ID != 0 passes.
        /// </summary>
        private int _iD = int.MinValue;
        private int _sourceBillDetailID = int.MinValue;
        private int _itemID = int.MinValue;
        private int _stockID = int.MinValue;
        private int _goodsID = int.MinValue;
        private int _qualityID = int.MinValue;
        /// <summary>
        /// _singlePrice and each double field start at double.MinValue, the most negative finite
        /// double, about -1.7976931348623157E+308. Sums with it lose meaning: double.MinValue + 500
        /// is still exactly double.MinValue.
        /// </summary>
        private double _singlePrice = double.MinValue;
        /// <summary>
        /// _quantity, _singlePrice and _priceCount are stored independently; nothing in this class
        /// multiplies price by quantity, so setting one leaves the others as they were.
        /// </summary>
        private double _quantity = double.MinValue;
        /// <summary>
        /// _addOrMinus is 1 or -1 per its summary, but it starts at int.MinValue, so a fresh
        /// instance matches neither direction. Used as a multiplier on an int, int.MinValue * 2
        /// wraps to 0 in an unchecked context.
        /// </summary>
        private int _addOrMinus = int.MinValue;
        private double _priceCount = double.MinValue;
        private double _quantityAmount = double.MinValue;
        private double _moneyAmount = double.MinValue;
        private int _actPsnID = int.MinValue;
        private int _inOutStockDetailID = int.MinValue;
        /// <summary>
        /// _isRed and _isDel are ints, not bools, and both start at int.MinValue; a test like IsRed
        /// != 0 is true for an instance nobody has filled, and IsDel == 0 is false.
        /// </summary>
        private int _isRed = int.MinValue;
        private int _isDel = int.MinValue;
        /// <summary>
        /// _returnQuantity, _inStockQuantity and _saleQuantity are separate values, and no bound
        /// between them is checked, so ReturnQuantity 5 against SaleQuantity 3 is stored without
        /// complaint. When both are unassigned, SaleQuantity - ReturnQuantity is double.MinValue -
        /// double.MinValue, which is exactly 0 and so looks like a real result.
        /// </summary>
        private double _returnQuantity = double.MinValue;
        /// <summary>
        /// _returnMoneyCount is stored, not computed; setting ReturnQuantity 2 and SaleFinalPrice
        /// 30 leaves it at double.MinValue rather than 60.
        /// </summary>
        private double _returnMoneyCount = double.MinValue;
        private double _inStockQuantity = double.MinValue;
        /// <summary>
        /// _returnGoodsQualityID starts at int.MinValue, just like _qualityID, so comparing the two
        /// on a fresh instance finds them equal even though neither was set.
        /// </summary>
        private int _returnGoodsQualityID = int.MinValue;
        private int _goodsTypeID = int.MinValue;
        private int _serialNumberID = int.MinValue;
        private int _colorID = int.MinValue;
        private int _brandID = int.MinValue;
        private int _unitID = int.MinValue;
        private int _originID = int.MinValue;
        /// <summary>
        /// _saleGoodsTypeID starts at int.MinValue while SaleGoodsTypeText starts null, so the ID
        /// and its text signal "unset" in different ways, and a reader has to check each one
        /// separately.
        /// </summary>
        private int _saleGoodsTypeID = int.MinValue;
        /// <summary>
        /// _saleFinalPrice is kept apart from _singlePrice and neither is set from the other, so
        /// one row can carry a sale price that differs from its stock price.
        /// </summary>
        private double _saleFinalPrice = double.MinValue;
        /// <summary>
        /// _saleQuantity is the last double field; together with the int fields above, every
        /// numeric property of this class starts at its type's MinValue rather than zero.
        /// </summary>
        private double _saleQuantity = double.MinValue;
        #endregion
    }
}
