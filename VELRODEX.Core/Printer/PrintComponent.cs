/*
 * Draws one container control's child controls onto a print page, shifted by an X/Y offset held in
 * the object. PrintControl keeps the control, the offsets and a default-style flag, and Print
 * passes them to XLDraw.DrawGraphics. PrintDocBottom sets the offsets so a footer sits on the
 * page's bottom margin.
 */
using System.Drawing;
using System.Drawing.Printing;
using VELRODEX.Core.Printer.ObjectLib;
using VELRODEX.Core;
using System.Windows.Forms;

namespace VELRODEX.Core.Printer
{
    /// <summary>
    /// 页面上一个父容器的打印类
    /// 该父容器为Parent容器,
    /// </summary>
    public class PrintControl
    {
        /// <summary> 画哪个控件</summary>
        protected Control _control;
        /// <summary> 控件横坐标在当前页面上的偏移量</summary>
        protected int _offersetX;
        /// <summary> 控件纵坐标在当前页面上的偏移量</summary>
        protected int _offersetY;
        /// <summary> 是否使用默认样式的笔刷</summary>
        protected bool _drawDefault = true;
        /// <summary>
        /// The base constructor stores only the control and the flag; the offsets stay 0 unless a
        /// subclass sets them.
        /// </summary>
        public PrintControl(XLPrintDoc printDocument, Control control, bool drawDefault)
        {
            _control = control;
            _drawDefault = drawDefault;
        }

        #region 打印相关函数


        /// <summary>
        /// 打印当前页面上Parent控件里的所有子控件
        /// </summary>
        /// <param name="g"></param>
        public void Print(Graphics g)
        {
            XLDraw.DrawGraphics(g, _control, _offersetX, _offersetY, this._drawDefault);
        }  

        #endregion

    }

    /// <summary>
    /// 打印页脚
    /// </summary>
    public class PrintDocBottom : PrintControl
    {
        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="printDocument">打印文档</param>
        /// <param name="docBottom">页脚控件</param>
        public PrintDocBottom(XLPrintDoc printDocument, Control docBottom, bool drawDefault)
            : base(printDocument, docBottom, drawDefault)
        {
            #region 设置偏移量
            int height = 0;
            // In landscape the paper's width is the printed page height.
            if (!printDocument.DefaultPageSettings.Landscape)
            {
                height = printDocument.DefaultPageSettings.PaperSize.Height;
            }
            else
            {
                height = printDocument.DefaultPageSettings.PaperSize.Width;
            }
            _offersetX = printDocument.DefaultPageSettings.Margins.Left + docBottom.Location.X;
            // The footer's bottom edge lands on the bottom margin. Paper height 1100, bottom
            // margin 100 and control height 60 give Y 940, in the units of PageSettings
            // (hundredths of an inch).
            _offersetY = height - printDocument.DefaultPageSettings.Margins.Bottom - docBottom.Height;
           
            #endregion
        }

    }

}
