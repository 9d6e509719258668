using System;


namespace VELRODEX.Model
{
    /// <summary>
    /// 列显示和列宽设置。
    /// </summary>
    [Serializable]
    public class Sys_ShowColumnModel
    {
        /// <summary>
        /// AddTime is a BossDateTime and maps to a DateTime column.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _addTime;
        private int _addUserID=int.MinValue;
        private string _addUserName;
        /// <summary>
        /// ClassFullName identifies the form whose grid this row describes, allowing up to 500
        /// characters; together with ColName it points to a single column of a single grid.
        /// </summary>
        private string _classFullName;
        /// <summary>
        /// ColIndex gives the left-to-right position. Left at int.MinValue, it would sort ahead of
        /// every positioned column.
        /// </summary>
        private int _colIndex=int.MinValue;
        private string _colName;
        private string _colText;
        /// <summary>
        /// ColWidth is in pixels; an unset width is int.MinValue, which is negative and not usable
        /// as a width.
        /// </summary>
        private int _colWidth=int.MinValue;
        private int _iD=int.MinValue;
        /// <summary>
        /// IsShow uses 1 for visible and 0 for hidden, the reverse of IsShowDailog in the menu
        /// model.
        /// </summary>
        private int _isShow=int.MinValue;
        /// <summary>
        /// WhereForUpdate is not a column and does not appear in AllFields.
        /// </summary>
        private string _whereForUpdate;

        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime AddTime
        {
            set{ _addTime=value;}
            get{return _addTime;}
        }
        ///<summary>
        /// 由系统自动维护的添加人ID
        /// 创建人ID。存储创建人的ID不存储名称。
        /// </summary>
        public int AddUserID
        {
            set{ _addUserID=value;}
            get{return _addUserID;}
        }
        ///<summary>
        /// 创建人名称。
        /// </summary>
        public string AddUserName
        {
            set{ _addUserName=value;}
            get{return _addUserName;}
        }
        ///<summary>
        /// 窗体的完全名称。
        /// </summary>
        public string ClassFullName
        {
            set{ _classFullName=value;}
            get{return _classFullName;}
        }
        ///<summary>
        /// 显示列的从左到右索引位置。
        /// </summary>
        public int ColIndex
        {
            set{ _colIndex=value;}
            get{return _colIndex;}
        }
        ///<summary>
        /// 列名。
        /// </summary>
        public string ColName
        {
            set{ _colName=value;}
            get{return _colName;}
        }
        ///<summary>
        /// 列标题。
        /// </summary>
        public string ColText
        {
            set{ _colText=value;}
            get{return _colText;}
        }

        /// <summary>
        /// 列宽。以像素为单位。
        /// </summary>
        public int ColWidth
        {
            set { _colWidth = value; }
            get { return _colWidth; }
        }
        ///<summary>
        /// ID
        /// </summary>
        public int ID
        {
            set{ _iD=value;}
            get{return _iD;}
        }

        /// <summary>
        /// 是否显示。1表示显示；0表示不显示。
        /// </summary>
        public int IsShow
        {
            set { _isShow = value; }
            get { return _isShow; }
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
		    /// 窗体的完全名称。 {C#.CoreDbType.NVarChar} 最大长度:500
			///</summary>
			public const string ClassFullName="ClassFullName";
			///<summary>
		    ///  {C#.CoreDbType.Int}
			///</summary>
			public const string ColIndex="ColIndex";
			///<summary>
		    /// 列名。 {C#.CoreDbType.NVarChar} 最大长度:50
			///</summary>
			public const string ColName="ColName";
			///<summary>
		    ///  列标题 {C#.CoreDbType.NVarChar} 最大长度:300
			///</summary>
			public const string ColText="ColText";
			///<summary>
		    ///  ColumnWidth {C#.CoreDbType.Int}
			///</summary>
			public const string ColWidth="ColWidth";
			///<summary>
		    /// ID {C#.CoreDbType.Int}
			///</summary>
			public const string ID="ID";
			///<summary>
		    ///  IsColumnVisible {C#.CoreDbType.Int}
			///</summary>
			public const string IsShow="IsShow";
            ///<summary>
            /// 字段全名
            /// </summary>
			public const string AllFields = "[AddTime],[AddUserID],[AddUserName],[ClassFullName],[ColIndex],[ColName],[ColText],[ColWidth],[ID],[IsShow]";
		}
		#endregion Model structure
    }
}
