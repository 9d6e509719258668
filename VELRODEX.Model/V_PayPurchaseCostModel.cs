using System;
using VELRODEX.Core.ControlLib.DateTimeEx;
namespace VELRODEX.Model
{
	/// <summary>
	/// 数据实体类 V_PayPurchaseCostModel
	/// </summary>
	[Serializable]
	public class V_PayPurchaseCostModel
	{
		/// <summary>
		/// The empty constructor leaves ints and doubles at MinValue and strings and dates null
		/// until a loader sets them.
		/// </summary>
		public V_PayPurchaseCostModel()
		{}
		#region Model
		/// <summary>
		/// int.MinValue means not loaded, for the ID and for every other int field here, including
		/// the user IDs.
		/// </summary>
		private int _iD=int.MinValue;
		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			set{ _iD=value;}
			get{return _iD;}
		}
		private string _fNo;
		/// <summary>
		/// 单据编号
		/// </summary>
		public string FNo
		{
			set{ _fNo=value;}
			get{return _fNo;}
		}
		private int _providerID=int.MinValue;
		/// <summary>
		/// 供应商ID
		/// </summary>
		public int ProviderID
		{
			set{ _providerID=value;}
			get{return _providerID;}
		}
		private string _providerName;
		/// <summary>
		/// 供应商
		/// </summary>
		public string ProviderName
		{
			set{ _providerName=value;}
			get{return _providerName;}
		}
		private int _actPsnID=int.MinValue;
		/// <summary>
		/// 计提人员ID
		/// </summary>
		public int ActPsnID
		{
			set{ _actPsnID=value;}
			get{return _actPsnID;}
		}
		private string _actPsnName;
		/// <summary>
		/// 计提人员
		/// </summary>
		public string ActPsnName
		{
			set{ _actPsnName=value;}
			get{return _actPsnName;}
		}
		private BossDateTime _actDate;
		/// <summary>
		/// 计提日期
		/// </summary>
		public BossDateTime ActDate
		{
			set{ _actDate=value;}
			get{return _actDate;}
		}
		/// <summary>
		/// The Amount fields are header totals held as their own columns. Nothing in this class
		/// sums the detail rows into them, so they are only as current as the row they were read
		/// from. double.MinValue means the total was not loaded.
		/// </summary>
		private double _actMoneyAmount=double.MinValue;
		/// <summary>
		/// 计提总金额
		/// </summary>
		public double ActMoneyAmount
		{
			set{ _actMoneyAmount=value;}
			get{return _actMoneyAmount;}
		}
		private double _inStockMoneyAmount=double.MinValue;
		/// <summary>
		/// 入库总金额
		/// </summary>
		public double InStockMoneyAmount
		{
			set{ _inStockMoneyAmount=value;}
			get{return _inStockMoneyAmount;}
		}
		private double _havePayMoneyAmount=double.MinValue;
		/// <summary>
		/// 已付总金额
		/// </summary>
		public double HavePayMoneyAmount
		{
			set{ _havePayMoneyAmount=value;}
			get{return _havePayMoneyAmount;}
		}
		private string _billType;
		/// <summary>
		/// 单据类型
		/// </summary>
		public string BillType
		{
			set{ _billType=value;}
			get{return _billType;}
		}
		private string _remark;
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		private BossDateTime _addTime;
		/// <summary>
		/// 添加时间
		/// </summary>
		public BossDateTime AddTime
		{
			set{ _addTime=value;}
			get{return _addTime;}
		}
		/// <summary>
		/// AddUserID and AddUserName, and likewise the Update pair, are stored side by side. The
		/// name is a copy, not a lookup.
		/// </summary>
		private int _addUserID=int.MinValue;
		/// <summary>
		/// 添加人
		/// </summary>
		public int AddUserID
		{
			set{ _addUserID=value;}
			get{return _addUserID;}
		}
		private string _addUserName;
		/// <summary>
		/// 添加人姓名
		/// </summary>
		public string AddUserName
		{
			set{ _addUserName=value;}
			get{return _addUserName;}
		}
		private BossDateTime _updateTime;
		/// <summary>
		/// 更新时间
		/// </summary>
		public BossDateTime UpdateTime
		{
			set{ _updateTime=value;}
			get{return _updateTime;}
		}
		private int _updateUserID=int.MinValue;
		/// <summary>
		/// 修改人
		/// </summary>
		public int UpdateUserID
		{
			set{ _updateUserID=value;}
			get{return _updateUserID;}
		}
		private string _updateUserName;
		/// <summary>
		/// 修改人姓名
		/// </summary>
		public string UpdateUserName
		{
			set{ _updateUserName=value;}
			get{return _updateUserName;}
		}
		private int _isDel=int.MinValue;
		/// <summary>
		/// 是否删除
		/// </summary>
		public int IsDel
		{
			set{ _isDel=value;}
			get{return _isDel;}
		}
		#endregion Model
		#region 属性和字段
		/// <summary>
		/// F mirrors the property names as column names. The AllFields list below has to gain or
		/// lose an entry whenever a property is added or removed.
		/// </summary>
		public struct F 
		{
		   /// <summary>
		   /// ID
		   /// </summary>
		   public const string ID="ID";

