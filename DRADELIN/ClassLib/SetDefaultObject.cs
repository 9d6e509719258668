/*
 * Selects a stored default entry in a combo box for a given form type and default kind. The three
 * wrappers each pass a fixed DefaultObjectTypes value to SetDefaultValue. That method looks up
 * saved defaults keyed by the form type's full name and the kind. It then selects the first row's
 * ObjectID, or leaves the combo box untouched when nothing is stored.
 */
using System.Data;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core;

namespace DRADELIN.ClassLib
{
    /// <summary>
    /// 设置默认下拉值
    /// </summary>
    public class SetDefaultObject
    {
        #region 设置默认质量状态

        /// <summary>
        /// 设置默认质量状态
        /// </summary>
        /// <param name="bossComboBox">相关下拉框</param>
        /// <param name="formType">窗体类别</param>
        public static void SetDefaultQuality(BossComboBox bossComboBox, System.Type formType)
        {
            SetDefaultValue(bossComboBox,formType, DefaultObjectTypes.QualityType);
        }
        #endregion

        #region 设置默认仓库

        /// <summary>
        /// 设置默认仓库
        /// </summary>
        /// <param name="bossComboBox">相关下拉框</param>
        /// <param name="formType">窗体类别</param>
        public static void SetDefaultStock(BossComboBox bossComboBox,System.Type formType)
        {
            SetDefaultValue(bossComboBox, formType, DefaultObjectTypes.Stock);
        }
        #endregion

        #region 设置默认经手人

        /// <summary>
        /// 设置默认经手人
        /// </summary>
        /// <param name="bossComboBox">相关下拉框</param>
        /// <param name="formType">窗体类别</param>
        public static void SetDefaultPsn(BossComboBox bossComboBox, System.Type formType)
        {
            SetDefaultValue(bossComboBox, formType, DefaultObjectTypes.Psn);
        }
        #endregion

        #region 设置默认值

        /// <summary>
        /// 设置默认值
        /// </summary>
        /// <param name="bossComboBox">相关下拉框</param>
        /// <param name="formType">窗体类别</param>
        /// <param name="defaultObjectType">默认值类型</param>
        public static void SetDefaultValue(BossComboBox bossComboBox, System.Type formType, DefaultObjectTypes defaultObjectType)
        {
            //取得默认值
            Sys_DefaultObjectBLL defaultObjectBLL = new Sys_DefaultObjectBLL();
            // The lookup key is the form's namespace-qualified type name, so defaults saved for
            // one form class never apply to another.
            DataTable dtDefaultValue = defaultObjectBLL.GetData(formType.FullName, defaultObjectType);
            // With no stored default the current selection is kept as it is.
            if (dtDefaultValue.Rows.Count > 0)
            {
                // Only the first row counts; ObjectID goes through its string form into Int32, so
                // an empty or non-numeric value throws FormatException here.
                bossComboBox.SelectByValue(System.Convert.ToInt32(dtDefaultValue.Rows[0]["ObjectID"].ToString()));
            }
        }
        #endregion

    }
}
