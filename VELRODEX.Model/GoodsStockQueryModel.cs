using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// Read model for one row of a stock query: goods master data joined with lookup names and, per
	/// warehouse and quality, the stock quantity and amount. Defaults are set on the fields here,
	/// not in the constructor.
	/// </summary>
	[Serializable] 
	public class GoodsStockQueryModel
	{
		/// <summary>
		/// Unset numbers use MinValue, as in GoodsModel, so zero keeps its meaning as a real value.
		/// </summary>
		private int _iD = Int32.MinValue;//ID
		private String _fNo;//款号
		private String _fName;//商品名称
		private String _namePinYin;//货品名拼音
		private int _goodsTypeID = Int32.MinValue;//商品类别
		private int _brandID = Int32.MinValue;//品牌
		private String _fModel;//型号
		private String _specifications;//规格
		private String _itemNo;//款号
		private String _barcode;//条码编码
		private int _serialNumberID = Int32.MinValue;//系列编码
		private String _materials;//材质
		private String _fVersion;//版本
		private int _unitID = Int32.MinValue;//单位
		private int _colorID = Int32.MinValue;//颜色
		/// <summary>
		/// Prices, day counts and stock limits are double here but Decimal in GoodsModel. Copying
		/// between the two models means converting, and Double.MinValue is far outside the Decimal
		/// range, so an unset value will throw if it is converted without a check first.
		/// </summary>
		private double _buyInReferPrice = Double.MinValue;//采购价
		private double _saleOutReferPrice = Double.MinValue;//销售指导价
		private int _pictureID = Int32.MinValue;//图片编号
		/// <summary>
		/// InRoadDay is double here. The field list describes it as int, so reading it from a data
		/// row may need a conversion.
		/// </summary>
		private double _inRoadDay = Double.MinValue;//路程天数
		private int _stockDay = Int32.MinValue;//库存天数
		private double _lowStockNum = Double.MinValue;//下限库存数量
		private double _highStockNum = Double.MinValue;//上限库存数量
		private int _lowStockWarning = Int32.MinValue;//下限报警类别
		private int _highStockWarning = Int32.MinValue;//上限报警类别
		private int _originID = Int32.MinValue;//产地编号，见为GoodsOrigin产地类别表
		private String _defaultPlace;//默认货位
		private String _remark;//备注
		private int _rIndex = Int32.MinValue;//排序号
		private int _isLock = Int32.MinValue;//是否锁定
		private int _addUserID = Int32.MinValue;//添加用户编号
		/// <summary>
		/// AddDate and AddTime are separate columns, and only AddTime exists in GoodsModel.
		/// </summary>
		private BossDateTime _addDate;//添加日期
		private BossDateTime _addTime;//添加时间
		/// <summary>
		/// A value of 1 marks the row as deleted. Unset is Int32.MinValue, so test for equal to 1,
		/// not for non-zero.
		/// </summary>
		private int _isDel = Int32.MinValue;//是否删除标记等于1则为已经删除
		private int _updateUserID = Int32.MinValue;//编辑用户编号
		private BossDateTime _updateTime;//编辑时间
		private String _goodsTypeName;//物品类别名称
		private String _brandName;//品牌名称
		private String _serialNumberName;//系列名称
		private String _unitName;//单位名称
		private String _colorName;//颜色名称
		private String _originText;//产地名称
		private String _addUserName;//添加用户名称
		private String _updateUserName;//编辑用户名
		/// <summary>
		/// Quality, warehouse and the two amounts below come from the stock side of the query, not
		/// from the goods master.
		/// </summary>
		private int _qualityID = Int32.MinValue;//良品编码
		private String _qualityName;//良品名称
		private int _stockID = Int32.MinValue;//仓库编号
		private String _stockName;//仓库名称
		/// <summary>
		/// Defaults to Double.MinValue, so summing rows where this was never filled produces a huge
		/// negative total. Check each value before totalling.
		/// </summary>
		private double _quantityAmount = Double.MinValue;//库存数量
		/// <summary>
		/// Stock money amount for the row. It is held as a double, although the field list calls it
		/// Decimal, so rounding can differ from Decimal sums.
		/// </summary>
		private double _priceAmount = Double.MinValue;//库存金额
		/// <summary>
		/// Null by default, unlike GoodsModel, so a caller must set it before any bulk update that
		/// reads it.
		/// </summary>
		private String _whereForUpdate;

		public GoodsStockQueryModel()
		{
		}
		
		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			get {return this._iD;}
			set {this._iD = value;}
		}
		
		/// <summary>
		/// 款号
		/// </summary>
		public String FNo
		{
			get {return this._fNo;}
			set {this._fNo = value;}
		}
		
		/// <summary>
		/// 商品名称
		/// </summary>
		public String FName
		{
			get {return this._fName;}
			set {this._fName = value;}
		}
		
		/// <summary>
		/// 货品名拼音
		/// </summary>
		public String NamePinYin
		{
			get {return this._namePinYin;}
			set {this._namePinYin = value;}
		}
		
		/// <summary>
		/// 商品类别
		/// </summary>
		public int GoodsTypeID
		{
			get {return this._goodsTypeID;}
			set {this._goodsTypeID = value;}
		}
		
		/// <summary>
		/// 品牌
		/// </summary>
		public int BrandID
		{
			get {return this._brandID;}
			set {this._brandID = value;}
		}
		
		/// <summary>
		/// 型号
		/// </summary>
		public String FModel
		{
			get {return this._fModel;}
			set {this._fModel = value;}
		}
		
		/// <summary>
		/// 规格
		/// </summary>
		public String Specifications
		{
			get {return this._specifications;}
			set {this._specifications = value;}
		}
		
		/// <summary>
		/// 款号
		/// </summary>
		public String ItemNo
		{
			get {return this._itemNo;}
			set {this._itemNo = value;}
		}
		
		/// <summary>
		/// 条码编码
		/// </summary>
		public String Barcode
		{
			get {return this._barcode;}
			set {this._barcode = value;}
		}
		
		/// <summary>
		/// 系列编码
		/// </summary>
		public int SerialNumberID
		{
			get {return this._serialNumberID;}
			set {this._serialNumberID = value;}
		}
		
		/// <summary>
		/// 材质
		/// </summary>
		public String Materials
		{
			get {return this._materials;}
			set {this._materials = value;}
		}
		
		/// <summary>
		/// 版本
		/// </summary>
		public String FVersion
		{
			get {return this._fVersion;}
			set {this._fVersion = value;}
		}
		
		/// <summary>
		/// 单位
		/// </summary>
		public int UnitID
		{
			get {return this._unitID;}
			set {this._unitID = value;}
		}
		
		/// <summary>
		/// 颜色
		/// </summary>
		public int ColorID
		{
			get {return this._colorID;}
			set {this._colorID = value;}
		}
		
		/// <summary>
		/// 采购价
		/// </summary>
		public double BuyInReferPrice
		{
			get {return this._buyInReferPrice;}
			set {this._buyInReferPrice = value;}
		}
		
		/// <summary>
		/// 销售指导价
		/// </summary>
		public double SaleOutReferPrice
		{
			get {return this._saleOutReferPrice;}
			set {this._saleOutReferPrice = value;}
		}
		
		/// <summary>
		/// 图片编号
		/// </summary>
		public int PictureID
		{
			get {return this._pictureID;}
			set {this._pictureID = value;}
		}
		
		/// <summary>
		/// 路程天数
		/// </summary>
		public double InRoadDay
		{
			get {return this._inRoadDay;}
			set {this._inRoadDay = value;}
		}
		
		/// <summary>
		/// 库存天数
		/// </summary>
		public int StockDay
		{
			get {return this._stockDay;}
			set {this._stockDay = value;}
		}
		
		/// <summary>
		/// 下限库存数量
		/// </summary>
		public double LowStockNum
		{
			get {return this._lowStockNum;}
			set {this._lowStockNum = value;}
		}
		
		/// <summary>
		/// 上限库存数量
		/// </summary>
		public double HighStockNum
		{
			get {return this._highStockNum;}
			set {this._highStockNum = value;}
		}
		
		/// <summary>
		/// 下限报警类别
		/// </summary>
		public int LowStockWarning
		{
			get {return this._lowStockWarning;}
			set {this._lowStockWarning = value;}
		}
		
		/// <summary>
		/// 上限报警类别
		/// </summary>
		public int HighStockWarning
		{
			get {return this._highStockWarning;}
			set {this._highStockWarning = value;}
		}
		
		/// <summary>
		/// 产地编号，见为GoodsOrigin产地类别表
		/// </summary>
		public int OriginID
		{
			get {return this._originID;}
			set {this._originID = value;}
		}
		
		/// <summary>
		/// 默认货位
		/// </summary>
		public String DefaultPlace
		{
			get {return this._defaultPlace;}
			set {this._defaultPlace = value;}
		}
		
		/// <summary>
		/// 备注
		/// </summary>
		public String Remark
		{
			get {return this._remark;}
			set {this._remark = value;}
		}
		
		/// <summary>
		/// 排序号
		/// </summary>
		public int RIndex
		{
			get {return this._rIndex;}
			set {this._rIndex = value;}
		}
		
		/// <summary>
		/// 是否锁定
		/// </summary>
		public int IsLock
		{
			get {return this._isLock;}
			set {this._isLock = value;}
		}
		
		public int AddUserID
		{
			get {return this._addUserID;}
			set {this._addUserID = value;}
		}
		
		/// <summary>
		/// 添加日期
		/// </summary>
		public BossDateTime AddDate
		{
			get {return this._addDate;}
			set {this._addDate = value;}
		}
		
		/// <summary>
		/// 添加时间
		/// </summary>
		public BossDateTime AddTime
		{
			get {return this._addTime;}
			set {this._addTime = value;}
		}
		
		/// <summary>
		/// 是否删除标记等于1则为已经删除
		/// </summary>
		public int IsDel
		{
			get {return this._isDel;}
			set {this._isDel = value;}
		}
		
		/// <summary>
		/// 编辑用户编号
		/// </summary>
		public int UpdateUserID
		{
			get {return this._updateUserID;}
			set {this._updateUserID = value;}
		}
		
		/// <summary>
		/// 编辑时间
		/// </summary>
		public BossDateTime UpdateTime
		{
			get {return this._updateTime;}
			set {this._updateTime = value;}
		}
		
		/// <summary>
		/// 物品类别名称
		/// </summary>
		public String GoodsTypeName
		{
			get {return this._goodsTypeName;}
			set {this._goodsTypeName = value;}
		}
		
		/// <summary>
		/// 品牌名称
		/// </summary>
		public String BrandName
		{
			get {return this._brandName;}
			set {this._brandName = value;}
		}
		
		/// <summary>
		/// 系列名称
		/// </summary>
		public String SerialNumberName
		{
			get {return this._serialNumberName;}
			set {this._serialNumberName = value;}
		}
		
		/// <summary>
		/// 单位名称
		/// </summary>
		public String UnitName
		{
			get {return this._unitName;}
			set {this._unitName = value;}
		}
		
		/// <summary>
		/// 颜色名称
		/// </summary>
		public String ColorName
		{
			get {return this._colorName;}
			set {this._colorName = value;}
		}
		
		/// <summary>
		/// 产地名称
		/// </summary>
		public String OriginText
		{
			get {return this._originText;}
			set {this._originText = value;}
		}
		
		/// <summary>
		/// 添加用户名称
		/// </summary>
		public String AddUserName
		{
			get {return this._addUserName;}
			set {this._addUserName = value;}
		}
		
		/// <summary>
		/// 编辑用户名
		/// </summary>
		public String UpdateUserName
		{
			get {return this._updateUserName;}
			set {this._updateUserName = value;}
		}
		
		/// <summary>
		/// 良品编码
		/// </summary>
		public int QualityID
		{
			get {return this._qualityID;}
			set {this._qualityID = value;}
		}
		
		/// <summary>
		/// 良品名称
		/// </summary>
		public String QualityName
		{
			get {return this._qualityName;}
			set {this._qualityName = value;}
		}
		
		/// <summary>
		/// 仓库编号
		/// </summary>
		public int StockID
		{
			get {return this._stockID;}
			set {this._stockID = value;}
		}
		
		/// <summary>
		/// 仓库名称
		/// </summary>
		public String StockName
		{
			get {return this._stockName;}
			set {this._stockName = value;}
		}
		
		/// <summary>
		/// 库存数量
		/// </summary>
		public double QuantityAmount
		{
			get {return this._quantityAmount;}
			set {this._quantityAmount = value;}
		}
		
		/// <summary>
		/// 库存金额
		/// </summary>
		public double PriceAmount
		{
			get {return this._priceAmount;}
			set {this._priceAmount = value;}
		}
		
		public String WhereForUpdate
		{
			get {return this._whereForUpdate;}
			set {this._whereForUpdate = value;}
		}
		
		/// <summary>
		/// Column names only. This struct has no AllFields list, so callers must build their select
		/// list from the single names.
		/// </summary>
		public struct F
		{
			///<summary>
			///ID；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string ID = "ID";
			
			///<summary>
			///款号；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string FNo = "FNo";
			
			///<summary>
			///商品名称；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string FName = "FName";
			
			///<summary>
			///货品名拼音；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string NamePinYin = "NamePinYin";
			
			///<summary>
			///商品类别；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string GoodsTypeID = "GoodsTypeID";
			
			///<summary>
			///品牌；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string BrandID = "BrandID";
			
			///<summary>
			///型号；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string FModel = "FModel";
			
			///<summary>
			///规格；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string Specifications = "Specifications";
			
			///<summary>
			///款号；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string ItemNo = "ItemNo";
			
			///<summary>
			///条码编码；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string Barcode = "Barcode";
			
			///<summary>
			///系列编码；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string SerialNumberID = "SerialNumberID";
			
			///<summary>
			///材质；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string Materials = "Materials";
			
			///<summary>
			///版本；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string FVersion = "FVersion";
			
			///<summary>
			///单位；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string UnitID = "UnitID";
			
			///<summary>
			///颜色；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string ColorID = "ColorID";
			
			///<summary>
			///采购价；
			///别名：；
			///数据类型：Decimal内容：
			///</summary>
			public const string BuyInReferPrice = "BuyInReferPrice";
			
			///<summary>
			///销售指导价；
			///别名：；
			///数据类型：Decimal内容：
			///</summary>
			public const string SaleOutReferPrice = "SaleOutReferPrice";
			
			///<summary>
			///图片编号；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string PictureID = "PictureID";
			
			///<summary>
			///路程天数；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string InRoadDay = "InRoadDay";
			
			///<summary>
			///库存天数；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string StockDay = "StockDay";
			
			///<summary>
			///下限库存数量；
			///别名：；
			///数据类型：Decimal内容：
			///</summary>
			public const string LowStockNum = "LowStockNum";
			
			///<summary>
			///上限库存数量；
			///别名：；
			///数据类型：Decimal内容：
			///</summary>
			public const string HighStockNum = "HighStockNum";
			
			///<summary>
			///下限报警类别；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string LowStockWarning = "LowStockWarning";
			
			///<summary>
			///上限报警类别；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string HighStockWarning = "HighStockWarning";
			
			///<summary>
			///产地编号，见为GoodsOrigin产地类别表；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string OriginID = "OriginID";
			
			///<summary>
			///默认货位；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string DefaultPlace = "DefaultPlace";
			
			///<summary>
			///备注；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string Remark = "Remark";
			
			///<summary>
			///排序号；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string RIndex = "RIndex";
			
			///<summary>
			///是否锁定；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string IsLock = "IsLock";
			
			///<summary>
			///添加用户编号；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string AddUserID = "AddUserID";
			
			///<summary>
			///添加日期；
			///别名：；
			///数据类型：DateTime内容：
			///</summary>
			public const string AddDate = "AddDate";
			
			///<summary>
			///添加时间；
			///别名：；
			///数据类型：DateTime内容：
			///</summary>
			public const string AddTime = "AddTime";
			
			///<summary>
			///是否删除标记等于1则为已经删除；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string IsDel = "IsDel";
			
			///<summary>
			///编辑用户编号；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string UpdateUserID = "UpdateUserID";
			
			///<summary>
			///编辑时间；
			///别名：；
			///数据类型：DateTime内容：
			///</summary>
			public const string UpdateTime = "UpdateTime";
			
			///<summary>
			///物品类别名称；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string GoodsTypeName = "GoodsTypeName";
			
			///<summary>
			///品牌名称；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string BrandName = "BrandName";
			
			///<summary>
			///系列名称；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string SerialNumberName = "SerialNumberName";
			
			///<summary>
			///单位名称；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string UnitName = "UnitName";
			
			///<summary>
			///颜色名称；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string ColorName = "ColorName";
			
			///<summary>
			///产地名称；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string OriginText = "OriginText";
			
			///<summary>
			///添加用户名称；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string AddUserName = "AddUserName";
			
			///<summary>
			///编辑用户名；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string UpdateUserName = "UpdateUserName";
			
			///<summary>
			///良品编码；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string QualityID = "QualityID";
			
			///<summary>
			///良品名称；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string QualityName = "QualityName";
			
			///<summary>
			///仓库编号；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string StockID = "StockID";
			
			///<summary>
			///仓库名称；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string StockName = "StockName";
			
			///<summary>
			///库存数量；
			///别名：；
			///数据类型：Decimal内容：
			///</summary>
			public const string QuantityAmount = "QuantityAmount";
			
			///<summary>
			///库存金额；
			///别名：；
			///数据类型：Decimal内容：
			///</summary>
			public const string PriceAmount = "PriceAmount";
		}
	}
}
