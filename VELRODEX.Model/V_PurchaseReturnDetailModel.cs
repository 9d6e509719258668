/*
 * Holds one line of a purchase-return view as a serializable set of fields behind plain get/set
 * properties. The line covers a goods item with its catalogue attributes, pricing, stock location,
 * quality and outbound progress. Int and double fields start at their MinValue as an unassigned
 * marker, strings start null, and the class has no date fields. Nothing here computes or validates
 * anything: prices, quantities and progress values are whatever the loading code stored. The
 * nested struct F names each column as a constant and lists them all in one bracketed string for
 * building column lists.
 */
using System;
using VELRODEX.Core.ControlLib;
using System.Data.SqlClient;


namespace VELRODEX.Model{
	///<summary>
	///V_PurchaseReturnDetailModel
	///</summary>
	[Serializable]
	public class V_PurchaseReturnDetailModel

	{

		/// <summary>
		/// Empty, so the markers in the field initializers are the whole starting state. A new line
		/// reports Quantity as Double.MinValue rather than 0 until it is assigned.
		/// </summary>
		public V_PurchaseReturnDetailModel(){}
		
		#region Model
		
		/// <summary>
		/// Int32.MinValue marks ID and every other int field here as unassigned, which leaves 0 and
		/// other negative values free to carry real data.
		/// </summary>
		private int _iD = Int32.MinValue;
		private string _fNo;
		/// <summary>
		/// SourceBillDetailID is stored as a plain int, and this class does not resolve it to any
		/// other record.
		/// </summary>
		private int _sourceBillDetailID = Int32.MinValue;
		
		private string _billType;
		/// <summary>
		/// Each ID field is paired with a name or text field, such as GoodsTypeID with
		/// GoodsTypeName and ColorID with ColorName. The pairs are set separately, and nothing
		/// keeps them consistent.
		/// </summary>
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
		/// The price and quantity fields are double, so arithmetic on them carries binary rounding
		/// error. For example, summing 0.1 three times gives 0.30000000000000004, so totals shown
		/// or compared need rounding.
		/// </summary>
		private double _saleOutReferPrice = Double.MinValue;
		private double _singlePrice = Double.MinValue;
		private double _quantity = Double.MinValue;
		/// <summary>
		/// DiscountRate, FinalPrice and PriceCount are stored values, not computed ones. The class
		/// never derives FinalPrice or PriceCount from SinglePrice, Quantity and DiscountRate, so a
		/// caller that changes one must recompute the others itself.
		/// </summary>
		private double _discountRate = Double.MinValue;
		private double _finalPrice = Double.MinValue;
		private double _priceCount = Double.MinValue;
		private int _stockID = Int32.MinValue;
		private string _stockName;
		private int _qualityID = Int32.MinValue;
		private string _qualityName;
		/// <summary>
		/// OutStockQuantity, HaveOutStockQuantity and InStockQuantity are separate doubles, and
		/// this class enforces no relation among them. For instance, HaveOutStockQuantity is not
		/// limited by OutStockQuantity here.
		/// </summary>
		private double _outStockQuantity = Double.MinValue;
		/// <summary>
		/// OutStockProcess holds a code and OutStockProcessText holds its text. Both are filled
		/// from outside and can disagree if only one is set.
		/// </summary>
		private int _outStockProcess = Int32.MinValue;
		private string _outStockProcessText;
		private string _remark;
		/// <summary>
		/// IsDel is an int rather than a bool, so any value passes through, including the
		/// Int32.MinValue default. This class gives it no meaning.
		/// </summary>
		private int _isDel = Int32.MinValue;
		private double _haveOutStockQuantity = Double.MinValue;
		private double _inStockQuantity = Double.MinValue;
		/// <summary>
		/// PurchaseGoodsTypeID comes after IsDel in the fields, the properties and F, and AllFields
		/// follows the same sequence.
		/// </summary>
		private int _purchaseGoodsTypeID = Int32.MinValue;
		
		#endregion
		
		#region Property
		
