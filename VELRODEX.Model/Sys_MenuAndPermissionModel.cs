using System;


namespace VELRODEX.Model
{
    /// <summary>
    /// 菜单权限对照表，底层操作菜单和权限对应的关系
    /// </summary>
    [Serializable]
    public class Sys_MenuAndPermissionModel
    {
        /// <summary>
        /// WhereForUpdate has no entry in F and is absent from AllFields, so it is never read from
        /// or written to a column through those names; it holds a filter string carried alongside
        /// the record.
        /// </summary>
        private string _whereForUpdate;
        private string _className;
        /// <summary>
        /// Numeric fields start at int.MinValue rather than 0, so an unset value is distinguishable
        /// from a real 0 flag or ID; code that reads them has to treat int.MinValue as unset.
        /// </summary>
        private int _debugOnly=int.MinValue;
        private string _fName;
        private string _fNo;
        /// <summary>
        /// FullName must be unique within one level, because duplicate-name checks are made against
        /// this value, not against FName.
        /// </summary>
        private string _fullName;
        /// <summary>
        /// Function_Type takes 0 for a menu or permission item, 1 for a window or dialog, and 2 for
        /// a folder.
        /// </summary>
        private int _function_Type=int.MinValue;
        private string _helpContant;
        /// <summary>
        /// ID also starts at int.MinValue, so a record built by the constructor has no valid key
        /// until one is assigned.
        /// </summary>
        private int _iD=int.MinValue;
        private int _isDel=int.MinValue;
        private int _isLock=int.MinValue;
        /// <summary>
        /// Despite its name, IsMenu is documented as the parent ID, and 0 marks a top-level entry.
        /// Items in a tree are linked through this field, not through a boolean menu flag.
        /// </summary>
        private int _isMenu=int.MinValue;
        /// <summary>
        /// The value convention here is inverted compared with IsLock and IsShow: 0 means the
        /// dialog is shown and 1 means it is not.
        /// </summary>
        private int _isShowDailog=int.MinValue;
        private string _params;
        private string _resolName;
        /// <summary>
        /// RIndex sets the display order of menu and permission items; unset entries carry
        /// int.MinValue and would sort before every real index.
        /// </summary>
        private int _rIndex=int.MinValue;
        public Sys_MenuAndPermissionModel()
        { 
        } 
        ///<summary>
        /// 功能名称
        /// </summary>
        public string ClassName
        {
            // The F constants give column limits such as ClassName at 100 characters and FNo at
            // 15; the setters do not check length, so longer values are passed through as they
            // are.
            set{ _className=value;}
            get{return _className;}
        }
        ///<summary>
        /// 是否专为开发人员使用
        /// </summary>
        public int DebugOnly
        {
            set{ _debugOnly=value;}
            get{return _debugOnly;}
        }
        ///<summary>
        /// 名称
        /// </summary>
        public string FName
        {
            set{ _fName=value;}
            get{return _fName;}
        }
        ///<summary>
        /// 编号
        /// </summary>
        public string FNo
        {
            set{ _fNo=value;}
            get{return _fNo;}
        }
        ///<summary>
        /// 全名。同一层次此全名是唯一的。全同名根据此全名进行判断。
        /// </summary>
        public string FullName
        {
            set{ _fullName=value;}
            get{return _fullName;}
        }

        /// <summary>
        /// 功能类型。0表示菜单或权限项；1表示窗口或对话框；2表示文件夹。
        /// </summary>
        public int Function_Type
        {
            set { _function_Type = value; }
            get { return _function_Type; }
        }
        ///<summary>
        /// 帮助内容
        /// </summary>
        public string HelpContant
        {
            set{ _helpContant=value;}
            get{return _helpContant;}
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
        /// 是否已删除
        /// </summary>
        public int IsDel
        {
            set{ _isDel=value;}
            get{return _isDel;}
        }
        ///<summary>
        /// 是否锁定。0表示未锁定；1表示已锁定，默认为0
        /// </summary>
        public int IsLock
        {
            set{ _isLock=value;}
            get{return _isLock;}
        }
        ///<summary>
        /// 父级id。默认0表示它为最终父层级
        /// </summary>
        public int IsMenu
        {
            set{ _isMenu=value;}
            get{return _isMenu;}
        }

        /// <summary>
        /// 是否显示对话框窗体。0表示显示；1表示不显示。
        /// </summary>
        public int IsShowDailog
        {
            set { _isShowDailog = value; }
            get { return _isShowDailog; }
        }
        ///<summary>
        /// 参数选择
        /// </summary>
        public string Params
        {
            set{ _params=value;}
            get{return _params;}
        }
        ///<summary>
        /// 完全限定解析名称
        /// </summary>
        public string ResolName
        {
            set{ _resolName=value;}
            get{return _resolName;}
        }

        /// <summary>
        /// 菜单和权限项的显示顺序
        /// </summary>
        public int RIndex
        {
            set { _rIndex = value; }
            get { return _rIndex; }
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
		    /// 功能名称 {C#.CoreDbType.NVarChar} 最大长度:100
			///</summary>
			public const string ClassName="ClassName";
			///<summary>
		    /// 是否专为开发人员使用 {C#.CoreDbType.Int}
			///</summary>
			public const string DebugOnly="DebugOnly";
			///<summary>
		    /// 名称 {C#.CoreDbType.NVarChar} 最大长度:20
			///</summary>
			public const string FName="FName";
			///<summary>
		    /// 编号 {C#.CoreDbType.NVarChar} 最大长度:15
			///</summary>
			public const string FNo="FNo";
			///<summary>
		    /// 全名。同一层次此全名是唯一的。全同名根据此全名进行判断。 {C#.CoreDbType.NVarChar} 最大长度:200
			///</summary>
			public const string FullName="FullName";
			///<summary>
		    /// 功能类型 {C#.CoreDbType.Int}
			///</summary>
			public const string Function_Type="Function_Type";
			///<summary>
		    /// 帮助内容 {C#.CoreDbType.NVarChar} 最大长度:400
			///</summary>
			public const string HelpContant="HelpContant";
			///<summary>
		    /// ID {C#.CoreDbType.Int}
			///</summary>
			public const string ID="ID";
			///<summary>
		    /// 是否已删除 {C#.CoreDbType.Int}
			///</summary>
			public const string IsDel="IsDel";
			///<summary>
		    /// 是否锁定 {C#.CoreDbType.Int}
			///</summary>
			public const string IsLock="IsLock";
			///<summary>
		    /// 父级id {C#.CoreDbType.Int}
			///</summary>
			public const string IsMenu="IsMenu";
			///<summary>
		    ///  {C#.CoreDbType.Int}
			///</summary>
			public const string IsShowDailog="IsShowDailog";
			///<summary>
		    /// 参数选择 {C#.CoreDbType.NVarChar} 最大长度:60
			///</summary>
			public const string Params="Params";
			///<summary>
		    /// 完全限定解析名称 {C#.CoreDbType.NVarChar} 最大长度:60
			///</summary>
			public const string ResolName="ResolName";
			///<summary>
		    ///  {C#.CoreDbType.Int}
			///</summary>
			public const string RIndex="RIndex";
            ///<summary>
            /// 字段全名
            /// </summary>
			public const string AllFields = "[ClassName],[DebugOnly],[FName],[FNo],[FullName],[Function_Type],[HelpContant],[ID],[IsDel],[IsLock],[IsMenu],[IsShowDailog],[Params],[ResolName],[RIndex]";
		}
		#endregion Model structure
    }
}
