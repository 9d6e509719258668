/*
 * Carries backup metadata as serializable string and integer properties. It has no column-name
 * struct and no sentinel setup, so every field starts at its type default.
 */
using System;

namespace VELRODEX.Model
{
	[Serializable]
	public class DBBackupModel
	{
		/// <summary>
		/// The empty constructor leaves AddUserID at 0 and every string at null, unlike the other
		/// models, which seed their integers with Int32.MinValue.
		/// </summary>
		public DBBackupModel()
		{}

		
		#region AddTime
		
		/// <summary>
		/// AddTime is a plain string here, not BossDateTime, so no date parsing or formatting takes
		/// place in this class.
		/// </summary>
		private string _AddTime;
		public string AddTime
		{
            get
            {
                return _AddTime;
            }
            set
            {
                _AddTime = value;
            }
		}		

		#endregion
		
		#region AddUserID
		
		private Int32 _AddUserID;
		public Int32 AddUserID
		{
            get
            {
                return _AddUserID;
            }
            set
            {
                _AddUserID = value;
            }
		}		

		#endregion
		
		#region AddUserName
		
		private string _AddUserName;
		public string AddUserName
		{
            get
            {
                return _AddUserName;
            }
            set
            {
                _AddUserName = value;
            }
		}		

		#endregion
		
		#region SoftName
		
		private string _SoftName;
		public string SoftName
		{
            get
            {
                return _SoftName;
            }
            set
            {
                _SoftName = value;
            }
		}		

		#endregion
		
		#region SoftVertion
		
		/// <summary>
		/// SoftVertion and DBVersion are free strings; nothing compares or checks them here.
		/// </summary>
		private string _SoftVertion;
		public string SoftVertion
		{
            get
            {
                return _SoftVertion;
            }
            set
            {
                _SoftVertion = value;
            }
		}		

		#endregion
		
		#region ProcessorID
		
		private string _ProcessorID;
		public string ProcessorID
		{
            get
            {
                return _ProcessorID;
            }
            set
            {
                _ProcessorID = value;
            }
		}		

		#endregion
		
		#region DBVersion
		
		private string _DBVersion;
		public string DBVersion
		{
            get
            {
                return _DBVersion;
            }
            set
            {
                _DBVersion = value;
            }
		}		

		#endregion
		
		#region DBPwd
		
		/// <summary>
		/// DBPwd is an ordinary string property like the others, stored and returned exactly as
		/// set.
		/// </summary>
		private string _DBPwd;
		public string DBPwd
		{
            get
            {
                return _DBPwd;
            }
            set
            {
                _DBPwd = value;
            }
		}		

		#endregion
		

	}
}
