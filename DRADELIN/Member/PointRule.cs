/*
 * Loads and saves the points rule for purchases: how many points a spent amount earns, how many
 * points a discount amount deducts, and whether one sales slip may end with negative points. When
 * the form loads, ShowInfo reads the five values stored under the AddMoneyAddPoints setting type.
 * SubmitData checks the four numeric boxes and then writes each value through SetValue. It stops
 * at the first failed write, so any values written before that failure stay saved.
 */
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.BLL;
using VELRODEX.Core;
using System;

namespace DRADELIN.Member
{
    /// <summary>
    /// 消费积分规则
    /// </summary>
    public partial class PointRule : ModifyForm
    {
        #region 构造函数
        /// <summary>
        /// InitializeComponent has to run first, because it creates the controls that the rest of
        /// the form uses.
        /// </summary>
        public PointRule()
        {
            InitializeComponent();
            InitUI();
        }
        #endregion

        #region 初始化界面
        protected override void InitUI()
        {
        }
        #endregion

        #region 加载
        private void PointRule_Load(object sender, EventArgs e)
        {
            // The boxes are filled from storage before ControlStyle is applied to the form's
            // controls.
            ShowInfo();
            DRADELIN.ClassLib.ControlStyle style = new DRADELIN.ClassLib.ControlStyle(this);
            style.SetStyle();
        }
        #endregion

        #region 加载显示对象
        protected override void ShowInfo()
        {
            Sys_SettingBLL bll = new Sys_SettingBLL();
            string value = bll.GetValue(SysSettingDataType.AddMoneyAddPoints, "AddMoney");
            // If the stored value is empty, the box keeps the designer default of "0".
            if (value.Length > 0)
            {
                this.tAddMoney.Text = DataManager.GetRound(value).ToString();
            }
            value = bll.GetValue(SysSettingDataType.AddMoneyAddPoints, "AddPoints");
            if (value.Length > 0)
            {
                this.tAddPoints.Text = DataManager.GetRound(value).ToString();
            }
            value = bll.GetValue(SysSettingDataType.AddMoneyAddPoints, "MinusMoney");
            if (value.Length > 0)
            {
                this.tMinusMoney.Text = DataManager.GetRound(value).ToString();
            }
            value = bll.GetValue(SysSettingDataType.AddMoneyAddPoints, "MinusPoints");
            if (value.Length > 0)
            {
                this.tMinusPoints.Text = DataManager.GetRound(value).ToString();
            }
            // The box starts checked and is cleared only when the stored value parses to 0. An
            // empty value, "1" or any other integer leaves it checked.
            this.chkAllowF.Checked = true;
            value = bll.GetValue(SysSettingDataType.AddMoneyAddPoints, "AllowF");
            if (value.Length > 0)
            {
                if (Convert.ToInt32(value) == 0)
                {
                    this.chkAllowF.Checked = false;
                }
            }
        }
        #endregion

        #region 删除判断
        protected override void CanDel()
        {
        }
        #endregion

        #region 检查输入数据
        /// <summary>
        /// Returns the message for the first box that fails, in tab order, or an empty string if
        /// all four pass. The checkbox is not checked here, because both of its states are valid.
        /// </summary>
        protected override string CheckInputData()
        {
            if (!this.tAddMoney.ValueIsEffect())
            {
                return "消费金额有误！";
            }
            if (!this.tAddPoints.ValueIsEffect())
            {
                return "增加积分有误！";
            }
            if (!this.tMinusMoney.ValueIsEffect())
            {
                return "优惠金额有误！";
            }
            if (!this.tMinusPoints.ValueIsEffect())
            {
                return "扣减积分有误！";
            }
            return "";
        }
        #endregion

        #region 设置
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SubmitData(object sender, EventArgs e)
        {
            // The wait screen is shown before validation, so every path out must end it. A
            // validation failure ends it here, and a failed write ends it inside SetValue.
            SplashScreen.BeginDisplay(WaitTypes.SubmitWait);
            this.tAddMoney.Focus();
            string returnValue = CheckInputData();
            if (!string.IsNullOrEmpty(returnValue))
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(returnValue);
                return;
            }
            Sys_SettingBLL bll = new Sys_SettingBLL();
            ExecuteInfo info = null;
            // Each key is written as a separate update. If one fails, the method returns and
            // leaves the keys before it already saved.
            info = SetValue(bll, "AddMoney", this.tAddMoney.Text);
            if (!info.IsSuccessed)
            {
                return;
            }
            info = SetValue(bll, "AddPoints", this.tAddPoints.Text);
            if (!info.IsSuccessed)
            {
                return;
            }
            info = SetValue(bll, "MinusMoney", this.tMinusMoney.Text);
            if (!info.IsSuccessed)
            {
                return;
            }
            info = SetValue(bll, "MinusPoints", this.tMinusPoints.Text);
            if (!info.IsSuccessed)
            {
                return;
            }
            // The checkbox is stored as "1" or "0", which matches ShowInfo treating 0 as
            // unchecked.
            string allowF = "0";
            if (this.chkAllowF.Checked)
            {
                allowF = "1";
            }
            info = SetValue(bll, "AllowF", allowF);
            if (!info.IsSuccessed)
            {
                return;
            }
            SplashScreen.EndDisplay();
            // The success message tells the user that the new rule applies from the next payment.
            ShowSuccessMsg("设置成功！下次消费付款时生效。");
            this.Close();
        }
        /// <summary>
        /// On failure, this method ends the wait screen and shows the error with the update's own
        /// message. Callers only need to check IsSuccessed and return.
        /// </summary>
        private ExecuteInfo SetValue(Sys_SettingBLL sys_Setting, string sysSettingFKey, string value)
        {
            ExecuteInfo exec = sys_Setting.UpdateValue(SysSettingDataType.AddMoneyAddPoints, sysSettingFKey, value);
            if (!exec.IsSuccessed)
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg("设置失败！" + exec.Message);
            }
            return exec;
        }
        #endregion

        #region 删除数据
        public override void DelData(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
