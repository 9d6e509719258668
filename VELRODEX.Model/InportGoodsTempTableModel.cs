/*
 * Holds one row of InportGoodsTempTable as a serializable object with forty-nine private fields,
 * each behind a get/set property that stores and returns the value as given. IDs and flags are
 * int, while quantities, prices, money and day counts are decimal. Both kinds start at their
 * type's MinValue and strings start null, so an untouched field reads as unset rather than zero or
 * empty. Many IDs sit next to a name or text field, and the two stay in step only if whoever sets
 * them keeps them so. The nested F struct gives each column name as a constant, and AllFields
 * joins them for query text.
 */
using System;

namespace VELRODEX.Model
{
    /// <summary>
    /// 数据表实体类：InportGoodsTempTable。
    /// </summary>
    [Serializable]
    public class InportGoodsTempTableModel
    {
    #region Private variables

		#region InportGoodsTempTable

		/// <summary>
		/// Strings in this class have no initializer and read as null until assigned. No setter
		/// turns null into an empty string, so readers must handle null.
		/// </summary>
		private string _barcode;
		/// <summary>
		/// BrandID and BrandName are set independently, and changing the ID does not refresh the
		/// name. ColorID/ColorName, GoodsTypeID/GoodsTypeName, QualityID/QualityName,
		/// UnitID/UnitName and Unit2ID/Unit2Name work the same way.
		/// </summary>
		private int _brandID = int.MinValue;
		private string _brandName;
		/// <summary>
		/// decimal.MinValue, about -7.9×10^28, is the unset marker for every decimal field here,
		/// including CurMoney, StockMoney and StockNum. Adding a real amount to an unset field
		/// yields a huge negative figure, and adding two unset fields throws OverflowException, so
		/// check for the marker before arithmetic.
		/// </summary>
		private decimal _buyInReferPrice = decimal.MinValue;
		private int _colorID = int.MinValue;
		private string _colorName;
		private decimal _curMoney = decimal.MinValue;
		/// <summary>
		/// Quantities such as CurNum, StockNum, LowStockNum and HighStockNum are decimal rather
		/// than int, so fractional amounts are kept exactly as assigned.
		/// </summary>
		private decimal _curNum = decimal.MinValue;
		/// <summary>
		/// CurQualityID is a separate field from QualityID, and both start at int.MinValue. Nothing
		/// in this class copies one into the other.
		/// </summary>
		private int _curQualityID = int.MinValue;
		private string _curQualityName;
		private string _defaultPlace;
		private string _fModel;
		private string _fName;
		private string _fNo;
		private string _fVersion;
		private int _goodsID = int.MinValue;
		private int _goodsTypeID = int.MinValue;
		private string _goodsTypeName;
		private decimal _highStockNum = decimal.MinValue;
		/// <summary>
		/// HighStockWarning is an int while HighStockNum is a decimal amount. The two are separate
		/// fields and nothing here compares them, and the same holds for LowStockWarning and
		/// LowStockNum.
		/// </summary>
		private int _highStockWarning = int.MinValue;
		/// <summary>
		/// ID, GoodsID and TempID are three independent int fields, each starting at int.MinValue.
		/// None of them is derived from another.
		/// </summary>
		private int _iD = int.MinValue;
		/// <summary>
		/// InRoadDay and StockDay are day counts held as decimal, while InRoadDayWarning is an int.
		/// Each is stored as given.
		/// </summary>
		private decimal _inRoadDay = decimal.MinValue;
		private int _inRoadDayWarning = int.MinValue;
		/// <summary>
		/// IsLock is an int flag and IsLockText a separate string, so the text is not computed from
		/// the flag and can go stale if only one is set.
		/// </summary>
		private int _isLock = int.MinValue;
		private string _isLockText;
		/// <summary>
		/// Held as an int rather than a bool, so any whole number can be stored. int.MinValue means
		/// it was never set.
		/// </summary>
		private int _isUseUnit2 = int.MinValue;
		private string _itemNo;
		private decimal _lowStockNum = decimal.MinValue;
		private int _lowStockWarning = int.MinValue;
		private string _materials;
		private int _originID = int.MinValue;
		private string _originText;
		private int _qualityID = int.MinValue;
		private string _qualityName;
		private string _remark;
		private decimal _saleOutReferPrice = decimal.MinValue;
		private int _serialNumberID = int.MinValue;
		private string _serialNumberName;
		private string _specifications;
		private decimal _stockDay = decimal.MinValue;
		private decimal _stockMoney = decimal.MinValue;
		private decimal _stockNum = decimal.MinValue;
		private int _tempID = int.MinValue;
		/// <summary>
		/// Stored as given. Nothing in this class computes it from UnitID or Unit2ID or applies it
		/// to any quantity.
		/// </summary>
		private decimal _unit1_2 = decimal.MinValue;
		private int _unit2ID = int.MinValue;
		private string _unit2Name;
		private int _unitID = int.MinValue;
		private string _unitName;
		/// <summary>
		/// Carried by the object and serialized with it, but it has no constant in F and is left
		/// out of AllFields.
		/// </summary>
		private string _whereForUpdate;
    	#endregion

