using System;
using VELRODEX.Core.ControlLib.DateTimeEx;
namespace VELRODEX.Model
{
	/// <summary>
	/// V_ChangeStockDetail:实体类
	/// </summary>
	[Serializable]
	public class V_ChangeStockDetailModel
	{
		/// <summary>
		/// Construction sets nothing further. Each int field starts at Int32.MinValue, each double
		/// at Double.MinValue and each string at null, so a fresh instance has every column unset.
		/// </summary>
		public V_ChangeStockDetailModel()
		{}
		#region 字段属性
		/// <summary>
		/// Column names of the V_ChangeStockDetail view, for building query text. Each constant's
		/// value equals its own name, so renaming a constant alone does not change the column it
		/// names.
		/// </summary>
		public struct F
		{
			public const string ID="ID";
			public const string FNo="FNo";
			public const string SourceBillDetailID="SourceBillDetailID";
			public const string BillType="BillType";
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
			public const string PurchaseGoodsTypeID="PurchaseGoodsTypeID";
			public const string PurchaseGoodsTypeText="PurchaseGoodsTypeText";
			public const string BuyInReferPrice="BuyInReferPrice";
			public const string SinglePrice="SinglePrice";
			public const string Quantity="Quantity";
			public const string MoneyAmount="MoneyAmount";
			public const string InStockQuantity="InStockQuantity";
			public const string HighPrice="HighPrice";
			public const string LowPrice="LowPrice";
			public const string NewPrice="NewPrice";
			public const string PlanArriveDate="PlanArriveDate";
			public const string Remark="Remark";
			public const string InStockProcess="InStockProcess";
			public const string InStockProcessText="InStockProcessText";
			public const string IsDel="IsDel";
			public const string QualityID="QualityID";
			public const string InOutStockDetailID="InOutStockDetailID";
            /// <summary>
            /// Holds the same columns as the constants above, bracketed, comma separated and in
            /// declaration order. A column added to or removed from the constants must also be
            /// added to or removed from this string, or queries built from it fall out of step with
            /// the record.
            /// </summary>
            public const string AllFields=	"[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[BuyInReferPrice],[SinglePrice],[Quantity],[MoneyAmount],[InStockQuantity],[HighPrice],[LowPrice],[NewPrice],[PlanArriveDate],[Remark],[InStockProcess],[InStockProcessText],[IsDel],[QualityID],[InOutStockDetailID]";
		}
		#endregion
		
		#region 字段定义
		
		/// <summary>
		/// 主键ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _iD=Int32.MinValue;
		/// <summary>
		/// 主键ID
		/// </summary>
		public int ID
		{
			// ID stays Int32.MinValue until a value is set, so that value marks a record not yet
			// loaded or saved rather than a real key.
			set{ _iD=value;}
			get{return _iD;}
		}
		
		/// <summary>
		/// 单据号
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _fNo;
		/// <summary>
		/// 单据号
		/// </summary>
		public string FNo
		{
			set{ _fNo=value;}
			get{return _fNo;}
		}
		
		/// <summary>
		/// 原单据详情ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _sourceBillDetailID=Int32.MinValue;
		/// <summary>
		/// 原单据详情ID
		/// </summary>
		public int SourceBillDetailID
		{
			// Int32.MinValue here means no source bill detail has been assigned. It is not a valid
			// row ID.
			set{ _sourceBillDetailID=value;}
			get{return _sourceBillDetailID;}
		}
		
		/// <summary>
		/// 单据类型(AO、AI、AM)
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _billType;
		/// <summary>
		/// 单据类型(AO、AI、AM)
		/// </summary>
		public string BillType
		{
			// The existing comment lists three codes, but the setter checks nothing, so any string
			// or null is stored unchanged.
			set{ _billType=value;}
			get{return _billType;}
		}
		
		/// <summary>
		/// 商品类型ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _goodsTypeID=Int32.MinValue;
		/// <summary>
		/// 商品类型ID
		/// </summary>
		public int GoodsTypeID
		{
			set{ _goodsTypeID=value;}
			get{return _goodsTypeID;}
		}
		
		/// <summary>
		/// 商品类型名称
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _goodsTypeName;
		/// <summary>
		/// 商品类型名称
		/// </summary>
		public string GoodsTypeName
		{
			set{ _goodsTypeName=value;}
			get{return _goodsTypeName;}
		}
		
		/// <summary>
		/// 商品ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _goodsID=Int32.MinValue;
		/// <summary>
		/// 商品ID
		/// </summary>
		public int GoodsID
		{
			set{ _goodsID=value;}
			get{return _goodsID;}
		}
		
		/// <summary>
		/// 商品编号
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _goodsNo;
		/// <summary>
		/// 商品编号
		/// </summary>
		public string GoodsNo
		{
			set{ _goodsNo=value;}
			get{return _goodsNo;}
		}
		
