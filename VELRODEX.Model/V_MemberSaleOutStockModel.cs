/*
 * Holds a five-column member sale out-stock record as a serializable data object. It is built like
 * the larger member models: name constants in F, and one unchecked get/set property per column.
 * ID, PriceAmount and MemberID start at their type's MinValue until assigned, FNo starts as null,
 * and ActDate starts at its type's default.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// view_RPT_MemberSaleOutStock 实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class V_MemberSaleOutStockModel
	{
		#region Model Methods
		public struct F
		{
			public const string ID = "ID";
			public const string FNo = "FNo";
			public const string ActDate = "ActDate";
			public const string PriceAmount = "PriceAmount";
			public const string MemberID = "MemberID";
			/// <summary>
			/// Lists the five column names, bracket-delimited and comma-separated, in constant
			/// order. It must be edited alongside F and the properties.
			/// </summary>
			public const string AllFields = "[ID],[FNo],[ActDate],[PriceAmount],[MemberID]";
		}
		#endregion

		#region Model

		private int _iD=int.MinValue;
		private string _fNo;
		private BossDateTime _actDate;
		private double _priceAmount=double.MinValue;
		/// <summary>
		/// int.MinValue here means no member was assigned, which keeps 0 usable as a real ID.
		/// </summary>
		private int _memberID=int.MinValue;

		public int ID
		{
			set{ _iD=value;}
			get{return _iD;}
		}
		/// <summary>
		/// 备用订单编码
		/// </summary>
		public string FNo
		{
			set{ _fNo=value;}
			get{return _fNo;}
		}
		/// <summary>
		/// 业务日期
		/// </summary>
		public BossDateTime ActDate
		{
			set{ _actDate=value;}
			get{return _actDate;}
		}
		/// <summary>
		/// 总售价=sum（数量*零售价）
		/// </summary>
		public double PriceAmount
		{
			set{ _priceAmount=value;}
			get{return _priceAmount;}
		}
		/// <summary>
		/// 关联会员ID，即[FIeld_011]
		/// </summary>
		public int MemberID
		{
			set{ _memberID=value;}
			get{return _memberID;}
		}
		#endregion
	}
}
