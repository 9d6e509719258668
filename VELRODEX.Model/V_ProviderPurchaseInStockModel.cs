/*
 * A serializable holder for five values: ID, number, action date, a purchase in-stock amount and
 * ProviderID. The nested struct F holds a matching name constant for each value.
 */
using System;

namespace VELRODEX.Model
{
	/// <summary>
	/// 供应商采购入库
	/// </summary>
	[Serializable]
	public class V_ProviderPurchaseInStockModel
	{
		public V_ProviderPurchaseInStockModel(){}
		#region Model

		/// <summary>
		/// Int and double fields start at their MinValue, so an unset PurchaseInStockMoney reads as
		/// Double.MinValue rather than 0.
		/// </summary>
		private int _iD=Int32.MinValue;
		private string _fNo;
		private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _actDate;
		private double _purchaseInStockMoney=Double.MinValue;
		private int _providerID=Int32.MinValue;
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
		public double PurchaseInStockMoney
		{
			set{ _purchaseInStockMoney=value;}
			get{return _purchaseInStockMoney;}
		}
		public int ProviderID
		{
			set{ _providerID=value;}
			get{return _providerID;}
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
			public const string PurchaseInStockMoney="PurchaseInStockMoney";
			public const string ProviderID="ProviderID";
			/// <summary>
			/// The five bracket-quoted names, in field order.
			/// </summary>
			public const string AllFields="[ID],[FNo],[ActDate],[PurchaseInStockMoney],[ProviderID]";
		}
		#endregion
	}
}
