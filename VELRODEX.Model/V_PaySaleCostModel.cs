using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 采购付款表
    /// 时间：2019/8/1 15:46:38
    /// </summary>
    [Serializable]
    public class V_PaySaleCostModel
    {
        /// <summary>
        /// This header record keeps totals for a payment bill. Every numeric field starts at its
        /// type's MinValue and every string at null.
        /// </summary>
        public V_PaySaleCostModel() { }
        
        /// <summary>
        /// 主键
        /// </summary>
        private int _iD = System.Int32.MinValue;
        public int ID { get { return _iD; } set { _iD = value; } }
        /// <summary>
        /// 单据编号
        /// </summary>
        private string _fNo;
        public string FNo { get { return _fNo; } set { _fNo = value; } }
        /// <summary>
        /// 往来供应商ID
        /// </summary>
        private int _providerID = System.Int32.MinValue;
        public int ProviderID { get { return _providerID; } set { _providerID = value; } }
        /// <summary>
        /// 往来供应商名称
        /// </summary>
        private string _providerName;
        public string ProviderName { get { return _providerName; } set { _providerName = value; } }
        /// <summary>
        /// 单据经办人ID
        /// </summary>
        private int _actPsnID = System.Int32.MinValue;
        public int ActPsnID { get { return _actPsnID; } set { _actPsnID = value; } }
        /// <summary>
        /// 单据经办人名称
        /// </summary>
        private string _actPsnName;
        public string ActPsnName { get { return _actPsnName; } set { _actPsnName = value; } }
        /// <summary>
        /// 单据日期
        /// </summary>
        private BossDateTime _actDate;
        public BossDateTime ActDate { get { return _actDate; } set { _actDate = value; } }
        /// <summary>
        /// 应付款总金额
        /// </summary>
        private double _actMoneyAmount = System.Double.MinValue;
        /// <summary>
        /// ActMoneyAmount, InStockMoneyAmount and HavePayMoneyAmount start at Double.MinValue, not
        /// zero. A running total must not start from an untouched record, or the unset value
        /// dominates the sum.
        /// </summary>
        public double ActMoneyAmount { get { return _actMoneyAmount; } set { _actMoneyAmount = value; } }
        /// <summary>
        /// 入库金额总计
        /// </summary>
        private double _inStockMoneyAmount = System.Double.MinValue;
        public double InStockMoneyAmount { get { return _inStockMoneyAmount; } set { _inStockMoneyAmount = value; } }
        /// <summary>
        /// 已付款金额总计
        /// </summary>
        private double _havePayMoneyAmount = System.Double.MinValue;
        public double HavePayMoneyAmount { get { return _havePayMoneyAmount; } set { _havePayMoneyAmount = value; } }
        /// <summary>
        /// 款项类型
        /// </summary>
        private string _billType;
        public string BillType { get { return _billType; } set { _billType = value; } }
        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;
        public string Remark { get { return _remark; } set { _remark = value; } }
        /// <summary>
        /// 添加时间
        /// </summary>
        private BossDateTime _addTime;
        public BossDateTime AddTime { get { return _addTime; } set { _addTime = value; } }
        /// <summary>
        /// 添加用户ID
        /// </summary>
        private int _addUserID = System.Int32.MinValue;
        public int AddUserID { get { return _addUserID; } set { _addUserID = value; } }
        /// <summary>
        /// 添加用户名称
        /// </summary>
        private string _addUserName;
        public string AddUserName { get { return _addUserName; } set { _addUserName = value; } }
        /// <summary>
        /// 更新时间
        /// </summary>
        private BossDateTime _updateTime;
        public BossDateTime UpdateTime { get { return _updateTime; } set { _updateTime = value; } }
        /// <summary>
        /// 更新用户ID
        /// </summary>
        private int _updateUserID = System.Int32.MinValue;
        public int UpdateUserID { get { return _updateUserID; } set { _updateUserID = value; } }
        /// <summary>
        /// 更新用户名称
        /// </summary>
        private string _updateUserName;
        public string UpdateUserName { get { return _updateUserName; } set { _updateUserName = value; } }
        /// <summary>
        /// 是否已删除
        /// </summary>
        private int _isDel = System.Int32.MinValue;
        /// <summary>
        /// IsDel starts at Int32.MinValue, so it is neither the deleted flag nor the live flag
        /// until it is set.
        /// </summary>
        public int IsDel { get { return _isDel; } set { _isDel = value; } }
		/// <summary>
		/// Each constant in F equals its property name, so that one string serves for both the
		/// column and the property.
		/// </summary>
		public struct F
		{
			/// <summary>
			/// 主键
			/// </summary>
			public const string ID= "ID";
			/// <summary>
			/// 单据编号
			/// </summary>
			public const string FNo= "FNo";
			/// <summary>
			/// 往来供应商ID
			/// </summary>
			public const string ProviderID= "ProviderID";
			/// <summary>
			/// 往来供应商名称
			/// </summary>
			public const string ProviderName= "ProviderName";
			/// <summary>
			/// 单据经办人ID
			/// </summary>
			public const string ActPsnID= "ActPsnID";
			/// <summary>
			/// 单据经办人名称
			/// </summary>
			public const string ActPsnName= "ActPsnName";
			/// <summary>
			/// 单据日期
			/// </summary>
			public const string ActDate= "ActDate";
			/// <summary>
			/// 应付款总金额
			/// </summary>
			public const string ActMoneyAmount= "ActMoneyAmount";
			/// <summary>
			/// 入库金额总计
			/// </summary>
			public const string InStockMoneyAmount= "InStockMoneyAmount";
			/// <summary>
			/// 已付款金额总计
			/// </summary>
			public const string HavePayMoneyAmount= "HavePayMoneyAmount";
			/// <summary>
			/// 款项类型
			/// </summary>
			public const string BillType= "BillType";
			/// <summary>
			/// 备注
			/// </summary>
			public const string Remark= "Remark";
			/// <summary>
			/// 添加时间
			/// </summary>
			public const string AddTime= "AddTime";
			/// <summary>
			/// 添加用户ID
			/// </summary>
			public const string AddUserID= "AddUserID";
			/// <summary>
			/// 添加用户名称
			/// </summary>
			public const string AddUserName= "AddUserName";
			/// <summary>
			/// 更新时间
			/// </summary>
			public const string UpdateTime= "UpdateTime";
			/// <summary>
			/// 更新用户ID
			/// </summary>
			public const string UpdateUserID= "UpdateUserID";
			/// <summary>
			/// 更新用户名称
			/// </summary>
			public const string UpdateUserName= "UpdateUserName";
			/// <summary>
			/// 是否已删除
			/// </summary>
			public const string IsDel= "IsDel";
			/// <summary>
			/// AllFields gives the 19 columns in property order, each bracketed. It has to be kept
			/// in step with the properties by hand.
			/// </summary>
			public const string AllFields="[ID],[FNo],[ProviderID],[ProviderName],[ActPsnID],[ActPsnName],[ActDate],[ActMoneyAmount],[InStockMoneyAmount],[HavePayMoneyAmount],[BillType],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
		}
    }
}
