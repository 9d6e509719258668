using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.DateTimeEx;

/******************************************************************
生成日期:2016-03-05 18:01:59 周六
实体类 CLASS PayPurchaseOrderDetailModel 对应的表：[dbo].[PayPurchaseOrderDetail]
******************************************************************/
namespace VELRODEX.Model
{
    /// <summary>
    /// Entity for one payment line against a purchase order. It links to its order through
    /// SourceBillID and holds the stock-in amount, the amount actually paid, and the amount paid so
    /// far. Numbers start at sentinels, not 0.
    /// </summary>
    [Serializable]
    public class PayPurchaseOrderDetailModel
    {
        ///<summary>
        ///ID
        ///主键
        ///最大长度：10
        ///</summary>
        private int _iD = int.MinValue;
        ///<summary>
        ///明细单号
        ///最大长度：100
        ///</summary>
        private string _fNo;
        ///<summary>
        ///付款类型ID
        ///最大长度：10
        ///</summary>
        private int _payTypeID = int.MinValue;
        ///<summary>
        ///付款类型名称
        ///最大长度：100
        ///</summary>
        private string _payTypeText;
        ///<summary>
        ///单据类型
        ///最大长度：100
        ///</summary>
        private string _billType;
        /// <summary>
        /// 来源于那张单据
        /// </summary>
        private int _sourceBillID = int.MinValue;
        ///<summary>
        ///数据类型,条码,扎带
        ///最大长度：100
        ///</summary>
        private string _dataType;
        ///<summary>
        ///入库金额
        ///最大长度：17
        ///</summary>
        private decimal _inStockMoney = decimal.MinValue;
        ///<summary>
        ///实付金额
        ///最大长度：17
        ///</summary>
        private decimal _actMoney = decimal.MinValue;
        ///<summary>
        ///已经付的金额
        ///最大长度：17
        ///</summary>
        private decimal _havePayMoney = decimal.MinValue;
        ///<summary>
        ///IsDel
        ///最大长度：10
        ///</summary>
        private int _isDel = int.MinValue;
        /// <summary>
        /// SqlFrom参数
        /// </summary>
        private string _whereForUpdate;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public PayPurchaseOrderDetailModel()
        {
        }
        #endregion

        #region  属性
        /// <summary>
        /// ID，主键
        /// 最大长度：10
        /// </summary>
        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        /// <summary>
        /// 明细单号
        /// 最大长度：100
        /// </summary>
        public string FNo
        {
            get { return _fNo; }
            set { _fNo = value; }
        }
        /// <summary>
        /// 付款类型ID
        /// 最大长度：10
        /// </summary>
        public int PayTypeID
        {
            // PayTypeID is the payment type key and PayTypeText its stored name. They are set
            // independently.
            get { return _payTypeID; }
            set { _payTypeID = value; }
        }
        /// <summary>
        /// 付款类型名称
        /// 最大长度：100
        /// </summary>
        public string PayTypeText
        {
            get { return _payTypeText; }
            set { _payTypeText = value; }
        }
        /// <summary>
        /// 单据类型
        /// 最大长度：100
        /// </summary>
        public string BillType
        {
            get { return _billType; }
            set { _billType = value; }
        }
        /// <summary>
        /// 来源于那张单据
        /// </summary>
        public int SourceBillID
        {
            // SourceBillID is the purchase order this line pays against. It stays at int.MinValue
            // until linked.
            get { return _sourceBillID; }
            set { _sourceBillID = value; }
        }
        /// <summary>
        /// 数据类型,条码,扎带
        /// 最大长度：100
        /// </summary>
        public string DataType
        {
            // DataType is a free string naming the kind of goods, per its comment barcode or tie
            // strap.
            get { return _dataType; }
            set { _dataType = value; }
        }
        /// <summary>
        /// 入库金额
        /// 最大长度：17
        /// </summary>
        public decimal InStockMoney
        {
            // InStockMoney, ActMoney and HavePayMoney each start at decimal.MinValue. The amount
            // still owed, as InStockMoney minus HavePayMoney, is only meaningful once both are
            // set. For example, 500 minus 200 leaves 300.
            get { return _inStockMoney; }
            set { _inStockMoney = value; }
        }
        /// <summary>
        /// 实付金额
        /// 最大长度：17
        /// </summary>
        public decimal ActMoney
        {
            get { return _actMoney; }
            set { _actMoney = value; }
        }
        /// <summary>
        /// 已经付的金额
        /// 最大长度：17
        /// </summary>
        public decimal HavePayMoney
        {
            get { return _havePayMoney; }
            set { _havePayMoney = value; }
        }
        /// <summary>
        /// IsDel
        /// 最大长度：10
        /// </summary>
        public int IsDel
        {
            // IsDel is an int flag that starts at int.MinValue.
            get { return _isDel; }
            set { _isDel = value; }
        }
        /// <summary>
        /// Update的Sql条件,SqlForm 使用，参数格式类似"Where ID =@ID"
        /// </summary>
        public string WhereForUpdate
        {
            get { return _whereForUpdate; }
            set { _whereForUpdate = value; }
        }
        #endregion

        #region 静态属性
        /// <summary>
        /// 静态类,静态访问实体属性时的字符串常量
        /// </summary>
        public struct F
        {
            ///<summary>
            ///ID
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string ID = "ID";
            ///<summary>
            ///明细单号
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string FNo = "FNo";
            ///<summary>
            ///付款类型ID
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string PayTypeID = "PayTypeID";
            ///<summary>
            ///付款类型名称
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string PayTypeText = "PayTypeText";
            ///<summary>
            ///单据类型
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string BillType = "BillType";
            ///<summary>
            /// 来源于那张单据
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string SourceBillID = "SourceBillID";
            ///<summary>
            ///数据类型,条码,扎带
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string DataType = "DataType";
            ///<summary>
            ///入库金额
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string InStockMoney = "InStockMoney";
            ///<summary>
            ///实付金额
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string ActMoney = "ActMoney";
            ///<summary>
            ///已经付的金额
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string HavePayMoney = "HavePayMoney";
            ///<summary>
            ///IsDel
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string IsDel = "IsDel";
            /// <summary>
            /// AllFields lists the eleven columns alphabetically and bracketed, with WhereForUpdate
            /// excluded. Keep it matched to the properties.
            /// </summary>
            public const string AllFields = "[ActMoney],[BillType],[DataType],[FNo],[HavePayMoney],[ID],[InStockMoney],[IsDel],[PayTypeID],[PayTypeText],[SourceBillID]";
        }
        #endregion
    }
}
