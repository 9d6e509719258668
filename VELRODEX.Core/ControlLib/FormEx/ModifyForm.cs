/*
 * Abstract base for edit forms. Subclasses must supply UI setup, display of the selected record,
 * an input check that returns a string, and a delete check. They may override the submit and
 * delete handlers, which do nothing here. The constructor builds one tooltip that both tooltip
 * helpers write to.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.FormEx
{
    /// <summary>
    /// 添加UI父层
    /// </summary>
    public abstract class ModifyForm : BaseForm
    {
        private System.Windows.Forms.ToolTip toolTip;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Starts at -100, the same value ComboBoxYesNo uses for its blank item.
        /// </summary>
        protected int _ID = -100;

        public ModifyForm()
        {
            InitializeComponent();
        }

        protected abstract void InitUI();


        /// <summary>
        /// 查看选中的数据
        /// </summary>
        protected abstract void ShowInfo();


        /// <summary>
        /// 检查输入数据
        /// </summary>
        /// <returns></returns>
        protected abstract string CheckInputData();
        /// <summary>
        /// 检查是否能删除
        /// </summary>
        protected abstract void CanDel();

        /// <summary>
        /// The signature matches EventHandler, so a subclass override can be wired straight to a
        /// button's Click event.
        /// </summary>
        public virtual void SubmitData(object sender, EventArgs e)
        {

        }

        public virtual void DelData(object sender, EventArgs e)
        {

        }

        public void SetToolTip(Control control, string caption)
        {
            toolTip.SetToolTip(control, caption);
        }
        public void SetButtonToolTip(Control control, string sortKeyText)
        {
            // Example: a button with Text "Save" and key text "F5" gets the tip "Save【F5】".
            toolTip.SetToolTip(control, string.Format("{0}【{1}】", control.Text, sortKeyText));
        }
        /// <summary>
        /// Tips appear almost at once and also show while the form is inactive. AutoPopDelay hides
        /// each tip after five seconds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 10;
            this.toolTip.ReshowDelay = 10;
            this.toolTip.ShowAlways = true;
            this.SuspendLayout();
            // 
            // ModifyForm
            // 
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "ModifyForm";
            this.ResumeLayout(false);
        }
    }
}
