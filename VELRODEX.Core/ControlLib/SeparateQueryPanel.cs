/*
 * A clickable bar that toggles a linked query panel's Visible flag and paints a triangle showing
 * the current state. The state lives in _showQueryPanel and both properties push it to the panel,
 * so assigning QueryPanel after ShowQueryPanel still applies the stored state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib
{
    /// <summary>
    /// 查询面板下方的分隔条：单击显示或隐藏查询面板
    /// </summary>
    public class SeparateQueryPanel : Panel
    {
        private Panel _queryPanel;
        private bool _showQueryPanel = true;

        public SeparateQueryPanel()
            : base()
        {
            this.Cursor = Cursors.Hand;
            // Repaints on resize so the triangle stays centred.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// 被显示或隐藏的查询面板
        /// </summary>
        public Panel QueryPanel
        {
            get { return _queryPanel; }
            set
            {
                _queryPanel = value;
                if (_queryPanel != null)
                {
                    _queryPanel.Visible = _showQueryPanel;
                }
            }
        }

        /// <summary>
        /// 是否显示查询面板
        /// </summary>
        public bool ShowQueryPanel
        {
            get { return _showQueryPanel; }
            set
            {
                _showQueryPanel = value;
                if (_queryPanel != null)
                {
                    _queryPanel.Visible = value;
                }
                Invalidate();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Goes through the property so the panel's visibility and this bar's repaint change
            // together.
            ShowQueryPanel = !ShowQueryPanel;
        }

        /// <summary>
        /// 中间画一个小三角：向上表示可收起，向下表示可展开
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = this.Width / 2;
            // The triangle is h tall and 2h wide, with h at least 2. A 12-pixel bar gives h 8 and
            // top 2; a 3-pixel bar gives h 2 and top 0.
            int h = Math.Max(this.Height - 4, 2);
            int top = (this.Height - h) / 2;
            Point[] arrow;
            if (_showQueryPanel)
            {
                arrow = new Point[] { new Point(x - h, top + h), new Point(x + h, top + h), new Point(x, top) };
            }
            else
            {
                arrow = new Point[] { new Point(x - h, top), new Point(x + h, top), new Point(x, top + h) };
            }
            e.Graphics.FillPolygon(SystemBrushes.ControlDarkDark, arrow);
        }
    }
}
