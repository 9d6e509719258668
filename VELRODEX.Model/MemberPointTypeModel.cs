using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.DateTimeEx;

/******************************************************************
生成日期:2015-12-03 15:33:06 周四
实体类 CLASS MemberPointTypeModel 对应的表：[dbo].[MemberPointType]
******************************************************************/
namespace VELRODEX.Model
{
    /// <summary>
    /// Lookup row describing one points entry type. FValue is the type code, and AddOrMinus says
    /// whether the type adds or subtracts. The class has no ID column.
    /// </summary>
    [Serializable]
    public class MemberPointTypeModel
    {
        ///<summary>
        ///会员积分类型值
        ///最大长度：建议100
        ///</summary>
        private string _fValue;
        ///<summary>
        ///账单类型的中文名称
        ///最大长度：100
        ///</summary>
        private string _billTypeText;
        ///<summary>
        ///是加或者减
        ///最大长度：10
        ///</summary>
        private int _addOrMinus = int.MinValue;
        ///<summary>
        ///是否显示在会员账户中
        ///最大长度：10
        ///</summary>
        private int _hideInMoidfy = int.MinValue;

        /// <summary>
        /// SqlFrom参数
        /// </summary>
        private string _whereForUpdate;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public MemberPointTypeModel()
        {
        }
        #endregion

        #region  属性
        /// <summary>
        /// 会员积分类型值
        /// 最大长度：建议100
        /// </summary>
        public string FValue
        {
            get { return _fValue; }
            set { _fValue = value; }
        }
        /// <summary>
        /// 账单类型的中文名称
        /// 最大长度：100
        /// </summary>
        public string BillTypeText
        {
            get { return _billTypeText; }
            set { _billTypeText = value; }
        }
        /// <summary>
        /// 是加或者减
        /// 最大长度：10
        /// </summary>
        public int AddOrMinus
        {
            // AddOrMinus is an int that starts at int.MinValue. Code that reads the direction must
            // handle the unset sentinel as well as the add and subtract values.
            get { return _addOrMinus; }
            set { _addOrMinus = value; }
        }
        /// <summary>
        /// 是否显示在会员账户中
        /// 最大长度：10
        /// </summary>
        public int HideInMoidfy
        {
            // HideInMoidfy is spelled this way in the column name too. It is an int flag that
            // starts at int.MinValue.
            get { return _hideInMoidfy; }
            set { _hideInMoidfy = value; }
        }
        /// <summary>
        /// Update的Sql条件,SqlForm 使用，参数格式类似"Where ID =@ID"
        /// </summary>
        public string WhereForUpdate
        {
            // WhereForUpdate is condition text, not a column. For this table it must name FValue,
            // since there is no ID.
            get { return _whereForUpdate; }
            set { _whereForUpdate = value; }
        }
        #endregion

        #region 静态属性
        /// <summary>
        /// 静态类,静态访问实体属性时的字符串常量
        /// </summary>
        public struct F
        {
            ///<summary>
            ///会员积分类型值
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string FValue = "FValue";
            ///<summary>
            ///账单类型的中文名称
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string BillTypeText = "BillTypeText";
            ///<summary>
            ///是加或者减
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string AddOrMinus = "AddOrMinus";
            ///<summary>
            ///是否显示在会员账户中
            ///数据字段对应的实体类属性名
            ///</summary>
            public const string HideInMoidfy = "HideInMoidfy";
        }
        #endregion
    }
}
