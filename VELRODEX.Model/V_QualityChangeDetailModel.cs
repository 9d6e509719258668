/*
 * Holds one detail row of a quality change as a serializable set of properties, each reading and
 * writing its own private field with no checks or side effects. Numeric fields start at
 * int.MinValue or double.MinValue instead of zero. String fields start null, and the date field
 * starts at its type's default. A caller can therefore tell a value that was never assigned from a
 * real zero. The nested F struct gives every column name once as a constant, plus one bracketed,
 * comma-joined list of all of them.
 */
namespace VELRODEX.Model
{
    using System;
    using VELRODEX.Core.ControlLib.DateTimeEx;

    /// <summary>
    /// [Serializable] lets the runtime serialize every private field, sentinel values included, so
    /// a copy made that way still holds int.MinValue or double.MinValue in fields that were never
    /// set. The constants in F are not instance state and add nothing to what is serialized.
    /// </summary>
    [Serializable]
    public class V_QualityChangeDetailModel
    {
        /// <summary>
        /// _fNo has no initializer, so it is null until FNo is set. String fields have no sentinel
        /// of their own, and null and an empty string stay distinct states.
        /// </summary>
        private string _fNo;
        /// <summary>
        /// -2147483648 is int.MinValue. A new instance reports ID as that value, not 0, so a test
        /// for "not yet assigned" must compare with int.MinValue rather than with zero.
        /// </summary>
        private int _iD = -2147483648;
        /// <summary>
        /// Every int field here starts at int.MinValue and every double at double.MinValue. Strings
        /// and _planArriveDate have no initializer and start at their type's default. Arithmetic on
        /// untouched doubles does not throw; it overflows instead. SinglePrice * Quantity on a new
        /// instance gives positive infinity, and BuyInReferPrice + SinglePrice gives negative
        /// infinity. Check each value against its sentinel before putting it into a sum or a
        /// product.
        /// </summary>
        private int _sourceBillDetailID = -2147483648;   private string _billType;       private int _goodsTypeID = -2147483648;      private string _goodsTypeName;      private int _goodsID = -2147483648;       private string _goodsNo;       private string _goodsName;        private string _fModel;        private string _specifications;        private string _itemNo;        private string _barcode;        private int _serialNumberID = -2147483648;      private string _serialNumberName;     private string _materials;     private string _fVersion;       private int _colorID = -2147483648;      private string _colorName;     private int _brandID = -2147483648;      private string _brandName;    private int _unitID = -2147483648;      private string _unitName;     private int _originID = -2147483648;      private string _originName;     private int _purchaseGoodsTypeID = -2147483648;      private string _purchaseGoodsTypeText;   private double _buyInReferPrice = -1.7976931348623157E+308; private double _singlePrice = -1.7976931348623157E+308;  private double _quantity = -1.7976931348623157E+308;  private double _moneyAmount = -1.7976931348623157E+308;  private double _inStockQuantity = -1.7976931348623157E+308; private double _highPrice = -1.7976931348623157E+308;  private double _lowPrice = -1.7976931348623157E+308;  private double _newPrice = -1.7976931348623157E+308;  private BossDateTime _planArriveDate;          private string _remark;        private int _inStockProcess = -2147483648;      private string _inStockProcessText;       private int _isDel = -2147483648;      private double _oldSinglePrice = -1.7976931348623157E+308; private double _oldQualityID = -1.7976931348623157E+308; private double _stockQuantity = -1.7976931348623157E+308; private int _newQualityID = -2147483648;      private string _newQualityName;        private int _inOutStockDetailID = -2147483648;       private string _oldQualityName;
        
        /// <summary>
        /// Nothing besides the field records whether ID was assigned. Setting it to int.MinValue
        /// puts it back into the same state as a fresh instance.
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
        /// SourceBillDetailID is a plain int with no lookup behind it. Whatever number is assigned
        /// is kept, and nothing here checks that a matching row exists.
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
        /// GoodsTypeID and GoodsTypeName are separate fields. Setting one leaves the other as it
        /// was, so code that fills the model must set both to keep them in step. The same holds for
        /// the other ID and name pairs below (goods, serial number, color, brand, unit, origin).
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

