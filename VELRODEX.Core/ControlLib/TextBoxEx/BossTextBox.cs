/*
 * Extends BossBaseTextBox with its own ReadOnly state and an option to stop Enter from acting as
 * Tab. While ReadOnly is set, the control paints its own text over the parent's background, drops
 * a set of window messages, leaves the tab order and takes the parent's cursor. Clearing ReadOnly
 * restores the saved border and normal painting. Every ReadOnly assignment runs OnReadOnlyChanged,
 * which switches these styles and then raises the private change event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using VELRODEX.Core.ObjectLib;

namespace VELRODEX.Core.ControlLib.TextBoxEx
{
    /// <summary>
    /// 满足特定要求的TextBox控件
    /// </summary>
    public class BossTextBox : BossBaseTextBox
    {
        #region 变量

        /// <summary>
        /// Kept apart from TextBox.ReadOnly, which the ReadOnly property here hides;
        /// BossBaseTextBox.ResponseHotkey reads this value for BossTextBox instances.
        /// </summary>
        private bool _readOnly;

        /// <summary>
        /// Holds the border to restore when ReadOnly is cleared; it is captured each time read-only
        /// styling is applied.
        /// </summary>
        private BorderStyle _borStyle=BorderStyle.Fixed3D;        
        private bool _chageEnterToTab=true;
        private System.ComponentModel.IContainer components;
        #endregion

        #region "构造函数"

        public BossTextBox()
            : base()
        {
            //初始化各个局部变量
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            _readOnly = false;
        }

        #endregion

        
        #region 样式

        /// <summary>
        /// 是否只读
        /// </summary>
        [Category("Data")]
        [Description("获取或者设置是否只读")]
        [Bindable(true)]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            set
            {
                // The flag is computed before the field changes, so it tells whether this call
                // altered the state; OnReadOnlyChanged runs even when it did not.
                ReadOnlyEventArgs args = new ReadOnlyEventArgs(_readOnly != value);
                _readOnly = value;
                this.OnReadOnlyChanged(args);
            }
        }

        /// <summary>
        /// 对象状态改变事件
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("在更改控件的只读状态时发生。")]
        private event ReadOnlyEventHandler _readOnlyChanged;

        /// <summary>
        /// 更改控件的只读状态
        /// </summary>
        protected virtual void OnReadOnlyChanged(ReadOnlyEventArgs args)
        {
            // UserPaint makes WinForms call OnPaint, so the read-only drawing there takes effect;
            // the current border is saved before switching to FixedSingle.
            if (ReadOnly)
            {
                this.SetStyle(ControlStyles.UserPaint, true);
                _borStyle = this.BorderStyle;
                this.BorderStyle = BorderStyle.FixedSingle;
                // Tab skips a read-only box.
                this.TabStop = false;

            }
            else
            {
                this.SetStyle(ControlStyles.UserPaint, false);
                this.BorderStyle = _borStyle;
                this.TabStop = true;
            }
            
            if (_readOnlyChanged != null)
            {
                _readOnlyChanged(this, args);
            }
            // Forces a repaint so the new painting mode shows at once.
            this.Invalidate();
            
        }

        /// <summary>
        /// 重写移动光标的方法
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Showing the parent's cursor hides the text cursor over a read-only box.
            if (_readOnly)
                this.Cursor = Parent.Cursor;
        }

        // 屏蔽所有鼠标操作
        protected override void WndProc(ref Message m)
        {
            // While the box is read-only, the listed message numbers are dropped before TextBox
            // sees them. Other messages, and every message while the box is editable, pass to the
            // base.
            if (_readOnly && (((m.Msg == 0xa1) || (m.Msg == 0x201)) || ((m.Msg >= 0x203) && (m.Msg <= 0x209))))
            {
                return;
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// 重绘窗体
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ReadOnly)
            {
                // Covers the clip area with the parent's colour, then draws Text in ForeColor,
                // placed from its measured width.
                e.Graphics.FillRectangle(new SolidBrush(Parent.BackColor), e.ClipRectangle);
                float x=0, y=0;
                Size size = e.Graphics.MeasureString(Text, Font).ToSize();
                // The horizontal start follows TextAlign, e.g. Width 100 and text 40 wide give x
                // 60 for Right and 30 for Center; Left starts at 1.
                if (this.TextAlign==HorizontalAlignment.Left)
                {
                    x = 1;
                }
                else if (this.TextAlign == HorizontalAlignment.Right)
                {
                    x = (this.Width- size.Width);
                }
                else if (this.TextAlign == HorizontalAlignment.Center)
                {
                    x =( this.Width- size.Width)/2;
                }
                
                // The top offset is the same for every alignment.
                y = 4;
                Brush brush = new SolidBrush(this.ForeColor);
                // A layout box 1000 wide keeps single-line text from wrapping at the control's
                // edge; multiline text wraps within Width.
                if (this.Multiline)
                {
                    e.Graphics.DrawString(Text,
                    Font, brush, new RectangleF(x, y, this.Width, this.Height));
                }
                else
                {
                    e.Graphics.DrawString(Text,
                    Font, brush, new RectangleF(x, y, 1000, this.Height));
                }
                
            }
           
        }

        #endregion


        /// <summary>
        /// 获取或此控件是否把回车键当作Tab键
        /// </summary>
        public bool ChageEnterToTab
        {
            // Defaults to true; ProcessCmdKey reads it for Enter.
            set
            {
                _chageEnterToTab= value;
            }
            get
            {
                return _chageEnterToTab;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only Enter is handled here. On a single-line box with ChageEnterToTab off, Enter is
            // left to the normal TextBox handling, not to BossBaseTextBox's Enter-to-Tab. Other
            // keys, and Enter in a multiline box, go on to BossBaseTextBox.ProcessCmdKey.
            if ((keyData == Keys.Return)&&ChageEnterToTab&&(!this.Multiline))
            {
                SendKeys.Send("{Tab}");
                return true;
            }
            if ((keyData == Keys.Return)&&(!this.Multiline))
            {
                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 释放资源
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
    }
}
