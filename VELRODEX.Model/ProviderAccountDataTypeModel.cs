/*
 * Holds one entry of a provider-account data type as plain settable properties: a value, its
 * display text, a sign flag and a hide flag. Unlike the other models, its struct F has four name
 * constants and no AllFields string, and WhereForUpdate again has no constant.
 */
using System;
namespace VELRODEX.Model
{
    /// <summary>
    /// ProviderAccountDataTypeModel 的摘要说明。
    /// </summary>
    [Serializable]
    public class ProviderAccountDataTypeModel
    {
        /// <summary>
        /// Empty; the two int fields start at int.MinValue and the strings at null.
        /// </summary>
        public ProviderAccountDataTypeModel()
        {

        }

        #region "属性字段"
        /// <summary>
        /// FValue and BillTypeText start as null and are stored independently of each other.
        /// </summary>
        private string _fValue;
        private string _billTypeText;
        /// <summary>
        /// The setter accepts any int, not only the documented 1 or -1, and a new instance holds
        /// int.MinValue, which is neither.
        /// </summary>
        private int _addOrMinus=-2147483648;
        /// <summary>
        /// An int flag starting at int.MinValue, so a new instance is neither 0 nor 1 until it is
        /// set.
        /// </summary>
        private int _hideInMoidfy=-2147483648;
        private string _whereForUpdate;
        #endregion

        
        
        public string FValue
        {
            set { this._fValue=value; }
            get { return this._fValue; }
        }
        
        
        public string BillTypeText
        {
            set { this._billTypeText=value; }
            get { return this._billTypeText; }
        }
        
        
        /// <summary>
        /// AddOrMinus属性的备注信息:加或减(1:加，-1:减)
        /// </summary>
        public int AddOrMinus
        {
            set { this._addOrMinus=value; }
            get { return this._addOrMinus; }
        }
        
        
        /// <summary>
        /// HideInMoidfy属性的备注信息:在修改界面中隐藏
        /// </summary>
        public int HideInMoidfy
        {
            set { this._hideInMoidfy=value; }
            get { return this._hideInMoidfy; }
        }
        
        /// <summary>
        /// 获取或设置 WhereForUpdate 内容
        /// </summary>
        public string WhereForUpdate
        {
            // Returned as stored, null allowed.
            get { return _whereForUpdate; }
            set { _whereForUpdate = value; }
        }
        
        /// <summary>
        /// ProviderAccountDataType类的字段清单
        /// </summary>
        public struct F
        {
            /// <summary>
            /// F.FValue字段
            /// </summary>
            public const string FValue = "FValue";
            /// <summary>
            /// F.BillTypeText字段
            /// </summary>
            public const string BillTypeText = "BillTypeText";
            /// <summary>
            /// F.AddOrMinus字段
            /// </summary>
            public const string AddOrMinus = "AddOrMinus";
            /// <summary>
            /// F.HideInMoidfy字段
            /// </summary>
            public const string HideInMoidfy = "HideInMoidfy";
            
        }
      
        
    }
}
