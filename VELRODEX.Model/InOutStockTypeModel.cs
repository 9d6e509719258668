/*
 * Carries one row of InOutStockType in six fields behind plain get/set properties. The int fields
 * start at int.MinValue to mean unset. The nested F gives five column-name constants plus a
 * bracketed AllFields list.
 */
using System;

namespace VELRODEX.Model
{
    /// <summary>
    /// 数据表实体类：InOutStockType。
    /// </summary>
    [Serializable]
    public class InOutStockTypeModel
    {
    #region Private variables

		#region InOutStockType

		private int _addOrMinus = int.MinValue;
		private string _fName;
		private int _fValue = int.MinValue;
		private int _iD = int.MinValue;
		private string _remark;
		/// <summary>
		/// Has no constant in F and is absent from AllFields, unlike the other five fields.
		/// </summary>
		private string _whereForUpdate;
    	#endregion

    #endregion

    #region Public Properties

		#region InOutStockType

		public int AddOrMinus
		{
			set {this._addOrMinus = value;}
			get {return this._addOrMinus; }
		}

		public string FName
		{
			set {this._fName = value;}
			get {return this._fName; }
		}

		public int FValue
		{
			set {this._fValue = value;}
			get {return this._fValue; }
		}

		public int ID
		{
			set {this._iD = value;}
			get {return this._iD; }
		}

		public string Remark
		{
			set {this._remark = value;}
			get {return this._remark; }
		}

		public string WhereForUpdate
		{
			set {this._whereForUpdate = value;}
			get {return this._whereForUpdate; }
		}
		#endregion

    #endregion

    #region Public Attributes

		#region InOutStockType

		/// <summary>
		/// InOutStockType表字段名常量
		/// </summary>
		public struct F
		{
			public const string AddOrMinus="AddOrMinus";
			public const string FName="FName";
			public const string FValue="FValue";
			public const string ID="ID";
			public const string Remark="Remark";
			/// <summary>
			/// Lists the five columns in the same order as the constants above, each in square
			/// brackets, separated by commas.
			/// </summary>
			public const string AllFields="[AddOrMinus],[FName],[FValue],[ID],[Remark]";
		}
		#endregion

    #endregion

    }
}
