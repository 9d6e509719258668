/*
 * Holds one sales order detail row as a plain, serializable object: each private field backs one
 * public property, and the property only stores and returns the value. Numeric fields start at
 * int.MinValue or double.MinValue and strings at null, so a freshly built instance reports every
 * column as unset rather than as zero or empty. The nested F struct repeats each property name as
 * a string constant. Its AllFields constant joins those same names, bracketed and comma-separated,
 * in declaration order. No member reads another, so properties can be set in any order.
 */
using System;

using VELRODEX.Core.ControlLib.DateTimeEx;



namespace VELRODEX.Model
{
    /// <summary>
    /// 表VM_SaleOrderDetail的实体.
    /// </summary>
    [Serializable()]
    public class VM_SaleOrderDetailModel
    {

        #region Model

        /// <summary>
        /// Starts at int.MinValue instead of 0, so an instance that was never filled reads ID as
        /// -2147483648; a test for ID == 0 will not catch an unassigned object, only a comparison
        /// with int.MinValue does.
        /// </summary>
        private int _iD = int.MinValue; //int(10)

        /// <summary>
        /// The setter accepts any int, including zero and negatives, and the getter returns exactly
        /// the value last stored, with no validation or conversion either way.
        /// </summary>
        public int ID
        {//int(10)
            set { this._iD = value; }
            get { return this._iD; }
        }
        //销售订单号
        private string _fNo = null; //varchar(20)        
        /// <summary>
        /// No length check happens here, so a value longer than the twenty characters noted on the
        /// field is kept whole in memory; null is also accepted, and null is the starting value.
        /// </summary>
        public string FNo
        {//varchar
            set { this._fNo = value; }
            get { return this._fNo; }
        }

        //源销售订单明细ID
        private int _sourceBillDetailID = int.MinValue; //int(10)        
        /// <summary>
        /// Stored independently of ID; nothing here links the two or checks that the referenced
        /// detail row exists, and until it is assigned it reads as int.MinValue.
        /// </summary>
        public int SourceBillDetailID
        {//int(10)
            set { this._sourceBillDetailID = value; }
            get { return this._sourceBillDetailID; }
        }

        //订单类型
        private string _billType = null; //varchar(20)        
        public string BillType
        {//varchar
            set { this._billType = value; }
            get { return this._billType; }
        }

        //货物类别ID
        private int _goodsTypeID = int.MinValue; //int(10)        
        /// <summary>
        /// This ID and GoodsTypeName below are separate fields, and setting one never touches the
        /// other; the same holds for every ID and name pair in the class (goods, colour, brand,
        /// unit, origin, stock, quality), so callers that change one side must set both to keep
        /// them consistent.
        /// </summary>
        public int GoodsTypeID
        {//int(10)
            set { this._goodsTypeID = value; }
            get { return this._goodsTypeID; }
        }

        //货物类别
        private string _goodsTypeName = null; //varchar(30)        
        public string GoodsTypeName
        {//varchar
            set { this._goodsTypeName = value; }
            get { return this._goodsTypeName; }
        }

        //货物ID
        private int _goodsID = int.MinValue; //int(10)        
        public int GoodsID
        {//int(10)
            set { this._goodsID = value; }
            get { return this._goodsID; }
        }

        //货物编号
        private string _goodsNo = null; //varchar(30)        
        public string GoodsNo
        {//varchar
            set { this._goodsNo = value; }
            get { return this._goodsNo; }
        }

        //货物名称
        private string _goodsName = null; //varchar(40)        
        public string GoodsName
        {//varchar
            set { this._goodsName = value; }
            get { return this._goodsName; }
        }

        //型号
        private string _fModel = null; //varchar(30)        
        public string FModel
        {//varchar
            set { this._fModel = value; }
            get { return this._fModel; }
        }

        //规格
        private string _specifications = null; //varchar(30)        
        public string Specifications
        {//varchar
            set { this._specifications = value; }
            get { return this._specifications; }
        }

        //料品号
        private string _itemNo = null; //varchar(30)        
        public string ItemNo
        {//varchar
            set { this._itemNo = value; }
            get { return this._itemNo; }
        }

        //条码
        private string _barcode = null; //varchar(30)        
        public string Barcode
        {//varchar
            set { this._barcode = value; }
            get { return this._barcode; }
        }

