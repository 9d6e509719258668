/*
 * Holds one row of barcode print layout settings as a serializable object, with plain get/set
 * properties over private fields. The nested F struct gives the column names as string constants
 * and one bracketed list of all of them, so data access code can name columns without typing them
 * out. The constructor seeds every Int32 field and the Decimal font size with extreme negative
 * values. String and BossDateTime fields keep their type defaults. No property validates, converts
 * or cross-checks anything, so callers must keep any rule about sizes, margins or counts.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// Barcode prined template model object.
	/// </summary>
	[Serializable]
	public class BarcodeSetModel
	{
		/// <summary>
		/// Every Int32 field starts at Int32.MinValue (-2147483648) instead of 0, so a value never
		/// assigned reads differently from an explicit 0. For example, a new object reports
		/// BarcodeWidth as -2147483648. The strings and BossDateTime times are not listed here and
		/// keep their type defaults.
		/// </summary>
		public BarcodeSetModel()
		{
			this._addUserID = (Int32)Int32.MinValue;
			this._barcodeHeight = (Int32)Int32.MinValue;
			this._barcodeWidth = (Int32)Int32.MinValue;
			this._colCount = (Int32)Int32.MinValue;
			// FontSize is Decimal, so it gets this negative literal of 28 nines rather than
			// Int32.MinValue. A check for an untouched font size must compare against this
			// literal.
			this._fontSize = (Decimal)(-9999999999999999999999999999M);
			this._goodsID = (Int32)Int32.MinValue;
			this._iD = (Int32)Int32.MinValue;
			this._imageHeight = (Int32)Int32.MinValue;
			this._imageWidth = (Int32)Int32.MinValue;
			this._isDef = (Int32)Int32.MinValue;
			this._leftMargin = (Int32)Int32.MinValue;
			this._rowCount = (Int32)Int32.MinValue;
			this._topMargin = (Int32)Int32.MinValue;
			this._updateUserID = (Int32)Int32.MinValue;
		}

		#region Struct Fields for table [BarcodeSet_Tb]

		/// <summary>
		/// Each constant's text equals its own name and the name of the matching property. Renaming
		/// a property without editing F leaves the two out of step.
		/// </summary>
		public struct F
		{
			public const string AddTime = "AddTime";
			public const string AddUserID = "AddUserID";
			public const string AddUserName = "AddUserName";
			public const string Backcolor = "Backcolor";
			public const string BarcodeHeight = "BarcodeHeight";
			public const string BarcodeTypeName = "BarcodeTypeName";
			public const string BarcodeWidth = "BarcodeWidth";
			public const string ColCount = "ColCount";
			public const string FontName = "FontName";
			public const string FontSize = "FontSize";
			public const string Forecolor = "Forecolor";
			public const string GoodsID = "GoodsID";
			public const string ID = "ID";
			public const string ImageHeight = "ImageHeight";
			public const string ImageWidth = "ImageWidth";
			public const string IsDef = "IsDef";
			public const string LeftMargin = "LeftMargin";
			public const string Remark1 = "Remark1";
			public const string Remark2 = "Remark2";
			public const string RemarkAlign = "RemarkAlign";
			public const string RowCount = "RowCount";
			public const string SaveDefName = "SaveDefName";
			public const string TopMargin = "TopMargin";
			public const string UpdateTime = "UpdateTime";
			public const string UpdateUserID = "UpdateUserID";
			public const string UpdateUserName = "UpdateUserName";

			#region All Fields String For SQL

			/// <summary>
			/// Lists every column constant above in the same alphabetical order, each in square
			/// brackets as T-SQL quotes identifiers, joined by commas with no spaces. A new column
			/// needs both a constant and an entry here. WhereForUpdate has no entry in F or in this
			/// list.
			/// </summary>
			public const string AllFields = "[AddTime],[AddUserID],[AddUserName],[Backcolor],[BarcodeHeight],[BarcodeTypeName],[BarcodeWidth],[ColCount],[FontName],[FontSize],[Forecolor],[GoodsID],[ID],[ImageHeight],[ImageWidth],[IsDef],[LeftMargin],[Remark1],[Remark2],[RemarkAlign],[RowCount],[SaveDefName],[TopMargin],[UpdateTime],[UpdateUserID],[UpdateUserName]";

			#endregion
		}
		
		#endregion

		#region Instance Properties

		#region AddTime [DateTime, 16]

		/// <summary>
		/// The constructor does not touch AddTime or UpdateTime, so both start at BossDateTime's
		/// default.
		/// </summary>
		private BossDateTime _addTime;
		/// <summary>
		/// 
		/// </summary>
		public BossDateTime AddTime
		{
			get { return this._addTime; }
			set { this._addTime = value; }
		}

		#endregion

		#region AddUserID [Int32, 16]

		private Int32 _addUserID;
		/// <summary>
		/// 
		/// </summary>
		public Int32 AddUserID
		{
			get { return this._addUserID; }
			set { this._addUserID = value; }
		}

		#endregion

		#region AddUserName [NVarChar, 80]

		private String _addUserName;
		/// <summary>
		/// 
		/// </summary>
		public String AddUserName
		{
			get { return this._addUserName; }
			set { this._addUserName = value; }
		}

		#endregion

		#region Backcolor [NVarChar, 100]

		private String _backcolor;
		/// <summary>
		/// 
		/// </summary>
		public String Backcolor
		{
			get { return this._backcolor; }
			set { this._backcolor = value; }
		}

		#endregion

		#region BarcodeHeight [Int32, 16]

		/// <summary>
		/// BarcodeHeight and BarcodeWidth, like the image sizes and margins, are plain Int32 with
		/// no bound. Negative values, including the Int32.MinValue start value, pass through
		/// unchanged.
		/// </summary>
		private Int32 _barcodeHeight;
		/// <summary>
		/// 
		/// </summary>
		public Int32 BarcodeHeight
		{
			get { return this._barcodeHeight; }
			set { this._barcodeHeight = value; }
		}

		#endregion

		#region BarcodeTypeName [NVarChar, 100]

		private String _barcodeTypeName;
		/// <summary>
		/// 
		/// </summary>
		public String BarcodeTypeName
		{
			get { return this._barcodeTypeName; }
			set { this._barcodeTypeName = value; }
		}

		#endregion

		#region BarcodeWidth [Int32, 16]

		private Int32 _barcodeWidth;
		/// <summary>
		/// 
		/// </summary>
		public Int32 BarcodeWidth
		{
			get { return this._barcodeWidth; }
			set { this._barcodeWidth = value; }
		}

		#endregion

		#region ColCount [Int32, 16]

		/// <summary>
		/// ColCount and RowCount accept any Int32, 0 and negatives included, and a new object holds
		/// Int32.MinValue for both.
		/// </summary>
		private Int32 _colCount;
		/// <summary>
		/// 
		/// </summary>
		public Int32 ColCount
		{
			get { return this._colCount; }
			set { this._colCount = value; }
		}

		#endregion

		#region FontName [NVarChar, 100]

		private String _fontName;
		/// <summary>
		/// 
		/// </summary>
		public String FontName
		{
			get { return this._fontName; }
			set { this._fontName = value; }
		}

		#endregion

		#region FontSize [Decimal, 9]

		/// <summary>
		/// Decimal keeps a fractional size such as 10.5 exact. The region label gives 9 for the
		/// column, but the setter enforces nothing.
		/// </summary>
		private Decimal _fontSize;
		/// <summary>
		/// 
		/// </summary>
		public Decimal FontSize
		{
			get { return this._fontSize; }
			set { this._fontSize = value; }
		}

		#endregion

		#region Forecolor [NVarChar, 100]

		private String _forecolor;
		/// <summary>
		/// 
		/// </summary>
		public String Forecolor
		{
			get { return this._forecolor; }
			set { this._forecolor = value; }
		}

		#endregion

		#region GoodsID [Int32, 16]

		private Int32 _goodsID;
		/// <summary>
		/// 
		/// </summary>
		public Int32 GoodsID
		{
			get { return this._goodsID; }
			set { this._goodsID = value; }
		}

		#endregion

		#region ID [Int32, K 16]

		private Int32 _iD;
		/// <summary>
		/// PrimaryKey.Identity.
		/// </summary>
		public Int32 ID
		{
			get { return this._iD; }
			set { this._iD = value; }
		}

		#endregion

		#region ImageHeight [Int32, 16]

		private Int32 _imageHeight;
		/// <summary>
		/// 
		/// </summary>
		public Int32 ImageHeight
		{
			get { return this._imageHeight; }
			set { this._imageHeight = value; }
		}

		#endregion

		#region ImageWidth [Int32, 16]

		private Int32 _imageWidth;
		/// <summary>
		/// 
		/// </summary>
		public Int32 ImageWidth
		{
			get { return this._imageWidth; }
			set { this._imageWidth = value; }
		}

		#endregion

		#region IsDef [Int32, 16]

		/// <summary>
		/// IsDef is an Int32, not a bool, so values other than 0 and 1 are stored; its start value
		/// Int32.MinValue is neither.
		/// </summary>
		private Int32 _isDef;
		/// <summary>
		/// 
		/// </summary>
		public Int32 IsDef
		{
			get { return this._isDef; }
			set { this._isDef = value; }
		}

		#endregion

		#region LeftMargin [Int32, 16]

		private Int32 _leftMargin;
		/// <summary>
		/// 
		/// </summary>
		public Int32 LeftMargin
		{
			get { return this._leftMargin; }
			set { this._leftMargin = value; }
		}

		#endregion

		#region Remark1 [NVarChar, 80]

		/// <summary>
		/// Remark1 and Remark2 are free strings. The region label records 80 characters, but no
		/// length check happens in the setter.
		/// </summary>
		private String _remark1;
		/// <summary>
		/// 
		/// </summary>
		public String Remark1
		{
			get { return this._remark1; }
			set { this._remark1 = value; }
		}

		#endregion

		#region Remark2 [NVarChar, 80]

		private String _remark2;
		/// <summary>
		/// 
		/// </summary>
		public String Remark2
		{
			get { return this._remark2; }
			set { this._remark2 = value; }
		}

		#endregion

		#region RemarkAlign [NVarChar, 80]

		/// <summary>
		/// RemarkAlign is text, not an enum, so any string is stored as given.
		/// </summary>
		private String _remarkAlign;
		/// <summary>
		/// 
		/// </summary>
		public String RemarkAlign
		{
			get { return this._remarkAlign; }
			set { this._remarkAlign = value; }
		}

		#endregion

		#region RowCount [Int32, 16]

		private Int32 _rowCount;
		/// <summary>
		/// 
		/// </summary>
		public Int32 RowCount
		{
			get { return this._rowCount; }
			set { this._rowCount = value; }
		}

		#endregion

		#region SaveDefName [NVarChar, 100]

		private String _saveDefName;
		/// <summary>
		/// 
		/// </summary>
		public String SaveDefName
		{
			get { return this._saveDefName; }
			set { this._saveDefName = value; }
		}

		#endregion

		#region TopMargin [Int32, 16]

		private Int32 _topMargin;
		/// <summary>
		/// 
		/// </summary>
		public Int32 TopMargin
		{
			get { return this._topMargin; }
			set { this._topMargin = value; }
		}

		#endregion

		#region UpdateTime [DateTime, 16]

		private BossDateTime _updateTime;
		/// <summary>
		/// 
		/// </summary>
		public BossDateTime UpdateTime
		{
			get { return this._updateTime; }
			set { this._updateTime = value; }
		}

		#endregion

		#region UpdateUserID [Int32, 16]

		private Int32 _updateUserID;
		/// <summary>
		/// 
		/// </summary>
		public Int32 UpdateUserID
		{
			get { return this._updateUserID; }
			set { this._updateUserID = value; }
		}

		#endregion

		#region UpdateUserName [NVarChar, 80]

		private String _updateUserName;
		/// <summary>
		/// 
		/// </summary>
		public String UpdateUserName
		{
			get { return this._updateUserName; }
			set { this._updateUserName = value; }
		}

		#endregion

		#region WhereForUpdate

		/// <summary>
		/// A free string that starts null; the setter stores whatever it receives.
		/// </summary>
		private String _whereForUpdate;
		/// <summary>
		/// 
		/// </summary>
		public String WhereForUpdate
		{
			get { return this._whereForUpdate; }
			set { this._whereForUpdate = value; }
		}

		#endregion

		#endregion
	}
}
