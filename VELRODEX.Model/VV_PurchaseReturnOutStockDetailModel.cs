/*
 * Carries the values of one detail record as a serializable object with no behaviour of its own.
 * It has sixty-four private fields, each read and written through a same-named public property,
 * plus a nested struct F that gives every property name as a string constant and lists all of them
 * in one bracketed string. Callers create an instance, assign whichever properties they have and
 * read them back, and nothing is validated, converted or calculated along the way. Numeric fields
 * start at Int32.MinValue or Double.MinValue instead of zero, and strings start null. Because the
 * class is marked Serializable, every field's type must itself be serializable.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;
namespace VELRODEX.Model
{
	/// <summary>
	/// 数据实体类 VV_PurchaseReturnOutStockDetail。
	/// </summary>
    [Serializable]
	public class VV_PurchaseReturnOutStockDetailModel
	{				
		#region 构造函数
		
			/// <summary>
			/// The constructor body is empty, so a new instance's state comes only from the field
			/// initializers: int fields at -2147483648, double fields at about -1.7977E+308,
			/// strings null, and BossDateTime fields at their type's default.
			/// </summary>
			public VV_PurchaseReturnOutStockDetailModel()
			{
            }
			#endregion
		
		#region 私有声明
		    
            /// <summary>
            /// Every int field starts at Int32.MinValue (-2147483648) rather than 0, which lets a
            /// caller tell a never-assigned key from one explicitly set to 0; a test such as
            /// PurchaseReturnOutStockID &gt; 0 treats the starting value as absent, while a test
            /// for != 0 treats it as present.
            /// </summary>
            private int _purchaseReturnOutStockID= Int32.MinValue;
            /// <summary>
            /// No initializer: this and the other BossDateTime fields hold their type's default
            /// until a caller assigns them, and the class never fills them from the clock.
            /// </summary>
            private BossDateTime _purchaseReturnActDate;
            private int _purchaseReturnActPsnID= Int32.MinValue;
            /// <summary>
            /// Strings have no initializer and start null, so reading a name that was never set
            /// gives null, not an empty string; each name is stored apart from its matching ID
            /// field, and setting one never changes the other.
            /// </summary>
            private string _purchaseReturnActPsnName;
            /// <summary>
            /// The purchase-order key and number are two separate fields; neither is looked up from
            /// the other, so a caller that changes PurchaseOrderID must also set PurchaseOrderNo if
            /// both are read later.
            /// </summary>
            private int _purchaseOrderID= Int32.MinValue;
            private string _purchaseOrderNo;
            private BossDateTime _purchaseDate;
            private int _purchasePsnID= Int32.MinValue;
            private string _purchasePsnName;
            /// <summary>
            /// Provider data is held three ways (key, number, name), all independent copies with no
            /// link between them.
            /// </summary>
            private int _providerID= Int32.MinValue;
            private string _providerNo;
            private string _providerName;
            private int _purchaseReturnID= Int32.MinValue;
            private string _purchaseReturnNo;
            private int _iD= Int32.MinValue;
            private string _fNo;
            private int _sourceBillDetailID= Int32.MinValue;
            private string _sourceBillDetailNo;
            /// <summary>
            /// _inOutType and _billType are free-form strings; no list of allowed values exists
            /// here, so any text, including null, is accepted.
            /// </summary>
            private string _inOutType;
            private string _billType;
            private int _itemID= Int32.MinValue;
            /// <summary>
            /// _stockID and _stockName refer to the same stock only if the caller sets them
            /// consistently; the class keeps no relation between them.
            /// </summary>
            private int _stockID= Int32.MinValue;
            private string _stockName;
            private int _goodsID= Int32.MinValue;
            private int _qualityID= Int32.MinValue;
            private string _qualityName;
            /// <summary>
            /// Every double field starts at Double.MinValue (about -1.7977E+308), so arithmetic on
            /// a value that was never assigned gives extreme results: 2 * Double.MinValue overflows
            /// to negative infinity, and Double.MinValue * Double.MinValue gives positive infinity.
            /// </summary>
            private double _singlePrice= Double.MinValue;
            private double _quantity= Double.MinValue;
            /// <summary>
            /// _addOrMinus is an int that starts at Int32.MinValue, not at 1 or -1, so multiplying
            /// a double quantity of 3 by it before it is assigned yields -6442450944.
            /// </summary>
            private int _addOrMinus= Int32.MinValue;
            /// <summary>
            /// _priceCount, _quantityAmount and _moneyAmount are stored values only; nothing in the
            /// class derives any of them from _singlePrice, _quantity or _addOrMinus, so a caller
            /// that changes an input must update these too.
            /// </summary>
            private double _priceCount= Double.MinValue;
            private double _quantityAmount= Double.MinValue;
            private double _moneyAmount= Double.MinValue;
            /// <summary>
            /// _actPsnID and _actPsnName form a third person pair alongside the purchase-return and
            /// purchase person fields; each of the three pairs is set on its own.
            /// </summary>
            private int _actPsnID= Int32.MinValue;
            private string _actPsnName;
            /// <summary>
            /// _actDate and _addTime are separate BossDateTime values; assigning one leaves the
            /// other at whatever it held.
            /// </summary>
            private BossDateTime _actDate;
            private string _remark;
            private BossDateTime _addTime;
            private int _inOutStockDetailID= Int32.MinValue;
            /// <summary>
            /// _isRed and _isDel start at Int32.MinValue, which is neither 0 nor 1, so a check like
            /// IsDel == 0 or IsRed == 1 is false on a new instance until the flag is assigned.
            /// </summary>
            private int _isRed= Int32.MinValue;
            private int _isDel= Int32.MinValue;
            /// <summary>
            /// The goods descriptors from here on (type, number, name, model, specifications, item
            /// number, barcode and so on) are plain copies held on this object; changing _goodsID
            /// refreshes none of them.
            /// </summary>
            private int _goodsTypeID= Int32.MinValue;
            private string _goodsTypeName;
            private string _goodsNo;
            private string _goodsName;
            private string _fModel;
            private string _specifications;
            private string _itemNo;
            private string _barcode;
            /// <summary>
            /// Each ID/name pair below (serial number, colour, brand, unit, origin, purchase goods
            /// type) follows the same rule: an int key starting at Int32.MinValue and a string
            /// starting null, assigned separately.
            /// </summary>
            private int _serialNumberID= Int32.MinValue;
            private string _serialNumberName;
            private string _materials;
            private string _fVersion;
            private int _colorID= Int32.MinValue;
            private string _colorName;
            private int _brandID= Int32.MinValue;
            private string _brandName;
            private int _unitID= Int32.MinValue;
            private string _unitName;
            private int _originID= Int32.MinValue;
            private string _originName;
            private int _purchaseGoodsTypeID= Int32.MinValue;
            private string _purchaseGoodsTypeText;
            /// <summary>
            /// _purchaseReturnQuantity is kept beside _quantity as a second double; neither is
            /// adjusted when the other is set.
            /// </summary>
            private double _purchaseReturnQuantity= Double.MinValue;
            /// <summary>
            /// _sourceBillNo is the last field and matches the last entry of F.AllFields; a field
            /// appended after it stays in step with that list only if the string is extended as
            /// well.
            /// </summary>
            private string _sourceBillNo;
        #endregion
		
		#region 公共属性
        
        /// <summary>
        /// Every property from here to the end of the region is a plain pass-through: the getter
        /// returns its backing field and the setter stores any value, including null or the
        /// MinValue starting values, with no check, rounding or change notification.
        /// </summary>
        public int PurchaseReturnOutStockID
        {
            get
            {
                return _purchaseReturnOutStockID;
            }
            set
            {
                _purchaseReturnOutStockID = value;
            }
	    }
        
        /// <summary>
        /// Returns the BossDateTime held in the field as-is; when never assigned, it returns the
        /// type's default.
        /// </summary>
        public BossDateTime PurchaseReturnActDate
        {
            get
            {
                return _purchaseReturnActDate;
            }
            set
            {
                _purchaseReturnActDate = value;
            }
	    }
        
        public int PurchaseReturnActPsnID
        {
            get
            {
                return _purchaseReturnActPsnID;
            }
            set
            {
                _purchaseReturnActPsnID = value;
            }
	    }
        
        public string PurchaseReturnActPsnName
        {
            get
            {
                return _purchaseReturnActPsnName;
            }
            set
            {
                _purchaseReturnActPsnName = value;
            }
	    }
        
        public int PurchaseOrderID
        {
            get
            {
                return _purchaseOrderID;
            }
            set
            {
                _purchaseOrderID = value;
            }
	    }
        
        public string PurchaseOrderNo
        {
            get
            {
                return _purchaseOrderNo;
            }
            set
            {
                _purchaseOrderNo = value;
            }
	    }
        
        public BossDateTime PurchaseDate
        {
            get
            {
                return _purchaseDate;
            }
            set
            {
                _purchaseDate = value;
            }
	    }
        
        public int PurchasePsnID
        {
            get
            {
                return _purchasePsnID;
            }
            set
            {
                _purchasePsnID = value;
            }
	    }
        
        public string PurchasePsnName
        {
            get
            {
                return _purchasePsnName;
            }
            set
            {
                _purchasePsnName = value;
            }
	    }
        
        public int ProviderID
        {
            get
            {
                return _providerID;
            }
            set
            {
                _providerID = value;
            }
	    }
        
        public string ProviderNo
        {
            get
            {
                return _providerNo;
            }
            set
            {
                _providerNo = value;
            }
	    }
        
        public string ProviderName
        {
            get
            {
                return _providerName;
            }
            set
            {
                _providerName = value;
            }
	    }
        
        public int PurchaseReturnID
        {
            get
            {
                return _purchaseReturnID;
            }
            set
            {
                _purchaseReturnID = value;
            }
	    }
        
        public string PurchaseReturnNo
        {
            get
            {
                return _purchaseReturnNo;
            }
            set
            {
                _purchaseReturnNo = value;
            }
	    }
        
        /// <summary>
        /// ID reads and writes _iD only; it is unrelated to the other *ID properties despite the
        /// shared suffix, including InOutStockDetailID and SourceBillDetailID.
        /// </summary>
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
        /// Returns null on a new instance because _inOutType has no initializer.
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
        /// Quantity is a double, so fractional amounts are allowed, and sums of many values can
        /// carry binary rounding; for example, 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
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
        /// AddOrMinus accepts any int; the class does not limit it to a sign value.
        /// </summary>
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
        /// MoneyAmount returns exactly what was last stored: if SinglePrice is 2.5 and Quantity is
        /// 4, it still returns Double.MinValue until a caller assigns 10 to it.
        /// </summary>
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
        /// IsRed and IsDel expose the int flags unchanged; there is no bool conversion, so callers
        /// compare the numbers themselves.
        /// </summary>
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
        
        /// <summary>
        /// Barcode is stored as a string, so leading zeros and non-digit characters are kept
        /// exactly as assigned.
        /// </summary>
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
        /// PurchaseReturnQuantity is read and written without any link to Quantity or
        /// QuantityAmount.
        /// </summary>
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
        
        public string SourceBillNo
        {
            get
            {
                return _sourceBillNo;
            }
            set
            {
                _sourceBillNo = value;
            }
	    }
		#endregion


        #region 公共方法

        /// <summary>
        /// F holds the property names as const strings, so callers can name a property through a
        /// compile-checked identifier instead of a literal; it has no instance fields and is used
        /// only through its constants. Because they are const, their values are copied into any
        /// assembly that uses them when that assembly is compiled, so renaming one requires
        /// rebuilding those callers.
        /// </summary>
        public struct F
        {
            /// <summary>
            /// Each constant's value is exactly its own identifier, which is also the matching
            /// property's name and the text inside one pair of brackets in AllFields; only editing
            /// by hand keeps the three equal.
            /// </summary>
            public const string PurchaseReturnOutStockID = "PurchaseReturnOutStockID" ;
            public const string PurchaseReturnActDate = "PurchaseReturnActDate" ;
            public const string PurchaseReturnActPsnID = "PurchaseReturnActPsnID" ;
            public const string PurchaseReturnActPsnName = "PurchaseReturnActPsnName" ;
            public const string PurchaseOrderID = "PurchaseOrderID" ;
            public const string PurchaseOrderNo = "PurchaseOrderNo" ;
            public const string PurchaseDate = "PurchaseDate" ;
            public const string PurchasePsnID = "PurchasePsnID" ;
            public const string PurchasePsnName = "PurchasePsnName" ;
            public const string ProviderID = "ProviderID" ;
            public const string ProviderNo = "ProviderNo" ;
            public const string ProviderName = "ProviderName" ;
            public const string PurchaseReturnID = "PurchaseReturnID" ;
            public const string PurchaseReturnNo = "PurchaseReturnNo" ;
            /// <summary>
            /// F.ID is the string "ID" and matches only the ID property; the longer *ID constants
            /// are separate strings.
            /// </summary>
            public const string ID = "ID" ;
            public const string FNo = "FNo" ;
            public const string SourceBillDetailID = "SourceBillDetailID" ;
            public const string SourceBillDetailNo = "SourceBillDetailNo" ;
            public const string InOutType = "InOutType" ;
            public const string BillType = "BillType" ;
            public const string ItemID = "ItemID" ;
            public const string StockID = "StockID" ;
            public const string StockName = "StockName" ;
            public const string GoodsID = "GoodsID" ;
            public const string QualityID = "QualityID" ;
            public const string QualityName = "QualityName" ;
            public const string SinglePrice = "SinglePrice" ;
            public const string Quantity = "Quantity" ;
            public const string AddOrMinus = "AddOrMinus" ;
            public const string PriceCount = "PriceCount" ;
            public const string QuantityAmount = "QuantityAmount" ;
            public const string MoneyAmount = "MoneyAmount" ;
            public const string ActPsnID = "ActPsnID" ;
            public const string ActPsnName = "ActPsnName" ;
            public const string ActDate = "ActDate" ;
            public const string Remark = "Remark" ;
            public const string AddTime = "AddTime" ;
            public const string InOutStockDetailID = "InOutStockDetailID" ;
            public const string IsRed = "IsRed" ;
            public const string IsDel = "IsDel" ;
            public const string GoodsTypeID = "GoodsTypeID" ;
            public const string GoodsTypeName = "GoodsTypeName" ;
            public const string GoodsNo = "GoodsNo" ;
            public const string GoodsName = "GoodsName" ;
            public const string FModel = "FModel" ;
            public const string Specifications = "Specifications" ;
            public const string ItemNo = "ItemNo" ;
            public const string Barcode = "Barcode" ;
            public const string SerialNumberID = "SerialNumberID" ;
            public const string SerialNumberName = "SerialNumberName" ;
            public const string Materials = "Materials" ;
            public const string FVersion = "FVersion" ;
            public const string ColorID = "ColorID" ;
            public const string ColorName = "ColorName" ;
            public const string BrandID = "BrandID" ;
            public const string BrandName = "BrandName" ;
            public const string UnitID = "UnitID" ;
            public const string UnitName = "UnitName" ;
            public const string OriginID = "OriginID" ;
            public const string OriginName = "OriginName" ;
            public const string PurchaseGoodsTypeID = "PurchaseGoodsTypeID" ;
            public const string PurchaseGoodsTypeText = "PurchaseGoodsTypeText" ;
            public const string PurchaseReturnQuantity = "PurchaseReturnQuantity" ;
            public const string SourceBillNo = "SourceBillNo" ;


            /// <summary>
            /// AllFields lists all sixty-four names, each in square brackets, joined by commas with
            /// no spaces, in the same order as the constants and fields; it starts
            /// "[PurchaseReturnOutStockID],[PurchaseReturnActDate]" and ends "[SourceBillNo]". It
            /// is a literal rather than something built from the constants, so adding, removing or
            /// renaming a property means editing the field, the property, its constant and this
            /// string by hand.
            /// </summary>
            public const string AllFields = "[PurchaseReturnOutStockID],[PurchaseReturnActDate],[PurchaseReturnActPsnID],[PurchaseReturnActPsnName],[PurchaseOrderID],[PurchaseOrderNo],[PurchaseDate],[PurchasePsnID],[PurchasePsnName],[ProviderID],[ProviderNo],[ProviderName],[PurchaseReturnID],[PurchaseReturnNo],[ID],[FNo],[SourceBillDetailID],[SourceBillDetailNo],[InOutType],[BillType],[ItemID],[StockID],[StockName],[GoodsID],[QualityID],[QualityName],[SinglePrice],[Quantity],[AddOrMinus],[PriceCount],[QuantityAmount],[MoneyAmount],[ActPsnID],[ActPsnName],[ActDate],[Remark],[AddTime],[InOutStockDetailID],[IsRed],[IsDel],[GoodsTypeID],[GoodsTypeName],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[PurchaseReturnQuantity],[SourceBillNo]";
        }
        #endregion

	}
}
