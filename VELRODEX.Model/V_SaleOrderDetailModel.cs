/*
 * Holds one sale order detail row as a serializable set of properties, each a plain get/set over a
 * private field with no validation. Ints start at int.MinValue and doubles at double.MinValue, so
 * an unassigned number never looks like zero, and strings start null. No property is computed from
 * another. Price, discount and quantity values must be filled in consistently by whoever builds
 * the object. The nested F struct gives every column name as a constant and all of them as one
 * bracketed list.
 */
namespace VELRODEX.Model
{
    using System;

    /// <summary>
    /// Binary serialization of this type carries every private field, so an unset price or quantity
    /// arrives as double.MinValue on the other side. The F constants are not part of an instance.
    /// </summary>
    [Serializable]
    public class V_SaleOrderDetailModel
    {
        /// <summary>
        /// _fNo starts null. A null FNo and an empty FNo are different values, and nothing here
        /// turns one into the other.
        /// </summary>
        private string _fNo;
        /// <summary>
        /// int.MinValue (-2147483648) is what ID returns before assignment. Compare with that
        /// value, not with 0, to spot an instance whose ID was never set.
        /// </summary>
        private int _iD = -2147483648;
        /// <summary>
        /// Every numeric field has a MinValue sentinel and every string starts null; no field here
        /// has any other type. Sums and products of untouched doubles overflow: SinglePrice *
        /// Quantity on a fresh instance is positive infinity, and SinglePrice + FinalPrice is
        /// negative infinity. Test the sentinel before doing arithmetic.
        /// </summary>
        private int _sourceBillDetailID = -2147483648;   private string _billType;       private int _goodsTypeID = -2147483648;      private string _goodsTypeName;      private int _goodsID = -2147483648;       private string _goodsNo;       private string _goodsName;        private string _fModel;        private string _specifications;        private string _itemNo;        private string _barcode;        private int _serialNumberID = -2147483648;      private string _serialNumberName;     private string _materials;     private string _fVersion;       private int _colorID = -2147483648;      private string _colorName;     private int _brandID = -2147483648;      private string _brandName;    private int _unitID = -2147483648;      private string _unitName;     private int _originID = -2147483648;      private string _originName;     private int _saleGoodsTypeID = -2147483648;      private string _saleGoodsTypeText;   private double _saleOutReferPrice = -1.7976931348623157E+308; private double _singlePrice = -1.7976931348623157E+308;  private double _quantity = -1.7976931348623157E+308;  private double _discountRate = -1.7976931348623157E+308;  private double _finalPrice = -1.7976931348623157E+308;  private double _priceCount = -1.7976931348623157E+308;  private int _stockID = -2147483648;      private string _stockName;        private int _qualityID = -2147483648;      private string _qualityName;        private double _outStockQuantity = -1.7976931348623157E+308; private int _outStockProcess = -2147483648;      private string _outStockProcessText;       private string _remark;        private int _isDel = -2147483648;
        
        /// <summary>
        /// The ID setter stores any int, including int.MinValue. Storing int.MinValue makes the row
        /// look unassigned again.
        /// </summary>
        public int ID
        {
            get
            {
                return this._iD;
            }
            set
            {
                this._iD = value;
            }
        }

        public string FNo
        {
            get
            {
                return this._fNo;
            }
            set
            {
                this._fNo = value;
            }
        }

        /// <summary>
        /// SourceBillDetailID is only a number here. Nothing checks it against another row, and it
        /// reads int.MinValue until set.
        /// </summary>
        public int SourceBillDetailID
        {
            get
            {
                return this._sourceBillDetailID;
            }
            set
            {
                this._sourceBillDetailID = value;
            }
        }

        public string BillType
        {
            get
            {
                return this._billType;
            }
            set
            {
                this._billType = value;
            }
        }

        /// <summary>
        /// GoodsTypeID and GoodsTypeName are independent fields, as are the goods, serial number,
        /// color, brand, unit, origin, stock and quality pairs. Setting an ID never refreshes its
        /// name.
        /// </summary>
        public int GoodsTypeID
        {
            get
            {
                return this._goodsTypeID;
            }
            set
            {
                this._goodsTypeID = value;
            }
        }

        public string GoodsTypeName
        {
            get
            {
                return this._goodsTypeName;
            }
            set
            {
                this._goodsTypeName = value;
            }
        }

        public int GoodsID
        {
            get
            {
                return this._goodsID;
            }
            set
            {
                this._goodsID = value;
            }
        }

        public string GoodsNo
        {
            get
            {
                return this._goodsNo;
            }
            set
            {
                this._goodsNo = value;
            }
        }

