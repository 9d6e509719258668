using System;


namespace VELRODEX.Model
{
    /// <summary>
    /// 系统设置表，用于存储系统扩充设置。
    /// </summary>
    [Serializable]
    public class Sys_SettingModel
    {
        /// <summary>
        /// WhereForUpdate has no column entry in F.
        /// </summary>
        private string _whereForUpdate;
        private string _dataType;
        /// <summary>
        /// FKey and FValue together form a key/value pair. The key is limited to 30 characters and
        /// the value to 300, and DataType is also capped at 30.
        /// </summary>
        private string _fKey;
        private string _fValue;
        /// <summary>
        /// ID stays at int.MinValue until assigned, so a freshly built setting has no key yet.
        /// </summary>
        private int _iD=int.MinValue;
        public Sys_SettingModel()
        { 
        } 
        ///<summary>
        /// 数据表的列
        /// </summary>
        public string DataType
        {
            set{ _dataType=value;}
            get{return _dataType;}
        }
        ///<summary>
        /// 键
        /// </summary>
        public string FKey
        {
            set{ _fKey=value;}
            get{return _fKey;}
        }
        ///<summary>
        /// 值
        /// </summary>
        public string FValue
        {
            set{ _fValue=value;}
            get{return _fValue;}
        }
        ///<summary>
        /// 设置编号
        /// </summary>
        public int ID
        {
            set{ _iD=value;}
            get{return _iD;}
        }
        ///<summary>
        /// 更新过滤
        /// </summary>
        public string WhereForUpdate
        {
            set{ _whereForUpdate=value;}
            get{return _whereForUpdate;}
        }

        
		#region Model structure
		/// <summary>
		/// 列
		/// </summary>
		public struct F
		{
			///<summary>
		    /// 数据表的列 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string DataType="DataType";
			///<summary>
		    /// 键 {C#.CoreDbType.NVarChar} 最大长度:30
			///</summary>
			public const string FKey="FKey";
			///<summary>
		    /// 值 {C#.CoreDbType.NVarChar} 最大长度:300
			///</summary>
			public const string FValue="FValue";
			///<summary>
		    /// 设置编号 {C#.CoreDbType.Int}
			///</summary>
			public const string ID="ID";
            ///<summary>
            /// 字段全名
            /// </summary>
			public const string AllFields = "[DataType],[FKey],[FValue],[ID]";
		}
		#endregion Model structure
    }
}
