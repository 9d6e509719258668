/*
 * Holds one sales outbound-stock detail row as get/set properties over private fields, with no
 * computation between them. Every int field starts at int.MinValue and every double field at
 * double.MinValue, so an unset number can be distinguished from zero. Strings and BossDateTime
 * fields start at their type defaults. The nested struct F gives each property's name as a string
 * constant, and its AllFields constant lists them in brackets in property order. Because the class
 * is [Serializable], binary serialization copies every private field by name. Renaming a field
 * therefore changes what previously serialized data maps onto.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 销售出库表体 VV_SaleOutStockDetail
    /// </summary>
    [Serializable]
    public class VV_SaleOutStockDetailModel
    {
        #region Model

        /// <summary>
        /// These string fields have no initializer, so their getters return null until assigned.
        /// Setters accept null and empty strings as given.
        /// </summary>
        private string _fNo;
        private string _sourceBillDetailNo;
        private string _inOutType;
        private string _billType;
        private string _stockName;
        private string _qualityName;
        private string _actPsnName;
        /// <summary>
        /// No sentinel is applied to the BossDateTime fields; they hold that type's default until
        /// set.
        /// </summary>
        private BossDateTime _actDate;
        private string _remark;
        private BossDateTime _addTime;
        private string _inOutTypeText;
        private string _saleOrderNo;
        private string _goodsNo;
        private string _goodsName;
        private string _fModel;
        private string _specifications;
        private string _itemNo;
        private string _barcode;
        private string _materials;
        private string _fVersion;
        private string _saleGoodsTypeText;
        private string _brandName;
        private string _serialNumberName;
        private string _unitName;
        private string _colorName;
        private string _originName;
        private string _goodsTypeName;
        private string _outStockProcessText;
        private string _memberNo;
        private string _memberName;
        private string _inOutStockTypeText;
        /// <summary>
        /// Each int field begins at int.MinValue (-2147483648). Code testing for "unset" must
        /// compare with that value, since 0 may be a real value.
        /// </summary>
        private int _iD = int.MinValue;
        private int _sourceBillDetailID = int.MinValue;
        private int _itemID = int.MinValue;
        private int _stockID = int.MinValue;
        private int _goodsID = int.MinValue;
        private int _qualityID = int.MinValue;
        /// <summary>
        /// Each double field begins at double.MinValue (about -1.8e308). An unset amount that is
        /// summed into a total will swamp the result with a huge negative value.
        /// </summary>
        private double _singlePrice = double.MinValue;
        private double _quantity = double.MinValue;
        /// <summary>
        /// The direction flag is an int stored as given; nothing here restricts it to particular
        /// values or applies it to Quantity.
        /// </summary>
        private int _addOrMinus = int.MinValue;
        private double _priceCount = double.MinValue;
        /// <summary>
        /// The two balance fields are plain stored values; the class never accumulates them from
        /// Quantity or PriceCount.
        /// </summary>
        private double _quantityAmount = double.MinValue;
        private double _moneyAmount = double.MinValue;
        private int _actPsnID = int.MinValue;
        private int _inOutStockDetailID = int.MinValue;
        /// <summary>
        /// A plain int flag with three visible states: int.MinValue when unset, plus whatever
        /// values callers assign.
        /// </summary>
        private int _isRed = int.MinValue;
        private int _isDel = int.MinValue;
        /// <summary>
        /// Only the numeric ID is kept, not a VV_SaleOrderDetailModel instance, and nothing here
        /// checks that the ID exists.
        /// </summary>
        private int _saleOrderDetailID = int.MinValue;
        private int _serialNumberID = int.MinValue;
        private int _colorID = int.MinValue;
        private int _brandID = int.MinValue;
        private int _unitID = int.MinValue;
        private int _originID = int.MinValue;
        private int _saleGoodsTypeID = int.MinValue;
        private double _saleOutReferPrice = double.MinValue;
        private double _discountRate = double.MinValue;
        /// <summary>
        /// _saleQuantity, _quantity and _outStockQuantity are three independent doubles; none is
        /// derived from or limited by another.
        /// </summary>
        private double _saleQuantity = double.MinValue;
        private int _goodsTypeID = int.MinValue;
        private int _outStockProcess = int.MinValue;
        private int _memberID = int.MinValue;
        private double _outStockQuantity = double.MinValue;
        /// <summary>
        /// The SaleOut price fields are stored separately from SinglePrice and PriceCount, and none
        /// is computed from the others.
        /// </summary>
        private double _saleOutFinalPrice = double.MinValue;
        private double _saleOutPriceCount = double.MinValue;
        /// <summary>
        /// The header and detail IDs for the stock movement are separate ints, and no check ties
        /// the detail to its header.
        /// </summary>
        private int _inOutStockID = int.MinValue;
        private int _saleOrderID = int.MinValue;
        /// <summary>
        /// 表体自增主键
        /// </summary>
        public int ID
        {
            // Returns int.MinValue until the key is assigned.
            get { return _iD; }
            // Stores any int, including duplicates or negatives, without validation.
            set { _iD = value; }
        }
        /// <summary>
        /// 第三方单据编号（销售）
        /// </summary>
        public string FNo
        {
            get { return _fNo; }
            set { _fNo = value; }
        }
        /// <summary>
        /// 来源单据ID
        /// </summary>
        public int SourceBillDetailID
        {
            // SourceBillDetailID and SourceBillDetailNo are set separately; changing the ID leaves
            // the number string unchanged.
            get { return _sourceBillDetailID; }
            set { _sourceBillDetailID = value; }
        }
        /// <summary>
        /// 来源单据表体
        /// </summary>
        public string SourceBillDetailNo
        {
            get { return _sourceBillDetailNo; }
            set { _sourceBillDetailNo = value; }
        }
        /// <summary>
        /// 出入库类型
        /// </summary>
        public string InOutType
        {
            // InOutType, InOutTypeText and InOutStockTypeText are three separate strings, and none
            // is filled from another.
            get { return _inOutType; }
            set { _inOutType = value; }
        }
        /// <summary>
        /// 来源单据类型
        /// </summary>
        public string BillType
        {
            get { return _billType; }
            set { _billType = value; }
        }
        /// <summary>
        /// 序号
        /// </summary>
        public int ItemID
        {
            // ItemID has an int.MinValue sentinel like every other int here; no numbering is
            // assigned by the class.
            get { return _itemID; }
            set { _itemID = value; }
        }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public int StockID
        {
            get { return _stockID; }
            set { _stockID = value; }
        }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string StockName
        {
            get { return _stockName; }
            set { _stockName = value; }
        }
        /// <summary>
        /// 商品ID
        /// </summary>
        public int GoodsID
        {
            get { return _goodsID; }
            set { _goodsID = value; }
        }
        /// <summary>
        /// 质量ID
        /// </summary>
        public int QualityID
        {
            get { return _qualityID; }
            set { _qualityID = value; }
        }
        /// <summary>
        /// 质量名称
        /// </summary>
        public string QualityName
        {
            get { return _qualityName; }
            set { _qualityName = value; }
        }
        /// <summary>
        /// 单价 
        /// </summary>
        public double SinglePrice
        {
            // Returned exactly as stored; no rounding is applied.
            get { return _singlePrice; }
            set { _singlePrice = value; }
        }
        /// <summary>
        /// 数量 
        /// </summary>
        public double Quantity
        {
            // Not checked against SaleQuantity or OutStockQuantity, so any double is accepted,
            // including negative or fractional amounts.
            get { return _quantity; }
            set { _quantity = value; }
        }
        /// <summary>
        /// 出入库标志
        /// </summary>
        public int AddOrMinus
        {
            // Stored independently of Quantity; the sign of Quantity is not changed when this flag
            // is set.
            get { return _addOrMinus; }
            set { _addOrMinus = value; }
        }
        /// <summary>
        /// 合计金额 
        /// </summary>
        public double PriceCount
        {
            // Not recomputed: with SinglePrice 8 and Quantity 5, this still reads double.MinValue
            // until a caller stores 40 or another value.
            get { return _priceCount; }
            set { _priceCount = value; }
        }
        /// <summary>
        /// 数量结存
        /// </summary>
        public double QuantityAmount
        {
            // A stored balance only; it does not move when Quantity or AddOrMinus changes.
            get { return _quantityAmount; }
            set { _quantityAmount = value; }
        }
        /// <summary>
        /// 金额结存
        /// </summary>
        public double MoneyAmount
        {
            // A stored money balance, kept apart from PriceCount and from the SaleOut amount
            // fields.
            get { return _moneyAmount; }
            set { _moneyAmount = value; }
        }
        /// <summary>
        /// 经手人
        /// </summary>
        public int ActPsnID
        {
            // ActPsnID and ActPsnName are independent; neither is looked up from the other.
            get { return _actPsnID; }
            set { _actPsnID = value; }
        }
        /// <summary>
        /// 经手人
        /// </summary>
        public string ActPsnName
        {
            get { return _actPsnName; }
            set { _actPsnName = value; }
        }
        /// <summary>
        /// 日期
        /// </summary>
        public BossDateTime ActDate
        {
            get { return _actDate; }
            set { _actDate = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public BossDateTime AddTime
        {
            get { return _addTime; }
            set { _addTime = value; }
        }
        /// <summary>
        /// 出入库表体ID
        /// </summary>
        public int InOutStockDetailID
        {
            // Only the ID is held; nothing in this class loads or checks the detail row it names.
            get { return _inOutStockDetailID; }
            set { _inOutStockDetailID = value; }
        }
        /// <summary>
        /// 是否红冲
        /// </summary>
        public int IsRed
        {
            // Returned as stored; int.MinValue means no value was ever assigned.
            get { return _isRed; }
            set { _isRed = value; }
        }
        /// <summary>
        /// 删除标志
        /// </summary>
        public int IsDel
        {
            // Unlike the sales-order model, this class has only one delete flag, with no
            // header-level counterpart.
            get { return _isDel; }
            set { _isDel = value; }
        }
        /// <summary>
        /// 出入库类型
        /// </summary>
        public string InOutTypeText
        {
            get { return _inOutTypeText; }
            set { _inOutTypeText = value; }
        }
        /// <summary>
        /// 销售订单表体ID
        /// </summary>
        public int SaleOrderDetailID
        {
            // Holds only the number; the class does not check it against any sales-order detail
            // ID.
            get { return _saleOrderDetailID; }
            set { _saleOrderDetailID = value; }
        }
        /// <summary>
        /// 销售单号
        /// </summary>
        public string SaleOrderNo
        {
            // A string set independently of SaleOrderID; the two are not cross-checked.
            get { return _saleOrderNo; }
            set { _saleOrderNo = value; }
        }
        /// <summary>
        /// 商品代码
        /// </summary>
        public string GoodsNo
        {
            get { return _goodsNo; }
            set { _goodsNo = value; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodsName
        {
            get { return _goodsName; }
            set { _goodsName = value; }
        }
        /// <summary>
        /// 商品型号
        /// </summary>
        public string FModel
        {
            get { return _fModel; }
            set { _fModel = value; }
        }
        /// <summary>
        /// 商品规格
        /// </summary>
        public string Specifications
        {
            get { return _specifications; }
            set { _specifications = value; }
        }
        /// <summary>
        /// 部件代码
        /// </summary>
        public string ItemNo
        {
            get { return _itemNo; }
            set { _itemNo = value; }
        }
        /// <summary>
        /// 条码
        /// </summary>
        public string Barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }
        /// <summary>
        /// 序列号
        /// </summary>
        public int SerialNumberID
        {
            // This int ID and SerialNumberName are declared far apart but are set independently
            // either way; the property order, not the field order, matches AllFields.
            get { return _serialNumberID; }
            set { _serialNumberID = value; }
        }
        /// <summary>
        /// 材质
        /// </summary>
        public string Materials
        {
            get { return _materials; }
            set { _materials = value; }
        }
        /// <summary>
        /// 样本批
        /// </summary>
        public string FVersion
        {
            get { return _fVersion; }
            set { _fVersion = value; }
        }
        /// <summary>
        /// 颜色ID
        /// </summary>
        public int ColorID
        {
            // ColorID, BrandID, UnitID and OriginID appear here without their Name properties,
            // which come later; each pair is still set independently.
            get { return _colorID; }
            set { _colorID = value; }
        }
        /// <summary>
        /// 品牌ID
        /// </summary>
        public int BrandID
        {
            get { return _brandID; }
            set { _brandID = value; }
        }
        /// <summary>
        /// 单位ID
        /// </summary>
        public int UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        /// <summary>
        /// 产地ID
        /// </summary>
        public int OriginID
        {
            get { return _originID; }
            set { _originID = value; }
        }
        /// <summary>
        /// 销售机型ID
        /// </summary>
        public int SaleGoodsTypeID
        {
            get { return _saleGoodsTypeID; }
            set { _saleGoodsTypeID = value; }
        }
        /// <summary>
        /// 销售机型
        /// </summary>
        public string SaleGoodsTypeText
        {
            get { return _saleGoodsTypeText; }
            set { _saleGoodsTypeText = value; }
        }
        /// <summary>
        /// 来往单价（正向来往金额/来往数量）
        /// </summary>
        public double SaleOutReferPrice
        {
            // Nothing here divides the amount by the quantity. For an amount of 90 and a quantity
            // of 3, the caller stores 30, and the caller must handle a quantity of 0.
            get { return _saleOutReferPrice; }
            set { _saleOutReferPrice = value; }
        }
        /// <summary>
        /// 折扣
        /// </summary>
        public double DiscountRate
        {
            // The rate is stored in whatever scale the caller uses and is not applied to any price
            // in this class.
            get { return _discountRate; }
            set { _discountRate = value; }
        }
        /// <summary>
        /// 销售数量
        /// </summary>
        public double SaleQuantity
        {
            // Kept apart from Quantity and OutStockQuantity; for example, SaleQuantity 10 and
            // OutStockQuantity 4 can sit side by side with no remainder computed.
            get { return _saleQuantity; }
            set { _saleQuantity = value; }
        }
        /// <summary>
        /// 品牌
        /// </summary>
        public string BrandName
        {
            get { return _brandName; }
            set { _brandName = value; }
        }
        /// <summary>
        /// 序列号
        /// </summary>
        public string SerialNumberName
        {
            get { return _serialNumberName; }
            set { _serialNumberName = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }
        /// <summary>
        /// 颜色
        /// </summary>
        public string ColorName
        {
            get { return _colorName; }
            set { _colorName = value; }
        }
        /// <summary>
        /// 产地
        /// </summary>
        public string OriginName
        {
            get { return _originName; }
            set { _originName = value; }
        }
        /// <summary>
        /// 商品类型ID
        /// </summary>
        public int GoodsTypeID
        {
            get { return _goodsTypeID; }
            set { _goodsTypeID = value; }
        }
        /// <summary>
        /// 商品类型
        /// </summary>
        public string GoodsTypeName
        {
            get { return _goodsTypeName; }
            set { _goodsTypeName = value; }
        }
        /// <summary>
        /// 出库情况
        /// </summary>
        public int OutStockProcess
        {
            // The int code and OutStockProcessText are separate, and setting the code does not
            // update the text.
            get { return _outStockProcess; }
            set { _outStockProcess = value; }
        }
        /// <summary>
        /// 出库情况
        /// </summary>
        public string OutStockProcessText
        {
            get { return _outStockProcessText; }
            set { _outStockProcessText = value; }
        }
        /// <summary>
        /// 往来商ID
        /// </summary>
        public int MemberID
        {
            get { return _memberID; }
            set { _memberID = value; }
        }
        /// <summary>
        /// 往来商编码
        /// </summary>
        public string MemberNo
        {
            get { return _memberNo; }
            set { _memberNo = value; }
        }
        /// <summary>
        /// 往来商名称
        /// </summary>
        public string MemberName
        {
            get { return _memberName; }
            set { _memberName = value; }
        }
        /// <summary>
        /// 出库数量
        /// </summary>
        public double OutStockQuantity
        {
            // Not limited by SaleQuantity; a larger value is stored unchanged.
            get { return _outStockQuantity; }
            set { _outStockQuantity = value; }
        }
        /// <summary>
        /// 出入库类型
        /// </summary>
        public string InOutStockTypeText
        {
            get { return _inOutStockTypeText; }
            set { _inOutStockTypeText = value; }
        }
        /// <summary>
        /// 来往金额（正向来往金额）
        /// </summary>
        public double SaleOutFinalPrice
        {
            // Not derived from SaleOutReferPrice or DiscountRate; it holds only the last assigned
            // value.
            get { return _saleOutFinalPrice; }
            set { _saleOutFinalPrice = value; }
        }
        /// <summary>
        /// 来往金额合计（正向来往金额合计）
        /// </summary>
        public double SaleOutPriceCount
        {
            // Not kept in step with SaleOutFinalPrice or any quantity, so each must be assigned
            // explicitly.
            get { return _saleOutPriceCount; }
            set { _saleOutPriceCount = value; }
        }
        /// <summary>
        /// 出入库头ID
        /// </summary>
        public int InOutStockID
        {
            // The header ID is stored independently of InOutStockDetailID.
            get { return _inOutStockID; }
            set { _inOutStockID = value; }
        }
        /// <summary>
        /// 销售单头ID
        /// </summary>
        public int SaleOrderID
        {
            // Last property; the final entry in AllFields matches it, so columns follow property
            // order to the end.
            get { return _saleOrderID; }
            set { _saleOrderID = value; }
        }
        /// <summary>
        /// 相应表中的字段的常量集合.
        /// </summary>
        public struct F
        {
            /// <summary>
            /// 表体自增主键 
            /// </summary>
            public const string ID = "ID";
            /// <summary>
            /// 第三方单据编号（销售）
            /// </summary>
            public const string FNo = "FNo";
            /// <summary>
            /// 来源单据ID
            /// </summary>
            public const string SourceBillDetailID = "SourceBillDetailID";
            /// <summary>
            /// 来源单据表体
            /// </summary>
            public const string SourceBillDetailNo = "SourceBillDetailNo";
            /// <summary>
            /// 出入库类型
            /// </summary>
            public const string InOutType = "InOutType";
            /// <summary>
            /// 来源单据类型
            /// </summary>
            public const string BillType = "BillType";
            /// <summary>
            /// 序号
            /// </summary>
            public const string ItemID = "ItemID";
            /// <summary>
            /// 仓库ID
            /// </summary>
            public const string StockID = "StockID";
            /// <summary>
            /// 仓库名称
            /// </summary>
            public const string StockName = "StockName";
            /// <summary>
            /// 商品ID
            /// </summary>
            public const string GoodsID = "GoodsID";
            /// <summary>
            /// 质量ID
            /// </summary>
            public const string QualityID = "QualityID";
            /// <summary>
            /// 质量名称
            /// </summary>
            public const string QualityName = "QualityName";
            /// <summary>
            /// 单价 
            /// </summary>
            public const string SinglePrice = "SinglePrice";
            /// <summary>
            /// 数量 
            /// </summary>
            public const string Quantity = "Quantity";
            /// <summary>
            /// 出入库标志
            /// </summary>
            public const string AddOrMinus = "AddOrMinus";
            /// <summary>
            /// 合计金额 
            /// </summary>
            public const string PriceCount = "PriceCount";
            /// <summary>
            /// 数量结存
            /// </summary>
            public const string QuantityAmount = "QuantityAmount";
            /// <summary>
            /// 金额结存
            /// </summary>
            public const string MoneyAmount = "MoneyAmount";
            /// <summary>
            /// 经手人
            /// </summary>
            public const string ActPsnID = "ActPsnID";
            /// <summary>
            /// 经手人
            /// </summary>
            public const string ActPsnName = "ActPsnName";
            /// <summary>
            /// 日期
            /// </summary>
            public const string ActDate = "ActDate";
            /// <summary>
            /// 备注
            /// </summary>
            public const string Remark = "Remark";
            /// <summary>
            /// 创建时间
            /// </summary>
            public const string AddTime = "AddTime";
            /// <summary>
            /// 出入库表体ID
            /// </summary>
            public const string InOutStockDetailID = "InOutStockDetailID";
            /// <summary>
            /// 是否红冲
            /// </summary>
            public const string IsRed = "IsRed";
            /// <summary>
            /// 删除标志
            /// </summary>
            public const string IsDel = "IsDel";
            /// <summary>
            /// 出入库类型
            /// </summary>
            public const string InOutTypeText = "InOutTypeText";
            /// <summary>
            /// 销售订单表体ID
            /// </summary>
            public const string SaleOrderDetailID = "SaleOrderDetailID";
            /// <summary>
            /// 销售单号
            /// </summary>
            public const string SaleOrderNo = "SaleOrderNo";
            /// <summary>
            /// 商品代码
            /// </summary>
            public const string GoodsNo = "GoodsNo";
            /// <summary>
            /// 商品名称
            /// </summary>
            public const string GoodsName = "GoodsName";
            /// <summary>
            /// 商品型号
            /// </summary>
            public const string FModel = "FModel";
            /// <summary>
            /// 商品规格
            /// </summary>
            public const string Specifications = "Specifications";
            /// <summary>
            /// 部件代码
            /// </summary>
            public const string ItemNo = "ItemNo";
            /// <summary>
            /// 条码
            /// </summary>
            public const string Barcode = "Barcode";
            /// <summary>
            /// 序列号
            /// </summary>
            public const string SerialNumberID = "SerialNumberID";
            /// <summary>
            /// 材质
            /// </summary>
            public const string Materials = "Materials";
            /// <summary>
            /// 样本批
            /// </summary>
            public const string FVersion = "FVersion";
            /// <summary>
            /// 颜色ID
            /// </summary>
            public const string ColorID = "ColorID";
            /// <summary>
            /// 品牌ID
            /// </summary>
            public const string BrandID = "BrandID";
            /// <summary>
            /// 单位ID
            /// </summary>
            public const string UnitID = "UnitID";
            /// <summary>
            /// 产地ID
            /// </summary>
            public const string OriginID = "OriginID";
            /// <summary>
            /// 销售机型ID
            /// </summary>
            public const string SaleGoodsTypeID = "SaleGoodsTypeID";
            /// <summary>
            /// 销售机型
            /// </summary>
            public const string SaleGoodsTypeText = "SaleGoodsTypeText";
            /// <summary>
            /// 来往单价（正向来往金额/来往数量）
            /// </summary>
            public const string SaleOutReferPrice = "SaleOutReferPrice";
            /// <summary>
            /// 折扣
            /// </summary>
            public const string DiscountRate = "DiscountRate";
            /// <summary>
            /// 销售数量
            /// </summary>
            public const string SaleQuantity = "SaleQuantity";
            /// <summary>
            /// 品牌
            /// </summary>
            public const string BrandName = "BrandName";
            /// <summary>
            /// 序列号
            /// </summary>
            public const string SerialNumberName = "SerialNumberName";
            /// <summary>
            /// 单位
            /// </summary>
            public const string UnitName = "UnitName";
            /// <summary>
            /// 颜色
            /// </summary>
            public const string ColorName = "ColorName";
            /// <summary>
            /// 产地
            /// </summary>
            public const string OriginName = "OriginName";
            /// <summary>
            /// 商品类型ID
            /// </summary>
            public const string GoodsTypeID = "GoodsTypeID";
            /// <summary>
            /// 商品类型
            /// </summary>
            public const string GoodsTypeName = "GoodsTypeName";
            /// <summary>
            /// 出库情况
            /// </summary>
            public const string OutStockProcess = "OutStockProcess";
            /// <summary>
            /// 出库情况
            /// </summary>
            public const string OutStockProcessText = "OutStockProcessText";
            /// <summary>
            /// 往来商ID
            /// </summary>
            public const string MemberID = "MemberID";
            /// <summary>
            /// 往来商编码
            /// </summary>
            public const string MemberNo = "MemberNo";
            /// <summary>
            /// 往来商名称
            /// </summary>
            public const string MemberName = "MemberName";
            /// <summary>
            /// 出库数量
            /// </summary>
            public const string OutStockQuantity = "OutStockQuantity";
            /// <summary>
            /// 出入库类型
            /// </summary>
            public const string InOutStockTypeText = "InOutStockTypeText";
            /// <summary>
            /// 来往金额（正向来往金额）
            /// </summary>
            public const string SaleOutFinalPrice = "SaleOutFinalPrice";
            /// <summary>
            /// 来往金额合计（正向来往金额合计）
            /// </summary>
            public const string SaleOutPriceCount = "SaleOutPriceCount";
            /// <summary>
            /// 出入库头ID
            /// </summary>
            public const string InOutStockID = "InOutStockID";
            /// <summary>
            /// 销售单头ID
            /// </summary>
            public const string SaleOrderID = "SaleOrderID";

            /// <summary>
            /// 所有的列名字符串,格式为1，2，3... 直接用于Select的参数.
            /// </summary>
            public const string AllFields =@"[ID],[FNo],[SourceBillDetailID],[SourceBillDetailNo],[InOutType],[BillType],[ItemID],[StockID],[StockName],[GoodsID],[QualityID],[QualityName],[SinglePrice],[Quantity],[AddOrMinus],[PriceCount],[QuantityAmount],[MoneyAmount],[ActPsnID],[ActPsnName],[ActDate],[Remark],[AddTime],[InOutStockDetailID],[IsRed],[IsDel],[InOutTypeText],[SaleOrderDetailID],[SaleOrderNo],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[Materials],[FVersion],[ColorID],[BrandID],[UnitID],[OriginID],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[DiscountRate],[SaleQuantity],[BrandName],[SerialNumberName],[UnitName],[ColorName],[OriginName],[GoodsTypeID],[GoodsTypeName],[OutStockProcess],[OutStockProcessText],[MemberID],[MemberNo],[MemberName],[OutStockQuantity],[InOutStockTypeText],[SaleOutFinalPrice],[SaleOutPriceCount],[InOutStockID],[SaleOrderID]";

        }
        #endregion Model
    }
}