        public string GoodsName
        {
            get
            {
                return this._goodsName;
            }
            set
            {
                this._goodsName = value;
            }
        }

        public string FModel
        {
            get
            {
                return this._fModel;
            }
            set
            {
                this._fModel = value;
            }
        }

        public string Specifications
        {
            get
            {
                return this._specifications;
            }
            set
            {
                this._specifications = value;
            }
        }

        public string ItemNo
        {
            get
            {
                return this._itemNo;
            }
            set
            {
                this._itemNo = value;
            }
        }

        public string Barcode
        {
            get
            {
                return this._barcode;
            }
            set
            {
                this._barcode = value;
            }
        }

        public int SerialNumberID
        {
            get
            {
                return this._serialNumberID;
            }
            set
            {
                this._serialNumberID = value;
            }
        }

        public string SerialNumberName
        {
            get
            {
                return this._serialNumberName;
            }
            set
            {
                this._serialNumberName = value;
            }
        }

        public string Materials
        {
            get
            {
                return this._materials;
            }
            set
            {
                this._materials = value;
            }
        }

        public string FVersion
        {
            get
            {
                return this._fVersion;
            }
            set
            {
                this._fVersion = value;
            }
        }

        public int ColorID
        {
            get
            {
                return this._colorID;
            }
            set
            {
                this._colorID = value;
            }
        }

        public string ColorName
        {
            get
            {
                return this._colorName;
            }
            set
            {
                this._colorName = value;
            }
        }

        public int BrandID
        {
            get
            {
                return this._brandID;
            }
            set
            {
                this._brandID = value;
            }
        }

        public string BrandName
        {
            get
            {
                return this._brandName;
            }
            set
            {
                this._brandName = value;
            }
        }

        public int UnitID
        {
            get
            {
                return this._unitID;
            }
            set
            {
                this._unitID = value;
            }
        }

        public string UnitName
        {
            get
            {
                return this._unitName;
            }
            set
            {
                this._unitName = value;
            }
        }

        public int OriginID
        {
            get
            {
                return this._originID;
            }
            set
            {
                this._originID = value;
            }
        }

        public string OriginName
        {
            get
            {
                return this._originName;
            }
            set
            {
                this._originName = value;
            }
        }

        /// <summary>
        /// SaleGoodsTypeID and SaleGoodsTypeText form another number and text pair with no mapping
        /// between them in this class.
        /// </summary>
        public int SaleGoodsTypeID
        {
            get
            {
                return this._saleGoodsTypeID;
            }
            set
            {
                this._saleGoodsTypeID = value;
            }
        }

        public string SaleGoodsTypeText
        {
            get
            {
                return this._saleGoodsTypeText;
            }
            set
            {
                this._saleGoodsTypeText = value;
            }
        }

        /// <summary>
        /// SaleOutReferPrice is not compared with SinglePrice or FinalPrice. Any double is
        /// accepted, including a negative one.
        /// </summary>
        public double SaleOutReferPrice
        {
            get
            {
                return this._saleOutReferPrice;
            }
            set
            {
                this._saleOutReferPrice = value;
            }
        }

        public double SinglePrice
        {
            get
            {
                return this._singlePrice;
            }
            set
            {
                this._singlePrice = value;
            }
        }

        /// <summary>
        /// Quantity has no lower bound, so zero, negative and fractional quantities are stored
        /// unchanged.
        /// </summary>
        public double Quantity
        {
            get
            {
                return this._quantity;
            }
            set
            {
                this._quantity = value;
            }
        }

        /// <summary>
        /// DiscountRate has no range check, and nothing applies it. With SinglePrice 100 and
        /// DiscountRate 0.9, FinalPrice stays at double.MinValue until a caller assigns 90.
        /// </summary>
        public double DiscountRate
        {
            get
            {
                return this._discountRate;
            }
            set
            {
                this._discountRate = value;
            }
        }

        /// <summary>
        /// FinalPrice is stored, not derived. Later changes to SinglePrice, Quantity or
        /// DiscountRate leave it as it was.
        /// </summary>
        public double FinalPrice
        {
            get
            {
                return this._finalPrice;
            }
            set
            {
                this._finalPrice = value;
            }
        }

        /// <summary>
        /// PriceCount is likewise independent. Quantity 3 at FinalPrice 90 does not make it 270
        /// unless a caller sets that value.
        /// </summary>
        public double PriceCount
        {
            get
            {
                return this._priceCount;
            }
            set
            {
                this._priceCount = value;
            }
        }

