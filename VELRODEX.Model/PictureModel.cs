/*
 * Holds one picture record as plain settable properties: a path, a group name, a size-mode string,
 * a remark, a deletion flag and the usual add and update audit values. Int fields start at
 * int.MinValue and strings at null, and this class has no decimal fields. The class does not read,
 * load or check the picture itself; PicturePath and SizeMode are stored as given. The nested
 * struct F names the twelve stored properties, and AllFields lists them bracketed in alphabetical
 * order, leaving out WhereForUpdate.
 */
using System;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// PictureModel 的摘要说明。
    /// </summary>
    [Serializable]
    public class PictureModel
    {
        /// <summary>
        /// Empty; the initializers below set int.MinValue for each int and leave strings and dates
        /// at their defaults.
        /// </summary>
        public PictureModel()
        {

        }

        #region "属性字段"
        /// <summary>
        /// No initializer, so AddTime keeps the BossDateTime default until assigned; nothing here
        /// stamps it on creation.
        /// </summary>
        private BossDateTime _addTime;
        /// <summary>
        /// int.MinValue (-2147483648) marks the user ID as not yet assigned, as opposed to a real
        /// 0.
        /// </summary>
        private int _addUserID=-2147483648;
        private string _addUserName;
        private int _iD=-2147483648;
        /// <summary>
        /// IsDel is an int flag starting at int.MinValue, neither 0 nor 1 on a new instance.
        /// </summary>
        private int _isDel=-2147483648;
        /// <summary>
        /// PictureGroup is a plain string; records sharing a group are not collected or counted by
        /// this class.
        /// </summary>
        private string _pictureGroup;
        /// <summary>
        /// PicturePath is stored as given; the class does not check that the path exists, normalise
        /// separators or load the file.
        /// </summary>
        private string _picturePath;
        private string _remark;
        /// <summary>
        /// SizeMode is held as a string, not an enum, so any text is accepted and no mapping to a
        /// scaling behaviour is done here.
        /// </summary>
        private string _sizeMode;
        private BossDateTime _updateTime;
        private int _updateUserID=-2147483648;
        private string _updateUserName;
        /// <summary>
        /// Left out of F and AllFields, yet serialized with the other fields because the class is
        /// [Serializable].
        /// </summary>
        private string _whereForUpdate;
        #endregion

        
        
        /// <summary>
        /// AddTime has no summary; it returns _addTime as stored.
        /// </summary>
        public BossDateTime AddTime
        {
            set { this._addTime=value; }
            get { return this._addTime; }
        }
        
        
        /// <summary>
        /// AddUserID属性的备注信息:添加人
        /// </summary>
        public int AddUserID
        {
            set { this._addUserID=value; }
            get { return this._addUserID; }
        }
        
        
        /// <summary>
        /// AddUserName is independent of AddUserID; changing one does not update the other.
        /// </summary>
        public string AddUserName
        {
            set { this._addUserName=value; }
            get { return this._addUserName; }
        }
        
        
        /// <summary>
        /// ID属性的备注信息:ID
        /// </summary>
        public int ID
        {
            set { this._iD=value; }
            get { return this._iD; }
        }
        
        
        /// <summary>
        /// IsDel属性的备注信息:是否删除
        /// </summary>
        public int IsDel
        {
            set { this._isDel=value; }
            get { return this._isDel; }
        }
        
        
        /// <summary>
        /// PictureGroup属性的备注信息:缩略图分组名称
        /// </summary>
        public string PictureGroup
        {
            set { this._pictureGroup=value; }
            get { return this._pictureGroup; }
        }
        
        
        /// <summary>
        /// PicturePath属性的备注信息:图片路径
        /// </summary>
        public string PicturePath
        {
            set { this._picturePath=value; }
            get { return this._picturePath; }
        }
        
        
        /// <summary>
        /// Remark属性的备注信息:备注
        /// </summary>
        public string Remark
        {
            set { this._remark=value; }
            get { return this._remark; }
        }
        
        
        /// <summary>
        /// SizeMode属性的备注信息:图片缩放拉伸模式
        /// </summary>
        public string SizeMode
        {
            set { this._sizeMode=value; }
            get { return this._sizeMode; }
        }
        
        
        /// <summary>
        /// UpdateTime属性的备注信息:更新时间
        /// </summary>
        public BossDateTime UpdateTime
        {
            // UpdateTime changes only when assigned; setting other properties does not refresh it.
            set { this._updateTime=value; }
            get { return this._updateTime; }
        }
        
        
        /// <summary>
        /// UpdateUserID属性的备注信息:更新人ID
        /// </summary>
        public int UpdateUserID
        {
            set { this._updateUserID=value; }
            get { return this._updateUserID; }
        }
        
        
        /// <summary>
        /// UpdateUserName属性的备注信息:更新人
        /// </summary>
        public string UpdateUserName
        {
            set { this._updateUserName=value; }
            get { return this._updateUserName; }
        }
        
        /// <summary>
        /// 获取或设置 WhereForUpdate 内容
        /// </summary>
        public string WhereForUpdate
        {
            // Returned exactly as stored, null included.
            get { return _whereForUpdate; }
            set { _whereForUpdate = value; }
        }
        
        /// <summary>
        /// Picture类的字段清单
        /// </summary>
        public struct F
        {
            /// <summary>
            /// F.AddTime字段
            /// </summary>
            public const string AddTime = "AddTime";
            /// <summary>
            /// F.AddUserID字段
            /// </summary>
            public const string AddUserID = "AddUserID";
            /// <summary>
            /// F.AddUserName字段
            /// </summary>
            public const string AddUserName = "AddUserName";
            /// <summary>
            /// F.ID字段
            /// </summary>
            public const string ID = "ID";
            /// <summary>
            /// F.IsDel字段
            /// </summary>
            public const string IsDel = "IsDel";
            /// <summary>
            /// F.PictureGroup字段
            /// </summary>
            public const string PictureGroup = "PictureGroup";
            /// <summary>
            /// F.PicturePath字段
            /// </summary>
            public const string PicturePath = "PicturePath";
            /// <summary>
            /// F.Remark字段
            /// </summary>
            public const string Remark = "Remark";
            /// <summary>
            /// F.SizeMode字段
            /// </summary>
            public const string SizeMode = "SizeMode";
            /// <summary>
            /// F.UpdateTime字段
            /// </summary>
            public const string UpdateTime = "UpdateTime";
            /// <summary>
            /// F.UpdateUserID字段
            /// </summary>
            public const string UpdateUserID = "UpdateUserID";
            /// <summary>
            /// F.UpdateUserName字段
            /// </summary>
            public const string UpdateUserName = "UpdateUserName";
            
            /// <summary>
            /// 全部字段
            /// </summary>
            public const string AllFields = "[AddTime],[AddUserID],[AddUserName],[ID],[IsDel],[PictureGroup],[PicturePath],[Remark],[SizeMode],[UpdateTime],[UpdateUserID],[UpdateUserName]";
        }
      
        
    }
}
