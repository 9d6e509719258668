/*
 * A serializable holder for seven values of one payment line: its ID and number, the pay type ID
 * and text, the SaleOrderID it refers to, the amount, and IsDel. The nested struct F gives each
 * name as a string constant.
 */
using System;

namespace VELRODEX.Model
{
	/// <summary>
	/// 会员收银缴款明细
	/// </summary>
	[Serializable]
	public class V_PaySaleOrderDetailModel
	{
		public V_PaySaleOrderDetailModel(){}
		#region Model

		/// <summary>
		/// Int and double fields start at their MinValue, so an unset ID or ActMoney can be told
		/// apart from a value deliberately set to 0.
		/// </summary>
		private int _iD=Int32.MinValue;
		private string _fNo;
		private int _payTypeID=Int32.MinValue;
		private string _payTypeText;
		private int _saleOrderID=Int32.MinValue;
		private double _actMoney=Double.MinValue;
		private int _isDel=Int32.MinValue;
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
		public int PayTypeID
		{
			set{ _payTypeID=value;}
			get{return _payTypeID;}
		}
		public string PayTypeText
		{
			set{ _payTypeText=value;}
			get{return _payTypeText;}
		}
		public int SaleOrderID
		{
			set{ _saleOrderID=value;}
			get{return _saleOrderID;}
		}
		public double ActMoney
		{
			set{ _actMoney=value;}
			get{return _actMoney;}
		}
		public int IsDel
		{
			set{ _isDel=value;}
			get{return _isDel;}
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
			public const string PayTypeID="PayTypeID";
			public const string PayTypeText="PayTypeText";
			public const string SaleOrderID="SaleOrderID";
			public const string ActMoney="ActMoney";
			public const string IsDel="IsDel";
			/// <summary>
			/// The seven bracket-quoted names, in field order, as one comma-separated list.
			/// </summary>
			public const string AllFields="[ID],[FNo],[PayTypeID],[PayTypeText],[SaleOrderID],[ActMoney],[IsDel]";
		}
		#endregion
	}
}
