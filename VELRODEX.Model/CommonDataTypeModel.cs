/*
 * Holds one row of a small lookup-type record as a serializable object with get/set properties.
 * The constructor sets its three Int32 fields to Int32.MinValue. F supplies the five column names
 * and a bracketed list of them.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// (CommonDataType_Tb) Model
	/// </summary>
	[Serializable]
	public class CommonDataTypeModel
	{
		/// <summary>
		/// FValue, HaveNo and ID read -2147483648 until assigned, so a 0 means it was set
		/// explicitly.
		/// </summary>
		public CommonDataTypeModel()
		{
			this._fValue = (Int32)Int32.MinValue;
			this._haveNo = (Int32)Int32.MinValue;
			this._iD = (Int32)Int32.MinValue;
		}

		#region Struct Fields For CommonDataType_Tb

		#region Struct Fields

		public struct F
		{
			public const string FName = "FName";
			public const string FValue = "FValue";
			public const string HaveNo = "HaveNo";
			public const string ID = "ID";
			public const string Remark = "Remark";

			#region All Fields String For SQL

			/// <summary>
			/// Five bracketed names in the same order as the constants above; WhereForUpdate is not
			/// among them.
			/// </summary>
			public const string AllFields = "[FName],[FValue],[HaveNo],[ID],[Remark]";

			#endregion
		}

		#endregion Struct Fields

		#endregion Struct Fields For CommonDataType_Tb

		#region Instance Properties

		#region FName [NVarChar30]

		private String _fName;
		/// <summary>
		/// 
		/// </summary>
		public String FName
		{
			get { return this._fName; }
			set { this._fName = value; }
		}

		#endregion FName [NVarChar30]

		#region FValue [Int32, ]

		private Int32 _fValue;
		/// <summary>
		/// 
		/// </summary>
		public Int32 FValue
		{
			get { return this._fValue; }
			set { this._fValue = value; }
		}

		#endregion FValue [Int32, ]

		#region HaveNo [Int32, ]

		/// <summary>
		/// HaveNo is an Int32 rather than a bool, so any integer is accepted.
		/// </summary>
		private Int32 _haveNo;
		/// <summary>
		/// 
		/// </summary>
		public Int32 HaveNo
		{
			get { return this._haveNo; }
			set { this._haveNo = value; }
		}

		#endregion HaveNo [Int32, ]

		#region ID [Int32, K]

		private Int32 _iD;
		/// <summary>
		/// 
		/// </summary>
		public Int32 ID
		{
			get { return this._iD; }
			set { this._iD = value; }
		}

		#endregion ID [Int32, K]

		#region Remark [NVarChar100]

		private String _remark;
		/// <summary>
		/// 
		/// </summary>
		public String Remark
		{
			get { return this._remark; }
			set { this._remark = value; }
		}

		#endregion Remark [NVarChar100]

		#region WhereForUpdate

		private String _whereForUpdate;
		/// <summary>
		/// 
		/// </summary>
		public String WhereForUpdate
		{
			get { return this._whereForUpdate; }
			set { this._whereForUpdate = value; }
		}

		#endregion WhereForUpdate

		#endregion Instance Properties
	}
}