    #endregion

    #region Public Properties

		#region InportGoodsTempTable

		public string Barcode
		{
			set {this._barcode = value;}
			get {return this._barcode; }
		}

		public int BrandID
		{
			set {this._brandID = value;}
			get {return this._brandID; }
		}

		public string BrandName
		{
			set {this._brandName = value;}
			get {return this._brandName; }
		}

		public decimal BuyInReferPrice
		{
			set {this._buyInReferPrice = value;}
			get {return this._buyInReferPrice; }
		}

		public int ColorID
		{
			set {this._colorID = value;}
			get {return this._colorID; }
		}

		public string ColorName
		{
			set {this._colorName = value;}
			get {return this._colorName; }
		}

		public decimal CurMoney
		{
			set {this._curMoney = value;}
			get {return this._curMoney; }
		}

		public decimal CurNum
		{
			set {this._curNum = value;}
			get {return this._curNum; }
		}

		public int CurQualityID
		{
			set {this._curQualityID = value;}
			get {return this._curQualityID; }
		}

		public string CurQualityName
		{
			set {this._curQualityName = value;}
			get {return this._curQualityName; }
		}

		public string DefaultPlace
		{
			set {this._defaultPlace = value;}
			get {return this._defaultPlace; }
		}

		public string FModel
		{
			set {this._fModel = value;}
			get {return this._fModel; }
		}

		public string FName
		{
			set {this._fName = value;}
			get {return this._fName; }
		}

		public string FNo
		{
			set {this._fNo = value;}
			get {return this._fNo; }
		}

		public string FVersion
		{
			set {this._fVersion = value;}
			get {return this._fVersion; }
		}

		public int GoodsID
		{
			set {this._goodsID = value;}
			get {return this._goodsID; }
		}

		public int GoodsTypeID
		{
			set {this._goodsTypeID = value;}
			get {return this._goodsTypeID; }
		}

		public string GoodsTypeName
		{
			set {this._goodsTypeName = value;}
			get {return this._goodsTypeName; }
		}

		public decimal HighStockNum
		{
			set {this._highStockNum = value;}
			get {return this._highStockNum; }
		}

		public int HighStockWarning
		{
			set {this._highStockWarning = value;}
			get {return this._highStockWarning; }
		}

		public int ID
		{
			set {this._iD = value;}
			get {return this._iD; }
		}

		public decimal InRoadDay
		{
			set {this._inRoadDay = value;}
			get {return this._inRoadDay; }
		}

		public int InRoadDayWarning
		{
			set {this._inRoadDayWarning = value;}
			get {return this._inRoadDayWarning; }
		}

		public int IsLock
		{
			set {this._isLock = value;}
			get {return this._isLock; }
		}

		public string IsLockText
		{
			set {this._isLockText = value;}
			get {return this._isLockText; }
		}

		public int IsUseUnit2
		{
			set {this._isUseUnit2 = value;}
			get {return this._isUseUnit2; }
		}

		public string ItemNo
		{
			set {this._itemNo = value;}
			get {return this._itemNo; }
		}

		public decimal LowStockNum
		{
			set {this._lowStockNum = value;}
			get {return this._lowStockNum; }
		}

		public int LowStockWarning
		{
			set {this._lowStockWarning = value;}
			get {return this._lowStockWarning; }
		}

		public string Materials
		{
			set {this._materials = value;}
			get {return this._materials; }
		}

		public int OriginID
		{
			set {this._originID = value;}
			get {return this._originID; }
		}

		public string OriginText
		{
			set {this._originText = value;}
			get {return this._originText; }
		}

		public int QualityID
		{
			set {this._qualityID = value;}
			get {return this._qualityID; }
		}

		public string QualityName
		{
			set {this._qualityName = value;}
			get {return this._qualityName; }
		}

		public string Remark
		{
			set {this._remark = value;}
			get {return this._remark; }
		}

		public decimal SaleOutReferPrice
		{
			set {this._saleOutReferPrice = value;}
			get {return this._saleOutReferPrice; }
		}

		public int SerialNumberID
		{
			set {this._serialNumberID = value;}
			get {return this._serialNumberID; }
		}

		public string SerialNumberName
		{
			set {this._serialNumberName = value;}
			get {return this._serialNumberName; }
		}

		public string Specifications
		{
			set {this._specifications = value;}
			get {return this._specifications; }
		}

