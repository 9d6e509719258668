using System;
using VELRODEX.Core.ControlLib.DateTimeEx;
namespace VELRODEX.Model
{
	/// <summary>
	/// V_Goods:实体类
	/// </summary>
	[Serializable]
	public class V_GoodsModel
	{
		/// <summary>
		/// Construction sets nothing further. Each int and double field starts at its type's
		/// minimum value and each string at null.
		/// </summary>
		public V_GoodsModel()
		{}
		#region 字段属性
		/// <summary>
		/// Column names of the V_Goods view. Each constant's value equals its own name.
		/// </summary>
		public struct F
		{
			public const string ID="ID";
			public const string FNo="FNo";
			public const string FName="FName";
			public const string NamePinYin="NamePinYin";
			public const string GoodsTypeID="GoodsTypeID";
			public const string GoodsTypeName="GoodsTypeName";
			public const string BrandID="BrandID";
			public const string BrandName="BrandName";
			public const string FModel="FModel";
			public const string Specifications="Specifications";
			public const string ItemNo="ItemNo";
			public const string Barcode="Barcode";
			public const string SerialNumberID="SerialNumberID";
			public const string SerialNumberName="SerialNumberName";
			public const string Materials="Materials";
			public const string FVersion="FVersion";
			public const string UnitID="UnitID";
			public const string UnitName="UnitName";
			public const string ColorID="ColorID";
			public const string ColorName="ColorName";
			public const string BuyInReferPrice="BuyInReferPrice";
			public const string SaleOutReferPrice="SaleOutReferPrice";
			public const string PictureID="PictureID";
			public const string InRoadDay="InRoadDay";
			public const string StockDay="StockDay";
			public const string LowStockNum="LowStockNum";
			public const string HighStockNum="HighStockNum";
			public const string LowStockWarning="LowStockWarning";
			public const string HighStockWarning="HighStockWarning";
			public const string InRoadDayWarning="InRoadDayWarning";
			public const string OriginID="OriginID";
			public const string OriginText="OriginText";
			public const string DefaultPlace="DefaultPlace";
			public const string Remark="Remark";
			public const string RIndex="RIndex";
			public const string IsLock="IsLock";
			public const string IsLockText="IsLockText";
			public const string AddTime="AddTime";
			public const string AddUserID="AddUserID";
			public const string AddUserName="AddUserName";
			public const string UpdateTime="UpdateTime";
			public const string UpdateUserID="UpdateUserID";
			public const string UpdateUserName="UpdateUserName";
			public const string IsDel="IsDel";
			/// <summary>
			/// Holds the same columns as the constants above, in declaration order. It includes the
			/// audit columns whose properties appear after the field region, so update it whenever
			/// any of those change.
			/// </summary>
			public const string AllFields="[ID],[FNo],[FName],[NamePinYin],[GoodsTypeID],[GoodsTypeName],[BrandID],[BrandName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[UnitID],[UnitName],[ColorID],[ColorName],[BuyInReferPrice],[SaleOutReferPrice],[PictureID],[InRoadDay],[StockDay],[LowStockNum],[HighStockNum],[LowStockWarning],[HighStockWarning],[InRoadDayWarning],[OriginID],[OriginText],[DefaultPlace],[Remark],[RIndex],[IsLock],[IsLockText],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
		}
		#endregion
		
		#region 字段定义
		
		/// <summary>
		/// Int32.MinValue means the goods row has no key yet.
		/// </summary>
		private int _iD=Int32.MinValue;
		public int ID
		{
			set{ _iD=value;}
			get{return _iD;}
		}
		
		/// <summary>
		/// 编码
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _fNo;
		/// <summary>
		/// 编码
		/// </summary>
		public string FNo
		{
			set{ _fNo=value;}
			get{return _fNo;}
		}
		
		/// <summary>
		/// 名称
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _fName;
		/// <summary>
		/// 名称
		/// </summary>
		public string FName
		{
			set{ _fName=value;}
			get{return _fName;}
		}
		
		/// <summary>
		/// 名称拼音
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _namePinYin;
		/// <summary>
		/// 名称拼音
		/// </summary>
		public string NamePinYin
		{
			set{ _namePinYin=value;}
			get{return _namePinYin;}
		}
		
		/// <summary>
		/// 商品类型
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _goodsTypeID=Int32.MinValue;
		/// <summary>
		/// 商品类型
		/// </summary>
		public int GoodsTypeID
		{
			set{ _goodsTypeID=value;}
			get{return _goodsTypeID;}
		}
		
		/// <summary>
		/// 商品类型
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _goodsTypeName;
		/// <summary>
		/// 商品类型
		/// </summary>
		public string GoodsTypeName
		{
			set{ _goodsTypeName=value;}
			get{return _goodsTypeName;}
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
			set{ _serialNumberID=value;}
			get{return _serialNumberID;}
		}
		
		/// <summary>
		/// 序列号
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _serialNumberName;
		/// <summary>
		/// 序列号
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
		/// 颜色
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _colorName;
		/// <summary>
		/// 颜色
		/// </summary>
		public string ColorName
		{
			set{ _colorName=value;}
			get{return _colorName;}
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
			set{ _buyInReferPrice=value;}
			get{return _buyInReferPrice;}
		}
		
