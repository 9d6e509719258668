using System;

namespace VELRODEX.Model
{
	/// <summary>
	/// 商店信息：卖家店面，方便销售开票信息设置。
	/// ShopInformation:Shop information:seller's shop.Facilitate sales invoice setting。
	/// </summary>
	[Serializable]
	public class Sys_ShopInfoModel
	{
		  
		/// <summary>
		/// WhereForUpdate is omitted from F and AllFields, so it is not mapped to a column.
		/// </summary>
		private string _whereForUpdate;
		/// <summary>
		/// BossDateTime is a custom type from the Core control library, not System.DateTime;
		/// AddDate and AddTime are both stored as DateTime columns.
		/// </summary>
		private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _addDate;
		private string _address;
        /// <summary>
        /// This field has no access modifier, so it defaults to private, the same as the others.
        /// </summary>
        VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _addTime;
        /// <summary>
        /// AddUserID stores only the creator's ID; the name is kept separately in AddUserName, so
        /// the two can drift if a user is renamed.
        /// </summary>
        private int _addUserID = int.MinValue;
        private string _addUserName;
        private string _bankName;
        private string _bankNo;
        private string _bossName;
        private string _fName;
        /// <summary>
        /// ID is the auto-number column; the int.MinValue default marks a record that has not yet
        /// been saved or loaded.
        /// </summary>
        private int _iD = int.MinValue;
        private string _iDCard;
        private string _remark;
   
        
		public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime AddDate
		{
			set{ _addDate=value;}
			get{return _addDate;}
		}
		/// <summary>
		///  地址。
		///</summary>
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}

		public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime AddTime
		{
			set{ _addTime=value;}
			get{return _addTime;}
		}
		/// <summary>
		///  由系统自动维护的添加人ID
		/// 创建人ID。存储创建人的ID不存储名称。
		///</summary>
		public int AddUserID
		{
			set{ _addUserID=value;}
			get{return _addUserID;}
		}
		/// <summary>
		/// 创建人名称。
		///</summary>
		public string AddUserName
		{
			set{ _addUserName=value;}
			get{return _addUserName;}
		}
		/// <summary>
		/// 开户行银行
		/// Bank name:opening bank。
		///</summary>
		public string BankName
		{
			set{ _bankName=value;}
			get{return _bankName;}
		}
		/// <summary>
		///  银行账号
		///</summary>
		public string BankNo
		{
			set{ _bankNo=value;}
			get{return _bankNo;}
		}
		/// <summary>
		///  负责人的姓名
		///</summary>
		public string BossName
		{
			set{ _bossName=value;}
			get{return _bossName;}
		}
		/// <summary>
		///  名称。
		///</summary>
		public string FName
		{
			set{ _fName=value;}
			get{return _fName;}
		}
		/// <summary>
		///  由系统自动维护的自动编号列。
		///</summary>
		public int ID
		{
			set{ _iD=value;}
			get{return _iD;}
		}
		/// <summary>
		///  公司法人IDCard
		///</summary>
		public string IDCard
		{
			set{ _iDCard=value;}
			get{return _iDCard;}
		}
		/// <summary>
		/// 备注说明。
		///</summary>
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		/// <summary>
		/// 更新过滤
		///</summary>
		public string WhereForUpdate
		{
			set{ _whereForUpdate=value;}
			get{return _whereForUpdate;}
		}
		#region Model structure
		/// <summary>
		/// The names in AllFields appear in alphabetical order and are bracketed, ready to drop
		/// straight into a SELECT column list.
		/// </summary>
		public struct F
		{
			///<summary>
		    ///  {C#.CoreDbType.DateTime}
			///</summary>
			public const string AddDate="AddDate";
			///<summary>
		    ///  地址。 {C#.CoreDbType.NVarChar} 最大长度:300
			///</summary>
			public const string Address="Address";
			///<summary>
		    ///  {C#.CoreDbType.DateTime}
			///</summary>
			public const string AddTime="AddTime";
			///<summary>
		    ///  由系统自动维护的添加人ID
		    /// 创建人ID。存储创建人的ID不存储名称。 {C#.CoreDbType.Int}
			///</summary>
			public const string AddUserID="AddUserID";
			///<summary>
		    /// 创建人名称。 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string AddUserName="AddUserName";
			///<summary>
		    /// 开户行银行
		    /// Bank name:opening bank。 {C#.CoreDbType.NVarChar} 最大长度:40
			///</summary>
			public const string BankName="BankName";
			///<summary>
		    ///  银行账号 {C#.CoreDbType.NVarChar} 最大长度:40
			///</summary>
			public const string BankNo="BankNo";
			///<summary>
		    ///  负责人的姓名 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string BossName="BossName";
			///<summary>
		    ///  名称。 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string FName="FName";
			///<summary>
		    ///  由系统自动维护的自动编号列。 {C#.CoreDbType.Int}
			///</summary>
			public const string ID="ID";
			///<summary>
		    ///  公司法人IDCard {C#.CoreDbType.NVarChar} 最大长度:40
			///</summary>
			public const string IDCard="IDCard";
			///<summary>
		    /// 备注说明。 {C#.CoreDbType.NVarChar} 最大长度:300
			///</summary>
			public const string Remark="Remark";
            ///<summary>
            /// 字段全名
            /// </summary>
			public const string AllFields = "[AddDate],[Address],[AddTime],[AddUserID],[AddUserName],[BankName],[BankNo],[BossName],[FName],[ID],[IDCard],[Remark]";
		}
		#endregion Model structure
    }
}
