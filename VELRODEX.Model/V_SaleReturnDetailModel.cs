using System;
using VELRODEX.Core.ControlLib.DateTimeEx;//日期控件添加引用

namespace VELRODEX.Model
{
	/// <summary>
	/// Model class V_SaleReturnDetail.
	/// </summary>
	[Serializable]
	public class V_SaleReturnDetailModel
	{
		#region Variables
		/// <summary>
		/// Every numeric field starts at its type's MinValue rather than zero, so a zero that was
		/// actually read or set can be told apart from a field that was never filled. Code that
		/// sums or compares these figures has to check for MinValue first, or one unset field will
		/// swamp the total.
		/// </summary>
		private int _iD = Int32.MinValue;
		/// <summary>
		/// String fields start as null, and no empty string is ever put in their place. Null here
		/// means never filled, so callers must guard against it before trimming, comparing or
		/// concatenating.
		/// </summary>
		private string _fNo;
		private int _saleOutStockDetailID = Int32.MinValue;
		/// <summary>
		/// ReturnQuantity and the money figures below are doubles, so adding up several return
		/// lines can leave small fractional rounding errors. Compare them with a tolerance, not
		/// with exact equality.
		/// </summary>
		private double _returnQuantity = Double.MinValue;
		private double _returnMoneyCount = Double.MinValue;
		private double _haveReturnMoney = Double.MinValue;
		private double _inStockQuantity = Double.MinValue;
		private int _returnGoodsQualityID = Int32.MinValue;
		private string _returnGoodsQualityName;
		private string _remark;
		/// <summary>
		/// InStockProcess and InStockProcessText are kept side by side as an ID and its display
		/// text, and nothing in this class keeps the two in step. Whoever sets one has to set the
		/// other to match.
		/// </summary>
		private int _inStockProcess = Int32.MinValue;
		private string _inStockProcessText;
		/// <summary>
		/// IsDel is an int that also starts at Int32.MinValue, so an unset record is neither zero
		/// nor any other flag value a filter might test for.
		/// </summary>
		private int _isDel = Int32.MinValue;
		private string _outStockNo;
		private int _outStockStockID = Int32.MinValue;
		private string _outStockStockName;
		private int _outStockQualityID = Int32.MinValue;
		private string _outStockQualityName;
		/// <summary>
		/// OutStockSinglePrice, OutStockQuantity and OutStockPriceCount are stored separately, and
		/// nothing here derives one from the others. If the total is meant to equal price times
		/// quantity, for example 12.5 × 4 = 50, the caller must keep them consistent.
		/// </summary>
		private double _outStockSinglePrice = Double.MinValue;
		private double _outStockQuantity = Double.MinValue;
		private double _outStockPriceCount = Double.MinValue;
		private int _saleOrderDetailID = Int32.MinValue;
		private string _saleOrderFNo;
		private int _goodsTypeID = Int32.MinValue;
		private string _goodsTypeName;
		private int _goodsID = Int32.MinValue;
		private string _goodsNo;
		private string _goodsName;
		private string _fModel;
		private string _specifications;
		private string _itemNo;
		private string _barcode;
		private int _serialNumberID = Int32.MinValue;
		private string _serialNumberName;
		private string _materials;
		private string _fVersion;
		private int _colorID = Int32.MinValue;
		private string _colorName;
		private int _brandID = Int32.MinValue;
		private string _brandName;
		private int _unitID = Int32.MinValue;
		private string _unitName;
		private int _originID = Int32.MinValue;
		private string _originName;
		private int _saleGoodsTypeID = Int32.MinValue;
		private string _saleGoodsTypeText;
		/// <summary>
		/// SaleQuantity, SaleFinalPrice and SalePriceCount are held independently of the out-stock
		/// figures above, and this class never recalculates any of them.
		/// </summary>
		private double _saleQuantity = Double.MinValue;
		private double _saleFinalPrice = Double.MinValue;
		private double _salePriceCount = Double.MinValue;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public V_SaleReturnDetailModel()
		{
		}
		#endregion
		#region Properties
        /// <summary>
        /// Gets or sets the value of ID.
        /// </summary>
        public int ID
        {
            // This is a plain pass-through with no validation. Any int is accepted, including
            // negative values and the MinValue sentinel itself.
            get { return _iD; }
            set { _iD = value; }
        }
        /// <summary>
        /// Gets or sets the value of FNo.
        /// </summary>
        public string FNo
        {
            get { return _fNo; }
            set { _fNo = value; }
        }
        /// <summary>
        /// Gets or sets the value of SaleOutStockDetailID.
        /// </summary>
        public int SaleOutStockDetailID
        {
            get { return _saleOutStockDetailID; }
            set { _saleOutStockDetailID = value; }
        }
        /// <summary>
        /// Gets or sets the value of ReturnQuantity.
        /// </summary>
        public double ReturnQuantity
        {
            get { return _returnQuantity; }
            set { _returnQuantity = value; }
        }
        /// <summary>
        /// Gets or sets the value of ReturnMoneyCount.
        /// </summary>
        public double ReturnMoneyCount
        {
            get { return _returnMoneyCount; }
            set { _returnMoneyCount = value; }
        }
        /// <summary>
        /// Gets or sets the value of HaveReturnMoney.
        /// </summary>
        public double HaveReturnMoney
        {
            get { return _haveReturnMoney; }
            set { _haveReturnMoney = value; }
        }
        /// <summary>
        /// Gets or sets the value of InStockQuantity.
        /// </summary>
        public double InStockQuantity
        {
            get { return _inStockQuantity; }
            set { _inStockQuantity = value; }
        }
        /// <summary>
        /// Gets or sets the value of ReturnGoodsQualityID.
        /// </summary>
        public int ReturnGoodsQualityID
        {
            get { return _returnGoodsQualityID; }
            set { _returnGoodsQualityID = value; }
        }
        /// <summary>
        /// Gets or sets the value of ReturnGoodsQualityName.
        /// </summary>
        public string ReturnGoodsQualityName
        {
            get { return _returnGoodsQualityName; }
            set { _returnGoodsQualityName = value; }
        }
        /// <summary>
        /// Gets or sets the value of Remark.
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// Gets or sets the value of InStockProcess.
        /// </summary>
        public int InStockProcess
        {
            get { return _inStockProcess; }
            set { _inStockProcess = value; }
        }
        /// <summary>
        /// Gets or sets the value of InStockProcessText.
        /// </summary>
        public string InStockProcessText
        {
            get { return _inStockProcessText; }
            set { _inStockProcessText = value; }
        }
        /// <summary>
        /// Gets or sets the value of IsDel.
        /// </summary>
        public int IsDel
        {
            get { return _isDel; }
            set { _isDel = value; }
        }
        /// <summary>
        /// Gets or sets the value of OutStockNo.
        /// </summary>
        public string OutStockNo
        {
            get { return _outStockNo; }
            set { _outStockNo = value; }
        }
        /// <summary>
        /// Gets or sets the value of OutStockStockID.
        /// </summary>
        public int OutStockStockID
        {
            get { return _outStockStockID; }
            set { _outStockStockID = value; }
        }
        /// <summary>
        /// Gets or sets the value of OutStockStockName.
        /// </summary>
        public string OutStockStockName
        {
            get { return _outStockStockName; }
            set { _outStockStockName = value; }
        }
        /// <summary>
        /// Gets or sets the value of OutStockQualityID.
        /// </summary>
        public int OutStockQualityID
        {
            get { return _outStockQualityID; }
            set { _outStockQualityID = value; }
        }
        /// <summary>
        /// Gets or sets the value of OutStockQualityName.
        /// </summary>
        public string OutStockQualityName
        {
            get { return _outStockQualityName; }
            set { _outStockQualityName = value; }
        }
        /// <summary>
        /// Gets or sets the value of OutStockSinglePrice.
        /// </summary>
        public double OutStockSinglePrice
        {
            get { return _outStockSinglePrice; }
            set { _outStockSinglePrice = value; }
        }
        /// <summary>
        /// Gets or sets the value of OutStockQuantity.
        /// </summary>
        public double OutStockQuantity
        {
            get { return _outStockQuantity; }
            set { _outStockQuantity = value; }
        }
        /// <summary>
        /// Gets or sets the value of OutStockPriceCount.
        /// </summary>
        public double OutStockPriceCount
        {
            get { return _outStockPriceCount; }
            set { _outStockPriceCount = value; }
        }
        /// <summary>
        /// Gets or sets the value of SaleOrderDetailID.
        /// </summary>
        public int SaleOrderDetailID
        {
            get { return _saleOrderDetailID; }
            set { _saleOrderDetailID = value; }
        }
        /// <summary>
        /// Gets or sets the value of SaleOrderFNo.
        /// </summary>
        public string SaleOrderFNo
        {
            get { return _saleOrderFNo; }
            set { _saleOrderFNo = value; }
        }
        /// <summary>
        /// Gets or sets the value of GoodsTypeID.
        /// </summary>
        public int GoodsTypeID
        {
            get { return _goodsTypeID; }
            set { _goodsTypeID = value; }
        }
        /// <summary>
        /// Gets or sets the value of GoodsTypeName.
        /// </summary>
        public string GoodsTypeName
        {
            get { return _goodsTypeName; }
            set { _goodsTypeName = value; }
        }
        /// <summary>
        /// Gets or sets the value of GoodsID.
        /// </summary>
        public int GoodsID
        {
            get { return _goodsID; }
            set { _goodsID = value; }
        }
        /// <summary>
        /// Gets or sets the value of GoodsNo.
        /// </summary>
        public string GoodsNo
        {
            get { return _goodsNo; }
            set { _goodsNo = value; }
        }
        /// <summary>
        /// Gets or sets the value of GoodsName.
        /// </summary>
        public string GoodsName
        {
            get { return _goodsName; }
            set { _goodsName = value; }
        }
        /// <summary>
        /// Gets or sets the value of FModel.
        /// </summary>
        public string FModel
        {
            get { return _fModel; }
            set { _fModel = value; }
        }
        /// <summary>
        /// Gets or sets the value of Specifications.
        /// </summary>
        public string Specifications
        {
            get { return _specifications; }
            set { _specifications = value; }
        }
        /// <summary>
        /// Gets or sets the value of ItemNo.
        /// </summary>
        public string ItemNo
        {
            get { return _itemNo; }
            set { _itemNo = value; }
        }
        /// <summary>
        /// Gets or sets the value of Barcode.
        /// </summary>
        public string Barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }
        /// <summary>
        /// Gets or sets the value of SerialNumberID.
        /// </summary>
        public int SerialNumberID
        {
            get { return _serialNumberID; }
            set { _serialNumberID = value; }
        }
        /// <summary>
        /// Gets or sets the value of SerialNumberName.
        /// </summary>
        public string SerialNumberName
        {
            get { return _serialNumberName; }
            set { _serialNumberName = value; }
        }
        /// <summary>
        /// Gets or sets the value of Materials.
        /// </summary>
        public string Materials
        {
            get { return _materials; }
            set { _materials = value; }
        }
        /// <summary>
        /// Gets or sets the value of FVersion.
        /// </summary>
        public string FVersion
        {
            get { return _fVersion; }
            set { _fVersion = value; }
        }
        /// <summary>
        /// Gets or sets the value of ColorID.
        /// </summary>
        public int ColorID
        {
            get { return _colorID; }
            set { _colorID = value; }
        }
        /// <summary>
        /// Gets or sets the value of ColorName.
        /// </summary>
        public string ColorName
        {
            get { return _colorName; }
            set { _colorName = value; }
        }
        /// <summary>
        /// Gets or sets the value of BrandID.
        /// </summary>
        public int BrandID
        {
            get { return _brandID; }
            set { _brandID = value; }
        }
        /// <summary>
        /// Gets or sets the value of BrandName.
        /// </summary>
        public string BrandName
        {
            get { return _brandName; }
            set { _brandName = value; }
        }
        /// <summary>
        /// Gets or sets the value of UnitID.
        /// </summary>
        public int UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        /// <summary>
        /// Gets or sets the value of UnitName.
        /// </summary>
        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }
        /// <summary>
        /// Gets or sets the value of OriginID.
        /// </summary>
        public int OriginID
        {
            get { return _originID; }
            set { _originID = value; }
        }
        /// <summary>
        /// Gets or sets the value of OriginName.
        /// </summary>
        public string OriginName
        {
            get { return _originName; }
            set { _originName = value; }
        }
        /// <summary>
        /// Gets or sets the value of SaleGoodsTypeID.
        /// </summary>
        public int SaleGoodsTypeID
        {
            get { return _saleGoodsTypeID; }
            set { _saleGoodsTypeID = value; }
        }
        /// <summary>
        /// Gets or sets the value of SaleGoodsTypeText.
        /// </summary>
        public string SaleGoodsTypeText
        {
            get { return _saleGoodsTypeText; }
            set { _saleGoodsTypeText = value; }
        }
        /// <summary>
        /// Gets or sets the value of SaleQuantity.
        /// </summary>
        public double SaleQuantity
        {
            get { return _saleQuantity; }
            set { _saleQuantity = value; }
        }
        /// <summary>
        /// Gets or sets the value of SaleFinalPrice.
        /// </summary>
        public double SaleFinalPrice
        {
            get { return _saleFinalPrice; }
            set { _saleFinalPrice = value; }
        }
        /// <summary>
        /// Gets or sets the value of SalePriceCount.
        /// </summary>
        public double SalePriceCount
        {
            get { return _salePriceCount; }
            set { _salePriceCount = value; }
        }
		#endregion

		#region struct F
		/// <summary>
		/// Struct F.
		/// </summary>
		public struct F
		{
			/// <summary>
			/// Each constant's text must match the view's column name exactly. A mismatch only
			/// shows up when the query runs, not at compile time.
			/// </summary>
			public const string ID="ID";
			public const string FNo="FNo";
			public const string SaleOutStockDetailID="SaleOutStockDetailID";
			public const string ReturnQuantity="ReturnQuantity";
			public const string ReturnMoneyCount="ReturnMoneyCount";
			public const string HaveReturnMoney="HaveReturnMoney";
			public const string InStockQuantity="InStockQuantity";
			public const string ReturnGoodsQualityID="ReturnGoodsQualityID";
			public const string ReturnGoodsQualityName="ReturnGoodsQualityName";
			public const string Remark="Remark";
			public const string InStockProcess="InStockProcess";
			public const string InStockProcessText="InStockProcessText";
			public const string IsDel="IsDel";
			public const string OutStockNo="OutStockNo";
			public const string OutStockStockID="OutStockStockID";
			public const string OutStockStockName="OutStockStockName";
			public const string OutStockQualityID="OutStockQualityID";
			public const string OutStockQualityName="OutStockQualityName";
			public const string OutStockSinglePrice="OutStockSinglePrice";
			public const string OutStockQuantity="OutStockQuantity";
			public const string OutStockPriceCount="OutStockPriceCount";
			public const string SaleOrderDetailID="SaleOrderDetailID";
			public const string SaleOrderFNo="SaleOrderFNo";
			public const string GoodsTypeID="GoodsTypeID";
			public const string GoodsTypeName="GoodsTypeName";
			public const string GoodsID="GoodsID";
			public const string GoodsNo="GoodsNo";
			public const string GoodsName="GoodsName";
			public const string FModel="FModel";
			public const string Specifications="Specifications";
			public const string ItemNo="ItemNo";
			public const string Barcode="Barcode";
			public const string SerialNumberID="SerialNumberID";
			public const string SerialNumberName="SerialNumberName";
			public const string Materials="Materials";
			public const string FVersion="FVersion";
			public const string ColorID="ColorID";
			public const string ColorName="ColorName";
			public const string BrandID="BrandID";
			public const string BrandName="BrandName";
			public const string UnitID="UnitID";
			public const string UnitName="UnitName";
			public const string OriginID="OriginID";
			public const string OriginName="OriginName";
			public const string SaleGoodsTypeID="SaleGoodsTypeID";
			public const string SaleGoodsTypeText="SaleGoodsTypeText";
			public const string SaleQuantity="SaleQuantity";
			public const string SaleFinalPrice="SaleFinalPrice";
			public const string SalePriceCount="SalePriceCount";
			/// <summary>
			/// AllFields lists every column in brackets, in declaration order, for use in a select
			/// list. Adding, removing or renaming a column means editing this string by hand as
			/// well, because it is not built from the constants above.
			/// </summary>
			public const string AllFields = "[ID],[FNo],[SaleOutStockDetailID],[ReturnQuantity],[ReturnMoneyCount],[HaveReturnMoney],[InStockQuantity],[ReturnGoodsQualityID],[ReturnGoodsQualityName],[Remark],[InStockProcess],[InStockProcessText],[IsDel],[OutStockNo],[OutStockStockID],[OutStockStockName],[OutStockQualityID],[OutStockQualityName],[OutStockSinglePrice],[OutStockQuantity],[OutStockPriceCount],[SaleOrderDetailID],[SaleOrderFNo],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleQuantity],[SaleFinalPrice],[SalePriceCount]";
		}
		#endregion
	}
}
