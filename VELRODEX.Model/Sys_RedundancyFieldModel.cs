using System;

namespace VELRODEX.Model
{
    /// <summary>
    ///  冗余字段。
    /// </summary>
    [Serializable]
    public class Sys_RedundancyFieldModel
    {
        /// <summary>
        /// JoinOn holds the join condition linking SourceTable to PurposeTable, capped at 200
        /// characters by the column definition.
        /// </summary>
        private string _joinOn;
        private string _purposeTable;
        /// <summary>
        /// SetFields lists the destination columns, comma separated, whose values are all taken
        /// from the source table; the column allows 100 characters.
        /// </summary>
        private string _setFields;
        private string _sourceTable;
        /// <summary>
        /// WhereForUpdate is not in F or AllFields, so it is not one of this table's columns.
        /// </summary>
        private string _whereForUpdate;
        /// <summary>
        /// PurposeTableHaveIsDel starts at int.MinValue, which matches neither 0 nor 1, so code
        /// reading this flag must set it before use.
        /// </summary>
        private int _iD=int.MinValue;
        private int _purposeTableHaveIsDel=int.MinValue;
        public Sys_RedundancyFieldModel()
        { 
        } 
        ///<summary>
        /// ID
        /// </summary>
        public int ID
        {
            set{ _iD=value;}
            get{return _iD;}
        }
        ///<summary>
        /// 关联连接条件
        /// </summary>
        public string JoinOn
        {
            set{ _joinOn=value;}
            get{return _joinOn;}
        }
        ///<summary>
        /// 目的表，更新到目的表中。
        /// </summary>
        public string PurposeTable
        {
            set{ _purposeTable=value;}
            get{return _purposeTable;}
        }
        ///<summary>
        /// 目的表中是否包含字段IsDel
        /// </summary>
        public int PurposeTableHaveIsDel
        {
            set{ _purposeTableHaveIsDel=value;}
            get{return _purposeTableHaveIsDel;}
        }
        ///<summary>
        /// 目的表中要更新冗余字段。如果目的表冗余字段是均从源表中取的。以逗号分隔列出。
        /// </summary>
        public string SetFields
        {
            set{ _setFields=value;}
            get{return _setFields;}
        }
        ///<summary>
        /// 源数据表。即冗余字段所在表。
        /// </summary>
        public string SourceTable
        {
            set{ _sourceTable=value;}
            get{return _sourceTable;}
        }
        ///<summary>
        /// 更新时过滤条件。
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
		    /// ID {C#.CoreDbType.Int}
			///</summary>
			public const string ID="ID";
			///<summary>
		    /// 关联连接条件 {C#.CoreDbType.NVarChar} 最大长度:200
			///</summary>
			public const string JoinOn="JoinOn";
			///<summary>
		    /// 目的表，更新到目的表中。 {C#.CoreDbType.NVarChar} 最大长度:60
			///</summary>
			public const string PurposeTable="PurposeTable";
			///<summary>
		    /// 目的表中是否包含字段IsDel {C#.CoreDbType.Int}
			///</summary>
			public const string PurposeTableHaveIsDel="PurposeTableHaveIsDel";
			///<summary>
		    /// 目的表中要更新冗余字段。如果目的表冗余字段是均从源表中取的。以逗号分隔列出。 {C#.CoreDbType.NVarChar} 最大长度:100
			///</summary>
			public const string SetFields="SetFields";
			///<summary>
		    /// 源数据表。即冗余字段所在表。 {C#.CoreDbType.NVarChar} 最大长度:60
			///</summary>
			public const string SourceTable="SourceTable";
            ///<summary>
            /// 字段全名
            /// </summary>
			public const string AllFields = "[ID],[JoinOn],[PurposeTable],[PurposeTableHaveIsDel],[SetFields],[SourceTable]";
		}
		#endregion Model structure
    }
}
