/*
 * Toolbar buttons that each carry a hot key and answer it through ResponseHotkey, plus a preset
 * ToolStrip to hold them. XLToolStripButton stores the key and claims none. Each subclass sets its
 * key and tooltip in its constructor and returns true only when the key matches and it is enabled.
 * Most subclasses share one action between click and hot key: it finds the form hosting the
 * button's parent and calls that form only if it is a ListForm or ModifyForm. The paging buttons
 * instead invoke delegates the caller assigns, and NavStripButton raises CloseWindowEvent when its
 * right-hand image is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;

namespace VELRODEX.Core.ControlLib.ToolStripEx
{
    /// <summary>
    /// 有热键的带快捷键的按钮
    /// </summary>
    public class XLToolStripButton:ToolStripButton, IHotKey
    {
        #region IHotKey 成员

        private Keys _hotkey;

        public Keys HotKey
        {
            get { return _hotkey; }
            set { _hotkey = value; }
        }

        /// <summary>
        /// Returns false for every key, so a plain button never claims a hot key; subclasses
        /// override this to act.
        /// </summary>
        public virtual bool ResponseHotkey(Keys keys)
        {
            return false;
        }

        public XLToolStripButton()
            : base()
        { }
        #endregion
    }

    /// <summary>
    /// 上一页
    /// </summary>
    public class PageUpToolStripButton : XLToolStripButton
    {
        /// <summary>
        /// 翻页事件
        /// </summary>
        public ResponseHotkeyEvt PageUpEvt;

        public PageUpToolStripButton()
            : base()
        {
            this.HotKey = Keys.PageUp;
            this.ToolTipText = "上一页【PageUp】";
        }

        public override bool ResponseHotkey(Keys keys)
        {
            // With no PageUpEvt assigned the method returns false, leaving the key unhandled for
            // other receivers.
            if (this.HotKey == keys && this.Enabled && PageUpEvt != null)
            {
                PageUpEvt();
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// 操作工具条
    /// </summary>
    public class ToolScriptOperation : ToolStrip
    {
        #region 数据域

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造方法

        public ToolScriptOperation()
            : base()
        {
            this.InitializeComponent();
            this.InitUI();
        }

        /// <summary>
        /// Adding the strip to the container means disposing the container also disposes the strip.
        /// </summary>
        public ToolScriptOperation(System.ComponentModel.IContainer container)
            : base()
        {
            container.Add(this);
            this.InitializeComponent();
            this.InitUI();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        protected virtual void InitUI()
        {
            // With AutoSize off and Dock set to Fill, the strip takes the size of its host rather
            // than growing with its items.
            AutoSize = false;
            Dock = DockStyle.Fill;
            Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            GripStyle = ToolStripGripStyle.Hidden;
            ImageScalingSize = new Size(24, 24);
            RenderMode = ToolStripRenderMode.System;
        }

        #endregion

        #region 释放方法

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

        #region 生成界面
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion 
    }

    /// <summary>
    /// 导航条中的按钮
    /// </summary>
    public class NavStripButton : XLToolStripButton
    {
        public NavStripButton()
            : base()
        {
            // The image sits to the right of the text, and its width sets the width of the close
            // hit area.
            this.Image = global::VELRODEX.Core.Properties.Resources.closeForm;
            this.ImageAlign = ContentAlignment.MiddleRight;
            this.ImageScaling = ToolStripItemImageScaling.None;
            this.TextAlign = ContentAlignment.MiddleLeft;
            this.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.DoubleClickEnabled = true;
        }

        /// <summary>
        /// The close hit area in item coordinates: as wide as the image, as tall as the item, and
        /// flush with the right edge. A press inside it raises CloseWindowEvent instead of the
        /// normal button handling.
        /// </summary>
        private Rectangle _closeRectangle;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // With no handler attached, a press on the close area falls through to normal button
            // behaviour.
            if (this._closeRectangle.Contains(e.Location) && CloseWindowEvent != null)
            {
                CloseWindowEvent(this, e);
                return;
            }
            base.OnMouseDown(e);
        }

        public event EventHandler CloseWindowEvent;

        protected override void OnMouseMove(MouseEventArgs mea)
        {
            base.OnMouseMove(mea);

            //改变关闭按钮的范围
            if (this._closeRectangle.X < 50)
            {
                this._closeRectangle = new Rectangle(this.Width - this.Image.Width, 0, this.Image.Width, this.Height);
            }

            if (this._closeRectangle.Contains(mea.Location))
            {
                // A ToolStripItem has no cursor of its own, so the hand is shown by setting the
                // owning strip's cursor.
                this.Owner.Cursor = Cursors.Hand;
            }
            else
            {
                this.Owner.Cursor = Cursors.Default;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // New text changes the item's width, so the close area is rebuilt from the current
            // Width and image size.
            this._closeRectangle = new Rectangle(this.Width - this.Image.Width, 0, this.Image.Width, this.Height);
        }
    }

    /// <summary>
    /// 下一页
    /// </summary>
    public class PageDownToolStripButton : XLToolStripButton
    {
        /// <summary>
        /// 下一页绑定的事件
        /// </summary>
        public ResponseHotkeyEvt PageDownEvt;

        public PageDownToolStripButton()
            : base()
        {
            // Keys.Next has the same value as Keys.PageDown, which matches the tooltip.
            this.HotKey = Keys.Next;
            this.ToolTipText = "下一页【PageDown】";
        }

        public override bool ResponseHotkey(Keys keys)
        {
            if (this.HotKey == keys && this.Enabled && PageDownEvt != null)
            {
                PageDownEvt();
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// 关闭窗口
    /// </summary>
    public class ExitToolStripButton : XLToolStripButton
    {
        public ExitToolStripButton()
            : base()
        {
            this.HotKey = Keys.Escape;
            this.ToolTipText = "退出界面【Esc】";
        }

        public override bool ResponseHotkey(Keys keys)
        {
            if (this.HotKey == keys && this.Enabled)
            {
                this.CloseForm();
                return true;
            }
            return false;
        }

        protected override void OnClick(EventArgs e)
        {
            // base.OnClick runs first, so Click subscribers run before the form closes.
            base.OnClick(e);
            this.CloseForm();
        }

        protected void CloseForm()
        {
            // DialogResult is set to Cancel before Close, so a caller that used ShowDialog sees
            // Cancel.
            this.Parent.FindForm().DialogResult = DialogResult.Cancel;
            this.Parent.FindForm().Close();
        }
    }

    /// <summary>
    /// 刷新列表
    /// </summary>
    public class RefreshToolStripButton : XLToolStripButton
    {
        public RefreshToolStripButton()
            : base()
        {
            this.HotKey = Keys.F5;
            this.ToolTipText = "刷新列表【F5】";
        }

        public override bool ResponseHotkey(Keys keys)
        {
            if (this.HotKey == keys&&this.Enabled)
            {
                // Returns true whenever the key matches and the button is enabled, even if the
                // host is not a ListForm and nothing is refreshed.
                this.butRefresh_Click();
                return true;
            }
            return false;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            this.butRefresh_Click();
        }

        protected void butRefresh_Click()
        {
            // Enabled is checked here as well because this method is reached from both the hot key
            // and the click.
            if (Enabled && this.Parent.FindForm() is ListForm)
            {
                ((ListForm)this.Parent.FindForm()).ReflashListData();
            }
        }
    }

    /// <summary>
    /// 进入明细界面
    /// </summary>
    public class DetailToolStripButton : XLToolStripButton
    {
        public DetailToolStripButton()
            : base()
        {
            this.HotKey = Keys.F6;
            this.ToolTipText = "查看明细【F6】";
        }

        public override bool ResponseHotkey(Keys keys)
        {
            if (this.HotKey == keys&&this.Enabled)
            {
                this.butDetail_Click();
                return true;
            }
            return false;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            this.butDetail_Click();
        }

        protected void butDetail_Click()
        {
            if (Enabled && this.Parent.FindForm() is ListForm)
            {
                ((ListForm)this.Parent.FindForm()).OpenDetailWindow();
            }
        }
    }

    /// <summary>
    /// 保存
    /// </summary>
    public class SubmitToolStripButton : XLToolStripButton
    {
        public SubmitToolStripButton()
            : base()
        {
            this.HotKey = Keys.F10;
            this.ToolTipText = "确定【F10】";
        }

        public override bool ResponseHotkey(Keys keys)
        {
            if (this.HotKey == keys && this.Enabled)
            {
                // A hot key press passes EventArgs.Empty, while a click passes on its own event
                // arguments.
                this.butSubmit_Click(System.EventArgs.Empty);
                return true;
            }
            return false;
        }

        protected override void OnClick(EventArgs e)
        {
            // base.OnClick is not called, so handlers attached to Click are not raised; only
            // SubmitData on a hosting ModifyForm runs.
            this.butSubmit_Click(e);
        }

        protected void butSubmit_Click(EventArgs e)
        {
            if (Enabled && this.Parent.FindForm() is ModifyForm)
            {
                ((ModifyForm)this.Parent.FindForm()).SubmitData(this, e);
            }
        }
    }

    /// <summary>
    /// 删除
    /// </summary>
    public class DelToolStripButton : XLToolStripButton
    {
        public DelToolStripButton()
            : base()
        {
            this.HotKey = Keys.F4;
            this.ToolTipText = "删除【F4】";
        }

        public override bool ResponseHotkey(Keys keys)
        {
            if (this.HotKey == keys && this.Enabled)
            {
                this.butDel_Click(System.EventArgs.Empty);
                return true;
            }
            return false;
        }

        protected override void OnClick(EventArgs e)
        {
            // As with submit, base.OnClick is skipped, so Click subscribers are not raised and
            // only DelData runs.
            this.butDel_Click(e);
        }

        protected void butDel_Click(EventArgs e)
        {
            // Only a ModifyForm host receives DelData; on any other form the click does nothing,
            // while the hot key still reports itself handled.
            if (Enabled && this.Parent.FindForm() is ModifyForm)
            {
                ((ModifyForm)this.Parent.FindForm()).DelData(this, e);
            }
        }
    }
}
