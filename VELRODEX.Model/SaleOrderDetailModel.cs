/*
 * Holds one sales-order line in a serializable object: goods identity, brand, color, quality,
 * stock, unit, several price values, quantities and stock-out progress. The constructor presets
 * all 21 int and decimal fields to MinValue. The properties pass values straight through, and the
 * nested F struct names the columns as constants. The class has no date field and imports only
 * System.
 */
using System;

namespace VELRODEX.Model
{
    /// <summary>
    /// All fields are strings, ints and decimals, which are all serializable, so binary
    /// serialization of an instance works as is. A new field of a non-serializable type would make
    /// it throw.
    /// </summary>
    [Serializable]
    public class SaleOrderDetailModel
    {
        /// <summary>
        /// The constructor leaves the string fields null, so Barcode, GoodsName and the other texts
        /// read null until set.
        /// </summary>
        private string _barcode;
        private string _billType;
        private int _brandID;
        private string _brandName;
        private int _colorID;
        private string _colorName;
        /// <summary>
        /// DiscountRate, FinalPrice, SinglePrice, PriceCount and SaleOutReferPrice are stored
        /// separately. The class never applies DiscountRate to SinglePrice to produce FinalPrice.
        /// With SinglePrice 200 and a rate meant as 0.9, the caller must store FinalPrice 180
        /// itself.
        /// </summary>
        private decimal _discountRate;
        private decimal _finalPrice;
        private string _fModel;
        private string _fNo;
        private string _fVersion;
        private int _goodsID;
        private string _goodsName;
        private string _goodsNo;
        private int _goodsTypeID;
        private string _goodsTypeName;
        private int _iD;
        private int _isDel;
        private string _itemNo;
        private string _materials;
        private int _originID;
        private string _originName;
        private int _outStockProcess;
        private string _outStockProcessText;
        /// <summary>
        /// Kept apart from Quantity, and nothing keeps it at or below Quantity. Both read
        /// Decimal.MinValue on a fresh instance.
        /// </summary>
        private decimal _outStockQuantity;
        private decimal _priceCount;
        private int _qualityID;
        private string _qualityName;
        private decimal _quantity;
        private string _remark;
        private int _saleGoodsTypeID;
        private string _saleGoodsTypeText;
        private decimal _saleOutReferPrice;
        private int _serialNumberID;
        private string _serialNumberName;
        private decimal _singlePrice;
        private int _sourceBillDetailID;
        private string _specifications;
        /// <summary>
        /// StockID and StockName, like every ID and name pair here, are set separately. Changing
        /// StockID leaves StockName as it was.
        /// </summary>
        private int _stockID;
        private string _stockName;
        private int _unitID;
        private string _unitName;
        /// <summary>
        /// Has a property but no constant in F and no entry in AllFields, so it is the one stored
        /// value F.AllFields leaves out.
        /// </summary>
        private string _whereForUpdate;


        /// <summary>
        /// Presets all 21 numeric fields to Int32.MinValue or Decimal.MinValue, so an unassigned
        /// QualityID reads -2147483648 and an unassigned Quantity reads
        /// -79228162514264337593543950335 instead of 0. Math.Abs on such an int throws
        /// OverflowException, as does multiplying two such decimals (Quantity * SinglePrice). Test
        /// for MinValue before arithmetic.
        /// </summary>
        public SaleOrderDetailModel()
        {
            _brandID = Int32.MinValue;
            _colorID = Int32.MinValue;
            // DiscountRate also starts at Decimal.MinValue, so a fresh instance does not read as
            // no discount. A caller using it as a rate must first check that it was set.
            _discountRate = Decimal.MinValue;
            _finalPrice = Decimal.MinValue;
            _goodsID = Int32.MinValue;
            _goodsTypeID = Int32.MinValue;
            _iD = Int32.MinValue;
            _isDel = Int32.MinValue;
            _originID = Int32.MinValue;
            _outStockProcess = Int32.MinValue;
            _outStockQuantity = Decimal.MinValue;
            _priceCount = Decimal.MinValue;
            _qualityID = Int32.MinValue;
            _quantity = Decimal.MinValue;
            _saleGoodsTypeID = Int32.MinValue;
            _saleOutReferPrice = Decimal.MinValue;
            _serialNumberID = Int32.MinValue;
            _singlePrice = Decimal.MinValue;
            _sourceBillDetailID = Int32.MinValue;
            _stockID = Int32.MinValue;
            _unitID = Int32.MinValue;
        }


