/*
 * Describes one MemberAccountDataType entry through four values and a WhereForUpdate string, each
 * behind a plain get/set property. The parameterless constructor leaves AddOrMinus and
 * HideInMoidfy at int.MinValue and the strings null. The four-argument constructor fills every
 * field except WhereForUpdate. F names the four columns but, unlike the other model classes here,
 * has no AllFields list.
 */
using System;

namespace VELRODEX.Model
{
    /// <summary>
    /// 数据表实体类：MemberAccountDataType。
    /// </summary>
    [Serializable]
    public class MemberAccountDataTypeModel
    {
    #region Private variables

		#region MemberAccountDataType

		private int _addOrMinus = int.MinValue;
		private int _hideInMoidfy = int.MinValue;
		/// <summary>
		/// FValue is a string here, while InOutStockTypeModel holds its FValue as an int.
		/// </summary>
		private string _fValue;
		private string _billTypeText;
		private string _whereForUpdate;
    	#endregion

    #endregion

    #region Constructor

    /// <summary>
    /// 构造函数。
    /// </summary>
    public MemberAccountDataTypeModel()
    {
    }

 	/// <summary>
    /// 构造函数。
    /// </summary>
    public MemberAccountDataTypeModel(string fValue, string billTypeText, int addOrMinus, int hideInMoidfy)
    {
        // Arguments are stored exactly as given with no checks, so null strings or int.MinValue
        // pass straight through to the fields.
        this._fValue = fValue;
        this._billTypeText = billTypeText;
        this._addOrMinus = addOrMinus;
        this._hideInMoidfy = hideInMoidfy;
    }

    #endregion

    #region Public Properties

		#region MemberAccountDataType

		public string FValue
		{
			set {this._fValue = value;}
			get {return this._fValue; }
		}

		public string BillTypeText
		{
			set {this._billTypeText = value;}
			get {return this._billTypeText; }
		}

		public int AddOrMinus
		{
			set {this._addOrMinus = value;}
			get {return this._addOrMinus; }
		}

		public int HideInMoidfy
		{
			set {this._hideInMoidfy = value;}
			get {return this._hideInMoidfy; }
		}

		public string WhereForUpdate
		{
			set {this._whereForUpdate = value;}
			get {return this._whereForUpdate; }
		}
		#endregion

    #endregion

    #region Public Attributes

		#region MemberAccountDataType

		/// <summary>
		/// MemberAccountDataType表字段名常量
		/// </summary>
		public struct F
		{
			public const string FValue="FValue";
			public const string BillTypeText="BillTypeText";
			public const string AddOrMinus="AddOrMinus";
			public const string HideInMoidfy="HideInMoidfy";
		}
		#endregion

    #endregion

    }
}
