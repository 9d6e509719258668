/*
 * A serializable holder for a twelve-value picture record: path, group, size mode and remark
 * strings, add and update audit fields, and IsDel. Properties store values as given. The nested
 * struct F supplies a matching name constant for each property and a bracketed column list.
 */
using System;

namespace VELRODEX.Model
{
	/// <summary>
	/// 图片基本信息
	/// </summary>
	[Serializable]
	public class V_PictureModel
	{
		/// <summary>
		/// Empty constructor. A new object has its three int fields at Int32.MinValue, its strings
		/// null and its dates at BossDateTime's default.
		/// </summary>
		public V_PictureModel(){}
		#region Model

		private int _iD=Int32.MinValue;
		/// <summary>
		/// PicturePath is a plain string. Nothing here checks that it is non-empty or that it names
		/// an existing file.
		/// </summary>
		private string _picturePath;
		private string _pictureGroup;
		/// <summary>
		/// SizeMode is kept as a string rather than an enum, so any text is accepted.
		/// </summary>
		private string _sizeMode;
		private string _remark;
		private int _addUserID=Int32.MinValue;
		private string _addUserName;
		private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _addTime;
		private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _updateTime;
		private int _updateUserID=Int32.MinValue;
		private string _updateUserName;
		/// <summary>
		/// IsDel starts at Int32.MinValue, so it reads as neither 0 nor 1 until it is set.
		/// </summary>
		private int _isDel=Int32.MinValue;
		public int ID
		{
			set{ _iD=value;}
			get{return _iD;}
		}
		public string PicturePath
		{
			set{ _picturePath=value;}
			get{return _picturePath;}
		}
		public string PictureGroup
		{
			set{ _pictureGroup=value;}
			get{return _pictureGroup;}
		}
		public string SizeMode
		{
			set{ _sizeMode=value;}
			get{return _sizeMode;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public int AddUserID
		{
			set{ _addUserID=value;}
			get{return _addUserID;}
		}
		public string AddUserName
		{
			set{ _addUserName=value;}
			get{return _addUserName;}
		}
		public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime AddTime
		{
			set{ _addTime=value;}
			get{return _addTime;}
		}
		public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime UpdateTime
		{
			set{ _updateTime=value;}
			get{return _updateTime;}
		}
		public int UpdateUserID
		{
			set{ _updateUserID=value;}
			get{return _updateUserID;}
		}
		public string UpdateUserName
		{
			set{ _updateUserName=value;}
			get{return _updateUserName;}
		}
		public int IsDel
		{
			set{ _isDel=value;}
			get{return _isDel;}
		}
		#endregion Model

		#region 字段定义
		/// <summary>
		/// 表字段集合
		/// </summary>
		public struct F
		{
			public const string ID="ID";
			public const string PicturePath="PicturePath";
			public const string PictureGroup="PictureGroup";
			public const string SizeMode="SizeMode";
			public const string Remark="Remark";
			public const string AddUserID="AddUserID";
			public const string AddUserName="AddUserName";
			public const string AddTime="AddTime";
			public const string UpdateTime="UpdateTime";
			public const string UpdateUserID="UpdateUserID";
			public const string UpdateUserName="UpdateUserName";
			public const string IsDel="IsDel";
			/// <summary>
			/// All twelve names in field order, bracket-quoted and comma-separated.
			/// </summary>
			public const string AllFields="[ID],[PicturePath],[PictureGroup],[SizeMode],[Remark],[AddUserID],[AddUserName],[AddTime],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
		}
		#endregion
	}
}