        //序列号ID
        private int _serialNumberID = int.MinValue; //int(10)        
        /// <summary>
        /// An unset serial number shows up differently on each side of the pair: SerialNumberID
        /// reads int.MinValue while SerialNumberName reads null, so an emptiness check has to test
        /// each with its own sentinel.
        /// </summary>
        public int SerialNumberID
        {//int(10)
            set { this._serialNumberID = value; }
            get { return this._serialNumberID; }
        }

        //序列号
        private string _serialNumberName = null; //varchar(30)        
        public string SerialNumberName
        {//varchar
            set { this._serialNumberName = value; }
            get { return this._serialNumberName; }
        }

        //材质
        private string _materials = null; //varchar(30)        
        public string Materials
        {//varchar
            set { this._materials = value; }
            get { return this._materials; }
        }

        //版本
        private string _fVersion = null; //varchar(30)        
        public string FVersion
        {//varchar
            set { this._fVersion = value; }
            get { return this._fVersion; }
        }

        //颜色ID
        private int _colorID = int.MinValue; //int(10)        
        public int ColorID
        {//int(10)
            set { this._colorID = value; }
            get { return this._colorID; }
        }

        //颜色
        private string _colorName = null; //varchar(30)        
        public string ColorName
        {//varchar
            set { this._colorName = value; }
            get { return this._colorName; }
        }

        //品牌ID
        private int _brandID = int.MinValue; //int(10)        
        public int BrandID
        {//int(10)
            set { this._brandID = value; }
            get { return this._brandID; }
        }

        //品牌
        private string _brandName = null; //varchar(30)        
        public string BrandName
        {//varchar
            set { this._brandName = value; }
            get { return this._brandName; }
        }

        //单位ID
        private int _unitID = int.MinValue; //int(10)        
        public int UnitID
        {//int(10)
            set { this._unitID = value; }
            get { return this._unitID; }
        }

        //单位
        private string _unitName = null; //varchar(30)        
        public string UnitName
        {//varchar
            set { this._unitName = value; }
            get { return this._unitName; }
        }

        //产地ID
        private int _originID = int.MinValue; //int(10)        
        public int OriginID
        {//int(10)
            set { this._originID = value; }
            get { return this._originID; }
        }

        //产地
        private string _originName = null; //varchar(30)        
        public string OriginName
        {//varchar
            set { this._originName = value; }
            get { return this._originName; }
        }

        //销售方式ID
        private int _saleGoodsTypeID = int.MinValue; //int(10)        
        public int SaleGoodsTypeID
        {//int(10)
            set { this._saleGoodsTypeID = value; }
            get { return this._saleGoodsTypeID; }
        }

        //销售方式
        private string _saleGoodsTypeText = null; //varchar(12)        
        public string SaleGoodsTypeText
        {//varchar
            set { this._saleGoodsTypeText = value; }
            get { return this._saleGoodsTypeText; }
        }

        //销售参考价
        private double _saleOutReferPrice = double.MinValue; //double(18.2)        
        /// <summary>
        /// Every double field in this class starts at double.MinValue, about -1.8e308, so
        /// arithmetic on an unset value gives extreme results; for example an unset Quantity times
        /// a SinglePrice of 2.5 lies outside double's range and evaluates to negative infinity.
        /// </summary>
        public double SaleOutReferPrice
        {//double
            set { this._saleOutReferPrice = value; }
            get { return this._saleOutReferPrice; }
        }

        //单价
        private double _singlePrice = double.MinValue; //double(18.2)        
        /// <summary>
        /// Stored exactly as given: it is not derived from SaleOutReferPrice or DiscountRate, and
        /// the setter does not reject negative or zero prices.
        /// </summary>
        public double SinglePrice
        {//double
            set { this._singlePrice = value; }
            get { return this._singlePrice; }
        }

        //数量
        private double _quantity = double.MinValue; //double(18.2)        
        public double Quantity
        {//double
            set { this._quantity = value; }
            get { return this._quantity; }
        }

        //折扣率
        private double _discountRate = double.MinValue; //double(18.2)        
        /// <summary>
        /// Nothing in this class applies the rate; changing it leaves FinalPrice and PriceCount
        /// exactly as they were, so any recalculation is the caller's job.
        /// </summary>
        public double DiscountRate
        {//double
            set { this._discountRate = value; }
            get { return this._discountRate; }
        }

