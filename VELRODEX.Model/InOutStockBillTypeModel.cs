using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// One kind of stock bill, with flags for whether it moves goods in and whether it moves goods
	/// out.
	/// </summary>
	[Serializable] 
	public class InOutStockBillTypeModel
	{
		/// <summary>
		/// Int flag kept beside FOut, so a type can mark in, out, both or neither, and
		/// Int32.MinValue still means unset.
		/// </summary>
		private int _fIn = Int32.MinValue;//进仓标记
		private String _fName;//类别名称
		private int _fOut = Int32.MinValue;//出仓标记
		/// <summary>
		/// The value that stands for this type in other records.
		/// </summary>
		private int _fValue = Int32.MinValue;//代表数据
		private int _iD = Int32.MinValue;//编号
		private String _remark;//备注
		/// <summary>
		/// Null by default, so it must be set before being used as an update condition.
		/// </summary>
		private String _whereForUpdate;

		public InOutStockBillTypeModel()
		{
		}
		
		/// <summary>
		/// 进仓标记
		/// </summary>
		public int FIn
		{
			get {return this._fIn;}
			set {this._fIn = value;}
		}
		
		/// <summary>
		/// 类别名称
		/// </summary>
		public String FName
		{
			get {return this._fName;}
			set {this._fName = value;}
		}
		
		/// <summary>
		/// 出仓标记
		/// </summary>
		public int FOut
		{
			get {return this._fOut;}
			set {this._fOut = value;}
		}
		
		/// <summary>
		/// 代表数据
		/// </summary>
		public int FValue
		{
			get {return this._fValue;}
			set {this._fValue = value;}
		}
		
		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get {return this._iD;}
			set {this._iD = value;}
		}
		
		/// <summary>
		/// 备注
		/// </summary>
		public String Remark
		{
			get {return this._remark;}
			set {this._remark = value;}
		}
		
		public String WhereForUpdate
		{
			get {return this._whereForUpdate;}
			set {this._whereForUpdate = value;}
		}
		
		/// <summary>
		/// AllFields lists every column in the same order as the constants, ready to drop into a
		/// select.
		/// </summary>
		public struct F
		{
			///<summary>
			///进仓标记；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string FIn = "FIn";
			
			///<summary>
			///类别名称；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string FName = "FName";
			
			///<summary>
			///出仓标记；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string FOut = "FOut";
			
			///<summary>
			///代表数据；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string FValue = "FValue";
			
			///<summary>
			///编号；
			///别名：；
			///数据类型：int内容：0
			///</summary>
			public const string ID = "ID";
			
			///<summary>
			///备注；
			///别名：；
			///数据类型：String内容：
			///</summary>
			public const string Remark = "Remark";
			
			///<summary>
			/// 所有类成员的字符串列表联接 
			///</summary>
			public const string AllFields = "[FIn],[FName],[FOut],[FValue],[ID],[Remark]";
			
		}
	}
}
