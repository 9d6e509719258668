/*
 * Base window for the application's child and dialog forms, supplying shared message boxes, a
 * title uniqueness check and hot-key routing. SetWindowTitle and NoDataAndClose both abandon a
 * form by setting Cancel, hiding it and disposing it. The new ShowDialog overloads then return
 * that stored result instead of showing a disposed form. ProcessCmdKey intercepts Ctrl
 * combinations and a set of navigation and function keys on key-down messages. It sends F2, F8 and
 * Home to an MdiForm parent when there is one, and every other matched key to the
 * HaveHotKeyContorl collection that controls join through AddHotKeyContorl.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core.ObjectLib;

namespace VELRODEX.Core.ControlLib.FormEx
{
    /// <summary>
    /// BaseForm 的摘要说明。
    /// </summary>
    public class BaseForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 有热键的控件
        /// </summary>
        protected HaveHotKeyContorl _haveHotKeyContorl;
        /// <summary>
        /// 检查Title是否已存在
        /// </summary>
        public CheckTitleIsExistEvt CheckTitleIsExistEvt;

        /// <summary>
        /// 重写系统framework框架系统 ProcessCmdKey 函数
        /// </summary>
        int WM_KEYDOWN = 0x100; //256 

        int WM_SYSKEYDOWN = 0x104;//260 

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 构造函数，用于创建MDI的子窗体时调用。
        /// </summary>
        public BaseForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Child forms stay out of the taskbar; the IME is set to half-width here and set again
            // on every input language change by BaseForm_InputLanguageChanged.
            this.ShowInTaskbar = false;
            this.InputLanguageChanged += new InputLanguageChangedEventHandler(BaseForm_InputLanguageChanged);
            this.ImeMode = System.Windows.Forms.ImeMode.OnHalf;
            this.IsActivate = false;
            // Created in both constructors, so AddHotKeyContorl and ProcessCmdKey can use it
            // without a null check.
            _haveHotKeyContorl = new HaveHotKeyContorl();
        }
        public void AddHotKeyContorl(object contorl)
        {
            _haveHotKeyContorl.Add(contorl);
        }
        private void BaseForm_InputLanguageChanged(object sender, InputLanguageChangedEventArgs e)
        {
            // Restores the half-width IME mode each time the input language changes.
            this.ImeMode = System.Windows.Forms.ImeMode.OnHalf;
        }

        /// <summary>
        /// 构造函数，用于当窗体显示出来时进行定位调用。
        /// </summary>
        /// <param name="container"></param>
        public BaseForm(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            // Unlike the parameterless constructor, this one does not set the IME mode, IsActivate
            // or the input-language handler.
            InitializeComponent();
            this.ShowInTaskbar = false;
            _haveHotKeyContorl = new HaveHotKeyContorl();
        }
        /// <summary>
        /// 用在MDI的子窗体中进行显示子窗体的Title
        /// </summary>
        /// <param name="title"></param>
        public void SetWindowTitle(string title)
        {
            // An unchanged title skips the duplicate check, so a form can reapply its own title
            // without abandoning itself.
            if (this.Text == title)
            {
                return;
            }
            // TitleIsExist returns false when no CheckTitleIsExistEvt is assigned, so without a
            // checker every new title is accepted.
            if (!TitleIsExist(title))
            {
                this.Text = title;
            }
            else
            {
                // A duplicate title abandons this form; DialogResult stays Cancel, so a later
                // ShowDialog call returns Cancel instead of showing a disposed window.
                base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Hide();
                base.Dispose();
            }
        }
        /// <summary>
        /// 页面最近被选中的按钮，对当前窗体用（主要方式MDI窗体中当前显示的子窗体）
        /// </summary>
        public bool IsActivate { get; set; }
        /// <summary>
        /// 页面没有数据，并且关闭当前窗体
        /// </summary>
        protected void NoDataAndClose()
        {
            // Shows the not-found message first, then closes the same way as a duplicate title in
            // SetWindowTitle.
            ShowErrorMsg("未找到对应数据！");
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Hide();
            base.Dispose();
        }
        /// <summary>
        /// 显示错误消息
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        protected System.Windows.Forms.DialogResult ShowErrorMsg(string text)
        {
            return MsgBox.ErrorMessageBox(text, this);
        }
        /// <summary>
        /// 显示成功的消息
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        protected System.Windows.Forms.DialogResult ShowSuccessMsg(string text)
        {
            return MsgBox.SuccessMessageBox(text, this);
        }
        /// <summary>
        /// 显示正常的消息
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        protected System.Windows.Forms.DialogResult ShowInformationMsg(string text)
        {
            return MsgBox.InformationBox(text, this);
        }
        /// <summary>
        /// 显示警告消息
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        protected System.Windows.Forms.DialogResult ShowWarningMsg(string text)
        {
            return MsgBox.WarningBox(text, this);
        }
        /// <summary>
        /// 显示是非消息
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        protected System.Windows.Forms.DialogResult ShowQuestionMsg(string text)
        {
            return MsgBox.QuestionBox(text, this);
        }
        /// <summary>
        /// Title是否已存在
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        protected bool TitleIsExist(string title)
        {
            if (CheckTitleIsExistEvt == null)
            {
                return false;
            }
            // A true result from the delegate makes SetWindowTitle cancel, hide and dispose this
            // form.
            return CheckTitleIsExistEvt(title);
        }
        /// <summary>
        /// 得到父窗体的消息
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="obj"></param>
        public virtual void GetMsg(EventMsgs msg, object obj)
        {

        }
        /// <summary>
        /// 显示窗体
        /// </summary>
        /// <returns></returns>
        public new System.Windows.Forms.DialogResult ShowDialog()
        {
            // A form already disposed by SetWindowTitle or NoDataAndClose cannot be shown, so its
            // stored DialogResult, Cancel in both cases, is returned.
            if (!this.IsDisposed)
            {
                return base.ShowDialog();
            }
            else
            {
                return this.DialogResult;
            }
        }
        /// <summary>
        /// 显示窗体
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        public new System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window owner)
        {
            // Same disposed-form guard as the parameterless overload, applied to a dialog shown
            // with an owner window.
            if (!this.IsDisposed)
            {
                return base.ShowDialog(owner);
            }
            else
            {
                return this.DialogResult;
            }
        }
        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }
        /// <summary>
        /// 热键处理(非特殊,请重载此函数)
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only key-down and system key-down messages are candidates; system key-down covers
            // Alt combinations and F10. Every other message goes straight to the base handler.
            if (msg.Msg == WM_KEYDOWN | msg.Msg == WM_SYSKEYDOWN)
            {
                //判断热键是否匹配 
                if ((keyData & Keys.Modifiers) == Keys.Control &&
                        (keyData & Keys.KeyCode) != Keys.ControlKey &&
                        (keyData & Keys.KeyCode) != Keys.A &&
                        (keyData & Keys.KeyCode) != Keys.C &&
                        (keyData & Keys.KeyCode) != Keys.X &&
                        (keyData & Keys.KeyCode) != Keys.V ||
                    (keyData == Keys.PageUp ||
                        keyData == Keys.PageDown ||
                        keyData == Keys.Home ||
                        keyData == Keys.Delete ||
                        keyData == Keys.Escape ||
                        (keyData >= Keys.F1 && keyData <= Keys.F12) ||
                        keyData == Keys.End)
                    )
                {
                    // Because && binds tighter than ||, a key matches if Ctrl is the only modifier
                    // and the key is not A, C, X, V or the Ctrl key itself. It also matches if it
                    // is PageUp, PageDown, Home, End, Delete, Escape or F1 to F12 with no
                    // modifier. Example: Ctrl+S matches, Ctrl+C falls through to the base handler,
                    // and Shift+F5 does not match.
                    switch (keyData)
                    {
                        // F2, F8 and Home are forwarded to an MdiForm parent through
                        // GetChildFormMsg; without such a parent they go to this form's own
                        // hot-key controls like the other matched keys.
                        case Keys.F2:
                        case Keys.F8:
                        case Keys.Home:
                            {
                                //通知父窗体已在热键按下的消息
                                if (this.ParentForm is MdiForm)
                                {
                                    ((MdiForm)this.ParentForm).GetChildFormMsg(ref msg, keyData);
                                }
                                else
                                {
                                    _haveHotKeyContorl.ResponseHotkey(keyData);
                                }
                            }
                            break;
                        default:
                            {
                                //使本窗体处理热键的消息
                                _haveHotKeyContorl.ResponseHotkey(keyData);
                            }
                            break;
                    }
                    // Every matched key is reported as handled whatever ResponseHotkey does with
                    // it, so neither the focused control nor the base class processes it.
                    return true;
                }
            }
            //由系统框架进行相同消息的处理 
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// 模块代码
        /// </summary>
        public string ModuleCode { get; set; }
        /// <summary>
        /// 父模块代码
        /// </summary>
        public string ParentPathName { get; set; }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// BaseForm
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            this.SuspendLayout();
            // 
            // BaseForm
            // 
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "BaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