        /// <summary>
        /// StockID reads int.MinValue until set. The class does not check it against QualityID or
        /// any other field.
        /// </summary>
        public int StockID
        {
            get
            {
                return this._stockID;
            }
            set
            {
                this._stockID = value;
            }
        }

        public string StockName
        {
            get
            {
                return this._stockName;
            }
            set
            {
                this._stockName = value;
            }
        }

        public int QualityID
        {
            get
            {
                return this._qualityID;
            }
            set
            {
                this._qualityID = value;
            }
        }

        public string QualityName
        {
            get
            {
                return this._qualityName;
            }
            set
            {
                this._qualityName = value;
            }
        }

        /// <summary>
        /// OutStockQuantity is never compared with Quantity. An out-stock amount larger than the
        /// ordered quantity is accepted.
        /// </summary>
        public double OutStockQuantity
        {
            get
            {
                return this._outStockQuantity;
            }
            set
            {
                this._outStockQuantity = value;
            }
        }

        /// <summary>
        /// OutStockProcess and OutStockProcessText are separate fields. Changing the number leaves
        /// the text unchanged, so both must be set together.
        /// </summary>
        public int OutStockProcess
        {
            get
            {
                return this._outStockProcess;
            }
            set
            {
                this._outStockProcess = value;
            }
        }

        public string OutStockProcessText
        {
            get
            {
                return this._outStockProcessText;
            }
            set
            {
                this._outStockProcessText = value;
            }
        }

        public string Remark
        {
            get
            {
                return this._remark;
            }
            set
            {
                this._remark = value;
            }
        }

        /// <summary>
        /// IsDel is an int starting at int.MinValue. A fresh instance holds neither 0 nor 1, and no
        /// setter restricts the values.
        /// </summary>
        public int IsDel
        {
            get
            {
                return this._isDel;
            }
            set
            {
                this._isDel = value;
            }
        }
        
        /// <summary>
        /// F has only const strings. C# compiles those values into each caller, so changing one
        /// needs the callers rebuilt, and renaming a property does not rename its constant.
        /// </summary>
        public struct F
        {
            public const string ID = "ID";
            public const string FNo = "FNo";
            /// <summary>
            /// Each constant is the bare column name equal to its property, without brackets. Only
            /// AllFields adds them.
            /// </summary>
            public const string SourceBillDetailID = "SourceBillDetailID";      public const string BillType = "BillType";     public const string GoodsTypeID = "GoodsTypeID";     public const string GoodsTypeName = "GoodsTypeName";    public const string GoodsID = "GoodsID";     public const string GoodsNo = "GoodsNo";    public const string GoodsName = "GoodsName";     public const string FModel = "FModel";     public const string Specifications = "Specifications";     public const string ItemNo = "ItemNo";     public const string Barcode = "Barcode";     public const string SerialNumberID = "SerialNumberID";   public const string SerialNumberName = "SerialNumberName";       public const string Materials = "Materials";     public const string FVersion = "FVersion";     public const string ColorID = "ColorID";     public const string ColorName = "ColorName";     public const string BrandID = "BrandID";     public const string BrandName = "BrandName";     public const string UnitID = "UnitID";     public const string UnitName = "UnitName";       public const string OriginID = "OriginID";     public const string OriginName = "OriginName";     public const string SaleGoodsTypeID = "SaleGoodsTypeID";       public const string SaleGoodsTypeText = "SaleGoodsTypeText";      public const string SaleOutReferPrice = "SaleOutReferPrice";   public const string SinglePrice = "SinglePrice";     public const string Quantity = "Quantity";   public const string DiscountRate = "DiscountRate";    public const string FinalPrice = "FinalPrice";    public const string PriceCount = "PriceCount";    public const string StockID = "StockID";     public const string StockName = "StockName";      public const string QualityID = "QualityID";     public const string QualityName = "QualityName";      public const string OutStockQuantity = "OutStockQuantity";    public const string OutStockProcess = "OutStockProcess";      public const string OutStockProcessText = "OutStockProcessText";       public const string Remark = "Remark";    public const string IsDel = "IsDel";
            /// <summary>
            /// AllFields repeats the names in property order, each in square brackets (T-SQL
            /// identifier quoting) and joined by commas with no spaces. It is a fixed literal, so
            /// any property change must be mirrored here by hand.
            /// </summary>
            public const string AllFields = "[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[SinglePrice],[Quantity],[DiscountRate],[FinalPrice],[PriceCount],[StockID],[StockName],[QualityID],[QualityName],[OutStockQuantity],[OutStockProcess],[OutStockProcessText],[Remark],[IsDel]";
        }
    }
}