        /// <summary>
        /// SerialNumberID starts at int.MinValue while SerialNumberName starts null. A half-filled
        /// pair therefore shows up as one sentinel and one null, not as two empty values.
        /// </summary>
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
        /// PurchaseGoodsTypeID and PurchaseGoodsTypeText are stored independently. No mapping from
        /// the number to the text exists in this class.
        /// </summary>
        public int PurchaseGoodsTypeID
        {
            get
            {
                return this._purchaseGoodsTypeID;
            }
            set
            {
                this._purchaseGoodsTypeID = value;
            }
        }

        public string PurchaseGoodsTypeText
        {
            get
            {
                return this._purchaseGoodsTypeText;
            }
            set
            {
                this._purchaseGoodsTypeText = value;
            }
        }

        /// <summary>
        /// BuyInReferPrice accepts any double, including negative values, NaN and infinity. The
        /// setter has no range check.
        /// </summary>
        public double BuyInReferPrice
        {
            get
            {
                return this._buyInReferPrice;
            }
            set
            {
                this._buyInReferPrice = value;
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
        /// Quantity has no lower bound, so zero and negative quantities are stored as given.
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
        /// MoneyAmount is stored, not computed. With SinglePrice 2.5 and Quantity 4, it still reads
        /// double.MinValue until a caller assigns 10 to it, and later changes to either input never
        /// update it.
        /// </summary>
        public double MoneyAmount
        {
            get
            {
                return this._moneyAmount;
            }
            set
            {
                this._moneyAmount = value;
            }
        }

        /// <summary>
        /// InStockQuantity is not compared with Quantity anywhere in this class. A value larger
        /// than Quantity is accepted.
        /// </summary>
        public double InStockQuantity
        {
            get
            {
                return this._inStockQuantity;
            }
            set
            {
                this._inStockQuantity = value;
            }
        }

        /// <summary>
        /// No setter compares HighPrice with LowPrice or NewPrice. A LowPrice above HighPrice is
        /// kept exactly as assigned.
        /// </summary>
        public double HighPrice
        {
            get
            {
                return this._highPrice;
            }
            set
            {
                this._highPrice = value;
            }
        }

        public double LowPrice
        {
            get
            {
                return this._lowPrice;
            }
            set
            {
                this._lowPrice = value;
            }
        }

        public double NewPrice
        {
            get
            {
                return this._newPrice;
            }
            set
            {
                this._newPrice = value;
            }
        }

        /// <summary>
        /// PlanArriveDate returns default(BossDateTime) until set. Unlike the numeric properties it
        /// has no MinValue sentinel here, so its unset state depends on that type's default.
        /// </summary>
        public BossDateTime PlanArriveDate
        {
            get
            {
                return this._planArriveDate;
            }
            set
            {
                this._planArriveDate = value;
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
        /// InStockProcess and InStockProcessText are separate fields. Changing the number does not
        /// refresh the text, so both must be set together.
        /// </summary>
        public int InStockProcess
        {
            get
            {
                return this._inStockProcess;
            }
            set
            {
                this._inStockProcess = value;
            }
        }

        public string InStockProcessText
        {
            get
            {
                return this._inStockProcessText;
            }
            set
            {
                this._inStockProcessText = value;
            }
        }

        /// <summary>
        /// IsDel is an int rather than a bool and starts at int.MinValue. A new instance's value is
        /// neither 0 nor 1 until it is assigned, and no setter limits it to particular values.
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
        /// OldSinglePrice and SinglePrice are independent fields. Assigning a new SinglePrice does
        /// not copy the previous one into OldSinglePrice.
        /// </summary>
        public double OldSinglePrice
        {
            get
            {
                return this._oldSinglePrice;
            }
            set
            {
                this._oldSinglePrice = value;
            }
        }

        public double OldQualityID
        {
            get
            {
                return this._oldQualityID;
            }
            set
            {
                this._oldQualityID = value;
            }
        }

        public double StockQuantity
        {
            get
            {
                return this._stockQuantity;
            }
            set
            {
                this._stockQuantity = value;
            }
        }

        /// <summary>
        /// NewQualityID and NewQualityName, like OldQualityName, are filled only by whoever sets
        /// them. Nothing copies or derives one from the other.
        /// </summary>
        public int NewQualityID
        {
            get
            {
                return this._newQualityID;
            }
            set
            {
                this._newQualityID = value;
            }
        }

        public string NewQualityName
        {
            get
            {
                return this._newQualityName;
            }
            set
            {
                this._newQualityName = value;
            }
        }

        /// <summary>
        /// InOutStockDetailID starts at int.MinValue like the other ints. A new instance therefore
        /// never reports 0 for it.
        /// </summary>
        public int InOutStockDetailID
        {
            get
            {
                return this._inOutStockDetailID;
            }
            set
            {
                this._inOutStockDetailID = value;
            }
        }

        public string OldQualityName
        {
            get
            {
                return this._oldQualityName;
            }
            set
            {
                this._oldQualityName = value;
            }
        }
        
        /// <summary>
        /// F holds only const strings. C# bakes const values into each caller at compile time, so
        /// changing one means rebuilding the code that uses it. Renaming a property does not rename
        /// its constant; that must be edited by hand.
        /// </summary>
        public struct F
        {
            public const string ID = "ID";
            public const string FNo = "FNo";
            /// <summary>
            /// Each constant is the bare name, equal to the property it matches, with no brackets.
            /// Only AllFields adds square brackets.
            /// </summary>
            public const string SourceBillDetailID = "SourceBillDetailID";      public const string BillType = "BillType";     public const string GoodsTypeID = "GoodsTypeID";     public const string GoodsTypeName = "GoodsTypeName";    public const string GoodsID = "GoodsID";     public const string GoodsNo = "GoodsNo";    public const string GoodsName = "GoodsName";     public const string FModel = "FModel";     public const string Specifications = "Specifications";     public const string ItemNo = "ItemNo";     public const string Barcode = "Barcode";     public const string SerialNumberID = "SerialNumberID";   public const string SerialNumberName = "SerialNumberName";       public const string Materials = "Materials";     public const string FVersion = "FVersion";     public const string ColorID = "ColorID";     public const string ColorName = "ColorName";     public const string BrandID = "BrandID";     public const string BrandName = "BrandName";     public const string UnitID = "UnitID";     public const string UnitName = "UnitName";       public const string OriginID = "OriginID";     public const string OriginName = "OriginName";     public const string PurchaseGoodsTypeID = "PurchaseGoodsTypeID";       public const string PurchaseGoodsTypeText = "PurchaseGoodsTypeText";      public const string BuyInReferPrice = "BuyInReferPrice";    public const string SinglePrice = "SinglePrice";     public const string Quantity = "Quantity";   public const string MoneyAmount = "MoneyAmount";    public const string InStockQuantity = "InStockQuantity";    public const string HighPrice = "HighPrice";     public const string LowPrice = "LowPrice";   public const string NewPrice = "NewPrice";   public const string PlanArriveDate = "PlanArriveDate";     public const string Remark = "Remark";     public const string InStockProcess = "InStockProcess";     public const string InStockProcessText = "InStockProcessText";       public const string IsDel = "IsDel";     public const string OldSinglePrice = "OldSinglePrice";   public const string OldQualityID = "OldQualityID";    public const string StockQuantity = "StockQuantity";    public const string NewQualityID = "NewQualityID";     public const string NewQualityName = "NewQualityName";      public const string InOutStockDetailID = "InOutStockDetailID";    public const string OldQualityName = "OldQualityName";
            /// <summary>
            /// AllFields lists the same names as the constants, in the same order as the
            /// properties. Each name is wrapped in square brackets, the way T-SQL quotes
            /// identifiers, and the names are joined by commas with no spaces. The string is
            /// written out, not built from the constants, so a new property needs its name added
            /// here too.
            /// </summary>
            public const string AllFields = "[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[BuyInReferPrice],[SinglePrice],[Quantity],[MoneyAmount],[InStockQuantity],[HighPrice],[LowPrice],[NewPrice],[PlanArriveDate],[Remark],[InStockProcess],[InStockProcessText],[IsDel],[OldSinglePrice],[OldQualityID],[StockQuantity],[NewQualityID],[NewQualityName],[InOutStockDetailID],[OldQualityName]";
        }
    }
}
