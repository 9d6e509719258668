/*
 * Holds one header record of a stock out bill as a plain property bag: its own number and source
 * bill, stock, acting person and dates, an amount, audit fields, flags, and a second set of
 * acting-person, date and order fields. Every property returns exactly what was last assigned and
 * nothing is derived. The nested struct F names each property as a string constant, and AllFields
 * joins those 31 names into a bracketed column list in the same order. Ints default to
 * int.MinValue, the double to double.MinValue and strings to null. The record holds no detail
 * rows.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// Runtime serialization writes every private field, so BossDateTime and any field type added
    /// later must also be serializable for an instance to serialize without throwing.
    /// </summary>
    [Serializable]
    public class V_PurchaseReturnOutStockModel
    {
        /// <summary>
        /// Const strings only, read as V_PurchaseReturnOutStockModel.F.ID and so on; each value
        /// equals its property's name, and because the compiler does not check this, a property
        /// rename needs matching edits here and in AllFields.
        /// </summary>
        public struct F
        {
            public const string ID = "ID";
            public const string FNo = "FNo";
            public const string SourceBillID = "SourceBillID";
            public const string SourceBillNo = "SourceBillNo";
            public const string BillType = "BillType";
            public const string ItemID = "ItemID";
            public const string ItemNo = "ItemNo";
            public const string ItemName = "ItemName";
            public const string StockID = "StockID";
            public const string StockName = "StockName";
            public const string ActPsnID = "ActPsnID";
            public const string ActPsnName = "ActPsnName";
            public const string ActDate = "ActDate";
            public const string PriceAmount = "PriceAmount";
            public const string Remark = "Remark";
            public const string AddTime = "AddTime";
            public const string AddUserID = "AddUserID";
            public const string AddUserName = "AddUserName";
            public const string UpdateTime = "UpdateTime";
            public const string UpdateUserID = "UpdateUserID";
            public const string UpdateUserName = "UpdateUserName";
            public const string IsRed = "IsRed";
            public const string IsDel = "IsDel";
            public const string PurchaseReturnActDate = "PurchaseReturnActDate";
            public const string PurchaseReturnActPsnID = "PurchaseReturnActPsnID";
            public const string PurchaseReturnActPsnName = "PurchaseReturnActPsnName";
            public const string PurchaseOrderID = "PurchaseOrderID";
            public const string PurchaseOrderNo = "PurchaseOrderNo";
            public const string PurchaseDate = "PurchaseDate";
            public const string PurchasePsnID = "PurchasePsnID";
            /// <summary>
            /// AllFields below lists these 31 names in this order, for example
            /// "[ID],[FNo],[SourceBillID]", joined by commas with no spaces; a new constant must be
            /// appended there as well.
            /// </summary>
            public const string PurchasePsnName = "PurchasePsnName";
            
            // 拼接字段
            public const string AllFields = "[ID],[FNo],[SourceBillID],[SourceBillNo],[BillType],[ItemID],[ItemNo],[ItemName],[StockID],[StockName],[ActPsnID],[ActPsnName],[ActDate],[PriceAmount],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsRed],[IsDel],[PurchaseReturnActDate],[PurchaseReturnActPsnID],[PurchaseReturnActPsnName],[PurchaseOrderID],[PurchaseOrderNo],[PurchaseDate],[PurchasePsnID],[PurchasePsnName]";   // 全部字段拼串
        }

        #region 构造方法

        /// <summary>
        /// Empty, so every field keeps its initializer, and a new instance already reads
        /// int.MinValue, double.MinValue or null from its numeric and string properties.
        /// </summary>
        public V_PurchaseReturnOutStockModel()
        {
        }

        #endregion

        #region 数据库表属性
        
        /// <summary>
        /// A fresh instance reports -2147483648 here, so an unassigned ID is told apart by that
        /// value, not by 0.
        /// </summary>
        private int _iD=int.MinValue;
        public int ID
        {
            get
            {
                return _iD;
            }
            set
            {
                _iD = value;
            }
        }
        
        private string _fNo;
        public string FNo
        {
            get
            {
                return _fNo;
            }
            set
            {
                _fNo = value;
            }
        }
        
        /// <summary>
        /// The record holds no collection of detail rows; it and its
        /// V_PurchaseReturnOutStockDetailModel rows are separate objects with no reference between
        /// them in either class.
        /// </summary>
        private int _sourceBillID=int.MinValue;
        public int SourceBillID
        {
            get
            {
                return _sourceBillID;
            }
            set
            {
                _sourceBillID = value;
            }
        }
        
        private string _sourceBillNo;
        public string SourceBillNo
        {
            get
            {
                return _sourceBillNo;
            }
            set
            {
                _sourceBillNo = value;
            }
        }
        
        /// <summary>
        /// Free text; any string is accepted, and it stays null until assigned.
        /// </summary>
        private string _billType;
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
        
        private int _itemID=int.MinValue;
        public int ItemID
        {
            get
            {
                return _itemID;
            }
            set
            {
                _itemID = value;
            }
        }
        
        private string _itemNo;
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
        
        private string _itemName;
        public string ItemName
        {
            get
            {
                return _itemName;
            }
            set
            {
                _itemName = value;
            }
        }
        
        private int _stockID=int.MinValue;
        public int StockID
        {
            get
            {
                return _stockID;
            }
            set
            {
                _stockID = value;
            }
        }
        
        private string _stockName;
        public string StockName
        {
            get
            {
                return _stockName;
            }
            set
            {
                _stockName = value;
            }
        }
        
        private int _actPsnID=int.MinValue;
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
        
        private string _actPsnName;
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
        
        private BossDateTime _actDate;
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
        /// Not summed from any detail rows: it stays double.MinValue, about -1.8E+308, until a
        /// caller assigns it, so an unset amount added into a total swamps the result.
        /// </summary>
        private double _priceAmount=double.MinValue;
        public double PriceAmount
        {
            get
            {
                return _priceAmount;
            }
            set
            {
                _priceAmount = value;
            }
        }
        
        private string _remark;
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
        /// The audit fields are never stamped automatically: AddTime, AddUserID and AddUserName are
        /// each set on their own, as are the Update ones, and changing UpdateTime leaves
        /// UpdateUserID and UpdateUserName as they were.
        /// </summary>
        private BossDateTime _addTime;
        public BossDateTime AddTime
        {
            get
            {
                return _addTime;
            }
            set
            {
                _addTime = value;
            }
        }
        
        private int _addUserID=int.MinValue;
        public int AddUserID
        {
            get
            {
                return _addUserID;
            }
            set
            {
                _addUserID = value;
            }
        }

        private string _addUserName;
        public string AddUserName
        {
            get
            {
                return _addUserName;
            }
            set
            {
                _addUserName = value;
            }
        }

        private BossDateTime _updateTime;
        public BossDateTime UpdateTime
        {
            get
            {
                return _updateTime;
            }
            set
            {
                _updateTime = value;
            }
        }
        
        private int _updateUserID=int.MinValue;
        public int UpdateUserID
        {
            get
            {
                return _updateUserID;
            }
            set
            {
                _updateUserID = value;
            }
        }

        private string _updateUserName;
        public string UpdateUserName
        {
            get
            {
                return _updateUserName;
            }
            set
            {
                _updateUserName = value;
            }
        }

        /// <summary>
        /// A fresh instance reads int.MinValue here, which is neither of the two values described
        /// below, until IsRed is assigned.
        /// </summary>
        private int _isRed=int.MinValue;
        /// <summary>
        /// 0 否 1 是
        /// </summary>
        public int IsRed
        {
            get
            {
                return _isRed;
            }
            set
            {
                _isRed = value;
            }
        }
        
        /// <summary>
        /// A plain int flag with the same int.MinValue default; the class itself never skips or
        /// hides a record by it.
        /// </summary>
        private int _isDel=int.MinValue;
        public int IsDel
        {
            get
            {
                return _isDel;
            }
            set
            {
                _isDel = value;
            }
        }

        /// <summary>
        /// Separate from ActDate; the two dates are not compared or copied between each other.
        /// </summary>
        private BossDateTime _purchaseReturnActDate;
        public BossDateTime PurchaseReturnActDate
        {
            get
            {
                return _purchaseReturnActDate;
            }
            set
            {
                _purchaseReturnActDate = value;
            }
        }

        /// <summary>
        /// PurchaseReturnActPsnID and PurchaseReturnActPsnName are stored independently, so they
        /// can disagree if only one is set.
        /// </summary>
        private int _purchaseReturnActPsnID=int.MinValue;
        public int PurchaseReturnActPsnID
        {
            get
            {
                return _purchaseReturnActPsnID;
            }
            set
            {
                _purchaseReturnActPsnID = value;
            }
        }

        private string _purchaseReturnActPsnName;
        public string PurchaseReturnActPsnName
        {
            get
            {
                return _purchaseReturnActPsnName;
            }
            set
            {
                _purchaseReturnActPsnName = value;
            }
        }

        /// <summary>
        /// Independent of SourceBillID and SourceBillNo; nothing here checks that this order
        /// matches the source bill.
        /// </summary>
        private int _purchaseOrderID=int.MinValue;
        /// <summary>
        /// 采购订单ID
        /// </summary>
        public int PurchaseOrderID
        {
            get
            {
                return _purchaseOrderID;
            }
            set
            {
                _purchaseOrderID = value;
            }
        }

        private string _purchaseOrderNo;
        /// <summary>
        /// 采购单号
        /// </summary>
        public string PurchaseOrderNo
        {
            get
            {
                return _purchaseOrderNo;
            }
            set
            {
                _purchaseOrderNo = value;
            }
        }

        private BossDateTime _purchaseDate;
        /// <summary>
        /// 采购日期
        /// </summary>
        public BossDateTime PurchaseDate
        {
            get
            {
                return _purchaseDate;
            }
            set
            {
                _purchaseDate = value;
            }
        }

        /// <summary>
        /// PurchasePsnID defaults to int.MinValue and PurchasePsnName to null, each assigned
        /// separately from the other.
        /// </summary>
        private int _purchasePsnID=int.MinValue;
        public int PurchasePsnID
        {
            get
            {
                return _purchasePsnID;
            }
            set
            {
                _purchasePsnID = value;
            }
        }

        private string _purchasePsnName;
        public string PurchasePsnName
        {
            get
            {
                return _purchasePsnName;
            }
            set
            {
                _purchasePsnName = value;
            }
        }

        #endregion
    }
}
