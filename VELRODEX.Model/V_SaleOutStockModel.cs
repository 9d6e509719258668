/*
 * Holds one sale out-stock header row, with sale order and customer columns alongside, as a
 * serializable object with no behaviour of its own. The nested struct F names each column as a
 * string constant and also lists them all as one bracketed, comma-joined string. Each private
 * field is exposed by a property that stores and returns it unchanged. Integer fields start at
 * int.MinValue and double fields at double.MinValue, so a value never assigned is distinguishable
 * from zero.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// Runtime formatters copy every private field by name, so renaming one changes the serialized
	/// shape. Any BossDateTime value held must be of a serializable type.
	/// </summary>
	[Serializable]
	public class V_SaleOutStockModel { 
		// 定义所有的属性常量
		public struct F
		{
			/// <summary>
			/// Each constant equals its own name. As const values, they are compiled into any
			/// assembly that uses them.
			/// </summary>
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
			public const string BillTypeText = "BillTypeText";
			public const string SaleOrderID = "SaleOrderID";
			public const string SaleOrderNo = "SaleOrderNo";
			public const string SaleDate = "SaleDate";
			public const string MemberID = "MemberID";
			public const string MemberNo = "MemberNo";
			public const string MemberName = "MemberName";
			public const string MemberTypeID = "MemberTypeID";
			public const string MemberTypeName = "MemberTypeName";
			public const string SaleOrderActPsnID = "SaleOrderActPsnID";
			public const string SaleOrderActPsnName = "SaleOrderActPsnName";
			public const string SaleOrderMoney = "SaleOrderMoney";
			public const string SaleOrderHavePayMoney = "SaleOrderHavePayMoney";
			public const string SaleOutStockMoney = "SaleOutStockMoney";

			/// <summary>
			/// Mirrors the constants above in the same order, each in T-SQL square brackets and
			/// comma-separated with no spaces. The two must be kept in step by hand when a column
			/// is added.
			/// </summary>
			public const string AllFields = "[ID],[FNo],[SourceBillID],[SourceBillNo],[BillType],[ItemID],[ItemNo],[ItemName],[StockID],[StockName],[ActPsnID],[ActPsnName],[ActDate],[PriceAmount],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsRed],[IsDel],[BillTypeText],[SaleOrderID],[SaleOrderNo],[SaleDate],[MemberID],[MemberNo],[MemberName],[MemberTypeID],[MemberTypeName],[SaleOrderActPsnID],[SaleOrderActPsnName],[SaleOrderMoney],[SaleOrderHavePayMoney],[SaleOutStockMoney]";

		} // end public struct F

		/// <summary>
		/// Integer fields start at int.MinValue, so an unassigned ID or SaleOrderID reads
		/// -2147483648, never 0.
		/// </summary>
		private int _iD = int.MinValue; // 编号
		private string _fNo; // 单据号
		private int _sourceBillID = int.MinValue; // 源单编号
		private string _sourceBillNo; // 源单据号
		private string _billType; // 单据类型
		/// <summary>
		/// ItemID is an int while ItemNo and ItemName are strings. They are set separately, and
		/// nothing checks that they match.
		/// </summary>
		private int _itemID = int.MinValue; // 往来单位编号
		private string _itemNo; // 往来单位编号
		private string _itemName; // 往来单位名称
		private int _stockID = int.MinValue; // 仓库编号
		private string _stockName; // 仓库名称
		/// <summary>
		/// ActPsnID/ActPsnName and SaleOrderActPsnID/SaleOrderActPsnName are two independent pairs;
		/// setting one pair leaves the other untouched.
		/// </summary>
		private int _actPsnID = int.MinValue; // 经办人编号
		private string _actPsnName; // 用户姓名
		private BossDateTime _actDate; // 业务日期
		/// <summary>
		/// PriceAmount is a stored value; this class does not total it from any detail rows.
		/// </summary>
		private double _priceAmount = double.MinValue; // 金额合计
		private string _remark; // 备注
		private BossDateTime _addTime; // 添加日期
		private int _addUserID = int.MinValue; // 添加用户编号
		private string _addUserName; // 添加用户姓名
		private BossDateTime _updateTime; // 最后修改时间
		private int _updateUserID = int.MinValue; // 最后修改用户编号
		private string _updateUserName; // 最后修改用户名
		/// <summary>
		/// IsRed and IsDel accept any int, with no 0-or-1 restriction.
		/// </summary>
		private int _isRed = int.MinValue; // 红蓝单标志
		private int _isDel = int.MinValue; // 是否删除
		private string _billTypeText; // 单据类型
		/// <summary>
		/// Nothing here copies SourceBillID into SaleOrderID or SourceBillNo into SaleOrderNo, or
		/// checks that they agree.
		/// </summary>
		private int _saleOrderID = int.MinValue; // 销售订单编号
		private string _saleOrderNo; // 销售订单单据号
		private BossDateTime _saleDate; // 业务日期
		private int _memberID = int.MinValue; // 客户编号
		private string _memberNo; // 客户编号
		private string _memberName; // 客户名称
		private int _memberTypeID = int.MinValue; // 客户类型
		private string _memberTypeName; // 客户类型名称
		private int _saleOrderActPsnID = int.MinValue; // 经办人编号
		private string _saleOrderActPsnName; // 用户姓名
		/// <summary>
		/// SaleOrderMoney, SaleOrderHavePayMoney and SaleOutStockMoney are stored apart. For an
		/// order of 500 with 200 received, nothing here yields the remaining 300; a caller
		/// subtracts the two itself after ruling out double.MinValue in either.
		/// </summary>
		private double _saleOrderMoney = double.MinValue; // 价款总额
		private double _saleOrderHavePayMoney = double.MinValue; // 已收款金额
		private double _saleOutStockMoney = double.MinValue; // 已出库金额

		// 实现数据库表的各个字段的属性
		#region Model Mothed

		public V_SaleOutStockModel() { }
		#region Model

		/// <summary>
		/// The setter stores and the getter returns with no validation; the same holds for each
		/// property below.
		/// </summary>
		public int ID
		{
			set { _iD = value; }
			get { return _iD; }
		}

		public string FNo
		{
			set { _fNo = value; }
			get { return _fNo; }
		}

		public int SourceBillID
		{
			set { _sourceBillID = value; }
			get { return _sourceBillID; }
		}

		public string SourceBillNo
		{
			set { _sourceBillNo = value; }
			get { return _sourceBillNo; }
		}

		public string BillType
		{
			set { _billType = value; }
			get { return _billType; }
		}

		public int ItemID
		{
			set { _itemID = value; }
			get { return _itemID; }
		}

		public string ItemNo
		{
			set { _itemNo = value; }
			get { return _itemNo; }
		}

		public string ItemName
		{
			set { _itemName = value; }
			get { return _itemName; }
		}

		public int StockID
		{
			set { _stockID = value; }
			get { return _stockID; }
		}

		public string StockName
		{
			set { _stockName = value; }
			get { return _stockName; }
		}

		public int ActPsnID
		{
			set { _actPsnID = value; }
			get { return _actPsnID; }
		}

		public string ActPsnName
		{
			set { _actPsnName = value; }
			get { return _actPsnName; }
		}

		public BossDateTime ActDate
		{
			set { _actDate = value; }
			get { return _actDate; }
		}

		public double PriceAmount
		{
			set { _priceAmount = value; }
			get { return _priceAmount; }
		}

		public string Remark
		{
			set { _remark = value; }
			get { return _remark; }
		}

		public BossDateTime AddTime
		{
			set { _addTime = value; }
			get { return _addTime; }
		}

		public int AddUserID
		{
			set { _addUserID = value; }
			get { return _addUserID; }
		}

		public string AddUserName
		{
			set { _addUserName = value; }
			get { return _addUserName; }
		}

		public BossDateTime UpdateTime
		{
			set { _updateTime = value; }
			get { return _updateTime; }
		}

		public int UpdateUserID
		{
			set { _updateUserID = value; }
			get { return _updateUserID; }
		}

		public string UpdateUserName
		{
			set { _updateUserName = value; }
			get { return _updateUserName; }
		}

		public int IsRed
		{
			set { _isRed = value; }
			get { return _isRed; }
		}

		public int IsDel
		{
			set { _isDel = value; }
			get { return _isDel; }
		}

		public string BillTypeText
		{
			set { _billTypeText = value; }
			get { return _billTypeText; }
		}

		public int SaleOrderID
		{
			set { _saleOrderID = value; }
			get { return _saleOrderID; }
		}

		public string SaleOrderNo
		{
			set { _saleOrderNo = value; }
			get { return _saleOrderNo; }
		}

		/// <summary>
		/// SaleDate and ActDate are separate BossDateTime values, and assigning one does not affect
		/// the other.
		/// </summary>
		public BossDateTime SaleDate
		{
			set { _saleDate = value; }
			get { return _saleDate; }
		}

		public int MemberID
		{
			set { _memberID = value; }
			get { return _memberID; }
		}

		public string MemberNo
		{
			set { _memberNo = value; }
			get { return _memberNo; }
		}

		public string MemberName
		{
			set { _memberName = value; }
			get { return _memberName; }
		}

		public int MemberTypeID
		{
			set { _memberTypeID = value; }
			get { return _memberTypeID; }
		}

		public string MemberTypeName
		{
			set { _memberTypeName = value; }
			get { return _memberTypeName; }
		}

		public int SaleOrderActPsnID
		{
			set { _saleOrderActPsnID = value; }
			get { return _saleOrderActPsnID; }
		}

		public string SaleOrderActPsnName
		{
			set { _saleOrderActPsnName = value; }
			get { return _saleOrderActPsnName; }
		}

		public double SaleOrderMoney
		{
			set { _saleOrderMoney = value; }
			get { return _saleOrderMoney; }
		}

		public double SaleOrderHavePayMoney
		{
			set { _saleOrderHavePayMoney = value; }
			get { return _saleOrderHavePayMoney; }
		}

		/// <summary>
		/// This reads double.MinValue until assigned, so add or compare it only after checking for
		/// that value.
		/// </summary>
		public double SaleOutStockMoney
		{
			set { _saleOutStockMoney = value; }
			get { return _saleOutStockMoney; }
		}
		#endregion Model
		#endregion Model Mothed
	} // end public class V_SaleOutStockModel
} // end namespace VELRODEX.Model
