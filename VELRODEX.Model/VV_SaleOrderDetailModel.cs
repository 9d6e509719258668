/*
 * Holds one sales-order detail row as plain get/set properties over private fields, with no logic
 * linking one value to another. Reference-type fields start at their default, and numeric fields
 * start at a large negative MinValue, so an unset number can be told apart from a real zero. The
 * nested struct F holds only string constants, each equal to the name of the property it matches.
 * Its AllFields constant lists those names in brackets, in the same order as the properties. C#
 * copies const values into the calling code when that code is compiled, so changing a name in F
 * only reaches callers after they are rebuilt.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 销售订单表体 VV_SaleOrderDetail
    /// </summary>
    [Serializable]
    public class VV_SaleOrderDetailModel
    {
        #region Model

        /// <summary>
        /// String fields have no initializer, so each property getter returns null until a value is
        /// assigned. The setters store null, empty or any other string as given, so callers must
        /// handle null on read.
        /// </summary>
        private string _fNo;
        private string _billType;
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
        private string _saleGoodsTypeText;
        private string _stockName;
        private string _qualityName;
        private string _outStockProcessText;
        private string _remark;
        /// <summary>
        /// BossDateTime fields have no initializer and so start at whatever default that type has.
        /// Unlike the numeric fields, they get no MinValue sentinel. Because the class is
        /// [Serializable], binary serialization needs BossDateTime to be serializable too, or it
        /// throws a SerializationException.
        /// </summary>
        private BossDateTime _actDate;
        private string _saleOrderRemark;
        private BossDateTime _addTime;
        private BossDateTime _saleOrderUpdateTime;
        private string _actPsnName;
        private string _memberNo;
        private string _memberName;
        private string _memberTypeName;
        /// <summary>
        /// Each int field starts at int.MinValue (-2147483648) instead of 0. A row whose ID was
        /// never set reads -2147483648, while an ID really stored as 0 reads 0. Code that checks
        /// for "not set" has to compare against int.MinValue, not against 0.
        /// </summary>
        private int _iD = int.MinValue;
        private int _sourceBillDetailID = int.MinValue;
        private int _goodsTypeID = int.MinValue;
        private int _goodsID = int.MinValue;
        private int _serialNumberID = int.MinValue;
        private int _colorID = int.MinValue;
        private int _brandID = int.MinValue;
        private int _unitID = int.MinValue;
        private int _originID = int.MinValue;
        private int _saleGoodsTypeID = int.MinValue;
        /// <summary>
        /// The double fields here start at double.MinValue (about -1.8e308) rather than 0.0.
        /// Summing an unset price into a total therefore gives a huge negative number instead of
        /// being silently ignored.
        /// </summary>
        private double _saleOutReferPrice = double.MinValue;
        private double _singlePrice = double.MinValue;
        /// <summary>
        /// Quantity is a double, so fractional amounts such as 2.5 are stored exactly as given. No
        /// field in this class is recomputed when it changes.
        /// </summary>
        private double _quantity = double.MinValue;
        private double _discountRate = double.MinValue;
        /// <summary>
        /// FinalPrice and PriceCount are stored values, not derived ones. If SinglePrice is 10,
        /// Quantity is 3 and DiscountRate is set, PriceCount still reads double.MinValue until a
        /// caller assigns it, for example 30.
        /// </summary>
        private double _finalPrice = double.MinValue;
        private double _priceCount = double.MinValue;
        private int _stockID = int.MinValue;
        private int _qualityID = int.MinValue;
        private double _outStockQuantity = double.MinValue;
        /// <summary>
        /// This int code and _outStockProcessText are set separately, and nothing here maps one to
        /// the other. Updating the code leaves the text as it was.
        /// </summary>
        private int _outStockProcess = int.MinValue;
        /// <summary>
        /// The flag is an int rather than a bool, so it has three distinguishable states:
        /// int.MinValue when unset, plus whatever values callers assign, such as 0 or 1.
        /// </summary>
        private int _isDel = int.MinValue;
        /// <summary>
        /// From here on, several fields carry a SaleOrder prefix alongside unprefixed fields of the
        /// same kind, such as _isDel and _saleOrderIsDel. Each pair is stored independently, and
        /// setting one never changes the other.
        /// </summary>
        private int _saleOrderID = int.MinValue;
        private int _actPsnID = int.MinValue;
        private int _memberID = int.MinValue;
        private double _saleOrderDiscountRate = long.MinValue;
        private double _premiumMoney = double.MinValue;
        private int _paymentProcess = int.MinValue;
        private int _saleOrderOutStockProcess = int.MinValue;
        private int _isClose = int.MinValue;
        private int _addUserID = int.MinValue;
        private int _saleOrderIsDel = int.MinValue;
        private int _saleOrderUpdatePsn = int.MinValue;
        private int _memberTypeID = int.MinValue;
        /// <summary>
        /// 表体自增主键
        /// </summary>
        public int ID
        {
            // Returns the stored key unchanged, which is int.MinValue until a setter call or
            // deserialization assigns it.
            get { return _iD; }
            // Stores any int without checks; negative, zero and duplicate IDs across instances are
            // all accepted.
            set { _iD = value; }
        }
        /// <summary>
        /// 第三方单据编号（销售）
        /// </summary>
        public string FNo
        {
            get { return _fNo; }
            // Accepts null or empty strings; no trimming or format check is done.
            set { _fNo = value; }
        }
        /// <summary>
        /// 来源单据ID
        /// </summary>
        public int SourceBillDetailID
        {
            // SourceBillDetailID and BillType are separate properties, and nothing here checks
            // that an ID matches its bill type.
            get { return _sourceBillDetailID; }
            set { _sourceBillDetailID = value; }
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
        /// 商品类型ID
        /// </summary>
        public int GoodsTypeID
        {
            // GoodsTypeID and GoodsTypeName are independent, so changing the ID leaves the old
            // name in place unless the name is also set.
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
        /// 商品ID
        /// </summary>
        public int GoodsID
        {
            // Setting GoodsID does not refresh GoodsNo, GoodsName or any other goods field;
            // callers must set them together.
            get { return _goodsID; }
            set { _goodsID = value; }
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
            // The int ID and SerialNumberName are separate; assigning one leaves the other at its
            // previous value, or at int.MinValue or null if it was never set.
            get { return _serialNumberID; }
            set { _serialNumberID = value; }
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
            // ColorID, BrandID, UnitID and OriginID each pair with a Name property, and no lookup
            // ties the two together here.
            get { return _colorID; }
            set { _colorID = value; }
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
        /// 品牌ID
        /// </summary>
        public int BrandID
        {
            get { return _brandID; }
            set { _brandID = value; }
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
        /// 单位ID
        /// </summary>
        public int UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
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
        /// 产地ID
        /// </summary>
        public int OriginID
        {
            get { return _originID; }
            set { _originID = value; }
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
            // Nothing in this class performs the division. A caller with an amount of 100 and a
            // quantity of 4 must compute 25 itself, and must decide what to store when the
            // quantity is 0.
            get { return _saleOutReferPrice; }
            set { _saleOutReferPrice = value; }
        }
        /// <summary>
        /// 单价
        /// </summary>
        public double SinglePrice
        {
            // SinglePrice is returned exactly as stored, with no rounding, so callers see any
            // floating-point representation error that came with the value.
            get { return _singlePrice; }
            set { _singlePrice = value; }
        }
        /// <summary>
        /// 数量
        /// </summary>
        public double Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        /// <summary>
        /// 折扣
        /// </summary>
        public double DiscountRate
        {
            // The rate is stored as given, whatever scale the caller uses; no conversion between
            // fraction and percent happens here.
            get { return _discountRate; }
            set { _discountRate = value; }
        }
        /// <summary>
        /// 折后单价
        /// </summary>
        public double FinalPrice
        {
            // Not recalculated from SinglePrice and DiscountRate; it returns only what was last
            // assigned.
            get { return _finalPrice; }
            set { _finalPrice = value; }
        }
        /// <summary>
        /// 合计金额
        /// </summary>
        public double PriceCount
        {
            // Not kept in step with Quantity or FinalPrice; changing either leaves this total
            // unchanged.
            get { return _priceCount; }
            set { _priceCount = value; }
        }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public int StockID
        {
            // StockID and StockName, and likewise QualityID and QualityName, are stored
            // separately, with no lookup between them.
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
        /// 出库数量
        /// </summary>
        public double OutStockQuantity
        {
            // Not compared with Quantity, so a value larger than Quantity, or a negative one, is
            // stored without complaint.
            get { return _outStockQuantity; }
            set { _outStockQuantity = value; }
        }
        /// <summary>
        /// 出库情况
        /// </summary>
        public int OutStockProcess
        {
            // Holds the int code only; OutStockProcessText has to be set separately to keep the
            // display text in step.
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
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// 是否已删除
        /// </summary>
        public int IsDel
        {
            // Line-level flag, separate from SaleOrderIsDel; reading one says nothing about the
            // other.
            get { return _isDel; }
            set { _isDel = value; }
        }
        /// <summary>
        /// 销售单头ID
        /// </summary>
        public int SaleOrderID
        {
            // The class holds only this ID number, not a reference to any header object, so it
            // carries no navigation.
            get { return _saleOrderID; }
            set { _saleOrderID = value; }
        }
        /// <summary>
        /// 日期
        /// </summary>
        public BossDateTime ActDate
        {
            // Returns the stored BossDateTime as is; no conversion or time-zone handling is
            // applied here.
            get { return _actDate; }
            set { _actDate = value; }
        }
        /// <summary>
        /// 经手人
        /// </summary>
        public int ActPsnID
        {
            get { return _actPsnID; }
            set { _actPsnID = value; }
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
        /// 订单折扣率
        /// </summary>
        public double SaleOrderDiscountRate
        {
            // Separate from the line's own DiscountRate, and neither value feeds into FinalPrice
            // or PriceCount in this class.
            get { return _saleOrderDiscountRate; }
            set { _saleOrderDiscountRate = value; }
        }
        /// <summary>
        /// 附加费
        /// </summary>
        public double PremiumMoney
        {
            // Not added into PriceCount or any other total here; any sum that includes it is left
            // to the caller.
            get { return _premiumMoney; }
            set { _premiumMoney = value; }
        }
        /// <summary>
        /// 销售单备注
        /// </summary>
        public string SaleOrderRemark
        {
            get { return _saleOrderRemark; }
            set { _saleOrderRemark = value; }
        }
        /// <summary>
        /// 交款情况
        /// </summary>
        public int PaymentProcess
        {
            // An int code with an int.MinValue sentinel and no companion text property.
            get { return _paymentProcess; }
            set { _paymentProcess = value; }
        }
        /// <summary>
        /// 出库情况
        /// </summary>
        public int SaleOrderOutStockProcess
        {
            // Distinct from the line-level OutStockProcess; the two can hold different values at
            // the same time.
            get { return _saleOrderOutStockProcess; }
            set { _saleOrderOutStockProcess = value; }
        }
        /// <summary>
        /// 是否关闭
        /// </summary>
        public int IsClose
        {
            // Stored as an int, so unset reads int.MinValue rather than a closed or open value.
            get { return _isClose; }
            set { _isClose = value; }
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
        /// 录入人ID
        /// </summary>
        public int AddUserID
        {
            get { return _addUserID; }
            set { _addUserID = value; }
        }
        /// <summary>
        /// 删除标志
        /// </summary>
        public int SaleOrderIsDel
        {
            // Header-level counterpart to IsDel, assigned independently of it.
            get { return _saleOrderIsDel; }
            set { _saleOrderIsDel = value; }
        }
        /// <summary>
        /// 最后修改事件
        /// </summary>
        public BossDateTime SaleOrderUpdateTime
        {
            // No setter in this class updates this time on change, so it holds only what a caller
            // or deserialization put there.
            get { return _saleOrderUpdateTime; }
            set { _saleOrderUpdateTime = value; }
        }
        /// <summary>
        /// 最后修改人ID
        /// </summary>
        public int SaleOrderUpdatePsn
        {
            get { return _saleOrderUpdatePsn; }
            set { _saleOrderUpdatePsn = value; }
        }
        /// <summary>
        /// 经手人
        /// </summary>
        public string ActPsnName
        {
            // Name counterpart of ActPsnID; the two are not linked.
            get { return _actPsnName; }
            set { _actPsnName = value; }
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
        /// 往来商类型ID
        /// </summary>
        public int MemberTypeID
        {
            // MemberTypeID and MemberTypeName are set independently, just like MemberID, MemberNo
            // and MemberName.
            get { return _memberTypeID; }
            set { _memberTypeID = value; }
        }
        /// <summary>
        /// 往来商类型
        /// </summary>
        public string MemberTypeName
        {
            // Last property; AllFields ends with the matching column, keeping property order and
            // column order the same.
            get { return _memberTypeName; }
            set { _memberTypeName = value; }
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
            /// 来源单据类型
            /// </summary>
            public const string BillType = "BillType";
            /// <summary>
            /// 商品类型ID
            /// </summary>
            public const string GoodsTypeID = "GoodsTypeID";
            /// <summary>
            /// 商品类型
            /// </summary>
            public const string GoodsTypeName = "GoodsTypeName";
            /// <summary>
            /// 商品ID
            /// </summary>
            public const string GoodsID = "GoodsID";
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
            /// 序列号
            /// </summary>
            public const string SerialNumberName = "SerialNumberName";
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
            /// 颜色
            /// </summary>
            public const string ColorName = "ColorName";
            /// <summary>
            /// 品牌ID
            /// </summary>
            public const string BrandID = "BrandID";
            /// <summary>
            /// 品牌
            /// </summary>
            public const string BrandName = "BrandName";
            /// <summary>
            /// 单位ID
            /// </summary>
            public const string UnitID = "UnitID";
            /// <summary>
            /// 单位
            /// </summary>
            public const string UnitName = "UnitName";
            /// <summary>
            /// 产地ID
            /// </summary>
            public const string OriginID = "OriginID";
            /// <summary>
            /// 产地
            /// </summary>
            public const string OriginName = "OriginName";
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
            /// 单价 
            /// </summary>
            public const string SinglePrice = "SinglePrice";
            /// <summary>
            /// 数量 
            /// </summary>
            public const string Quantity = "Quantity";
            /// <summary>
            /// 折扣
            /// </summary>
            public const string DiscountRate = "DiscountRate";
            /// <summary>
            /// 折后单价
            /// </summary>
            public const string FinalPrice = "FinalPrice";
            /// <summary>
            /// 合计金额
            /// </summary>
            public const string PriceCount = "PriceCount";
            /// <summary>
            /// 仓库ID
            /// </summary>
            public const string StockID = "StockID";
            /// <summary>
            /// 仓库名称
            /// </summary>
            public const string StockName = "StockName";
            /// <summary>
            /// 质量ID
            /// </summary>
            public const string QualityID = "QualityID";
            /// <summary>
            /// 质量名称
            /// </summary>
            public const string QualityName = "QualityName";
            /// <summary>
            /// 出库数量
            /// </summary>
            public const string OutStockQuantity = "OutStockQuantity";
            /// <summary>
            /// 出库情况
            /// </summary>
            public const string OutStockProcess = "OutStockProcess";
            /// <summary>
            /// 出库情况
            /// </summary>
            public const string OutStockProcessText = "OutStockProcessText";
            /// <summary>
            /// 备注
            /// </summary>
            public const string Remark = "Remark";
            /// <summary>
            /// 是否已删除
            /// </summary>
            public const string IsDel = "IsDel";
            /// <summary>
            /// 销售单头ID
            /// </summary>
            public const string SaleOrderID = "SaleOrderID";
            /// <summary>
            /// 日期
            /// </summary>
            public const string ActDate = "ActDate";
            /// <summary>
            /// 经手人
            /// </summary>
            public const string ActPsnID = "ActPsnID";
            /// <summary>
            /// 往来商ID
            /// </summary>
            public const string MemberID = "MemberID";
            /// <summary>
            /// 订单折扣率
            /// </summary>
            public const string SaleOrderDiscountRate = "SaleOrderDiscountRate";
            /// <summary>
            /// 附加费
            /// </summary>
            public const string PremiumMoney = "PremiumMoney";
            /// <summary>
            /// 销售单备注
            /// </summary>
            public const string SaleOrderRemark = "SaleOrderRemark";
            /// <summary>
            /// 交款情况
            /// </summary>
            public const string PaymentProcess = "PaymentProcess";
            /// <summary>
            /// 出库情况
            /// </summary>
            public const string SaleOrderOutStockProcess = "SaleOrderOutStockProcess";
            /// <summary>
            /// 是否关闭
            /// </summary>
            public const string IsClose = "IsClose";
            /// <summary>
            /// 创建时间
            /// </summary>
            public const string AddTime = "AddTime";
            /// <summary>
            /// 录入人ID
            /// </summary>
            public const string AddUserID = "AddUserID";
            /// <summary>
            /// 删除标志
            /// </summary>
            public const string SaleOrderIsDel = "SaleOrderIsDel";
            /// <summary>
            /// 最后修改事件
            /// </summary>
            public const string SaleOrderUpdateTime = "SaleOrderUpdateTime";
            /// <summary>
            /// 最后修改人ID
            /// </summary>
            public const string SaleOrderUpdatePsn = "SaleOrderUpdatePsn";
            /// <summary>
            /// 经手人
            /// </summary>
            public const string ActPsnName = "ActPsnName";
            /// <summary>
            /// 往来商编码
            /// </summary>
            public const string MemberNo = "MemberNo";
            /// <summary>
            /// 往来商名称
            /// </summary>
            public const string MemberName = "MemberName";
            /// <summary>
            /// 往来商类型ID
            /// </summary>
            public const string MemberTypeID = "MemberTypeID";
            /// <summary>
            /// 往来商类型
            /// </summary>
            public const string MemberTypeName = "MemberTypeName";

            /// <summary>
            /// 所有的列名字符串,格式为1，2，3... 直接用于Select的参数.
            /// </summary>
            public const string AllFields =@"[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[SinglePrice],[Quantity],[DiscountRate],[FinalPrice],[PriceCount],[StockID],[StockName],[QualityID],[QualityName],[OutStockQuantity],[OutStockProcess],[OutStockProcessText],[Remark],[IsDel],[SaleOrderID],[ActDate],[ActPsnID],[MemberID],[SaleOrderDiscountRate],[PremiumMoney],[SaleOrderRemark],[PaymentProcess],[SaleOrderOutStockProcess],[IsClose],[AddTime],[AddUserID],[SaleOrderIsDel],[SaleOrderUpdateTime],[SaleOrderUpdatePsn],[ActPsnName],[MemberNo],[MemberName],[MemberTypeID],[MemberTypeName]";

        }
        #endregion Model
    }
}