		/// <summary>
		/// 商品名称
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _goodsName;
		/// <summary>
		/// 商品名称
		/// </summary>
		public string GoodsName
		{
			set{ _goodsName=value;}
			get{return _goodsName;}
		}
		
		/// <summary>
		/// 型号
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _fModel;
		/// <summary>
		/// 型号
		/// </summary>
		public string FModel
		{
			set{ _fModel=value;}
			get{return _fModel;}
		}
		
		/// <summary>
		/// 规格
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _specifications;
		/// <summary>
		/// 规格
		/// </summary>
		public string Specifications
		{
			set{ _specifications=value;}
			get{return _specifications;}
		}
		
		/// <summary>
		/// 商品货号
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _itemNo;
		/// <summary>
		/// 商品货号
		/// </summary>
		public string ItemNo
		{
			set{ _itemNo=value;}
			get{return _itemNo;}
		}
		
		/// <summary>
		/// 商品条码
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _barcode;
		/// <summary>
		/// 商品条码
		/// </summary>
		public string Barcode
		{
			set{ _barcode=value;}
			get{return _barcode;}
		}
		
		/// <summary>
		/// 序列号ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _serialNumberID=Int32.MinValue;
		/// <summary>
		/// 序列号ID
		/// </summary>
		public int SerialNumberID
		{
			// As with every ID field in this record, Int32.MinValue is the unset marker, so a test
			// for zero will not detect a missing link.
			set{ _serialNumberID=value;}
			get{return _serialNumberID;}
		}
		
		/// <summary>
		/// 序列号名称
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _serialNumberName;
		/// <summary>
		/// 序列号名称
		/// </summary>
		public string SerialNumberName
		{
			set{ _serialNumberName=value;}
			get{return _serialNumberName;}
		}
		
		/// <summary>
		/// 材料
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _materials;
		/// <summary>
		/// 材料
		/// </summary>
		public string Materials
		{
			set{ _materials=value;}
			get{return _materials;}
		}
		
		/// <summary>
		/// 版本
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _fVersion;
		/// <summary>
		/// 版本
		/// </summary>
		public string FVersion
		{
			set{ _fVersion=value;}
			get{return _fVersion;}
		}
		
		/// <summary>
		/// 颜色ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _colorID=Int32.MinValue;
		/// <summary>
		/// 颜色ID
		/// </summary>
		public int ColorID
		{
			set{ _colorID=value;}
			get{return _colorID;}
		}
		
		/// <summary>
		/// 颜色名称
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _colorName;
		/// <summary>
		/// 颜色名称
		/// </summary>
		public string ColorName
		{
			set{ _colorName=value;}
			get{return _colorName;}
		}
		
		/// <summary>
		/// 品牌
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _brandID=Int32.MinValue;
		/// <summary>
		/// 品牌
		/// </summary>
		public int BrandID
		{
			set{ _brandID=value;}
			get{return _brandID;}
		}
		
		/// <summary>
		/// 品牌
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _brandName;
		/// <summary>
		/// 品牌
		/// </summary>
		public string BrandName
		{
			set{ _brandName=value;}
			get{return _brandName;}
		}
		
		/// <summary>
		/// 计量单位
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _unitID=Int32.MinValue;
		/// <summary>
		/// 计量单位
		/// </summary>
		public int UnitID
		{
			set{ _unitID=value;}
			get{return _unitID;}
		}
		
		/// <summary>
		/// 计量单位
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _unitName;
		/// <summary>
		/// 计量单位
		/// </summary>
		public string UnitName
		{
			set{ _unitName=value;}
			get{return _unitName;}
		}
		
		/// <summary>
		/// 产地
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _originID=Int32.MinValue;
		/// <summary>
		/// 产地
		/// </summary>
		public int OriginID
		{
			set{ _originID=value;}
			get{return _originID;}
		}
		
		/// <summary>
		/// 产地
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _originName;
		/// <summary>
		/// 产地
		/// </summary>
		public string OriginName
		{
			set{ _originName=value;}
			get{return _originName;}
		}
		
		/// <summary>
		/// 采购类型ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _purchaseGoodsTypeID=Int32.MinValue;
		/// <summary>
		/// 采购类型ID
		/// </summary>
		public int PurchaseGoodsTypeID
		{
			set{ _purchaseGoodsTypeID=value;}
			get{return _purchaseGoodsTypeID;}
		}
		
		/// <summary>
		/// 采购类型
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _purchaseGoodsTypeText;
		/// <summary>
		/// 采购类型
		/// </summary>
		public string PurchaseGoodsTypeText
		{
			set{ _purchaseGoodsTypeText=value;}
			get{return _purchaseGoodsTypeText;}
		}
		
