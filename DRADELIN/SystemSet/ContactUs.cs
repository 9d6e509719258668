/*
 * Shows a feedback page in an embedded browser. The constructor builds the page address and stores
 * it as the browser's home page, and the Load handler applies the shared control style and then
 * navigates to that address. The remaining base-class overrides have empty bodies, or return an
 * empty string in the case of CheckInputData.
 */
using System;

namespace DRADELIN.SystemSet
{
    /// <summary>
    /// 反馈建议的窗口类
    /// </summary>
    public partial class ContactUs : VELRODEX.Core.ControlLib.FormEx.ModifyForm
    {
        public ContactUs()
        {
            // Must run before InitUI, because InitializeComponent creates helpWebBrowser and sets
            // its HomePage to about:blank, which InitUI then replaces.
            InitializeComponent();
            this.InitUI();
        }
        #region 重写基类虚拟方法
        /// <summary>
        ///  初始化界面上的对象
        /// </summary>
        protected override void InitUI()
        {
            string url = VELRODEX.Core.SystemConfig.BraroVikRedirect + "/forum.php";
            // Only stores the address; no page loads until ContactUs_Load reads HomePage back and
            // navigates.
            this.helpWebBrowser.HomePage = url;
            this.ShowInfo();
        }
        /// <summary>
        /// 检查输入数据的合法性
        /// </summary>
        /// <returns></returns>
        protected override string CheckInputData()
        {
            return "";
        }

        private void ContactUs_Load(object sender, EventArgs e)
        {
            DRADELIN.ClassLib.ControlStyle style = new DRADELIN.ClassLib.ControlStyle(this);
            style.SetStyle();
            this.helpWebBrowser.NavToUrl(this.helpWebBrowser.HomePage);
        }
        /// <summary>
        /// 检查是否可以删除
        /// </summary>
        protected override void CanDel()
        {
        }

        /// <summary>
        /// 显示信息
        /// </summary>
        protected override void ShowInfo()
        {
        }
        /// <summary>
        /// 提交编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SubmitData(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
