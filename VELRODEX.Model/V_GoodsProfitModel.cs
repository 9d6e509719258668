/*
 * Carries one profit row per goods item: descriptive attributes, mostly held as ID and name pairs,
 * plus three aggregate figures for outgoing sales revenue, quantity and cost. The nested F struct
 * names each column, the fields hold the values, and each property is a direct get and set over
 * one field with no validation. Nothing here computes profit from MoneyAmount and OutStockMoney.
 */
using System;
using System.Data.SqlClient;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
namespace VELRODEX.Model
{
	/// <summary>
	///V_GoodsProfit:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>/
	[Serializable]
	public class V_GoodsProfitModel
	{
	
		/// <summary>
		/// Constants repeat the property names so that column references match the properties; each
		/// is a separate literal, so a rename must be made in both places.
		/// </summary>
		public struct F
		{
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
			public const string QualityID = "QualityID";
			public const string QualityName = "QualityName";
			public const string MoneyAmount = "MoneyAmount";
			public const string QuantityAmount = "QuantityAmount";
			public const string OutStockMoney = "OutStockMoney";
			
            /// <summary>
            /// A bracketed column list in the same order as the constants above, in the form SQL
            /// Server uses for identifiers; it is a fixed literal and must be edited by hand
            /// whenever a constant changes.
            /// </summary>
            public const string AllFields="[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[QualityID],[QualityName],[MoneyAmount],[QuantityAmount],[OutStockMoney]";
		}
		#region - 成员变量 -
		/// <summary>
		/// Every int ID starts at Int32.MinValue (-2147483648), so an unassigned attribute such as
		/// ColorID reads back as that value, not 0.
		/// </summary>
		private int _goodsTypeID=Int32.MinValue;
		/// <summary>
		/// Name fields start as null and are independent of their paired IDs; setting ColorID does
		/// not fill ColorName, and setting ColorName does not fill ColorID.
		/// </summary>
		private string _goodsTypeName;
		private int _goodsID=Int32.MinValue;
		private string _goodsNo;
		private string _goodsName;
		private string _fModel;
		private string _specifications;
		private string _itemNo;
		private string _barcode;
		private int _serialNumberID=Int32.MinValue;
		private string _serialNumberName;
		private string _materials;
		private string _fVersion;
		private int _colorID=Int32.MinValue;
		private string _colorName;
		private int _brandID=Int32.MinValue;
		private string _brandName;
		private int _unitID=Int32.MinValue;
		private string _unitName;
		private int _originID=Int32.MinValue;
		private string _originName;
		private int _qualityID=Int32.MinValue;
		private string _qualityName;
		/// <summary>
		/// The three totals start at double.MinValue, roughly -1.8e308, to mark them as unset; a
		/// sum that includes an unset total comes out hugely negative rather than zero.
		/// </summary>
		private double _moneyAmount=double.MinValue;
		private double _quantityAmount=double.MinValue;
		private double _outStockMoney=double.MinValue;
		#endregion

		#region - 构造函数 -
		public V_GoodsProfitModel() {
		}
		#endregion

		

		#region - 属性 -
		/// <summary>
		/// 货品类型ID
		/// </summary>
		public int GoodsTypeID
		{
			set{ _goodsTypeID=value;}
			get{return _goodsTypeID;}
		}
		/// <summary>
		/// 货品类型名称
		/// </summary>
		public string GoodsTypeName
		{
			set{ _goodsTypeName=value;}
			get{return _goodsTypeName;}
		}
		public int GoodsID
		{
			set{ _goodsID=value;}
			get{return _goodsID;}
		}
		public string GoodsNo
		{
			set{ _goodsNo=value;}
			get{return _goodsNo;}
		}
		public string GoodsName
		{
			set{ _goodsName=value;}
			get{return _goodsName;}
		}
		public string FModel
		{
			set{ _fModel=value;}
			get{return _fModel;}
		}
		public string Specifications
		{
			set{ _specifications=value;}
			get{return _specifications;}
		}
		public string ItemNo
		{
			set{ _itemNo=value;}
			get{return _itemNo;}
		}
		public string Barcode
		{
			set{ _barcode=value;}
			get{return _barcode;}
		}
		/// <summary>
		/// 序列号ID
		/// </summary>
		public int SerialNumberID
		{
			set{ _serialNumberID=value;}
			get{return _serialNumberID;}
		}
		/// <summary>
		/// 货品序列号
		/// </summary>
		public string SerialNumberName
		{
			set{ _serialNumberName=value;}
			get{return _serialNumberName;}
		}
		public string Materials
		{
			set{ _materials=value;}
			get{return _materials;}
		}
		/// <summary>
		/// 型号版本
		/// </summary>
		public string FVersion
		{
			set{ _fVersion=value;}
			get{return _fVersion;}
		}
		public int ColorID
		{
			set{ _colorID=value;}
			get{return _colorID;}
		}
		public string ColorName
		{
			set{ _colorName=value;}
			get{return _colorName;}
		}
		public int BrandID
		{
			set{ _brandID=value;}
			get{return _brandID;}
		}
		public string BrandName
		{
			set{ _brandName=value;}
			get{return _brandName;}
		}
		public int UnitID
		{
			set{ _unitID=value;}
			get{return _unitID;}
		}
		public string UnitName
		{
			set{ _unitName=value;}
			get{return _unitName;}
		}
		public int OriginID
		{
			set{ _originID=value;}
			get{return _originID;}
		}
		public string OriginName
		{
			set{ _originName=value;}
			get{return _originName;}
		}
		/// <summary>
		/// 品质ID
		/// </summary>
		public int QualityID
		{
			set{ _qualityID=value;}
			get{return _qualityID;}
		}
		/// <summary>
		/// 品质名称
		/// </summary>
		public string QualityName
		{
			set{ _qualityName=value;}
			get{return _qualityName;}
		}
		/// <summary>
		/// 出库销售收入
		/// </summary>
		public double MoneyAmount
		{
			// Kept separate from OutStockMoney, and no difference is derived; for revenue 120 and
			// cost 80 the class exposes both numbers but never 40.
			set{ _moneyAmount=value;}
			get{return _moneyAmount;}
		}
		/// <summary>
		/// 出库总数量
		/// </summary>
		public double QuantityAmount
		{
			// A double rather than an int, so fractional quantities pass through unchanged.
			set{ _quantityAmount=value;}
			get{return _quantityAmount;}
		}
		/// <summary>
		/// 出库成本
		/// </summary>
		public double OutStockMoney
		{
			set{ _outStockMoney=value;}
			get{return _outStockMoney;}
		}
		#endregion
	}
}
