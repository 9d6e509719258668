/*
 * A serializable holder for seven values of a provider purchase: ID, number, date, provider ID and
 * name, purchase amount and paid amount. The nested struct F gives matching name constants and a
 * column list.
 */
using System;

namespace VELRODEX.Model
{
	/// <summary>
	/// 供应商采购
	/// </summary>
	[Serializable]
	public class V_ProviderPurchaseModel
	{
		public V_ProviderPurchaseModel(){}
		#region Model

		/// <summary>
		/// Numeric fields start at their MinValue. PurchaseMoney and HavePayMoney are set
		/// independently, and nothing here keeps one at or below the other.
		/// </summary>
		private int _iD=Int32.MinValue;
		private string _fNo;
		private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _actDate;
		private int _providerID=Int32.MinValue;
		private string _providerName;
		private double _purchaseMoney=Double.MinValue;
		private double _havePayMoney=Double.MinValue;
		public int ID
		{
			set{ _iD=value;}
			get{return _iD;}
		}
		public string FNo
		{
			set{ _fNo=value;}
			get{return _fNo;}
		}
		public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime ActDate
		{
			set{ _actDate=value;}
			get{return _actDate;}
		}
		public int ProviderID
		{
			set{ _providerID=value;}
			get{return _providerID;}
		}
		public string ProviderName
		{
			set{ _providerName=value;}
			get{return _providerName;}
		}
		public double PurchaseMoney
		{
			set{ _purchaseMoney=value;}
			get{return _purchaseMoney;}
		}
		public double HavePayMoney
		{
			set{ _havePayMoney=value;}
			get{return _havePayMoney;}
		}
		#endregion Model

		#region 字段定义
		/// <summary>
		/// 表字段集合
		/// </summary>
		public struct F
		{
			public const string ID="ID";
			public const string FNo="FNo";
			public const string ActDate="ActDate";
			public const string ProviderID="ProviderID";
			public const string ProviderName="ProviderName";
			public const string PurchaseMoney="PurchaseMoney";
			public const string HavePayMoney="HavePayMoney";
			/// <summary>
			/// The seven bracket-quoted names, in field order, as one comma-separated list.
			/// </summary>
			public const string AllFields="[ID],[FNo],[ActDate],[ProviderID],[ProviderName],[PurchaseMoney],[HavePayMoney]";
		}
		#endregion
	}
}
