using System;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;

namespace DRADELIN.Goods
{
    /// <summary>
    /// 滞销库存分析设置：多少天内出库数量不超过多少算滞销（SluggishStockQuery 读取）
    /// </summary>
    public partial class SluggishStockConfig : ModifyForm
    {
        public SluggishStockConfig()
        {
            InitializeComponent();
            // The stored values, or the defaults, are loaded while the form is being built, before
            // Load applies styles.
            InitUI();
        }

        protected override void InitUI()
        {
            ShowInfo();
        }

        private void SluggishStockConfig_Load(object sender, EventArgs e)
        {
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        protected override void ShowInfo()
        {
            Sys_SettingBLL bll = new Sys_SettingBLL();
            // 未设置时与 SluggishStockQuery 的默认值相同：180 天、数量 0
            string value = bll.GetValue(SysSettingDataType.SluggishStockConfig, "Days");
            tDays.Text = value.Length > 0 ? value : "180";
            value = bll.GetValue(SysSettingDataType.SluggishStockConfig, "Quantity");
            tQuantity.Text = value.Length > 0 ? value : "0";
        }

        protected override void CanDel()
        {
        }

        protected override string CheckInputData()
        {
            // Days is checked first, so focus goes to the first invalid field and only one message
            // is shown.
            if (!tDays.ValueIsEffect())
            {
                tDays.Focus();
                return "天数不正确！";
            }
            if (!tQuantity.ValueIsEffect())
            {
                tQuantity.Focus();
                return "数量不正确！";
            }
            return "";
        }

        public override void SubmitData(object sender, EventArgs e)
        {
            string errMsg = CheckInputData();
            if (errMsg.Length > 0)
            {
                ShowErrorMsg(errMsg);
                return;
            }
            Sys_SettingBLL bll = new Sys_SettingBLL();
            ExecuteInfo result = bll.UpdateValue(SysSettingDataType.SluggishStockConfig, "Days", tDays.Text.Trim());
            if (result.IsSuccessed)
            {
                // Quantity is written only after Days succeeds. If the Quantity write then fails,
                // the new Days value stays stored.
                result = bll.UpdateValue(SysSettingDataType.SluggishStockConfig, "Quantity", tQuantity.Text.Trim());
            }
            // result holds the outcome of the last update attempted, so this one check covers a
            // failure of either key.
            if (!result.IsSuccessed)
            {
                ShowErrorMsg("保存失败！" + result.Message);
                return;
            }
            // OK is set only after both keys are saved; any error returns with the dialog still
            // open.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
