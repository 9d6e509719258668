/*
 * Holds the values of one purchase-order detail row in a serializable object. The constructor
 * fills every int and decimal field with its type's MinValue. The properties read and write their
 * fields with no checks or side effects. The nested F struct supplies the matching column names as
 * constants. No member calls another, the class references no other model, and instances share no
 * state.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// [Serializable] lets runtime binary serialization copy every private field, including the
    /// BossDateTime one. A field whose type is not itself serializable makes that serialization
    /// throw, so check the type of any field you add.
    /// </summary>
    [Serializable]
    public class PurchaseOrderDetailModel
    {
        /// <summary>
        /// The constructor gives the string fields no initial value, so each reads null until its
        /// setter runs.
        /// </summary>
        private string _barcode;
        private string _billType;
        private int _brandID;
        private string _brandName;
        private decimal _buyInReferPrice;
        private int _colorID;
        private string _colorName;
        private string _fModel;
        private string _fNo;
        private string _fVersion;
        private int _goodsID;
        private string _goodsName;
        private string _goodsNo;
        private int _goodsTypeID;
        private string _goodsTypeName;
        private decimal _highPrice;
        private int _iD;
        private int _inStockProcess;
        private string _inStockProcessText;
        private decimal _inStockQuantity;
        private int _isDel;
        private string _itemNo;
        private decimal _lowPrice;
        private string _materials;
        private decimal _moneyAmount;
        private decimal _newPrice;
        private int _originID;
        private string _originName;
        /// <summary>
        /// The constructor leaves this field alone, so it keeps the BossDateTime default until
        /// PlanArriveDate is set.
        /// </summary>
        private BossDateTime _planArriveDate;
        private int _purchaseGoodsTypeID;
        private string _purchaseGoodsTypeText;
        private decimal _quantity;
        private string _remark;
        private int _serialNumberID;
        private string _serialNumberName;
        private decimal _singlePrice;
        private int _sourceBillDetailID;
        private string _specifications;
        private int _unitID;
        private string _unitName;
        /// <summary>
        /// This field has a property but no constant in F and no entry in AllFields. It is the one
        /// stored value that F.AllFields leaves out.
        /// </summary>
        private string _whereForUpdate;


        /// <summary>
        /// Sets each of the 20 numeric fields to Int32.MinValue or Decimal.MinValue instead of
        /// leaving it at 0. A caller can then tell a field that was never assigned from one set to
        /// zero: a fresh GoodsID reads -2147483648, not 0. Strings and the date keep their
        /// defaults.
        /// </summary>
        public PurchaseOrderDetailModel()
        {
            _brandID = Int32.MinValue;
            // Decimal.MinValue is -79228162514264337593543950335, so arithmetic on an unassigned
            // value can overflow. For example, Quantity * SinglePrice on a fresh instance throws
            // OverflowException, so test for Decimal.MinValue before computing.
            _buyInReferPrice = Decimal.MinValue;
            _colorID = Int32.MinValue;
            _goodsID = Int32.MinValue;
            _goodsTypeID = Int32.MinValue;
            _highPrice = Decimal.MinValue;
            // ID starts at Int32.MinValue like the other ints. A check such as ID > 0 therefore
            // treats a fresh instance as having no ID, while ID != 0 would count it as set.
            _iD = Int32.MinValue;
            _inStockProcess = Int32.MinValue;
            _inStockQuantity = Decimal.MinValue;
            _isDel = Int32.MinValue;
            _lowPrice = Decimal.MinValue;
            _moneyAmount = Decimal.MinValue;
            _newPrice = Decimal.MinValue;
            _originID = Int32.MinValue;
            _purchaseGoodsTypeID = Int32.MinValue;
            _quantity = Decimal.MinValue;
            _serialNumberID = Int32.MinValue;
            _singlePrice = Decimal.MinValue;
            _sourceBillDetailID = Int32.MinValue;
            _unitID = Int32.MinValue;
        }


        #region Public 属性方法
        /// <summary>
        /// Every property in this region only passes its value through to its field. There is no
        /// validation, no change notification, and setting one never updates a related field. So
        /// BrandID and BrandName, or InStockProcess and InStockProcessText, can disagree unless the
        /// caller sets both.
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
        public decimal BuyInReferPrice
        {
            get{return _buyInReferPrice;}
            set
            {
                _buyInReferPrice = value;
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
        /// <summary>
        /// Stored as given. Nothing enforces LowPrice &lt;= HighPrice, or that either price is
        /// non-negative.
        /// </summary>
        public decimal HighPrice
        {
            get{return _highPrice;}
            set
            {
                _highPrice = value;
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
        public int InStockProcess
        {
            get{return _inStockProcess;}
            set
            {
                _inStockProcess = value;
              }
        }
        public string InStockProcessText
        {
            get{return _inStockProcessText;}
            set
            {
                _inStockProcessText = value;
              }
        }
        /// <summary>
        /// Kept apart from Quantity, and nothing stops it from exceeding Quantity. On a fresh
        /// instance both read Decimal.MinValue.
        /// </summary>
        public decimal InStockQuantity
        {
            get{return _inStockQuantity;}
            set
            {
                _inStockQuantity = value;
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
        public decimal LowPrice
        {
            get{return _lowPrice;}
            set
            {
                _lowPrice = value;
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
        /// <summary>
        /// Not derived from Quantity and SinglePrice; it holds whatever was assigned. With Quantity
        /// 3 and SinglePrice 2.50, the caller must set 7.50 itself if the amount is meant to match.
        /// </summary>
        public decimal MoneyAmount
        {
            get{return _moneyAmount;}
            set
            {
                _moneyAmount = value;
              }
        }
        public decimal NewPrice
        {
            get{return _newPrice;}
            set
            {
                _newPrice = value;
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
        public BossDateTime PlanArriveDate
        {
            get{return _planArriveDate;}
            set
            {
                _planArriveDate = value;
              }
        }
        public int PurchaseGoodsTypeID
        {
            get{return _purchaseGoodsTypeID;}
            set
            {
                _purchaseGoodsTypeID = value;
              }
        }
        public string PurchaseGoodsTypeText
        {
            get{return _purchaseGoodsTypeText;}
            set
            {
                _purchaseGoodsTypeText = value;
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
        /// <summary>
        /// Starts at Int32.MinValue like the other ids. It is a plain number, and this class holds
        /// no object reference behind it.
        /// </summary>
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
        /// Holds one const string per column, each equal to its property name, so code can name a
        /// column without a string literal. Because they are const, C# compiles their values into
        /// each caller, so changing a value here only takes effect once callers are rebuilt.
        /// </summary>
        public struct F
        {
            public const string Barcode = "Barcode";
            public const string BillType = "BillType";
            public const string BrandID = "BrandID";
            public const string BrandName = "BrandName";
            public const string BuyInReferPrice = "BuyInReferPrice";
            public const string ColorID = "ColorID";
            public const string ColorName = "ColorName";
            public const string FModel = "FModel";
            public const string FNo = "FNo";
            public const string FVersion = "FVersion";
            public const string GoodsID = "GoodsID";
            public const string GoodsName = "GoodsName";
            public const string GoodsNo = "GoodsNo";
            public const string GoodsTypeID = "GoodsTypeID";
            public const string GoodsTypeName = "GoodsTypeName";
            public const string HighPrice = "HighPrice";
            public const string ID = "ID";
            public const string InStockProcess = "InStockProcess";
            public const string InStockProcessText = "InStockProcessText";
            public const string InStockQuantity = "InStockQuantity";
            public const string IsDel = "IsDel";
            public const string ItemNo = "ItemNo";
            public const string LowPrice = "LowPrice";
            public const string Materials = "Materials";
            public const string MoneyAmount = "MoneyAmount";
            public const string NewPrice = "NewPrice";
            public const string OriginID = "OriginID";
            public const string OriginName = "OriginName";
            public const string PlanArriveDate = "PlanArriveDate";
            public const string PurchaseGoodsTypeID = "PurchaseGoodsTypeID";
            public const string PurchaseGoodsTypeText = "PurchaseGoodsTypeText";
            public const string Quantity = "Quantity";
            public const string Remark = "Remark";
            public const string SerialNumberID = "SerialNumberID";
            public const string SerialNumberName = "SerialNumberName";
            public const string SinglePrice = "SinglePrice";
            public const string SourceBillDetailID = "SourceBillDetailID";
            public const string Specifications = "Specifications";
            public const string UnitID = "UnitID";
            public const string UnitName = "UnitName";
            /// <summary>
            /// Lists the same 40 names as the constants above, in the same order, each wrapped in
            /// square brackets and separated by commas. Nothing ties this string to the constants,
            /// so a new column must be added in both places by hand.
            /// </summary>
            public const string AllFields = "[Barcode],[BillType],[BrandID],[BrandName],[BuyInReferPrice],[ColorID],[ColorName],[FModel],[FNo],[FVersion],[GoodsID],[GoodsName],[GoodsNo],[GoodsTypeID],[GoodsTypeName],[HighPrice],[ID],[InStockProcess],[InStockProcessText],[InStockQuantity],[IsDel],[ItemNo],[LowPrice],[Materials],[MoneyAmount],[NewPrice],[OriginID],[OriginName],[PlanArriveDate],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[Quantity],[Remark],[SerialNumberID],[SerialNumberName],[SinglePrice],[SourceBillDetailID],[Specifications],[UnitID],[UnitName]";
        }

    }
}