		/// <summary>
		/// The properties read and write their backing fields directly, with no validation, change
		/// notification or conversion.
		/// </summary>
		public int ID
		{

			get{return _iD;}

			set{_iD = value;}

		}

		public string FNo
		{

			get{return _fNo;}

			set{_fNo = value;}

		}

		public int SourceBillDetailID
		{

			get{return _sourceBillDetailID;}

			set{_sourceBillDetailID = value;}

		}

	
		public string BillType
		{

			get{return _billType;}

			set{_billType = value;}

		}

		public int GoodsTypeID
		{

			get{return _goodsTypeID;}

			set{_goodsTypeID = value;}

		}

		public string GoodsTypeName
		{

			get{return _goodsTypeName;}

			set{_goodsTypeName = value;}

		}

		public int GoodsID
		{

			get{return _goodsID;}

			set{_goodsID = value;}

		}

		public string GoodsNo
		{

			get{return _goodsNo;}

			set{_goodsNo = value;}

		}

		public string GoodsName
		{

			get{return _goodsName;}

			set{_goodsName = value;}

		}

		public string FModel
		{

			get{return _fModel;}

			set{_fModel = value;}

		}

		public string Specifications
		{

			get{return _specifications;}

			set{_specifications = value;}

		}

		public string ItemNo
		{

			get{return _itemNo;}

			set{_itemNo = value;}

		}

		public string Barcode
		{

			get{return _barcode;}

			set{_barcode = value;}

		}

		public int SerialNumberID
		{

			get{return _serialNumberID;}

			set{_serialNumberID = value;}

		}

		public string SerialNumberName
		{

			get{return _serialNumberName;}

			set{_serialNumberName = value;}

		}

		public string Materials
		{

			get{return _materials;}

			set{_materials = value;}

		}

		public string FVersion
		{

			get{return _fVersion;}

			set{_fVersion = value;}

		}

		public int ColorID
		{

			get{return _colorID;}

			set{_colorID = value;}

		}

		public string ColorName
		{

			get{return _colorName;}

			set{_colorName = value;}

		}

		public int BrandID
		{

			get{return _brandID;}

			set{_brandID = value;}

		}

		public string BrandName
		{

			get{return _brandName;}

			set{_brandName = value;}

		}

		public int UnitID
		{

			get{return _unitID;}

			set{_unitID = value;}

		}

		public string UnitName
		{

			get{return _unitName;}

			set{_unitName = value;}

		}

		public int OriginID
		{

			get{return _originID;}

			set{_originID = value;}

		}

		public string OriginName
		{

			get{return _originName;}

			set{_originName = value;}

		}

		public int SaleGoodsTypeID
		{

			get{return _saleGoodsTypeID;}

			set{_saleGoodsTypeID = value;}

		}

		public string SaleGoodsTypeText
		{

			get{return _saleGoodsTypeText;}

			set{_saleGoodsTypeText = value;}

		}

		public double SaleOutReferPrice
		{

			get{return _saleOutReferPrice;}

			set{_saleOutReferPrice = value;}

		}

		public double SinglePrice
		{

			get{return _singlePrice;}

			set{_singlePrice = value;}

		}

		public double Quantity
		{

			get{return _quantity;}

			set{_quantity = value;}

		}

		public double DiscountRate
		{

			get{return _discountRate;}

			set{_discountRate = value;}

		}

		public double FinalPrice
		{

			get{return _finalPrice;}

			set{_finalPrice = value;}

		}

		public double PriceCount
		{

			get{return _priceCount;}

			set{_priceCount = value;}

		}

		public int StockID
		{

			get{return _stockID;}

			set{_stockID = value;}

		}

		public string StockName
		{

			get{return _stockName;}

			set{_stockName = value;}

		}

		public int QualityID
		{

			get{return _qualityID;}

			set{_qualityID = value;}

		}

		public string QualityName
		{

			get{return _qualityName;}

			set{_qualityName = value;}

		}

		public double OutStockQuantity
		{

			get{return _outStockQuantity;}

			set{_outStockQuantity = value;}

		}