        #region Public 属性方法
        /// <summary>
        /// Each property here only reads and writes its field. There is no validation and no
        /// notification, and no related field is updated on set.
        /// </summary>
        public string Barcode
        {
            get{return _barcode;}
            set
            {
                _barcode = value;
              }
        }
        public string BillType
        {
            get{return _billType;}
            set
            {
                _billType = value;
              }
        }
        public int BrandID
        {
            get{return _brandID;}
            set
            {
                _brandID = value;
              }
        }
        public string BrandName
        {
            get{return _brandName;}
            set
            {
                _brandName = value;
              }
        }
        public int ColorID
        {
            get{return _colorID;}
            set
            {
                _colorID = value;
              }
        }
        public string ColorName
        {
            get{return _colorName;}
            set
            {
                _colorName = value;
              }
        }
        /// <summary>
        /// Accepts any decimal; no range such as 0 to 1 or 0 to 100 is enforced.
        /// </summary>
        public decimal DiscountRate
        {
            get{return _discountRate;}
            set
            {
                _discountRate = value;
              }
        }
        public decimal FinalPrice
        {
            get{return _finalPrice;}
            set
            {
                _finalPrice = value;
              }
        }
        public string FModel
        {
            get{return _fModel;}
            set
            {
                _fModel = value;
              }
        }
        public string FNo
        {
            get{return _fNo;}
            set
            {
                _fNo = value;
              }
        }
        public string FVersion
        {
            get{return _fVersion;}
            set
            {
                _fVersion = value;
              }
        }
        /// <summary>
        /// GoodsID is stored apart from Barcode, GoodsNo and ItemNo, and none of them is looked up
        /// from another.
        /// </summary>
        public int GoodsID
        {
            get{return _goodsID;}
            set
            {
                _goodsID = value;
              }
        }
        public string GoodsName
        {
            get{return _goodsName;}
            set
            {
                _goodsName = value;
              }
        }
        public string GoodsNo
        {
            get{return _goodsNo;}
            set
            {
                _goodsNo = value;
              }
        }
        public int GoodsTypeID
        {
            get{return _goodsTypeID;}
            set
            {
                _goodsTypeID = value;
              }
        }
        public string GoodsTypeName
        {
            get{return _goodsTypeName;}
            set
            {
                _goodsTypeName = value;
              }
        }
        public int ID
        {
            get{return _iD;}
            set
            {
                _iD = value;
              }
        }
        public int IsDel
        {
            get{return _isDel;}
            set
            {
                _isDel = value;
              }
        }
        public string ItemNo
        {
            get{return _itemNo;}
            set
            {
                _itemNo = value;
              }
        }
        public string Materials
        {
            get{return _materials;}
            set
            {
                _materials = value;
              }
        }
        public int OriginID
        {
            get{return _originID;}
            set
            {
                _originID = value;
              }
        }
        public string OriginName
        {
            get{return _originName;}
            set
            {
                _originName = value;
              }
        }
        /// <summary>
        /// An int code paired with OutStockProcessText, which is not derived from it. Valid codes
        /// are not checked here.
        /// </summary>
        public int OutStockProcess
        {
            get{return _outStockProcess;}
            set
            {
                _outStockProcess = value;
              }
        }
        public string OutStockProcessText
        {
            get{return _outStockProcessText;}
            set
            {
                _outStockProcessText = value;
              }
        }
        public decimal OutStockQuantity
        {
            get{return _outStockQuantity;}
            set
            {
                _outStockQuantity = value;
              }
        }
        public decimal PriceCount
        {
            get{return _priceCount;}
            set
            {
                _priceCount = value;
              }
        }
        public int QualityID
        {
            get{return _qualityID;}
            set
            {
                _qualityID = value;
              }
        }
        public string QualityName
        {
            get{return _qualityName;}
            set
            {
                _qualityName = value;
              }
        }
        public decimal Quantity
        {
            get{return _quantity;}
            set
            {
                _quantity = value;
              }
        }
        public string Remark
        {
            get{return _remark;}
            set
            {
                _remark = value;
              }
        }
        public int SaleGoodsTypeID
        {
            get{return _saleGoodsTypeID;}
            set
            {
                _saleGoodsTypeID = value;
              }
        }
        public string SaleGoodsTypeText
        {
            get{return _saleGoodsTypeText;}
            set
            {
                _saleGoodsTypeText = value;
              }
        }
        public decimal SaleOutReferPrice
        {
            get{return _saleOutReferPrice;}
            set
            {
                _saleOutReferPrice = value;
              }
        }
        public int SerialNumberID
        {
            get{return _serialNumberID;}
            set
            {
                _serialNumberID = value;
              }
        }
        public string SerialNumberName
        {
            get{return _serialNumberName;}
            set
            {
                _serialNumberName = value;
              }
        }
        public decimal SinglePrice
        {
            get{return _singlePrice;}
            set
            {
                _singlePrice = value;
              }
        }
        public int SourceBillDetailID
        {
            get{return _sourceBillDetailID;}
            set
            {
                _sourceBillDetailID = value;
              }
        }
        public string Specifications
        {
            get{return _specifications;}
            set
            {
                _specifications = value;
              }
        }
        public int StockID
        {
            get{return _stockID;}
            set
            {
                _stockID = value;
              }
        }
        public string StockName
        {
            get{return _stockName;}
            set
            {
                _stockName = value;
              }
        }
        public int UnitID
        {
            get{return _unitID;}
            set
            {
                _unitID = value;
              }
        }
        public string UnitName
        {
            get{return _unitName;}
            set
            {
                _unitName = value;
              }
        }
        public string WhereForUpdate
        {
            get{return _whereForUpdate;}
            set
            {
                _whereForUpdate = value;
              }
        }

