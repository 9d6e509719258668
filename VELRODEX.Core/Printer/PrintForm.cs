/*
 * Prints one page of a form laid out as optional top and bottom panels around a middle panel, and
 * returns true when the middle panel needs another page. The caller is expected to call Print once
 * per page. Each call builds fresh PrintDocMid, PrintDocTop and PrintDocBottom objects, so the
 * pagination state carried between pages lives in PrintDocMid's static fields.
 */
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core.Printer.ObjectLib;

namespace VELRODEX.Core.Printer
{
    /// <summary>
    /// 打印窗体
    /// </summary>
    public class PrintForm
    {
        XLPrintDoc _printDocument;
        /// <summary>
        /// 上面的控件
        /// </summary>
        Panel _topPanel;
        /// <summary>
        /// 中间控件
        /// </summary>
        Panel _midPanel;
        /// <summary>
        /// 下面控件
        /// </summary>
        Panel _bottomPanel;

        Label _labCurrentPage;
        Label _labPageCount;
        AmountGridInfo _aMountGridInfo;

        public PrintForm(XLPrintDoc printDocument, Panel topPanel, Panel midPanel, Panel bottomPanel, Label labCurrentPage, Label labPageCount, AmountGridInfo aMountGridInfo)
        {
            _printDocument = printDocument;
            _topPanel = topPanel;
            _midPanel = midPanel;
            _bottomPanel = bottomPanel;
            _labCurrentPage = labCurrentPage;
            _labPageCount = labPageCount;
            _aMountGridInfo = aMountGridInfo;
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="g"></param>
        public bool Print(Graphics g)
        {
            return Print(g, true);
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="g"></param>
        /// <param name="drawDefault">是否绘制边框</param>
        public bool Print(Graphics g, bool drawDefault)
        {
            // The middle panel is drawn first; it advances the shared page counter and writes any
            // totals into the totals grid before the top and bottom panels are drawn on the same
            // page. Only its result decides whether printing continues.
            bool returnValue = false;
            returnValue = PrintMidPanel(g, drawDefault);
            PrintTopPanel(g, drawDefault);
            PrintBottomPanel(g, drawDefault);

            return returnValue;
        }


        private void PrintTopPanel(Graphics g, bool drawDefault)
        {
            if (_topPanel == null)
            {
                return;
            }

            PrintDocTop printDocTop = new PrintDocTop(_printDocument, _topPanel, drawDefault);
            printDocTop.Print(g);
        }

        private bool PrintMidPanel(Graphics g, bool drawDefault)
        {
            bool returnValue = false;
            // When there is no bottom panel, 10 units are still kept free at the bottom of the
            // page.
            int bottomHeight = 10;
            if (_bottomPanel != null)
            {
                bottomHeight = _bottomPanel.Height;
            }

            int topHeight = 0;
            if (_topPanel != null)
            {
                topHeight = _topPanel.Height;
            }
            PrintDocMid printDocMid = new PrintDocMid(_printDocument, _midPanel, drawDefault, _labCurrentPage, _labPageCount, _aMountGridInfo);
            // The top panel's height becomes the middle panel's vertical offset, and the bottom
            // panel's height is reserved below the grid rows.
            returnValue = printDocMid.Print(g, topHeight, bottomHeight);
            return returnValue;
        }

        private void PrintBottomPanel(Graphics g, bool drawDefault)
        {
            if (_bottomPanel == null)
            {
                return;
            }

            PrintDocBottom printDocBottom = new PrintDocBottom(_printDocument, _bottomPanel, drawDefault);
            printDocBottom.Print(g);
        }
    }
}
