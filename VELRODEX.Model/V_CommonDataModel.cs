using System;
using VELRODEX.Core.ControlLib.DateTimeEx;
namespace VELRODEX.Model
{
	/// <summary>
	/// V_CommonData:实体类
	/// </summary>
	[Serializable]
	public class V_CommonDataModel
	{
		/// <summary>
		/// Construction sets nothing further. Each int field starts at Int32.MinValue and each
		/// string at null.
		/// </summary>
		public V_CommonDataModel()
		{}
		#region 字段属性
		/// <summary>
		/// Column names of the V_CommonData view. Each constant's value equals its own name.
		/// </summary>
		public struct F
		{
			public const string ID="ID";
			public const string FValue="FValue";
			public const string FNo="FNo";
			public const string FName="FName";
			public const string NamePinYin="NamePinYin";
			public const string DataType="DataType";
			public const string Remark="Remark";
			public const string RIndex="RIndex";
			public const string IsDef="IsDef";
			public const string IsSystem="IsSystem";
			public const string IsSystemText="IsSystemText";
			public const string IsLock="IsLock";
			public const string IsLockText="IsLockText";
			public const string AddTime="AddTime";
			public const string AddUserID="AddUserID";
			public const string AddUserName="AddUserName";
			public const string UpdateTime="UpdateTime";
			public const string UpdateUserID="UpdateUserID";
			public const string UpdateUserName="UpdateUserName";
			public const string IsDel="IsDel";
			/// <summary>
			/// Holds the same columns as the constants above, in the same order. Update it whenever
			/// a constant is added or removed.
			/// </summary>
			public const string AllFields="[ID],[FValue],[FNo],[FName],[NamePinYin],[DataType],[Remark],[RIndex],[IsDef],[IsSystem],[IsSystemText],[IsLock],[IsLockText],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
		}
		#endregion
		
		#region 字段定义
		
		/// <summary>
		/// 主键ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _iD=Int32.MinValue;
		/// <summary>
		/// 主键ID
		/// </summary>
		public int ID
		{
			set{ _iD=value;}
			get{return _iD;}
		}
		
		/// <summary>
		/// 数值
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _fValue=Int32.MinValue;
		/// <summary>
		/// 数值
		/// </summary>
		public int FValue
		{
			// FValue is an int. Int32.MinValue means it is unset, so 0 may be a stored value in
			// its own right.
			set{ _fValue=value;}
			get{return _fValue;}
		}
		
		/// <summary>
		/// 编码
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _fNo;
		/// <summary>
		/// 编码
		/// </summary>
		public string FNo
		{
			set{ _fNo=value;}
			get{return _fNo;}
		}
		
		/// <summary>
		/// 类型名称
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _fName;
		/// <summary>
		/// 类型名称
		/// </summary>
		public string FName
		{
			set{ _fName=value;}
			get{return _fName;}
		}
		
		/// <summary>
		/// 名称拼音
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _namePinYin;
		/// <summary>
		/// 名称拼音
		/// </summary>
		public string NamePinYin
		{
			set{ _namePinYin=value;}
			get{return _namePinYin;}
		}
		
		/// <summary>
		/// 数据分类
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _dataType;
		/// <summary>
		/// 数据分类
		/// </summary>
		public string DataType
		{
			// DataType is stored as free text, and the setter does not check it against any list
			// of categories.
			set{ _dataType=value;}
			get{return _dataType;}
		}
		
		/// <summary>
		/// 备注
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _remark;
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		
		/// <summary>
		/// 排序号
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _rIndex=Int32.MinValue;
		/// <summary>
		/// 排序号
		/// </summary>
		public int RIndex
		{
			// RIndex starts at Int32.MinValue, so when sorting by this field, an unset row comes
			// before every real index.
			set{ _rIndex=value;}
			get{return _rIndex;}
		}
		
		/// <summary>
		/// 是否为默认
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _isDef=Int32.MinValue;
		/// <summary>
		/// 是否为默认
		/// </summary>
		public int IsDef
		{
			set{ _isDef=value;}
			get{return _isDef;}
		}
		
		/// <summary>
		/// 系统类型,1系统,0自建
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _isSystem=Int32.MinValue;
		/// <summary>
		/// 系统类型,1系统,0自建
		/// </summary>
		public int IsSystem
		{
			// The existing comment gives 1 for a system row and 0 for a user-built one, but the
			// setter accepts any int. The default, Int32.MinValue, means the value was never set.
			set{ _isSystem=value;}
			get{return _isSystem;}
		}
		
		/// <summary>
		/// 系统类型
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _isSystemText;
		/// <summary>
		/// 系统类型
		/// </summary>
		public string IsSystemText
		{
			set{ _isSystemText=value;}
			get{return _isSystemText;}
		}
		
		/// <summary>
		/// 是否锁定
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _isLock=Int32.MinValue;
		/// <summary>
		/// 是否锁定
		/// </summary>
		public int IsLock
		{
			// IsLock and IsLockText are set separately, and changing one does not update the
			// other.
			set{ _isLock=value;}
			get{return _isLock;}
		}
		
		/// <summary>
		/// 是否锁定
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _isLockText;
		/// <summary>
		/// 是否锁定
		/// </summary>
		public string IsLockText
		{
			set{ _isLockText=value;}
			get{return _isLockText;}
		}
		
		/// <summary>
		/// 添加时间
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private BossDateTime _addTime;
		/// <summary>
		/// 添加时间
		/// </summary>
		public BossDateTime AddTime
		{
			set{ _addTime=value;}
			get{return _addTime;}
		}
		
		/// <summary>
		/// 添加人ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _addUserID=Int32.MinValue;
		/// <summary>
		/// 添加人ID
		/// </summary>
		public int AddUserID
		{
			set{ _addUserID=value;}
			get{return _addUserID;}
		}
		
		/// <summary>
		/// 添加人
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _addUserName;
		/// <summary>
		/// 添加人
		/// </summary>
		public string AddUserName
		{
			set{ _addUserName=value;}
			get{return _addUserName;}
		}
		
		/// <summary>
		/// 修改时间
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private BossDateTime _updateTime;
		/// <summary>
		/// 修改时间
		/// </summary>
		public BossDateTime UpdateTime
		{
			set{ _updateTime=value;}
			get{return _updateTime;}
		}
		
		/// <summary>
		/// 修改人ID
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _updateUserID=Int32.MinValue;
		/// <summary>
		/// 修改人ID
		/// </summary>
		public int UpdateUserID
		{
			set{ _updateUserID=value;}
			get{return _updateUserID;}
		}
		
		/// <summary>
		/// 修改人
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private string _updateUserName;
		/// <summary>
		/// 修改人
		/// </summary>
		public string UpdateUserName
		{
			set{ _updateUserName=value;}
			get{return _updateUserName;}
		}
		
		/// <summary>
		/// 是否删除
		/// 
		/// 默认值: 
		/// 备注: 
		/// </summary>
		private int _isDel=Int32.MinValue;
		/// <summary>
		/// 是否删除
		/// </summary>
		public int IsDel
		{
			set{ _isDel=value;}
			get{return _isDel;}
		}
		#endregion
	}
}
