/*
 * Lets the user pick a provider (supplier) from typed text. The OpenFind handler first runs a
 * direct query matching the text against FNo, NamePinYin and FName; if exactly one row comes back,
 * it fills the control at once. Otherwise it opens a List dialog, pre-filled with the text as the
 * provider name, which reports the chosen model back through SetProviderInfo. Text, Value and the
 * cached model are set together by SetProviderInfo and reset together by IniValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.BLL;
using VELRODEX.Model;
using DRADELIN.QueryLib;
using DRADELIN.Providers;
using DRADELIN.Global;

namespace DRADELIN.ControlLib
{
    public partial class FindProvider : FindControl
    {
        #region 成员
        private V_ProvidersModel _v_ProvidersModel;
        #endregion

        public FindProvider()
        {
            InitializeComponent();
            IniValue();

            this.SetToolTip("定位到文本框快捷键【Ctrl+G】\r\n输入编号或名称后按回车搜索");
            this.OpenFind += new EventHandler(FindProvider_OpenFind);
        }

        #region 属性
        public V_ProvidersModel V_ProvidersModel
        {
            get { return _v_ProvidersModel; }
        }
        #endregion

        #region 搜索事件
        private void FindProvider_OpenFind(object sender, EventArgs e)
        {
            SplashScreen.BeginDisplay(WaitTypes.Waiting);

            if (!string.IsNullOrWhiteSpace(this.Text))
            {
                V_ProvidersBLL v_ProvidersBLL = new V_ProvidersBLL();
                // The text fills {0} in all three like clauses, with each single quote doubled so
                // it stays inside the SQL literal; typing O'Neil gives '%O''Neil%'.
                string where = string.Format("({1} like '%{0}%' or {2} like '%{0}%' or {3} like '%{0}%')",
                    this.Text.Replace("'", "''"), "FNo", "NamePinYin", "FName");
                DataTable dt = v_ProvidersBLL.GetData(where, "*", "FNo", 2);
                // Only a single match is taken directly; zero or several matches fall through to
                // the dialog below.
                if (dt.Rows.Count == 1)
                {
                    SetProviderInfo(v_ProvidersBLL.GetModel(dt)[0]);

                    SplashScreen.EndDisplay();
                    return;
                }
            }

            Q_Provider q_Provider = new Q_Provider();
            if (this.Text.Length > 0)
            {
                q_Provider.ProviderName = this.Text;
            }
            List providerList = new List(q_Provider);
            // The dialog uses this callback to push the chosen provider into this control.
            providerList.GetProvidersModel = new GetProvidersModel(this.SetProviderInfo);
            // Anything but OK clears the model and sets Value back to -100, as IniValue does; Text
            // is left as typed.
            if (DialogResult.OK != GlobalData.MainForm.OpenDailog(providerList))
            {
                _v_ProvidersModel = null;
                this.Value = -100;
            }
            providerList.Dispose();
        }

        private void SetProviderInfo(V_ProvidersModel v_ProvidersModel)
        {
            // A null model or an ID of zero or less is ignored, so the previous selection stays.
            if (v_ProvidersModel != null && v_ProvidersModel.ID > 0) // 有供应商信息
            {
                this.Text = v_ProvidersModel.FName;
                this.Value = v_ProvidersModel.ID;
                _v_ProvidersModel = v_ProvidersModel;
            }
        }
        #endregion

        #region 初始化值
        private void IniValue()
        {
           this.Text = "";
           _v_ProvidersModel = null;
           this.Value = -100;
        }

        /// <summary>
        /// Fills Text and Value from the provider's ID but leaves V_ProvidersModel as it was; an ID
        /// with no row changes nothing.
        /// </summary>
        public void SetProviderInfo(int providerID)
        {
            ProvidersBLL providersBLL = new ProvidersBLL();
            DataTableReader dr = providersBLL.GetDataByID(providerID).CreateDataReader();
            if (dr.Read())
            {
                this.Value = providerID;
                this.Text = dr["FName"].ToString();
            }
            dr.Close();
            dr.Dispose();
        }
        #endregion
    }
}