        //最终单价
        private double _finalPrice = double.MinValue; //double(18.2)        
        /// <summary>
        /// A stored value, not a computed one; callers must assign it themselves, and if
        /// SinglePrice or DiscountRate change afterwards it keeps its old value until reassigned.
        /// </summary>
        public double FinalPrice
        {//double
            set { this._finalPrice = value; }
            get { return this._finalPrice; }
        }

        //含税总金额
        private double _priceCount = double.MinValue; //double(18.2)        
        /// <summary>
        /// Also stored rather than computed, so it is not guaranteed to equal Quantity times
        /// FinalPrice; with Quantity 3 and FinalPrice 10 it stays at double.MinValue until someone
        /// assigns 30.
        /// </summary>
        public double PriceCount
        {//double
            set { this._priceCount = value; }
            get { return this._priceCount; }
        }

        //仓库ID
        private int _stockID = int.MinValue; //int(10)        
        public int StockID
        {//int(10)
            set { this._stockID = value; }
            get { return this._stockID; }
        }

        //仓库
        private string _stockName = null; //varchar(30)        
        public string StockName
        {//varchar
            set { this._stockName = value; }
            get { return this._stockName; }
        }

        //良品类型ID
        private int _qualityID = int.MinValue; //int(10)        
        public int QualityID
        {//int(10)
            set { this._qualityID = value; }
            get { return this._qualityID; }
        }

        //良品类型
        private string _qualityName = null; //varchar(30)        
        public string QualityName
        {//varchar
            set { this._qualityName = value; }
            get { return this._qualityName; }
        }

        //已出库数量
        private double _outStockQuantity = double.MinValue; //double(18.2)        
        /// <summary>
        /// Nothing compares this with Quantity, so it can be set above the ordered amount; the
        /// quantity still to ship, Quantity minus OutStockQuantity (for example 10 - 4 = 6), is
        /// left for callers to work out.
        /// </summary>
        public double OutStockQuantity
        {//double
            set { this._outStockQuantity = value; }
            get { return this._outStockQuantity; }
        }

        //出库状态
        private int _outStockProcess = int.MinValue; //int(10)        
        /// <summary>
        /// The numeric state and OutStockProcessText are kept as two separate fields; no mapping
        /// between codes and text exists here, and updating one leaves the other unchanged.
        /// </summary>
        public int OutStockProcess
        {//int(10)
            set { this._outStockProcess = value; }
            get { return this._outStockProcess; }
        }

        //出库状态
        private string _outStockProcessText = null; //varchar(12)        
        public string OutStockProcessText
        {//varchar
            set { this._outStockProcessText = value; }
            get { return this._outStockProcessText; }
        }

        //备注
        private string _remark = null; //varchar(255)        
        public string Remark
        {//varchar
            set { this._remark = value; }
            get { return this._remark; }
        }

        //IsDel
        private int _isDel = int.MinValue; //int(10)        
        /// <summary>
        /// Any int is accepted; because it starts at int.MinValue, a fresh object matches neither
        /// IsDel == 0 nor IsDel == 1, so filters on this flag should only be trusted after it has
        /// been assigned.
        /// </summary>
        public int IsDel
        {//int(10)
            set { this._isDel = value; }
            get { return this._isDel; }
        }

        #endregion Model

        #region F类

        /// <summary>
        /// 表VM_SaleOrderDetail的所有字段.
        /// </summary>
        public struct F
        {
            /// <summary>
            /// Each constant's value is the exact property name, letter for letter, so code can
            /// name a column through F.ID instead of a literal; the compiler does not tie constants
            /// to properties, so renaming a property leaves its constant unchanged.
            /// </summary>
            public const string ID = "ID";

            /// <summary>
            /// "销售订单号"
            /// </summary>
            public const string FNo = "FNo";

            /// <summary>
            /// "源销售订单明细ID"
            /// </summary>
            public const string SourceBillDetailID = "SourceBillDetailID";

            /// <summary>
            /// "订单类型"
            /// </summary>
            public const string BillType = "BillType";

            /// <summary>
            /// "货物类别ID"
            /// </summary>
            public const string GoodsTypeID = "GoodsTypeID";

            /// <summary>
            /// "货物类别"
            /// </summary>
            public const string GoodsTypeName = "GoodsTypeName";

            /// <summary>
            /// "货物ID"
            /// </summary>
            public const string GoodsID = "GoodsID";

