/*
 * A WinForms user control that pairs a lookup text box with a clickable icon panel and raises its
 * own OpenFind event so a subscriber can search for a record and set Value to the chosen id. A
 * lookup can start from a double-click, a click on the panel, the inner box's own OpenFind event,
 * or leaving the box with edited text that has no valid id. Typing resets Value to -100. After a
 * pick that succeeds while the box has focus, the control sends Tab and sets _getDataOver so the
 * Leave that follows skips its check. ReadOnly and AllowNull are mirrored into the inner box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.TextBoxEx
{
    public class FindControl : BaseUI, IHotKey
    {
        #region 声明变量

        /// <summary>
        /// Set just before the sent Tab, so the Leave it causes returns at once instead of starting
        /// another lookup. That Leave clears it.
        /// </summary>
        private bool _getDataOver;
        private EventHandler _openFindHandle;
        private int _value;
        /// <summary>
        /// Mirrored into tFind.AllowNull by the property setter and again on Load.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Localizable(true)]
        private bool _allowNull;
        /// <summary>
        /// Mirrored into tFind.ReadOnly; when true, it also hides the find panel.
        /// </summary>
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        [DefaultValue(false)]
        [Localizable(true)]
        private bool _readOnly;
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Panel panelFind;
        protected FindTextBox tFind;
        private System.Windows.Forms.ToolTip toolTip1;
        #endregion

        public FindControl()
        {
            InitializeComponent();
            _readOnly = false;
            _allowNull = true;
            // -100 marks "nothing picked yet", and ValueIsEffect treats it as invalid.
            _value = -100;
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 10;
            toolTip1.ReshowDelay = 10;
            toolTip1.ShowAlways = true;
            // The inner box's own request goes through the same handler with tFind as sender, so
            // the Tab-advance rule applies to it.
            tFind.OpenFind += new EventHandler(OpenFindEvt);

        }

        public void SetToolTip(string toolTipText)
        {
            toolTip1.SetToolTip(this.tFind, toolTipText);
        }

        #region 事件
        /// <summary>
        /// 订阅打开查询界面的消息
        /// </summary>
        public event EventHandler OpenFind
        {
            // Subscribers are kept in a private delegate, so OpenFindEvt can invoke them with
            // tFind rather than this control as sender.
            add { this._openFindHandle += value; }
            remove { this._openFindHandle -= value; }
        }

        /// <summary>
        /// 打开查询界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenFindEvt(object sender, EventArgs e)
        {
            if (_openFindHandle != null)
            {
                // Only a pick started while the text box holds focus (and not from its Leave, which
                // passes this control as sender) moves on with Tab. Focus is read before the
                // lookup, whose wait window or dialog takes it away for a while.
                bool moveOn = sender != this && tFind.Focused;
                // The subscriber is where Value can change. ValueIsEffect is read right after it
                // returns.
                _openFindHandle(tFind, e);
                if (ValueIsEffect() && moveOn)
                {
                    // tFind_Leave reads this flag, so the focus change caused by the Tab below
                    // does not start a second lookup.
                    _getDataOver = true;
                    SendKeys.Send("{Tab}");
                }
            }
        }

        private void panelFind_Click(object sender, EventArgs e)
        {
            // Passes tFind as sender, so a panel click can advance focus when the box is focused.
            // The panel is hidden while ReadOnly.
            OpenFindEvt(tFind, e);
        }

        #endregion

        #region 方法
        /// <summary>
        /// 选中文本
        /// </summary>
        public void SelectAllText()
        {
            tFind.SelectAll();
        }

        /// <summary>
        /// Hides the base Focus, so callers typed as FindControl (including ResponseHotkey) focus
        /// the inner box.
        /// </summary>
        public new bool Focus()
        {
            return tFind.Focus();
        }



        #endregion

        #region 属性
        /// <summary>
        /// The getter trims. The setter also stores the raw value in Tag, so tFind_Leave can tell
        /// assigned text from edits. For example, after Text = "A", leaving with "A" still shown
        /// starts no lookup even though Value is -100.
        /// </summary>
        public string Text
        {
            get
            {
                return this.tFind.Text.Trim();
            }
            set
            {
                this.tFind.Text = value;
                this.tFind.Tag = value;
            }
        }

        /// <summary>
        /// 当前编辑框指向的查询结果ID
        /// <para>大于0表示正确指向</para>
        /// <para>等于0表示输入内容无结果</para>
        /// -100表示构造默认值
        /// </summary>
        public int Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
        /// <summary>
        /// 文本框是否允许为空
        /// </summary>
        [Description("文本框是否允许为空")]
        public bool AllowNull
        {
            get
            {
                return _allowNull;
            }
            set
            {
                _allowNull = value;
                this.tFind.AllowNull = _allowNull;
            }
        }

        #endregion

        /// <summary>
        /// Pushes values that may have been set before loading into the inner box.
        /// </summary>
        private void FindTextBox_Load(object sender, EventArgs e)
        {
            this.tFind.AllowNull = AllowNull;
            this.tFind.ReadOnly = this.ReadOnly;
            this.panelFind.Visible = !ReadOnly;
        }

        private void panelFind_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 重新设置参数
        /// </summary>
        public void ResetValue()
        {
            // Only the text is cleared, and Tag keeps its last assigned value.
            tFind.Text = "";
            this.Value = -100;
        }
        /// <summary>
        /// 设置是否只读
        /// </summary>
        [Description("获取或者设置是否只读")]
        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            set
            {
                _readOnly = value;
                this.tFind.ReadOnly = this._readOnly;
                panelFind.Visible = !_readOnly;
            }
        }

        private void tFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Tab && e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode != Keys.Up && e.KeyCode != Keys.Down && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.ControlKey)
            {
                // Any key except Tab, arrows, Shift or Ctrl drops the chosen id, so edited text
                // forces a new lookup on leave. Tabbing out keeps the current pick.
                Value = -100;
            }
        }

        private void tFind_DoubleClick(object sender, EventArgs e)
        {
            if (ReadOnly)
            {
                return;
            }
            OpenFindEvt(tFind, e);
        }

        /// <summary>
        /// 当前已选中值是否有效
        /// </summary>
        /// <returns></returns>
        public bool ValueIsEffect()
        {
            // Only positive ids count. 0 (no result) and -100 (unset) both return false.
            if (Value > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void tFind_Leave(object sender, EventArgs e)
        {
            if (_getDataOver)
            {
                _getDataOver = false;
                return;
            }
            // The hosting form must be a BaseForm. A null FindForm casts to null and just resets
            // Value.
            VELRODEX.Core.ControlLib.FormEx.BaseForm form = (VELRODEX.Core.ControlLib.FormEx.BaseForm)this.FindForm();
            if (form == null || form.IsDisposed)
            {
                Value = -100;
                return;
            }

            if (tFind.Text.Length == 0)
            {
                Value = -100;
                return;
            }

            // A lookup runs only for typed text with no valid id that differs from the assigned
            // Tag, while the form is not cancelling and IsActivate is true. For example, typing
            // "12" over "A" sets Value to -100 in KeyDown, so leaving opens the lookup with this
            // control as sender, which means no Tab is sent.
            if (tFind.Text.Length > 0 && !ValueIsEffect() && tFind.Text != (string)tFind.Tag && form.DialogResult != System.Windows.Forms.DialogResult.Cancel && form.IsActivate)
            {
                OpenFindEvt(this, e);
            }
        }

        /// <summary>
        /// 快捷键响应
        /// </summary>
        /// <param name="keys">按下的键盘</param>
        /// <returns></returns>
        public bool ResponseHotkey(Keys keys)
        {
            // HotKey None never matches. A matching key focuses the box and selects its text only
            // when the control is editable and enabled.
            if (this.HotKey != Keys.None && !ReadOnly && this.Enabled && this.HotKey == keys)
            {
                this.Focus();
                SelectAllText();
                return true;
            }
            return false;
        }

        public Keys HotKey
        {
            get
            {
                return this.tFind.HotKey;
            }
            set
            {
                this.tFind.HotKey = value;
            }
        }


        #region Window Form代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns toolTip1, so disposing it releases the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelFind = new System.Windows.Forms.Panel();
            this.tFind = new VELRODEX.Core.ControlLib.TextBoxEx.FindTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // panelFind
            // 
            this.panelFind.BackColor = System.Drawing.Color.Transparent;
            this.panelFind.BackgroundImage = VELRODEX.Core.Properties.Resources.OpenFind;
            this.panelFind.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelFind.Location = new System.Drawing.Point(113, 0);
            this.panelFind.Name = "panelFind";
            this.panelFind.Size = new System.Drawing.Size(24, 20);
            this.panelFind.TabIndex = 1;
            this.panelFind.Click += new System.EventHandler(this.panelFind_Click);
            this.panelFind.MouseEnter += new System.EventHandler(this.panelFind_MouseEnter);
            // 
            // tFind
            // 
            this.tFind.AllowNull = true;
            this.tFind.BackColor = System.Drawing.Color.White;
            this.tFind.ChageEnterToTab = false;
            this.tFind.DataType = VELRODEX.Core.TextType.All;
            this.tFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tFind.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tFind.ForeColor = System.Drawing.Color.Black;
            this.tFind.HotKey = System.Windows.Forms.Keys.None;
            this.tFind.Location = new System.Drawing.Point(0, 0);
            this.tFind.MaxLength = 50;
            this.tFind.Multiline = true;
            this.tFind.Name = "tFind";
            this.tFind.Size = new System.Drawing.Size(113, 20);
            this.tFind.TabIndex = 0;
            this.tFind.DoubleClick += new System.EventHandler(this.tFind_DoubleClick);
            this.tFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tFind_KeyDown);
            this.tFind.Leave += new System.EventHandler(this.tFind_Leave);
            // 
            // FindControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tFind);
            this.Controls.Add(this.panelFind);
            this.Name = "FindControl";
            this.Size = new System.Drawing.Size(137, 20);
            this.Load += new System.EventHandler(this.FindTextBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