        #endregion

        /// <summary>
        /// Supplies 42 const column names equal to the property names, plus AllFields. As consts,
        /// their values are compiled into callers, so changing one needs callers rebuilt.
        /// </summary>
        public struct F
        {
            public const string Barcode = "Barcode";
            public const string BillType = "BillType";
            public const string BrandID = "BrandID";
            public const string BrandName = "BrandName";
            public const string ColorID = "ColorID";
            public const string ColorName = "ColorName";
            public const string DiscountRate = "DiscountRate";
            public const string FinalPrice = "FinalPrice";
            public const string FModel = "FModel";
            public const string FNo = "FNo";
            public const string FVersion = "FVersion";
            public const string GoodsID = "GoodsID";
            public const string GoodsName = "GoodsName";
            public const string GoodsNo = "GoodsNo";
            public const string GoodsTypeID = "GoodsTypeID";
            public const string GoodsTypeName = "GoodsTypeName";
            public const string ID = "ID";
            public const string IsDel = "IsDel";
            public const string ItemNo = "ItemNo";
            public const string Materials = "Materials";
            public const string OriginID = "OriginID";
            public const string OriginName = "OriginName";
            public const string OutStockProcess = "OutStockProcess";
            public const string OutStockProcessText = "OutStockProcessText";
            public const string OutStockQuantity = "OutStockQuantity";
            public const string PriceCount = "PriceCount";
            public const string QualityID = "QualityID";
            public const string QualityName = "QualityName";
            public const string Quantity = "Quantity";
            public const string Remark = "Remark";
            public const string SaleGoodsTypeID = "SaleGoodsTypeID";
            public const string SaleGoodsTypeText = "SaleGoodsTypeText";
            public const string SaleOutReferPrice = "SaleOutReferPrice";
            public const string SerialNumberID = "SerialNumberID";
            public const string SerialNumberName = "SerialNumberName";
            public const string SinglePrice = "SinglePrice";
            public const string SourceBillDetailID = "SourceBillDetailID";
            public const string Specifications = "Specifications";
            public const string StockID = "StockID";
            public const string StockName = "StockName";
            public const string UnitID = "UnitID";
            public const string UnitName = "UnitName";
            /// <summary>
            /// Holds the same 42 names in the same order as the constants, bracketed and
            /// comma-separated, with WhereForUpdate absent. StockID, StockName, QualityID,
            /// QualityName and the discount and final price names appear here but not in the
            /// purchase detail list. A new column must be added both as a constant and here.
            /// </summary>
            public const string AllFields = "[Barcode],[BillType],[BrandID],[BrandName],[ColorID],[ColorName],[DiscountRate],[FinalPrice],[FModel],[FNo],[FVersion],[GoodsID],[GoodsName],[GoodsNo],[GoodsTypeID],[GoodsTypeName],[ID],[IsDel],[ItemNo],[Materials],[OriginID],[OriginName],[OutStockProcess],[OutStockProcessText],[OutStockQuantity],[PriceCount],[QualityID],[QualityName],[Quantity],[Remark],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[SerialNumberID],[SerialNumberName],[SinglePrice],[SourceBillDetailID],[Specifications],[StockID],[StockName],[UnitID],[UnitName]";
        }

    }
}