            /// <summary>
            /// "货物编号"
            /// </summary>
            public const string GoodsNo = "GoodsNo";

            /// <summary>
            /// "货物名称"
            /// </summary>
            public const string GoodsName = "GoodsName";

            /// <summary>
            /// "型号"
            /// </summary>
            public const string FModel = "FModel";

            /// <summary>
            /// "规格"
            /// </summary>
            public const string Specifications = "Specifications";

            /// <summary>
            /// "料品号"
            /// </summary>
            public const string ItemNo = "ItemNo";

            /// <summary>
            /// "条码"
            /// </summary>
            public const string Barcode = "Barcode";

            /// <summary>
            /// "序列号ID"
            /// </summary>
            public const string SerialNumberID = "SerialNumberID";

            /// <summary>
            /// "序列号"
            /// </summary>
            public const string SerialNumberName = "SerialNumberName";

            /// <summary>
            /// "材质"
            /// </summary>
            public const string Materials = "Materials";

            /// <summary>
            /// "版本"
            /// </summary>
            public const string FVersion = "FVersion";

            /// <summary>
            /// "颜色ID"
            /// </summary>
            public const string ColorID = "ColorID";

            /// <summary>
            /// "颜色"
            /// </summary>
            public const string ColorName = "ColorName";

            /// <summary>
            /// "品牌ID"
            /// </summary>
            public const string BrandID = "BrandID";

            /// <summary>
            /// "品牌"
            /// </summary>
            public const string BrandName = "BrandName";

            /// <summary>
            /// "单位ID"
            /// </summary>
            public const string UnitID = "UnitID";

            /// <summary>
            /// "单位"
            /// </summary>
            public const string UnitName = "UnitName";

            /// <summary>
            /// "产地ID"
            /// </summary>
            public const string OriginID = "OriginID";

            /// <summary>
            /// "产地"
            /// </summary>
            public const string OriginName = "OriginName";

            /// <summary>
            /// "销售方式ID"
            /// </summary>
            public const string SaleGoodsTypeID = "SaleGoodsTypeID";

            /// <summary>
            /// "销售方式"
            /// </summary>
            public const string SaleGoodsTypeText = "SaleGoodsTypeText";

            /// <summary>
            /// "销售参考价"
            /// </summary>
            public const string SaleOutReferPrice = "SaleOutReferPrice";

            /// <summary>
            /// "单价"
            /// </summary>
            public const string SinglePrice = "SinglePrice";

            /// <summary>
            /// "数量"
            /// </summary>
            public const string Quantity = "Quantity";

            /// <summary>
            /// "折扣率"
            /// </summary>
            public const string DiscountRate = "DiscountRate";

            /// <summary>
            /// "最终单价"
            /// </summary>
            public const string FinalPrice = "FinalPrice";

            /// <summary>
            /// "含税总金额"
            /// </summary>
            public const string PriceCount = "PriceCount";

            /// <summary>
            /// "仓库ID"
            /// </summary>
            public const string StockID = "StockID";

            /// <summary>
            /// "仓库"
            /// </summary>
            public const string StockName = "StockName";

            /// <summary>
            /// "良品类型ID"
            /// </summary>
            public const string QualityID = "QualityID";

            /// <summary>
            /// "良品类型"
            /// </summary>
            public const string QualityName = "QualityName";

            /// <summary>
            /// "已出库数量"
            /// </summary>
            public const string OutStockQuantity = "OutStockQuantity";

            /// <summary>
            /// "出库状态"
            /// </summary>
            public const string OutStockProcess = "OutStockProcess";

            /// <summary>
            /// "出库状态"
            /// </summary>
            public const string OutStockProcessText = "OutStockProcessText";

            /// <summary>
            /// "备注"
            /// </summary>
            public const string Remark = "Remark";

            /// <summary>
            /// "IsDel"
            /// </summary>
            public const string IsDel = "IsDel";

            /// <summary>
            /// Lists all 42 names in declaration order, each in square brackets and separated by
            /// commas with no spaces; because it is one separate literal, a property and constant
            /// added above must also be added here by hand.
            /// </summary>
            public const string AllFields = "[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[SinglePrice],[Quantity],[DiscountRate],[FinalPrice],[PriceCount],[StockID],[StockName],[QualityID],[QualityName],[OutStockQuantity],[OutStockProcess],[OutStockProcessText],[Remark],[IsDel]";
        }

        #endregion F类

    }
}