		   /// <summary>
		   /// 单据编号
		   /// </summary>
		   public const string FNo="FNo";

		   /// <summary>
		   /// 供应商ID
		   /// </summary>
		   public const string ProviderID="ProviderID";

		   /// <summary>
		   /// 供应商
		   /// </summary>
		   public const string ProviderName="ProviderName";

		   /// <summary>
		   /// 计提人员ID
		   /// </summary>
		   public const string ActPsnID="ActPsnID";

		   /// <summary>
		   /// 计提人员
		   /// </summary>
		   public const string ActPsnName="ActPsnName";

		   /// <summary>
		   /// 计提日期
		   /// </summary>
		   public const string ActDate="ActDate";

		   /// <summary>
		   /// 计提总金额
		   /// </summary>
		   public const string ActMoneyAmount="ActMoneyAmount";

		   /// <summary>
		   /// 入库总金额
		   /// </summary>
		   public const string InStockMoneyAmount="InStockMoneyAmount";

		   /// <summary>
		   /// 已付总金额
		   /// </summary>
		   public const string HavePayMoneyAmount="HavePayMoneyAmount";

		   /// <summary>
		   /// 单据类型
		   /// </summary>
		   public const string BillType="BillType";

		   /// <summary>
		   /// 备注
		   /// </summary>
		   public const string Remark="Remark";

		   /// <summary>
		   /// 添加时间
		   /// </summary>
		   public const string AddTime="AddTime";

		   /// <summary>
		   /// 添加人
		   /// </summary>
		   public const string AddUserID="AddUserID";

		   /// <summary>
		   /// 添加人姓名
		   /// </summary>
		   public const string AddUserName="AddUserName";

		   /// <summary>
		   /// 更新时间
		   /// </summary>
		   public const string UpdateTime="UpdateTime";

		   /// <summary>
		   /// 修改人
		   /// </summary>
		   public const string UpdateUserID="UpdateUserID";

		   /// <summary>
		   /// 修改人姓名
		   /// </summary>
		   public const string UpdateUserName="UpdateUserName";

		   /// <summary>
		   /// 是否删除
		   /// </summary>
		   public const string IsDel="IsDel";

            /// <summary>
            /// 所有字段
            /// [ID],[FNo],[ProviderID],[ProviderName],[ActPsnID],[ActPsnName],[ActDate],[ActMoneyAmount],[InStockMoneyAmount],[HavePayMoneyAmount],[BillType],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]
            /// </summary>
            public const string AllFields = "[ID],[FNo],[ProviderID],[ProviderName],[ActPsnID],[ActPsnName],[ActDate],[ActMoneyAmount],[InStockMoneyAmount],[HavePayMoneyAmount],[BillType],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
		}
		#endregion
    }
}
