/*
 * Holds one record of thirty-one named values as a plain serializable object, built the same way
 * as the other model classes: private backing fields behind pass-through properties, and a nested
 * struct F holding each name as a string constant plus a combined column list. The values cover a
 * login (LoginName, Pwd, lock and system flags, login count and time), the audit columns shared
 * with other models, and a second group of personal columns led by PsnID. Every int property
 * starts at int.MinValue instead of 0. No setter validates or converts its input, so the object
 * holds whatever it is given.
 */
using System;

namespace VELRODEX.Model
{
   /// <summary>
   /// Every private field below is included when an instance is serialized, Pwd among them.
   /// </summary>
   [Serializable]
      public class V_Sys_UsersModel
      {

          /// <summary>
          /// Each constant's text must match its property name for lookups by name to find the
          /// right value.
          /// </summary>
          public struct F   // 字段
          {
			  public const string ID="ID";
			  public const string PsnID="PsnID";
			  public const string PsnNo="PsnNo";
			  public const string PsnName="PsnName";
			  public const string LoginName="LoginName";
			  public const string Pwd="Pwd";
			  public const string IsLock="IsLock";
			  public const string IsLockText="IsLockText";
			  public const string IsSystem="IsSystem";
			  public const string LoginCount="LoginCount";
			  public const string LastLoginTime="LastLoginTime";
			  public const string Remark="Remark";
			  public const string AddTime="AddTime";
			  public const string AddUserID="AddUserID";
			  public const string AddUserName="AddUserName";
			  public const string UpdateTime="UpdateTime";
			  public const string UpdateUserID="UpdateUserID";
			  public const string UpdateUserName="UpdateUserName";
			  public const string IsDel="IsDel";
			  public const string Sex="Sex";
			  public const string SexText="SexText";
			  public const string Birthday="Birthday";
			  public const string IDCard="IDCard";
			  public const string DriverCard="DriverCard";
			  public const string Tel="Tel";
			  public const string Phone="Phone";
			  public const string Address="Address";
			  public const string RegisteDate="RegisteDate";
			  public const string MaturityDate="MaturityDate";
			  public const string PsnIsLock="PsnIsLock";
			  public const string PsnIsLockText="PsnIsLockText";
			  /// <summary>
			  /// Lists all thirty-one names in the same order as the constants above, in square
			  /// brackets, and must be kept in step with them by hand.
			  /// </summary>
			  public const string AllFields ="[ID],[PsnID],[PsnNo],[PsnName],[LoginName],[Pwd],[IsLock],[IsLockText],[IsSystem],[LoginCount],[LastLoginTime],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[Sex],[SexText],[Birthday],[IDCard],[DriverCard],[Tel],[Phone],[Address],[RegisteDate],[MaturityDate],[PsnIsLock],[PsnIsLockText]";
         }


        /// <summary>
        /// Every int field here starts at int.MinValue, so an unassigned one reads as -2147483648,
        /// not 0.
        /// </summary>
        private int _iD = int.MinValue;
        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        /// <summary>
        /// PsnID, PsnNo and PsnName are three separate fields, and setting one does not fill in the
        /// others.
        /// </summary>
        private int _psnID = int.MinValue;
        public int PsnID
        {
            get { return _psnID; }
            set { _psnID = value; }
        }

	  private string _psnNo;
        public string PsnNo
        {
            get { return _psnNo; }
            set { _psnNo = value; }
        }
        private string _psnName;
        public string PsnName
        {
            get { return _psnName; }
            set { _psnName = value; }
        }

        private string _loginName;
        public string LoginName
        {
            get { return _loginName; }
            set { _loginName = value; }
        }

        /// <summary>
        /// Holds whatever string is assigned, unchanged; this class neither transforms nor checks
        /// it.
        /// </summary>
        private string _pwd;
        public string Pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
        }
        /// <summary>
        /// IsLock and PsnIsLock are two distinct fields with their own text companions, and nothing
        /// here keeps them in agreement.
        /// </summary>
        private int _isLock = int.MinValue;
        public int IsLock
        {
            get { return _isLock; }
            set { _isLock = value; }
        }

	private string _isLockText;
        public string IsLockText
        {
            get { return _isLockText; }
            set { _isLockText = value; }
        }
        private int _isSystem = int.MinValue;
        public int IsSystem
        {
            get { return _isSystem; }
            set { _isSystem = value; }
        }

        /// <summary>
        /// Starts at int.MinValue, so adding 1 to an unassigned count gives -2147483647 rather than
        /// 1; assign a real value before incrementing.
        /// </summary>
        private int _loginCount = int.MinValue;
        public int LoginCount
        {
            get { return _loginCount; }
            set { _loginCount = value; }
        }
        /// <summary>
        /// The date fields have no initializer, unlike the ints, and start at their type's default.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _lastLoginTime;
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime LastLoginTime
        {
            get { return _lastLoginTime; }
            set { _lastLoginTime = value; }
        }

        private string _remark;
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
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
        private int _isDel = int.MinValue;
        public int IsDel
        {
            get { return _isDel; }
            set { _isDel = value; }
        }

        /// <summary>
        /// Sex and SexText are stored independently, so setting the number leaves the text as it
        /// was.
        /// </summary>
        private int _sex = int.MinValue;
        public int Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

	private string _sexText;
        public string SexText
        {
            get { return _sexText; }
            set { _sexText = value; }
        }
        /// <summary>
        /// Birthday, RegisteDate and MaturityDate use the same date type as the audit columns and
        /// are not checked against one another, so nothing stops MaturityDate being earlier than
        /// RegisteDate.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _birthday;
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime Birthday
        {
            get { return _birthday; }
            set { _birthday = value; }
        }

        private string _iDCard;
        public string IDCard
        {
            get { return _iDCard; }
            set { _iDCard = value; }
        }

        private string _driverCard;
        public string DriverCard
        {
            get { return _driverCard; }
            set { _driverCard = value; }
        }

        private string _tel;
        public string Tel
        {
            get { return _tel; }
            set { _tel = value; }
        }

        private string _phone;
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        private string _address;
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _registeDate;
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime RegisteDate
        {
            get { return _registeDate; }
            set { _registeDate = value; }
        }
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _maturityDate;
        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime MaturityDate
        {
            get { return _maturityDate; }
            set { _maturityDate = value; }
        }
        /// <summary>
        /// Separate from IsLock above; like it, it starts at int.MinValue until assigned.
        /// </summary>
        private int _psnIsLock = int.MinValue;
        public int PsnIsLock
        {
            get { return _psnIsLock; }
            set { _psnIsLock = value; }
        }

        /// <summary>
        /// Like the other text fields, it is not computed from its numeric twin and stays null
        /// until set.
        /// </summary>
        private string _psnIsLockText;
        public string PsnIsLockText
        {
            get { return _psnIsLockText; }
            set { _psnIsLockText = value; }
        }
	}
}
