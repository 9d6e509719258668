using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// Serializable so a whole goods record can be copied or passed as one value. Every numeric
	/// field starts at its type's lowest value, which acts as the mark for a value never set, so
	/// zero stays a real value.
	/// </summary>
	[Serializable] 
	public class GoodsModel
	{
		/// <summary>
		/// BossDateTime is a struct or class from the shared control library; the constructor does
		/// not set it, so an unset time is whatever that type's default is.
		/// </summary>
		private BossDateTime _addTime;//添加时间
		private Int32 _addUserID;//添加人编号
		private String _addUserName;//添加人名称
		private String _barcode;//条码编码
		private Int32 _brandID;//品牌编码
		private String _brandName;//品牌名称
		private Decimal _buyInReferPrice;//采购价
		private Int32 _colorID;//颜色编号
		private String _colorName;//颜色名称
		private String _defaultPlace;//默认货位
		private String _fModel;//型号
		private String _fName;//货品名
		private String _fNo;//货品编号
		private String _fVersion;//版本
		private Int32 _goodsTypeID;//货品类别编码
		private String _goodsTypeName;//货品类别名称
		private Decimal _highStockNum;//上限库存数量
		private Int32 _highStockWarning;//上限报警类别
		private Int32 _iD;//编号
		private Decimal _inRoadDay;//路程天数
		private Int32 _inRoadDayWarning;//在途报警类别
		/// <summary>
		/// Kept as Int32, not bool, so it can hold the unset mark as well as the flag values.
		/// </summary>
		private Int32 _isDel;//标记
		private Int32 _isLock;//是否锁定
		private String _isLockText;//是否锁定显示文本
		private Int32 _isUseUnit2;//是否使用辅助单位
		private String _itemNo;//款号
		private Decimal _lowStockNum;//下限库存数量
		private Int32 _lowStockWarning;//下限报警类别
		private String _materials;//材质
		private String _namePinYin;//货品名拼音
		private Int32 _originID;//产地编号
		private String _originText;//产地
		private Int32 _pictureID;//图片编号
		private String _remark;//备注
		private Int32 _rIndex;//排序号
		private Decimal _saleOutReferPrice;//销售指导价
		private Int32 _serialNumberID;//系列编码
		private String _serialNumberName;//系列名称
		private String _specifications;//规格
		private Int32 _stockDay;//库存天数
		/// <summary>
		/// Conversion factor between the standard unit and the auxiliary unit, for example 12 when
		/// one auxiliary unit holds 12 standard units. It starts at Decimal.MinValue, so any
		/// multiply or divide on an unset record gives a huge negative or a tiny result rather than
		/// failing.
		/// </summary>
		private Decimal _unit1_2;//1、2单位转换
		private Int32 _unit2ID;//辅助单位编号
		private String _unit2Name;//辅助单位
		private Int32 _unitID;//标准单位编号
		private String _unitName;//标准单位
		private BossDateTime _updateTime;//修改时间
		private Int32 _updateUserID;//修改人编号
		private String _updateUserName;//修改人名字
		/// <summary>
		/// Starts as a condition that is always false, so a bulk update built from this value
		/// changes no rows unless a caller replaces it first.
		/// </summary>
		private String _whereForUpdate = " ( 1<> 1 ) ";//用于批量更新的where条件

		/// <summary>
		/// Sets every Int32 and Decimal field to its MinValue. Strings stay null and times keep
		/// their default. Code that reads a record must treat MinValue as not set, and adding
		/// MinValue to any real amount will overflow.
		/// </summary>
		public GoodsModel()
		{
			this._addUserID = Int32.MinValue;
			this._brandID = Int32.MinValue;
			// Decimal.MinValue is about -7.9e28. Summing two unset prices throws
			// OverflowException, so test for the mark before adding.
			this._buyInReferPrice = Decimal.MinValue;
			this._colorID = Int32.MinValue;
			this._goodsTypeID = Int32.MinValue;
			this._highStockNum = Decimal.MinValue;
			this._highStockWarning = Int32.MinValue;
			// An ID of Int32.MinValue marks a record that has not been saved yet, not a real key.
			this._iD = Int32.MinValue;
			this._inRoadDay = Decimal.MinValue;
			this._inRoadDayWarning = Int32.MinValue;
			this._isDel = Int32.MinValue;
			this._isLock = Int32.MinValue;
			this._isUseUnit2 = Int32.MinValue;
			this._lowStockNum = Decimal.MinValue;
			this._lowStockWarning = Int32.MinValue;
			this._originID = Int32.MinValue;
			this._pictureID = Int32.MinValue;
			this._rIndex = Int32.MinValue;
			this._saleOutReferPrice = Decimal.MinValue;
			this._serialNumberID = Int32.MinValue;
			this._stockDay = Int32.MinValue;
			this._unit1_2 = Decimal.MinValue;
			this._unit2ID = Int32.MinValue;
			this._unitID = Int32.MinValue;
			this._updateUserID = Int32.MinValue;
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
		/// 添加人编号
		/// </summary>
		public Int32 AddUserID
		{
			get {return this._addUserID;}
			set {this._addUserID = value;}
		}
		
		/// <summary>
		/// 添加人名称
		/// </summary>
		public String AddUserName
		{
			get {return this._addUserName;}
			set {this._addUserName = value;}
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
		/// 品牌编码
		/// </summary>
		public Int32 BrandID
		{
			get {return this._brandID;}
			set {this._brandID = value;}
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
		/// 采购价
		/// </summary>
		public Decimal BuyInReferPrice
		{
			get {return this._buyInReferPrice;}
			set {this._buyInReferPrice = value;}
		}
		
		/// <summary>
		/// 颜色编号
		/// </summary>
		public Int32 ColorID
		{
			get {return this._colorID;}
			set {this._colorID = value;}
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
		/// 默认货位
		/// </summary>
		public String DefaultPlace
		{
			get {return this._defaultPlace;}
			set {this._defaultPlace = value;}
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
		/// 货品名
		/// </summary>
		public String FName
		{
			get {return this._fName;}
			set {this._fName = value;}
		}
		
		/// <summary>
		/// 货品编号
		/// </summary>
		public String FNo
		{
			get {return this._fNo;}
			set {this._fNo = value;}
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
		/// 货品类别编码
		/// </summary>
		public Int32 GoodsTypeID
		{
			get {return this._goodsTypeID;}
			set {this._goodsTypeID = value;}
		}
		
		/// <summary>
		/// 货品类别名称
		/// </summary>
		public String GoodsTypeName
		{
			get {return this._goodsTypeName;}
			set {this._goodsTypeName = value;}
		}
		
		/// <summary>
		/// 上限库存数量
		/// </summary>
		public Decimal HighStockNum
		{
			get {return this._highStockNum;}
			set {this._highStockNum = value;}
		}
		
		/// <summary>
		/// 上限报警类别
		/// </summary>
		public Int32 HighStockWarning
		{
			get {return this._highStockWarning;}
			set {this._highStockWarning = value;}
		}
		
		/// <summary>
		/// 编号
		/// </summary>
		public Int32 ID
		{
			get {return this._iD;}
			set {this._iD = value;}
		}
		
		/// <summary>
		/// 路程天数
		/// </summary>
		public Decimal InRoadDay
		{
			get {return this._inRoadDay;}
			set {this._inRoadDay = value;}
		}
		
		/// <summary>
		/// 在途报警类别
		/// </summary>
		public Int32 InRoadDayWarning
		{
			get {return this._inRoadDayWarning;}
			set {this._inRoadDayWarning = value;}
		}
		
		/// <summary>
		/// 标记
		/// </summary>
		public Int32 IsDel
		{
			get {return this._isDel;}
			set {this._isDel = value;}
		}
		
		/// <summary>
		/// 是否锁定
		/// </summary>
		public Int32 IsLock
		{
			get {return this._isLock;}
			set {this._isLock = value;}
		}
		
		/// <summary>
		/// 是否锁定显示文本
		/// </summary>
		public String IsLockText
		{
			get {return this._isLockText;}
			set {this._isLockText = value;}
		}
		
		/// <summary>
		/// 是否使用辅助单位
		/// </summary>
		public Int32 IsUseUnit2
		{
			get {return this._isUseUnit2;}
			set {this._isUseUnit2 = value;}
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
		/// 下限库存数量
		/// </summary>
		public Decimal LowStockNum
		{
			get {return this._lowStockNum;}
			set {this._lowStockNum = value;}
		}
		
		/// <summary>
		/// 下限报警类别
		/// </summary>
		public Int32 LowStockWarning
		{
			get {return this._lowStockWarning;}
			set {this._lowStockWarning = value;}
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
		/// 货品名拼音
		/// </summary>
		public String NamePinYin
		{
			get {return this._namePinYin;}
			set {this._namePinYin = value;}
		}
		
		/// <summary>
		/// 产地编号
		/// </summary>
		public Int32 OriginID
		{
			get {return this._originID;}
			set {this._originID = value;}
		}
		
		/// <summary>
		/// 产地
		/// </summary>
		public String OriginText
		{
			get {return this._originText;}
			set {this._originText = value;}
		}
		
		/// <summary>
		/// 图片编号
		/// </summary>
		public Int32 PictureID
		{
			get {return this._pictureID;}
			set {this._pictureID = value;}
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
		public Int32 RIndex
		{
			get {return this._rIndex;}
			set {this._rIndex = value;}
		}
		
		/// <summary>
		/// 销售指导价
		/// </summary>
		public Decimal SaleOutReferPrice
		{
			get {return this._saleOutReferPrice;}
			set {this._saleOutReferPrice = value;}
		}
		
		/// <summary>
		/// 系列编码
		/// </summary>
		public Int32 SerialNumberID
		{
			get {return this._serialNumberID;}
			set {this._serialNumberID = value;}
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
		/// 规格
		/// </summary>
		public String Specifications
		{
			get {return this._specifications;}
			set {this._specifications = value;}
		}
		
		/// <summary>
		/// 库存天数
		/// </summary>
		public Int32 StockDay
		{
			get {return this._stockDay;}
			set {this._stockDay = value;}
		}
		
		/// <summary>
		/// 1、2单位转换
		/// </summary>
		public Decimal Unit1_2
		{
			get {return this._unit1_2;}
			set {this._unit1_2 = value;}
		}
		
		/// <summary>
		/// 辅助单位编号
		/// </summary>
		public Int32 Unit2ID
		{
			get {return this._unit2ID;}
			set {this._unit2ID = value;}
		}
		
		/// <summary>
		/// 辅助单位
		/// </summary>
		public String Unit2Name
		{
			get {return this._unit2Name;}
			set {this._unit2Name = value;}
		}
		
		/// <summary>
		/// 标准单位编号
		/// </summary>
		public Int32 UnitID
		{
			get {return this._unitID;}
			set {this._unitID = value;}
		}
		
		/// <summary>
		/// 标准单位
		/// </summary>
		public String UnitName
		{
			get {return this._unitName;}
			set {this._unitName = value;}
		}
		
		/// <summary>
		/// 修改时间
		/// </summary>
		public BossDateTime UpdateTime
		{
			get {return this._updateTime;}
			set {this._updateTime = value;}
		}
		
		/// <summary>
		/// 修改人编号
		/// </summary>
		public Int32 UpdateUserID
		{
			get {return this._updateUserID;}
			set {this._updateUserID = value;}
		}
		
		/// <summary>
		/// 修改人名字
		/// </summary>
		public String UpdateUserName
		{
			get {return this._updateUserName;}
			set {this._updateUserName = value;}
		}
		
		/// <summary>
		/// 用于批量更新的where条件
		/// </summary>
		public String WhereForUpdate
		{
			// The text is put straight into a SQL where clause, so it has to be a complete, valid
			// condition. An empty string is a different thing from the default " ( 1<> 1 ) ".
			get {return this._whereForUpdate;}
			set {this._whereForUpdate = value;}
		}
		
		/// <summary>
		/// Column-name constants, so queries use one spelling for each field. Renaming a property
		/// does not change these, so keep each constant in step with its database column.
		/// </summary>
		public struct F
		{
			///<summary>
			///添加时间；
			///数据类型：DateTime内容：
			///</summary>
			public const string AddTime = "AddTime";
			
			///<summary>
			///添加人编号；
			///数据类型：Int32内容：
			///</summary>
			public const string AddUserID = "AddUserID";
			
			///<summary>
			///添加人名称；
			///数据类型：String内容：
			///</summary>
			public const string AddUserName = "AddUserName";
			
			///<summary>
			///条码编码；
			///数据类型：String内容：
			///</summary>
			public const string Barcode = "Barcode";
			
			///<summary>
			///品牌编码；
			///数据类型：Int32内容：
			///</summary>
			public const string BrandID = "BrandID";
			
			///<summary>
			///品牌名称；
			///数据类型：String内容：
			///</summary>
			public const string BrandName = "BrandName";
			
			///<summary>
			///采购价；
			///数据类型：Decimal内容：
			///</summary>
			public const string BuyInReferPrice = "BuyInReferPrice";
			
			///<summary>
			///颜色编号；
			///数据类型：Int32内容：
			///</summary>
			public const string ColorID = "ColorID";
			
			///<summary>
			///颜色名称；
			///数据类型：String内容：
			///</summary>
			public const string ColorName = "ColorName";
			
			///<summary>
			///默认货位；
			///数据类型：String内容：
			///</summary>
			public const string DefaultPlace = "DefaultPlace";
			
			///<summary>
			///型号；
			///数据类型：String内容：
			///</summary>
			public const string FModel = "FModel";
			
			///<summary>
			///货品名；
			///数据类型：String内容：
			///</summary>
			public const string FName = "FName";
			
			///<summary>
			///货品编号；
			///数据类型：String内容：
			///</summary>
			public const string FNo = "FNo";
			
			///<summary>
			///版本；
			///数据类型：String内容：
			///</summary>
			public const string FVersion = "FVersion";
			
			///<summary>
			///货品类别编码；
			///数据类型：Int32内容：
			///</summary>
			public const string GoodsTypeID = "GoodsTypeID";
			
			///<summary>
			///货品类别名称；
			///数据类型：String内容：
			///</summary>
			public const string GoodsTypeName = "GoodsTypeName";
			
			///<summary>
			///上限库存数量；
			///数据类型：Decimal内容：
			///</summary>
			public const string HighStockNum = "HighStockNum";
			
			///<summary>
			///上限报警类别；
			///数据类型：Int32内容：
			///</summary>
			public const string HighStockWarning = "HighStockWarning";
			
			///<summary>
			///编号；
			///数据类型：Int32内容：
			///</summary>
			public const string ID = "ID";
			
			///<summary>
			///路程天数；
			///数据类型：Decimal内容：
			///</summary>
			public const string InRoadDay = "InRoadDay";
			
			///<summary>
			///在途报警类别；
			///数据类型：Int32内容：
			///</summary>
			public const string InRoadDayWarning = "InRoadDayWarning";
			
			///<summary>
			///标记；
			///数据类型：Int32内容：
			///</summary>
			public const string IsDel = "IsDel";
			
			///<summary>
			///是否锁定；
			///数据类型：Int32内容：
			///</summary>
			public const string IsLock = "IsLock";
			
			///<summary>
			///是否锁定显示文本；
			///数据类型：String内容：
			///</summary>
			public const string IsLockText = "IsLockText";
			
			///<summary>
			///是否使用辅助单位；
			///数据类型：Int32内容：
			///</summary>
			public const string IsUseUnit2 = "IsUseUnit2";
			
			///<summary>
			///款号；
			///数据类型：String内容：
			///</summary>
			public const string ItemNo = "ItemNo";
			
			///<summary>
			///下限库存数量；
			///数据类型：Decimal内容：
			///</summary>
			public const string LowStockNum = "LowStockNum";
			
			///<summary>
			///下限报警类别；
			///数据类型：Int32内容：
			///</summary>
			public const string LowStockWarning = "LowStockWarning";
			
			///<summary>
			///材质；
			///数据类型：String内容：
			///</summary>
			public const string Materials = "Materials";
			
			///<summary>
			///货品名拼音；
			///数据类型：String内容：
			///</summary>
			public const string NamePinYin = "NamePinYin";
			
			///<summary>
			///产地编号；
			///数据类型：Int32内容：
			///</summary>
			public const string OriginID = "OriginID";
			
			///<summary>
			///产地；
			///数据类型：String内容：
			///</summary>
			public const string OriginText = "OriginText";
			
			///<summary>
			///图片编号；
			///数据类型：Int32内容：
			///</summary>
			public const string PictureID = "PictureID";
			
			///<summary>
			///备注；
			///数据类型：String内容：
			///</summary>
			public const string Remark = "Remark";
			
			///<summary>
			///排序号；
			///数据类型：Int32内容：
			///</summary>
			public const string RIndex = "RIndex";
			
			///<summary>
			///销售指导价；
			///数据类型：Decimal内容：
			///</summary>
			public const string SaleOutReferPrice = "SaleOutReferPrice";
			
			///<summary>
			///系列编码；
			///数据类型：Int32内容：
			///</summary>
			public const string SerialNumberID = "SerialNumberID";
			
			///<summary>
			///系列名称；
			///数据类型：String内容：
			///</summary>
			public const string SerialNumberName = "SerialNumberName";
			
			///<summary>
			///规格；
			///数据类型：String内容：
			///</summary>
			public const string Specifications = "Specifications";
			
			///<summary>
			///库存天数；
			///数据类型：Int32内容：
			///</summary>
			public const string StockDay = "StockDay";
			
			///<summary>
			///1、2单位转换；
			///数据类型：Decimal内容：
			///</summary>
			public const string Unit1_2 = "Unit1_2";
			
			///<summary>
			///辅助单位编号；
			///数据类型：Int32内容：
			///</summary>
			public const string Unit2ID = "Unit2ID";
			
			///<summary>
			///辅助单位；
			///数据类型：String内容：
			///</summary>
			public const string Unit2Name = "Unit2Name";
			
			///<summary>
			///标准单位编号；
			///数据类型：Int32内容：
			///</summary>
			public const string UnitID = "UnitID";
			
			///<summary>
			///标准单位；
			///数据类型：String内容：
			///</summary>
			public const string UnitName = "UnitName";
			
			///<summary>
			///修改时间；
			///数据类型：DateTime内容：
			///</summary>
			public const string UpdateTime = "UpdateTime";
			
			///<summary>
			///修改人编号；
			///数据类型：Int32内容：
			///</summary>
			public const string UpdateUserID = "UpdateUserID";
			
			///<summary>
			///修改人名字；
			///数据类型：String内容：
			///</summary>
			public const string UpdateUserName = "UpdateUserName";
			
			///<summary>
			/// 所有类成员的字符串列表联接 
			///</summary>
			public const string AllFields = "[AddTime],[AddUserID],[AddUserName],[Barcode],[BrandID],[BrandName],[BuyInReferPrice],[ColorID],[ColorName],[DefaultPlace],[FModel],[FName],[FNo],[FVersion],[GoodsTypeID],[GoodsTypeName],[HighStockNum],[HighStockWarning],[ID],[InRoadDay],[InRoadDayWarning],[IsDel],[IsLock],[IsLockText],[IsUseUnit2],[ItemNo],[LowStockNum],[LowStockWarning],[Materials],[NamePinYin],[OriginID],[OriginText],[PictureID],[Remark],[RIndex],[SaleOutReferPrice],[SerialNumberID],[SerialNumberName],[Specifications],[StockDay],[Unit1_2],[Unit2ID],[Unit2Name],[UnitID],[UnitName],[UpdateTime],[UpdateUserID],[UpdateUserName]";
			
		}
	}
}
