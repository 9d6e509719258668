/*
 * Carries the values of one detail record as a serializable object with no behaviour of its own.
 * It has fifty-three private fields, each behind a same-named get/set property, plus a nested
 * struct F that names every property as a string constant and lists them all in AllFields. A
 * caller builds an instance, assigns the values it has and reads them back, and no property
 * validates, converts or computes anything. Int fields start at Int32.MinValue and double fields
 * at Double.MinValue instead of zero, and strings start null. As the class is marked Serializable,
 * each field type must be serializable for an instance to serialize.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;
namespace VELRODEX.Model
{
	/// <summary>
	/// 数据实体类 VV_QualityChangeDetail。
	/// </summary>
    [Serializable]
	public class VV_QualityChangeDetailModel
	{				
		#region 构造函数
		
			/// <summary>
			/// The empty constructor leaves all state to the field initializers, so a new instance
			/// reports -2147483648 for every int property, about -1.7977E+308 for every double
			/// property, and null for every string.
			/// </summary>
			public VV_QualityChangeDetailModel()
			{
            }
			#endregion
		
		#region 私有声明

            /// <summary>
            /// The Int32.MinValue start value lets a caller tell a key that was never assigned from
            /// one set to a real 0; a caller testing QualityChangeID &gt; 0 treats it as missing,
            /// but one testing != 0 does not.
            /// </summary>
            private int _qualityChangeID= Int32.MinValue;            
            private BossDateTime _actDate;
            private int _actPsnID = Int32.MinValue;
            private string _actPsnName;            
            /// <summary>
            /// _totalMoney and _inStockMoney are stored, not calculated: nothing here sums
            /// _moneyAmount or multiplies price by quantity, so callers keep these values
            /// consistent themselves.
            /// </summary>
            private double _totalMoney= Double.MinValue;
            private double _inStockMoney= Double.MinValue;            
            private int _iD = Int32.MinValue;
            private string _fNo;            
            private int _sourceBillDetailID = Int32.MinValue;
            /// <summary>
            /// _billType is free text with no fixed set of values enforced here, and null is
            /// accepted.
            /// </summary>
            private string _billType;
            private int _goodsTypeID = Int32.MinValue;
            private string _goodsTypeName;            
            /// <summary>
            /// _goodsID sits beside the goods descriptors that follow (number, name, model,
            /// specifications, item number, barcode, materials, version); they are independent
            /// copies, so changing _goodsID refreshes none of them.
            /// </summary>
            private int _goodsID = Int32.MinValue;
            private string _goodsNo;
            private string _goodsName;            
            private string _fModel;
            private string _specifications;
            private string _itemNo;
            private string _barcode;
            /// <summary>
            /// From here on, each descriptor is an int key starting at Int32.MinValue paired with a
            /// name string starting null; each pair is only as consistent as the caller makes it.
            /// </summary>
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
            private int _purchaseGoodsTypeID = Int32.MinValue;
            private string _purchaseGoodsTypeText;            
            /// <summary>
            /// All double fields start at Double.MinValue (about -1.7977E+308), so arithmetic on
            /// one that was never assigned is extreme: Double.MinValue * 2 overflows to negative
            /// infinity, while a difference such as _newPrice - _oldSinglePrice with both unset is
            /// 0.
            /// </summary>
            private double _buyInReferPrice= Double.MinValue;
            private double _singlePrice= Double.MinValue;
            private double _quantity= Double.MinValue;
            private double _moneyAmount= Double.MinValue;
            private double _inStockQuantity= Double.MinValue;
            /// <summary>
            /// _highPrice, _lowPrice and _newPrice are stored independently; the class does not
            /// check that _lowPrice &lt;= _newPrice &lt;= _highPrice or any other ordering.
            /// </summary>
            private double _highPrice= Double.MinValue;
            private double _lowPrice= Double.MinValue;
            private double _newPrice= Double.MinValue;
            /// <summary>
            /// _planArriveDate has no initializer and holds BossDateTime's default until assigned.
            /// </summary>
            private BossDateTime _planArriveDate;
            private string _remark;
            /// <summary>
            /// _inStockProcess and _inStockProcessText are an int and a string kept side by side;
            /// setting the number does not set the text.
            /// </summary>
            private int _inStockProcess= Int32.MinValue;
            private string _inStockProcessText;            
            /// <summary>
            /// _isDel starts at Int32.MinValue, which is neither 0 nor 1, so IsDel == 0 is false on
            /// a fresh instance.
            /// </summary>
            private int _isDel = Int32.MinValue;
            /// <summary>
            /// _oldSinglePrice and _singlePrice are two independent doubles; neither is copied into
            /// the other when one is set.
            /// </summary>
            private double _oldSinglePrice= Double.MinValue;
            /// <summary>
            /// _oldQualityID is declared double, so it starts at Double.MinValue, whereas
            /// _newQualityID is an int starting at Int32.MinValue; on a fresh instance,
            /// OldQualityID == NewQualityID compares -1.7977E+308 with -2147483648.0 and is false.
            /// </summary>
            private double _oldQualityID= Double.MinValue;
            /// <summary>
            /// _stockQuantity is its own double beside _quantity and _inStockQuantity; none of the
            /// three is updated from the others.
            /// </summary>
            private double _stockQuantity= Double.MinValue;
            private int _newQualityID = Int32.MinValue;
            private string _newQualityName;
            /// <summary>
            /// _inOutStockDetailID is set separately from _iD and _sourceBillDetailID; the three
            /// keys carry no relation inside this class.
            /// </summary>
            private int _inOutStockDetailID= Int32.MinValue;
            private string _oldQualityName;
        #endregion
		
		#region 公共属性


        /// <summary>
        /// 质量转换id
        /// </summary>
        public int QualityChangeID
        {
            // Like every property in this region, the getter returns the backing field unchanged
            // and the setter stores any value, including null and the MinValue start values,
            // without checking or notification.
            get
            {
                return _qualityChangeID;
            }
            set
            {
                _qualityChangeID = value;
            }
        }                


        /// <summary>
        /// 执行日期
        /// </summary>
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

        /// <summary>
        /// 执行人id
        /// </summary>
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
        

        /// <summary>
        /// 执行人
        /// </summary>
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

        /// <summary>
        /// 总金额
        /// </summary>
        public double TotalMoney
        {
            // Returns Double.MinValue until a caller assigns a total; it does not compute one from
            // the detail values on this object.
            get
            {
                return _totalMoney;
            }
            set
            {
                _totalMoney = value;
            }
        }        


        /// <summary>
        /// 入库金额
        /// </summary>
        public double InStockMoney
        {
            // InStockMoney is separate from TotalMoney; the class keeps no rule that one is part
            // of the other.
            get
            {
                return _inStockMoney;
            }
            set
            {
                _inStockMoney = value;
            }
        }        

        /// <summary>
        /// 质量转换子表编号
        /// </summary>
        public int ID
        {
            // ID reads _iD only; despite the shared suffix, it is unrelated to QualityChangeID,
            // GoodsID and the other keys.
            get
            {
                return _iD;
            }
            set
            {
                _iD = value;
            }
        }        

        /// <summary>
        /// 编号
        /// </summary>
        public string FNo
        {
            get
            {
                // FNo returns null on a new instance because _fNo has no initializer.
                return _fNo;
            }
            set
            {
                _fNo = value;
            }
        }        

        /// <summary>
        /// 源单子表编号
        /// </summary>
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
        

        /// <summary>
        /// 单据类型
        /// </summary>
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

        /// <summary>
        /// 货物类型编号
        /// </summary>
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
        

        /// <summary>
        /// 货物类型名称
        /// </summary>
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

        /// <summary>
        /// 主体编号
        /// </summary>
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
        

        /// <summary>
        /// 货物编号
        /// </summary>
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
        

        /// <summary>
        /// 货物名称
        /// </summary>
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

        /// <summary>
        /// 型号
        /// </summary>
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
        

        /// <summary>
        /// 规格
        /// </summary>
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
        

        /// <summary>
        /// 件号
        /// </summary>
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
        /// 条码
        /// </summary>
        public string Barcode
        {
            get
            {
                // The barcode is kept as a string, so leading zeros and letters survive exactly as
                // assigned.
                return _barcode;
            }
            set
            {
                _barcode = value;
            }
        }        

        /// <summary>
        /// 序号编号
        /// </summary>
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
        

        /// <summary>
        /// 序号名称
        /// </summary>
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
        

        /// <summary>
        /// 材料
        /// </summary>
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
        

        /// <summary>
        /// 版本
        /// </summary>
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

        /// <summary>
        /// 货物颜色
        /// </summary>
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
        

        /// <summary>
        /// 颜色名称
        /// </summary>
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

        /// <summary>
        /// 品牌编号
        /// </summary>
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
        

        /// <summary>
        /// 品牌
        /// </summary>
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

        /// <summary>
        /// 计量单位编号
        /// </summary>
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
        

        /// <summary>
        /// 计量单位
        /// </summary>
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

        /// <summary>
        /// 产地编号
        /// </summary>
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
        

        /// <summary>
        /// 产地
        /// </summary>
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

        /// <summary>
        /// 采购货物
        /// </summary>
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
        

        /// <summary>
        /// 采购货物类型
        /// </summary>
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
        /// 参考进价
        /// </summary>
        public double BuyInReferPrice
        {
            // BuyInReferPrice is not read by SinglePrice or any other property; it is only stored.
            get
            {
                return _buyInReferPrice;
            }
            set
            {
                _buyInReferPrice = value;
            }
        }        

        /// <summary>
        /// 单价
        /// </summary>
        public double SinglePrice
        {
            // Setting a new SinglePrice does not move the previous value into OldSinglePrice;
            // callers that need both set both.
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
        /// 数量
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
        /// 金额
        /// </summary>
        public double MoneyAmount
        {
            get
            {
                // If SinglePrice is 3 and Quantity is 5, this still returns Double.MinValue until
                // 15, or any other value, is assigned; the amount is never derived here.
                return _moneyAmount;
            }
            set
            {
                _moneyAmount = value;
            }
        }        

        /// <summary>
        /// 入库数量
        /// </summary>
        public double InStockQuantity
        {
            // InStockQuantity is independent of Quantity, and nothing limits it to at most
            // Quantity.
            get
            {
                return _inStockQuantity;
            }
            set
            {
                _inStockQuantity = value;
            }
        }        

        /// <summary>
        /// 最高价
        /// </summary>
        public double HighPrice
        {
            get
            {
                return _highPrice;
            }
            set
            {
                _highPrice = value;
            }
        }        

        /// <summary>
        /// 最低价
        /// </summary>
        public double LowPrice
        {
            get
            {
                return _lowPrice;
            }
            set
            {
                _lowPrice = value;
            }
        }        

        /// <summary>
        /// 新价
        /// </summary>
        public double NewPrice
        {
            get
            {
                return _newPrice;
            }
            set
            {
                _newPrice = value;
            }
        }        

        /// <summary>
        /// 预计到货日期
        /// </summary>
        public BossDateTime PlanArriveDate
        {
            get
            {
                // Returns the BossDateTime default on a new instance; the class sets no date
                // itself.
                return _planArriveDate;
            }
            set
            {
                _planArriveDate = value;
            }
        }
        

        /// <summary>
        /// 备注
        /// </summary>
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

        /// <summary>
        /// 入库处理
        /// </summary>
        public int InStockProcess
        {
            get
            {
                // Returns Int32.MinValue until assigned, so a switch over expected process codes
                // would reach its default case on a new instance.
                return _inStockProcess;
            }
            set
            {
                _inStockProcess = value;
            }
        }        


        /// <summary>
        /// InStockProcessText carries text beside InStockProcess; it starts null and is not derived
        /// from the number.
        /// </summary>
        public string InStockProcessText
        {
            get
            {
                return _inStockProcessText;
            }
            set
            {
                _inStockProcessText = value;
            }
        }        

        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDel
        {
            get
            {
                // IsDel returns the int flag unchanged; there is no bool form, so callers compare
                // the number themselves.
                return _isDel;
            }
            set
            {
                _isDel = value;
            }
        }        

        /// <summary>
        /// 原折价
        /// </summary>
        public double OldSinglePrice
        {
            get
            {
                return _oldSinglePrice;
            }
            set
            {
                _oldSinglePrice = value;
            }
        }        

        /// <summary>
        /// 原质量等级
        /// </summary>
        public double OldQualityID
        {
            get
            {
                // Returns a double even though NewQualityID is an int, so assigning an int quality
                // key here widens it implicitly; for example, 7 is stored as 7.0.
                return _oldQualityID;
            }
            set
            {
                _oldQualityID = value;
            }
        }        

        /// <summary>
        /// 实际库存
        /// </summary>
        public double StockQuantity
        {
            get
            {
                // StockQuantity is a double, so fractional stock and binary rounding apply; for
                // example, 0.1 + 0.2 gives 0.30000000000000004.
                return _stockQuantity;
            }
            set
            {
                _stockQuantity = value;
            }
        }        

        /// <summary>
        /// 新质量等级
        /// </summary>
        public int NewQualityID
        {
            get
            {
                return _newQualityID;
            }
            set
            {
                _newQualityID = value;
            }
        }
        

        /// <summary>
        /// NewQualityName is stored separately from NewQualityID; assigning the ID leaves the name
        /// unchanged, so callers set both.
        /// </summary>
        public string NewQualityName
        {
            get
            {
                return _newQualityName;
            }
            set
            {
                _newQualityName = value;
            }
        }        

        /// <summary>
        /// 出入库单子表编号
        /// </summary>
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
        /// OldQualityName pairs by name with OldQualityID but, like the other names, is a separate
        /// string that starts null.
        /// </summary>
        public string OldQualityName
        {
            get
            {
                return _oldQualityName;
            }
            set
            {
                _oldQualityName = value;
            }
        }        
		#endregion


        #region 公共方法

        /// <summary>
        /// F gives each property name as a const string so callers can refer to properties through
        /// a compile-checked identifier, and it has no instance fields. Its values are copied into
        /// calling assemblies at compile time, so renaming one requires rebuilding them. This F is
        /// a distinct type from the F nested in other models, even where constant names such as
        /// ActDate or ID coincide.
        /// </summary>
        public struct F
        {
            /// <summary>
            /// Each constant's value equals its own identifier and the matching property name;
            /// nothing enforces that, so a renamed property needs its constant renamed by hand.
            /// </summary>
            public const string QualityChangeID = "QualityChangeID" ;
            public const string ActDate = "ActDate" ;
            public const string ActPsnID = "ActPsnID" ;
            public const string ActPsnName = "ActPsnName" ;
            public const string TotalMoney = "TotalMoney" ;
            public const string InStockMoney = "InStockMoney" ;
            public const string ID = "ID" ;
            public const string FNo = "FNo" ;
            public const string SourceBillDetailID = "SourceBillDetailID" ;
            public const string BillType = "BillType" ;
            public const string GoodsTypeID = "GoodsTypeID" ;
            public const string GoodsTypeName = "GoodsTypeName" ;
            public const string GoodsID = "GoodsID" ;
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
            public const string BuyInReferPrice = "BuyInReferPrice" ;
            public const string SinglePrice = "SinglePrice" ;
            public const string Quantity = "Quantity" ;
            public const string MoneyAmount = "MoneyAmount" ;
            public const string InStockQuantity = "InStockQuantity" ;
            public const string HighPrice = "HighPrice" ;
            public const string LowPrice = "LowPrice" ;
            public const string NewPrice = "NewPrice" ;
            public const string PlanArriveDate = "PlanArriveDate" ;
            public const string Remark = "Remark" ;
            public const string InStockProcess = "InStockProcess" ;
            public const string InStockProcessText = "InStockProcessText" ;
            public const string IsDel = "IsDel" ;
            public const string OldSinglePrice = "OldSinglePrice" ;
            /// <summary>
            /// F.OldQualityID names the double-typed property and F.NewQualityID names the int one;
            /// the constants themselves are just strings and say nothing about type.
            /// </summary>
            public const string OldQualityID = "OldQualityID" ;
            public const string StockQuantity = "StockQuantity" ;
            public const string NewQualityID = "NewQualityID" ;
            public const string NewQualityName = "NewQualityName" ;
            public const string InOutStockDetailID = "InOutStockDetailID" ;
            public const string OldQualityName = "OldQualityName" ;


            /// <summary>
            /// AllFields lists all fifty-three names in square brackets, comma-separated with no
            /// spaces, in the same order as the fields and constants, from "[QualityChangeID]" to
            /// "[OldQualityName]". It is a hand-written literal, not assembled from the constants,
            /// so any field added, removed or renamed must be changed here as well to keep the list
            /// complete.
            /// </summary>
            public const string AllFields = "[QualityChangeID],[ActDate],[ActPsnID],[ActPsnName],[TotalMoney],[InStockMoney],[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[BuyInReferPrice],[SinglePrice],[Quantity],[MoneyAmount],[InStockQuantity],[HighPrice],[LowPrice],[NewPrice],[PlanArriveDate],[Remark],[InStockProcess],[InStockProcessText],[IsDel],[OldSinglePrice],[OldQualityID],[StockQuantity],[NewQualityID],[NewQualityName],[InOutStockDetailID],[OldQualityName]";
        }
        #endregion

	}
}