		/// <summary>
		/// 销售参考价
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private double _saleOutReferPrice=Double.MinValue;
		/// <summary>
		/// 销售参考价
		/// </summary>
		public double SaleOutReferPrice
		{
			set{ _saleOutReferPrice=value;}
			get{return _saleOutReferPrice;}
		}
		
		/// <summary>
		/// 图档ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _pictureID=Int32.MinValue;
		/// <summary>
		/// 图档ID
		/// </summary>
		public int PictureID
		{
			set{ _pictureID=value;}
			get{return _pictureID;}
		}
		
		/// <summary>
		/// 采购在途期
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private double _inRoadDay=Double.MinValue;
		/// <summary>
		/// 采购在途期
		/// </summary>
		public double InRoadDay
		{
			// InRoadDay is a double, while StockDay is an int, so a fractional day count fits only
			// here.
			set{ _inRoadDay=value;}
			get{return _inRoadDay;}
		}
		
		/// <summary>
		/// 库存期
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _stockDay=Int32.MinValue;
		/// <summary>
		/// 库存期
		/// </summary>
		public int StockDay
		{
			set{ _stockDay=value;}
			get{return _stockDay;}
		}
		
		/// <summary>
		/// 库存下限
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private double _lowStockNum=Double.MinValue;
		/// <summary>
		/// 库存下限
		/// </summary>
		public double LowStockNum
		{
			// The setters for LowStockNum and HighStockNum do not check that the lower limit is at
			// most the upper one.
			set{ _lowStockNum=value;}
			get{return _lowStockNum;}
		}
		
		/// <summary>
		/// 库存上限
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private double _highStockNum=Double.MinValue;
		/// <summary>
		/// 库存上限
		/// </summary>
		public double HighStockNum
		{
			set{ _highStockNum=value;}
			get{return _highStockNum;}
		}
		
		/// <summary>
		/// 是否启用库存下限提示
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _lowStockWarning=Int32.MinValue;
		/// <summary>
		/// 是否启用库存下限提示
		/// </summary>
		public int LowStockWarning
		{
			// These warning flags are ints. Until they are set they hold Int32.MinValue, which is
			// neither on nor off.
			set{ _lowStockWarning=value;}
			get{return _lowStockWarning;}
		}
		
		/// <summary>
		/// 是否启用库存上限提示
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _highStockWarning=Int32.MinValue;
		/// <summary>
		/// 是否启用库存上限提示
		/// </summary>
		public int HighStockWarning
		{
			set{ _highStockWarning=value;}
			get{return _highStockWarning;}
		}
		
		/// <summary>
		/// 是否启用在途期超期提示
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _inRoadDayWarning=Int32.MinValue;
		/// <summary>
		/// 是否启用在途期超期提示
		/// </summary>
		public int InRoadDayWarning
		{
			set{ _inRoadDayWarning=value;}
			get{return _inRoadDayWarning;}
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
		private string _originText;
		/// <summary>
		/// 产地
		/// </summary>
		public string OriginText
		{
			// This view names the origin text OriginText, while the detail record names it
			// OriginName. Use the name of the record you are querying.
			set{ _originText=value;}
			get{return _originText;}
		}
		
		/// <summary>
		/// 默认存放位置
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _defaultPlace;
		/// <summary>
		/// 默认存放位置
		/// </summary>
		public string DefaultPlace
		{
			set{ _defaultPlace=value;}
			get{return _defaultPlace;}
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
		/// 排序号
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _rIndex=Int32.MinValue;
		/// <summary>
		/// 排序号
		/// </summary>
		public int RIndex
		{
			// Int32.MinValue means the sort index is unset, so an unset row sorts before every
			// real index.
			set{ _rIndex=value;}
			get{return _rIndex;}
		}
        #endregion

        /// <summary>
        /// These audit and status properties sit outside the field region, but they are still
        /// columns listed in AllFields and follow the same defaults.
        /// </summary>
        private int _isLock = Int32.MinValue;
        public int IsLock
        {
            set { _isLock = value; }
            get { return _isLock; }
        }

        private string _isLockText;
        public string IsLockText
        {
            set { _isLockText = value; }
            get { return _isLockText; }
        }

        /// <summary>
        /// This BossDateTime field has no initializer, so until it is set it holds that type's
        /// default.
        /// </summary>
        private BossDateTime _addTime;
        public BossDateTime AddTime
        {
            set { _addTime = value; }
            get { return _addTime; }
        }

        private int _addUserID = Int32.MinValue;
        public int AddUserID
        {
            set { _addUserID = value; }
            get { return _addUserID; }
        }

        private string _addUserName;
        public string AddUserName
        {
            set { _addUserName = value; }
            get { return _addUserName; }
        }

        private BossDateTime _updateTime;
        public BossDateTime UpdateTime
        {
            set { _updateTime = value; }
            get { return _updateTime; }
        }

        private int _updateUserID = Int32.MinValue;
        public int UpdateUserID
        {
            set { _updateUserID = value; }
            get { return _updateUserID; }
        }

        private string _updateUserName;
        public string UpdateUserName
        {
            set { _updateUserName = value; }
            get { return _updateUserName; }
        }

        /// <summary>
        /// Int32.MinValue means the IsDel flag was never set, and it matches neither 0 nor 1.
        /// </summary>
        private int _isDel = Int32.MinValue;
        public int IsDel
        {
            set { _isDel = value; }
            get { return _isDel; }
        }
    }
}