		/// <summary>
		/// 采购参考价
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private double _buyInReferPrice=Double.MinValue;
		/// <summary>
		/// 采购参考价
		/// </summary>
		public double BuyInReferPrice
		{
			// Each double in this record starts at Double.MinValue. Code that sums or compares
			// prices must skip that marker first, or a single unset field makes a total hugely
			// negative.
			set{ _buyInReferPrice=value;}
			get{return _buyInReferPrice;}
		}
		
		/// <summary>
		/// 入库单价
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private double _singlePrice=Double.MinValue;
		/// <summary>
		/// 入库单价
		/// </summary>
		public double SinglePrice
		{
			set{ _singlePrice=value;}
			get{return _singlePrice;}
		}
		
		/// <summary>
		/// 数量
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private double _quantity=Double.MinValue;
		/// <summary>
		/// 数量
		/// </summary>
		public double Quantity
		{
			// Quantity, SinglePrice and MoneyAmount are stored separately, and the setter does not
			// derive one from the others. For example, setting Quantity to 3 does not change
			// MoneyAmount.
			set{ _quantity=value;}
			get{return _quantity;}
		}
		
		/// <summary>
		/// 总金额
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private double _moneyAmount=Double.MinValue;
		/// <summary>
		/// 总金额
		/// </summary>
		public double MoneyAmount
		{
			set{ _moneyAmount=value;}
			get{return _moneyAmount;}
		}
		
		/// <summary>
		/// 入库数量
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private double _inStockQuantity=Double.MinValue;
		/// <summary>
		/// 入库数量
		/// </summary>
		public double InStockQuantity
		{
			// InStockQuantity is independent of Quantity, and nothing here keeps it at or below
			// Quantity.
			set{ _inStockQuantity=value;}
			get{return _inStockQuantity;}
		}
		
		/// <summary>
		/// 最高限价
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private double _highPrice=Double.MinValue;
		/// <summary>
		/// 最高限价
		/// </summary>
		public double HighPrice
		{
			// The setters for HighPrice and LowPrice do not check that LowPrice is at most
			// HighPrice or that SinglePrice falls between them.
			set{ _highPrice=value;}
			get{return _highPrice;}
		}
		
		/// <summary>
		/// 最低限价
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private double _lowPrice=Double.MinValue;
		/// <summary>
		/// 最低限价
		/// </summary>
		public double LowPrice
		{
			set{ _lowPrice=value;}
			get{return _lowPrice;}
		}

		/// <summary>
		/// 新价位
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private double _newPrice = Double.MinValue;
		/// <summary>
		/// 新价位
		/// </summary>
		public double NewPrice
		{
			set { _newPrice = value; }
			get { return _newPrice; }
		}
		
		/// <summary>
		/// 预计到货日期
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private BossDateTime _planArriveDate;
		/// <summary>
		/// 预计到货日期
		/// </summary>
		public BossDateTime PlanArriveDate
		{
			// This field has no initializer, so before it is set it holds the default for
			// BossDateTime, not Int32.MinValue.
			set{ _planArriveDate=value;}
			get{return _planArriveDate;}
		}
		
		/// <summary>
		/// 备注
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _remark;
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		
		/// <summary>
		/// 入库进度
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _inStockProcess=Int32.MinValue;
		/// <summary>
		/// 入库进度
		/// </summary>
		public int InStockProcess
		{
			// InStockProcess and InStockProcessText are set separately, and changing one does not
			// update the other.
			set{ _inStockProcess=value;}
			get{return _inStockProcess;}
		}
		
		/// <summary>
		/// 入库进度
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _inStockProcessText;
		/// <summary>
		/// 入库进度
		/// </summary>
		public string InStockProcessText
		{
			set{ _inStockProcessText=value;}
			get{return _inStockProcessText;}
		}
		
		/// <summary>
		/// 是否删除
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _isDel=Int32.MinValue;
		/// <summary>
		/// 是否删除
		/// </summary>
		public int IsDel
		{
			// IsDel is an int flag. It starts at Int32.MinValue, which matches neither 0 nor 1, so
			// a record that was never filled counts as neither deleted nor kept.
			set{ _isDel=value;}
			get{return _isDel;}
		}
		
		/// <summary>
		/// 质检ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _qualityID=Int32.MinValue;
		/// <summary>
		/// 质检ID
		/// </summary>
		public int QualityID
		{
			set{ _qualityID=value;}
			get{return _qualityID;}
		}
		
		/// <summary>
		/// 对应出入库详情ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _inOutStockDetailID=Int32.MinValue;
		/// <summary>
		/// 对应出入库详情ID
		/// </summary>
		public int InOutStockDetailID
		{
			set{ _inOutStockDetailID=value;}
			get{return _inOutStockDetailID;}
		}
        #endregion

    }
}