		public decimal StockDay
		{
			set {this._stockDay = value;}
			get {return this._stockDay; }
		}

		public decimal StockMoney
		{
			set {this._stockMoney = value;}
			get {return this._stockMoney; }
		}

		public decimal StockNum
		{
			set {this._stockNum = value;}
			get {return this._stockNum; }
		}

		public int TempID
		{
			set {this._tempID = value;}
			get {return this._tempID; }
		}

		public decimal Unit1_2
		{
			set {this._unit1_2 = value;}
			get {return this._unit1_2; }
		}

		public int Unit2ID
		{
			set {this._unit2ID = value;}
			get {return this._unit2ID; }
		}

		public string Unit2Name
		{
			set {this._unit2Name = value;}
			get {return this._unit2Name; }
		}

		public int UnitID
		{
			set {this._unitID = value;}
			get {return this._unitID; }
		}

		public string UnitName
		{
			set {this._unitName = value;}
			get {return this._unitName; }
		}

		public string WhereForUpdate
		{
			set {this._whereForUpdate = value;}
			get {return this._whereForUpdate; }
		}
		#endregion

    #endregion

    #region Public Attributes

		#region InportGoodsTempTable

		/// <summary>
		/// InportGoodsTempTable表字段名常量
		/// </summary>
		public struct F
		{
			/// <summary>
			/// Each constant's text equals its property name. Being const, the values are compiled
			/// into calling assemblies, so callers must be rebuilt after a rename.
			/// </summary>
			public const string Barcode="Barcode";
			public const string BrandID="BrandID";
			public const string BrandName="BrandName";
			public const string BuyInReferPrice="BuyInReferPrice";
			public const string ColorID="ColorID";
			public const string ColorName="ColorName";
			public const string CurMoney="CurMoney";
			public const string CurNum="CurNum";
			public const string CurQualityID="CurQualityID";
			public const string CurQualityName="CurQualityName";
			public const string DefaultPlace="DefaultPlace";
			public const string FModel="FModel";
			public const string FName="FName";
			public const string FNo="FNo";
			public const string FVersion="FVersion";
			public const string GoodsID="GoodsID";
			public const string GoodsTypeID="GoodsTypeID";
			public const string GoodsTypeName="GoodsTypeName";
			public const string HighStockNum="HighStockNum";
			public const string HighStockWarning="HighStockWarning";
			public const string ID="ID";
			public const string InRoadDay="InRoadDay";
			public const string InRoadDayWarning="InRoadDayWarning";
			public const string IsLock="IsLock";
			public const string IsLockText="IsLockText";
			public const string IsUseUnit2="IsUseUnit2";
			public const string ItemNo="ItemNo";
			public const string LowStockNum="LowStockNum";
			public const string LowStockWarning="LowStockWarning";
			public const string Materials="Materials";
			public const string OriginID="OriginID";
			public const string OriginText="OriginText";
			public const string QualityID="QualityID";
			public const string QualityName="QualityName";
			public const string Remark="Remark";
			public const string SaleOutReferPrice="SaleOutReferPrice";
			public const string SerialNumberID="SerialNumberID";
			public const string SerialNumberName="SerialNumberName";
			public const string Specifications="Specifications";
			public const string StockDay="StockDay";
			public const string StockMoney="StockMoney";
			public const string StockNum="StockNum";
			public const string TempID="TempID";
			public const string Unit1_2="Unit1_2";
			public const string Unit2ID="Unit2ID";
			public const string Unit2Name="Unit2Name";
			public const string UnitID="UnitID";
			public const string UnitName="UnitName";
			/// <summary>
			/// Joins all 48 column constants in alphabetical order, each in square brackets the way
			/// SQL Server quotes identifiers, with WhereForUpdate left out. Nothing generates this
			/// string from the constants above, so it must be edited by hand whenever a column is
			/// added, removed or renamed.
			/// </summary>
			public const string AllFields="[Barcode],[BrandID],[BrandName],[BuyInReferPrice],[ColorID],[ColorName],[CurMoney],[CurNum],[CurQualityID],[CurQualityName],[DefaultPlace],[FModel],[FName],[FNo],[FVersion],[GoodsID],[GoodsTypeID],[GoodsTypeName],[HighStockNum],[HighStockWarning],[ID],[InRoadDay],[InRoadDayWarning],[IsLock],[IsLockText],[IsUseUnit2],[ItemNo],[LowStockNum],[LowStockWarning],[Materials],[OriginID],[OriginText],[QualityID],[QualityName],[Remark],[SaleOutReferPrice],[SerialNumberID],[SerialNumberName],[Specifications],[StockDay],[StockMoney],[StockNum],[TempID],[Unit1_2],[Unit2ID],[Unit2Name],[UnitID],[UnitName]";
		}
		#endregion

    #endregion

    }
}
