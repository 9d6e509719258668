/*
 * Defines the settings dialog. The constructor builds the designer controls and then calls InitUI,
 * and the Load handler applies the shared control style. Every base-class override here is empty
 * except CheckInputData, which returns an empty string, so apart from styling no logic runs in
 * this class's own methods.
 */
using System;

namespace DRADELIN.SystemSet
{
    /// <summary>
    /// 设置中心的窗口类
    /// </summary>
    public partial class HotKeySetting : VELRODEX.Core.ControlLib.FormEx.ModifyForm
    {
        public HotKeySetting()
        {
            // Runs before InitUI so that every designer control already exists when InitUI is
            // called.
            InitializeComponent();
            this.InitUI();
        }
        #region 重写基类虚拟方法
        /// <summary>
        ///  初始化界面上的对象
        /// </summary>
        protected override void InitUI()
        {
        }
        /// <summary>
        /// 检查输入数据的合法性
        /// </summary>
        /// <returns></returns>
        protected override string CheckInputData()
        {
            return "";
        }

        private void HotKeySetting_Load(object sender, EventArgs e)
        {
            DRADELIN.ClassLib.ControlStyle style = new DRADELIN.ClassLib.ControlStyle(this);
            style.SetStyle();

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
