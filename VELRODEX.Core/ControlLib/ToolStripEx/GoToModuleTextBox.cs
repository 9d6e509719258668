/*
 * A single-line toolbar box where the user types a module code and presses Enter or its hot key
 * (F2 by default) to jump to that module in the MdiForm that hosts the strip. All key handling
 * goes through ProcessCmdKey, and OnKeyDown also calls it, so the same logic runs even when the
 * key only arrives as KeyDown. Escape closes the current child window, and the other plain F1–F10
 * keys go to the form's quick-open handler. ValueIsEffect cleans and checks the input before
 * navigation, and the box is cleared after a jump.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;

namespace VELRODEX.Core.ControlLib.ToolStripEx
{
    /// <summary>
    /// 定位模块文本框，带输入验证
    /// </summary>
    public class GoToModuleTextBox : ToolStripTextBox, IHotKey
    {   
        private System.ComponentModel.IContainer components = null;

        public GoToModuleTextBox()
        {
            InitializeComponent();
        }

        #region 初始化组件
        private void InitializeComponent()
        {
            this.HotKey = Keys.F2;
            this.Multiline = false;
            this.MaxLength = 10;
            this.ToolTipText = "定位到文本框快捷键【F2】\r\n输入模块代码码后按回车";
        }
        #endregion

        #region 验证输入数据
        /// <summary>
        /// Rejects empty text, text left empty by DataManager.ClearText, text that fails the
        /// TextType.IntZ0 match, and text longer than 3 characters with an odd length. For example,
        /// "123" and "1234" pass, while "12345" fails.
        /// </summary>
        private bool ValueIsEffect()
        {
            //  不为空
            if (this.Text.Length <= 0)
            {
                return false;
            }
            else
            {
                // The cleaned value is written back into the box, so the user sees it even when a
                // later check rejects it.
                this.Text = DataManager.ClearText(this.Text);
            }

            //  不为空
            if (this.Text.Length <= 0)
            {
                return false;
            }

            //  验证格式
            bool IsMatch = DataManager.ValidText(this.Text, TextType.IntZ0).IsMatch;
            if (!IsMatch)
            {
                return false;
            }

            //验证长度
            if (this.Text.Length > 3 && this.Text.Length % 2 == 1)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region 覆蓋
        public override string Text
        {
            get
            {
                return base.Text.Trim().Replace("　", "");
            }
            set
            {
                base.Text = value;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if(keyData ==Keys.Escape)
            {
                ((MdiForm)this.Parent.FindForm()).CloseCurrentChildWindow();
                return true;
            }

            // The key is consumed even when the input is invalid or the host is not an MdiForm, so
            // an invalid Enter does nothing rather than reaching other handlers.
            if (keyData == Keys.Enter || keyData == this.HotKey)
            {
                if (ValueIsEffect() && this.Parent.FindForm() is MdiForm)
                {
                    ((MdiForm)this.Parent.FindForm()).GotoModule(this.Text);

                    this.Text = "";
                }

                return true;
            }

            // keyData includes modifier bits, so Ctrl+F3 falls outside the F1–F10 range and is not
            // forwarded. F2 is excluded because it belongs to this box.
            if (keyData != Keys.F2 && keyData >= Keys.F1 && keyData <= Keys.F10)
            {
                ((MdiForm)this.Parent.FindForm()).QuickOpenWindow(ref msg, keyData);

                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Mono 的 ToolStrip 不把按键交给项的 ProcessCmdKey，文本框的按键只在 KeyDown 里收到
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The key arrived through KeyDown, so there is no real message to pass; an empty
            // Message stands in for the ref parameter.
            Message msg = new Message();
            if (ProcessCmdKey(ref msg, e.KeyData))
            {
                // Marking the key handled stops it from also being typed into the box or handled
                // again.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }


        #endregion

        #region 释放组件
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        /// <summary>
        /// 宽度取设定的宽度(同 .NET 的 ToolStripTextBox)；Mono 的首选宽度为0，文本框就看不见了
        /// </summary>
        public override Size GetPreferredSize(Size constrainingSize)
        {
            return new Size(this.Width, base.GetPreferredSize(constrainingSize).Height);
        }

        #region 获得焦点全选
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Selecting everything on click and on focus lets a newly typed code replace the
            // previous one.
            SelectAll();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            SelectAll();
        }
        #endregion

        #region IHotKey 成员

        public bool ResponseHotkey(Keys keys)
        {
            // The box answers only when a hot key is set, it is editable and it is enabled. It
            // then takes focus with the text selected, ready for typing.
            if (HotKey != Keys.None && !ReadOnly && Enabled && HotKey == keys)
            {
                Focus();
                SelectAll();
                return true;
            }
            else
            {
                return false;
            }
        }

        private Keys _hotkey;

        public Keys HotKey
        {
            get { return _hotkey; }
            set { _hotkey = value; }
        }
        #endregion
    }
}
