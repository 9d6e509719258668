/*
 * Holds one record of nineteen named values as a plain serializable object. Each property is a
 * private backing field with a pass-through getter and setter, and the nested struct F repeats the
 * same names as string constants plus one combined column list. Callers can use F's constants in
 * place of literal names when moving values into or out of the properties. No setter validates or
 * converts its input, and every integer property starts at int.MinValue rather than 0, so a new
 * instance can be told apart from one that was given zeros.
 */
using System;

namespace VELRODEX.Model
{
   /// <summary>
   /// The attribute lets runtime serialization walk every private field below, so a field whose
   /// type cannot be serialized would make serializing an instance fail.
   /// </summary>
   [Serializable]
      public class V_StockModel
      {

          /// <summary>
          /// Each constant's text equals the property it names, so renaming a property without
          /// changing its constant breaks any lookup done by name.
          /// </summary>
          public struct F   // 字段
          {
			  public const string ID="ID";
			  public const string FName="FName";
			  public const string NamePinYin="NamePinYin";
			  public const string ManagerID="ManagerID";
			  public const string ManagerName="ManagerName";
			  public const string Tel="Tel";
			  public const string Address="Address";
			  public const string Remark="Remark";
			  public const string IsLock="IsLock";
			  public const string IsLockText="IsLockText";
			  public const string RIndex="RIndex";
			  public const string IsDef="IsDef";
			  public const string AddTime="AddTime";
			  public const string AddUserID="AddUserID";
			  public const string AddUserName="AddUserName";
			  public const string UpdateTime="UpdateTime";
			  public const string UpdateUserID="UpdateUserID";
			  public const string UpdateUserName="UpdateUserName";
			  public const string IsDel="IsDel";
			  /// <summary>
			  /// Lists the same nineteen names in the same order as the constants above, each
			  /// wrapped in square brackets, and has to be edited by hand together with them when a
			  /// property is added or removed.
			  /// </summary>
			  public const string AllFields ="[ID],[FName],[NamePinYin],[ManagerID],[ManagerName],[Tel],[Address],[Remark],[IsLock],[IsLockText],[RIndex],[IsDef],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
         }


        /// <summary>
        /// Every int field in this class starts at int.MinValue, so reading an unassigned one gives
        /// -2147483648 rather than 0.
        /// </summary>
        private int _iD = int.MinValue;
        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        private string _fName;
        public string FName
        {
            get { return _fName; }
            set { _fName = value; }
        }

        private string _namePinYin;
        public string NamePinYin
        {
            get { return _namePinYin; }
            set { _namePinYin = value; }
        }

        private int _managerID = int.MinValue;
        public int ManagerID
        {
            get { return _managerID; }
            set { _managerID = value; }
        }

	  /// <summary>
	  /// The name is stored separately from ManagerID, and setting one never updates the other.
	  /// </summary>
	  private string _managerName;
        public string ManagerName
        {
            get { return _managerName; }
            set { _managerName = value; }
        }
        private string _tel;
        public string Tel
        {
            get { return _tel; }
            set { _tel = value; }
        }

        private string _address;
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        private string _remark;
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        private int _isLock = int.MinValue;
        public int IsLock
        {
            get { return _isLock; }
            set { _isLock = value; }
        }

	/// <summary>
	/// Not derived from IsLock: the two are set independently, so they can disagree if only one is
	/// assigned.
	/// </summary>
	private string _isLockText;
        public string IsLockText
        {
            get { return _isLockText; }
            set { _isLockText = value; }
        }
        private int _rIndex = int.MinValue;
        public int RIndex
        {
            get { return _rIndex; }
            set { _rIndex = value; }
        }

        private int _isDef = int.MinValue;
        public int IsDef
        {
            get { return _isDef; }
            set { _isDef = value; }
        }
        /// <summary>
        /// Unlike the int fields, the date fields have no initializer and start at the default for
        /// their type.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _addTime;
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime AddTime
        {
            get { return _addTime; }
            set { _addTime = value; }
        }

        private int _addUserID = int.MinValue;
        public int AddUserID
        {
            get { return _addUserID; }
            set { _addUserID = value; }
        }

	  private string _addUserName;
        public string AddUserName
        {
            get { return _addUserName; }
            set { _addUserName = value; }
        }
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _updateTime;
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }

        private int _updateUserID = int.MinValue;
        public int UpdateUserID
        {
            get { return _updateUserID; }
            set { _updateUserID = value; }
        }

	  private string _updateUserName;
        public string UpdateUserName
        {
            get { return _updateUserName; }
            set { _updateUserName = value; }
        }
        /// <summary>
        /// Also starts at int.MinValue, so a caller testing for 0 sees an unassigned instance as
        /// neither 0 nor a set value.
        /// </summary>
        private int _isDel = int.MinValue;
        public int IsDel
        {
            get { return _isDel; }
            set { _isDel = value; }
        }
	}
}