		public int OutStockProcess
		{

			get{return _outStockProcess;}

			set{_outStockProcess = value;}

		}

		public string OutStockProcessText
		{

			get{return _outStockProcessText;}

			set{_outStockProcessText = value;}

		}

		public string Remark
		{

			get{return _remark;}

			set{_remark = value;}

		}

		public int IsDel
		{

			get{return _isDel;}

			set{_isDel = value;}

		}

		public double HaveOutStockQuantity
		{

			get{return _haveOutStockQuantity;}

			set{_haveOutStockQuantity = value;}

		}

		public double InStockQuantity
		{

			get{return _inStockQuantity;}

			set{_inStockQuantity = value;}

		}

		public int PurchaseGoodsTypeID
		{

			get{return _purchaseGoodsTypeID;}

			set{_purchaseGoodsTypeID = value;}

		}

		
		#endregion


		#region Query

        #region FieldQuery
        /// <summary>
        /// F mirrors the properties one-to-one by name, so callers can refer to columns through
        /// constants. As const values they are compiled into each caller, so renaming one requires
        /// rebuilding the code that uses it.
        /// </summary>
        public struct F
        {
            public const string ID = "ID";
            public const string FNo = "FNo";
            public const string SourceBillDetailID = "SourceBillDetailID";

            public const string BillType = "BillType";
            public const string GoodsTypeID = "GoodsTypeID";
            public const string GoodsTypeName = "GoodsTypeName";
            public const string GoodsID = "GoodsID";
            public const string GoodsNo = "GoodsNo";
            public const string GoodsName = "GoodsName";
            public const string FModel = "FModel";
            public const string Specifications = "Specifications";
            public const string ItemNo = "ItemNo";
            public const string Barcode = "Barcode";
            public const string SerialNumberID = "SerialNumberID";
            public const string SerialNumberName = "SerialNumberName";
            public const string Materials = "Materials";
            public const string FVersion = "FVersion";
            public const string ColorID = "ColorID";
            public const string ColorName = "ColorName";
            public const string BrandID = "BrandID";
            public const string BrandName = "BrandName";
            public const string UnitID = "UnitID";
            public const string UnitName = "UnitName";
            public const string OriginID = "OriginID";
            public const string OriginName = "OriginName";
            public const string SaleGoodsTypeID = "SaleGoodsTypeID";
            public const string SaleGoodsTypeText = "SaleGoodsTypeText";
            public const string SaleOutReferPrice = "SaleOutReferPrice";
            public const string SinglePrice = "SinglePrice";
            public const string Quantity = "Quantity";
            public const string DiscountRate = "DiscountRate";
            public const string FinalPrice = "FinalPrice";
            public const string PriceCount = "PriceCount";
            public const string StockID = "StockID";
            public const string StockName = "StockName";
            public const string QualityID = "QualityID";
            public const string QualityName = "QualityName";
            public const string OutStockQuantity = "OutStockQuantity";
            public const string OutStockProcess = "OutStockProcess";
            public const string OutStockProcessText = "OutStockProcessText";
            public const string Remark = "Remark";
            public const string IsDel = "IsDel";
            public const string HaveOutStockQuantity = "HaveOutStockQuantity";
            public const string InStockQuantity = "InStockQuantity";
            /// <summary>
            /// The AllFields string after this joins every column name in bracket-quoted form, in
            /// the same order as the constants above. It is kept by hand, so a new column must be
            /// added to the field list, the properties, these constants and that string together.
            /// </summary>
            public const string PurchaseGoodsTypeID = "PurchaseGoodsTypeID";

            /// <summary>
            /// 所有字段
            /// </summary>
            public const string AllFields = "[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[SinglePrice],[Quantity],[DiscountRate],[FinalPrice],[PriceCount],[StockID],[StockName],[QualityID],[QualityName],[OutStockQuantity],[OutStockProcess],[OutStockProcessText],[Remark],[IsDel],[HaveOutStockQuantity],[InStockQuantity],[PurchaseGoodsTypeID]";

        }
        #endregion

		#endregion
	}
}
