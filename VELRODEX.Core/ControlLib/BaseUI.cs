/*
 * Base for custom user controls that corrects their size on Mono, where scaling runs once before
 * the control has a parent. ScaleControl stores that early factor and, on the first scale after
 * parenting, multiplies the control's own size by it before the normal scaling runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib
{
    /// <summary>
    /// 自定义用户控件(查询面板、查找控件等)的基类
    /// </summary>
    public class BaseUI : UserControl
    {
        /// <summary>放入窗体前(按默认字体)最后一次未缩放到自身大小上的比例(派生控件的设计代码会重设 AutoScaleDimensions，再缩放一次)</summary>
        private SizeF _unscaled = new SizeF(1F, 1F);

        public BaseUI()
            : base()
        {
        }

        /// <summary>
        /// Mono 在控件放入窗体前就按默认字体缩放一次(.NET 放入后才缩放)，窗体随后又按设计尺寸设置控件大小，
        /// 控件就比已缩放的子控件小。放入前的这次只记下比例，放入后第一次缩放时补到自身大小上。
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            if (Parent == null)
            {
                _unscaled = factor;
                return;
            }
            if (_unscaled != new SizeF(1F, 1F))
            {
                // e.g. a 200×100 control with a stored factor of 1.25×1.2 becomes 250×120, then
                // base scaling applies the new factor.
                Size = new Size((int)Math.Round(Width * _unscaled.Width), (int)Math.Round(Height * _unscaled.Height));
                _unscaled = new SizeF(1F, 1F);
            }
            base.ScaleControl(factor, specified);
        }
    }
}
