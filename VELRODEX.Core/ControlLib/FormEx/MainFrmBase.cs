/*
 * Base class for the MDI main form. It becomes an MDI container when constructed, sends F2 and F8
 * to the GetChildFormMsg hook, and closes the active child on request. The other virtual hooks do
 * nothing until a derived form overrides them.
 */
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.WindowsFormControl;


namespace VELRODEX.Core.ControlLib.FormEx
{
    /// <summary>
    /// MDI主窗体的基类。子窗体(BaseForm)和定位模块文本框(GoToModuleTextBox)通过它通知主窗体。
    /// </summary>
    public class MdiForm : System.Windows.Forms.Form
    {
        public MdiForm()
        {
            this.IsMdiContainer = true;
        }

        /// <summary>
        /// 子窗体转来的热键(F2、F8、Home)
        /// </summary>
        public virtual void GetChildFormMsg(ref Message msg, Keys keyData)
        {
        }

        /// <summary>
        /// 没有子窗体接住的 F2、F8(如首页上)由主窗体自己处理，同子窗体转来的一样
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only an exact match counts. keyData carries modifier bits, so Ctrl+F2 is not equal
            // and goes to the base handler.
            if (keyData == Keys.F2 || keyData == Keys.F8)
            {
                GetChildFormMsg(ref msg, keyData);
                // Returning true marks the key as handled so it is not processed further.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 关闭当前的子窗体
        /// </summary>
        public virtual void CloseCurrentChildWindow()
        {
            if (this.ActiveMdiChild != null)
            {
                this.ActiveMdiChild.Close();
            }
        }

        /// <summary>
        /// 根据模块代码打开模块
        /// </summary>
        /// <param name="moduleCode">模块代码(菜单编号)</param>
        public virtual void GotoModule(string moduleCode)
        {
        }

        /// <summary>
        /// 根据快捷键快速打开窗体
        /// </summary>
        public virtual void QuickOpenWindow(ref Message msg, Keys keyData)
        {
        }
    }
}
