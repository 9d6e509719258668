/*
 * Prints the middle panel of a form layout, paginating the first visible BossDataGridView inside
 * it. Each Print call draws one page and returns true while more pages are needed. The page
 * number, page count, next grid row and running totals live in static fields, so pagination
 * carries over between instances, and ClearCurrentPage resets it after the last page. Without a
 * grid the panel is drawn once. Without AmountGridInfo, pages break by height. With it, each page
 * holds PerPageRows rows, padded with empty cells, and column totals are written into a totals
 * grid.
 */
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.Printer.ObjectLib;

namespace VELRODEX.Core.Printer
{
    public class PrintDocMid
    {
        BossDataGridView dgv = null;
        AmountGridInfo _aMountGridInfo = null;
        /// <summary>
        /// Static, so the running totals survive the new PrintDocMid created for each page. It is
        /// rebuilt with zero amounts on the first page of a by-rows print.
        /// </summary>
        static ColumnAndAmountColumnRelation[] _columnRelation = null;
        /// <summary>
        /// Index of the next grid row to draw, shared by all instances. A page resumes where the
        /// previous one stopped, and ClearCurrentPage sets it back to 0.
        /// </summary>
        static int currentRow = 0;

        XLPrintDoc _printDocument;
        int _pageWidth;
        int _pageHeight;
        int _docBottomHeight = 0;
        int _leftMargin;
        int _topMargin;
        int _rightMargin;
        int _bottomMargin;
        /// <summary>
        /// Grid position relative to _midControl, set by FindGrid; it stays (0,0) when no grid is
        /// found.
        /// </summary>
        System.Drawing.Point dgvLocation = new Point(0, 0);

        System.Windows.Forms.Control _midControl;
        bool _drawDefault = true;
        bool _bTopLeftFix = true;

        /// <summary>
        /// Page counters shared across instances. _currentPage is 0 before the first page and
        /// DrawGridHead advances it; _pageCount is computed on the first page of a grid print.
        /// </summary>
        static int _currentPage = 0;
        static int _pageCount = 1;
        System.Windows.Forms.Label _labCurrentPage = null;
        System.Windows.Forms.Label _labPageCount = null;
        /// <summary>
        /// Shifts applied to drawn content. FixTopLeft sets _offersetX, and Print replaces
        /// _offersetY with its argument on every call.
        /// </summary>
        int _offersetX = 0;
        int _offersetY = 0;

        public PrintDocMid(XLPrintDoc printDocument, System.Windows.Forms.Control midControl, bool drawDefault, System.Windows.Forms.Label labCurrentPage, System.Windows.Forms.Label labPageCount, AmountGridInfo aMountGridInfo)
        {
            _printDocument = printDocument;
            _midControl = midControl;
            _drawDefault = drawDefault;
            _labCurrentPage = labCurrentPage;
            _labPageCount = labPageCount;
            _aMountGridInfo = aMountGridInfo;
            // Runs FindGrid so that dgv and dgvLocation are set before Print chooses a drawing
            // mode.
            IniData();
        }

        private void IniData()
        {
            // In landscape the paper's width and height are swapped, so _pageHeight is always the
            // vertical extent of the printed page. Example: an 827 by 1169 paper printed landscape
            // gives _pageWidth 1169 and _pageHeight 827.
            if (_printDocument.DefaultPageSettings.Landscape)
            {
                _pageHeight = _printDocument.DefaultPageSettings.PaperSize.Width;
                _pageWidth = _printDocument.DefaultPageSettings.PaperSize.Height;
            }
            else
            {
                _pageWidth = _printDocument.DefaultPageSettings.PaperSize.Width;
                _pageHeight = _printDocument.DefaultPageSettings.PaperSize.Height;
            }

            _leftMargin = _printDocument.DefaultPageSettings.Margins.Left;
            _topMargin = _printDocument.DefaultPageSettings.Margins.Top;
            _rightMargin = _printDocument.DefaultPageSettings.Margins.Right;
            _bottomMargin = _printDocument.DefaultPageSettings.Margins.Bottom;

            FindGrid(_midControl);
        }

        /// <summary>
        /// CurrentPage变化时
        /// </summary>
        void CurrentPageChanged()
        {
            // Either label may be null; each one is updated only when it was given.
            if (_labCurrentPage != null)
            {
                _labCurrentPage.Text = _currentPage.ToString();
            }

            if (_labPageCount != null)
            {
                _labPageCount.Text = _pageCount.ToString();
            }
        }

        /// <summary>
        /// 取得/设置--修正放入表格中的控件，以表格左上角为控件左上角
        /// </summary>
        public bool TopLeftFix
        {
            get
            {
                return _bTopLeftFix;
            }
            set
            {
                _bTopLeftFix = value;
            }
        }

        #region TopLeftFix
        /// <summary>
        /// TopLeftFix
        /// </summary>
        void FixTopLeft()
        {
            // -99999 marks that no control has been found yet; both points keep that value when
            // the panel holds none of the measured control types.
            Point minLeftLocation = new Point(-99999, -99999);
            Point minTopLocation = new Point(-99999, -99999);
            FixTopLeft(_midControl, ref minLeftLocation, ref minTopLocation);
            if (minLeftLocation.X != -99999)
            {
                // Shifts everything left by the smallest X, so the left-most control lands on the
                // left margin. Example: controls at (20,30) and (10,50) give minimum X 10 and
                // minimum Y 30, so _offersetX becomes -10 and _offersetY drops by 30.
                _offersetX = -1 * minLeftLocation.X;
            }
            if (minTopLocation.Y != -99999)
            {
                // Subtracts from the offset Print received, so a top panel height passed in is
                // kept and only the empty space above the highest control is removed.
                _offersetY = _offersetY - minTopLocation.Y;
            }
        }

        /// <summary>
        /// TopLeftFix
        /// </summary>
        /// <param name="pControl"></param>
        void FixTopLeft(System.Windows.Forms.Control pControl, ref System.Drawing.Point minLeftLocation, ref System.Drawing.Point minTopLocation)
        {
            System.Drawing.Point point;

            // Descends only into Panels. The other listed types are measured as a whole, and any
            // other control is ignored.
            foreach (System.Windows.Forms.Control control in pControl.Controls)
            {
                if (control is System.Windows.Forms.Panel)
                {
                    FixTopLeft(control, ref minLeftLocation, ref minTopLocation);
                }
                else if (control is System.Windows.Forms.Label || control is System.Windows.Forms.TextBox || control is System.Windows.Forms.LinkLabel || control is System.Windows.Forms.GroupBox)
                {
                    if (minLeftLocation.X == -99999)
                    {
                        // The first control found seeds both minimums; after that, the point with
                        // the smallest X and the point with the smallest Y are tracked separately.
                        minLeftLocation = GetControlLocation(control);
                        minTopLocation = minLeftLocation;
                    }
                    else
                    {
                        point = GetControlLocation(control);
                        if (point.X < minLeftLocation.X)
                        {
                            minLeftLocation = point;
                        }
                        if (point.Y < minTopLocation.Y)
                        {
                            minTopLocation = point;
                        }
                    }
                }
            }
        }
        #endregion TopLeftFix



        /// <summary>
        /// FormPrintDoc
        /// </summary>
        /// <param name="g"></param>
        /// <param name="offersetY"></param>
        /// <param name="docBottomHeight"></param>
        public bool Print(Graphics g, int offersetY = 0, int docBottomHeight = 100)
        {
            // Returns true when another page must be printed. _offersetY is the space above the
            // middle panel (PrintForm passes the top panel height), and docBottomHeight is kept
            // free at the bottom of the page.
            _offersetY = offersetY;

            //如果是开始打印，查找修正量
            if (_currentPage < 1 && TopLeftFix)
            {
                FixTopLeft();
            }

            _docBottomHeight = docBottomHeight;
            // With no grid the panel prints once. A grid without AmountGridInfo pages by height. A
            // grid with AmountGridInfo pages by PerPageRows and keeps totals.
            if (dgv == null)
            {
                return DrawGraphicsNoGrid(g);
            }
            else
            {
                if (_aMountGridInfo == null)
                {
                    return DrawGraphicsGridAutoPage(g);
                }
                else
                {
                    return DrawGraphicsGridPageByRows(g);
                }
            }

        }

        //没有表格的情况
        private bool DrawGraphicsNoGrid(Graphics g)
        {
            XLDraw.DrawGraphics(g, _midControl, _offersetX + _leftMargin, _offersetY + _topMargin, _drawDefault);
            // A panel without a grid always fits on one page.
            return false;
        }

        #region 按行动态计算后打印
        //按行动态计算后打印
        private bool DrawGraphicsGridPageByRows(Graphics g)
        {
            // First page only: the static totals are reset and the page count is computed before
            // DrawGridHead raises _currentPage to 1.
            if (_currentPage == 0)
            {
                if (_aMountGridInfo != null && _aMountGridInfo.ColumnRelation != null)
                {
                    _columnRelation = new ColumnAndAmountColumnRelation[_aMountGridInfo.ColumnRelation.Length];

                    for (int i = 0; i < _columnRelation.Length; i++)
                    {
                        _columnRelation[i] = new ColumnAndAmountColumnRelation(_aMountGridInfo.ColumnRelation[i].ColumnIndex, _aMountGridInfo.ColumnRelation[i].AmountColumnIndex);
                        _columnRelation[i].AmountValue = 0;
                    }
                }
                else
                {
                    _columnRelation = null;
                }

                CalculateGridPageByRows();
            }

            DrawGridHead(g, PaginateType.ByRows);
            // Draws up to PerPageRows rows, starting at the static currentRow, and adds their
            // amounts into _aMountGridInfo.ColumnRelation when it is set.
            bool bDrawDown = DrawGridRows(g, PaginateType.ByRows);

            // When the row count is an exact multiple of PerPageRows, DrawGridRows returns true
            // after the last row, and this check ends the job instead. Example: 20 rows at 10 per
            // page give _pageCount 2, and page 2 stops here.
            if (_currentPage == _pageCount)
            {
                bDrawDown = false;
            }

            //写合计
            if (_aMountGridInfo.Grid != null)
            {
                // Makes sure row 0 exists, since all totals and the amount in words are written
                // there.
                if (_aMountGridInfo.Grid.Rows.Count < 1)
                {
                    _aMountGridInfo.Grid.Rows.Add();
                }


                // For PerPage the totals held in ColumnRelation are written on every page;
                // otherwise they are summed here and written only on the last page.
                if (_aMountGridInfo.TotType == TotType.PerPage)
                {
                    if (_aMountGridInfo.ColumnRelation != null)
                    {
                        for (int i = 0; i < _aMountGridInfo.ColumnRelation.Length; i++)
                        {
                            _aMountGridInfo.Grid.Rows[0].Cells[_aMountGridInfo.ColumnRelation[i].AmountColumnIndex].Value = _aMountGridInfo.ColumnRelation[i].AmountValue;
                        }
                    }
                    // An index of 0 or less turns off the amount in words. The number is read from
                    // ValueToWordsColumn of row 0 after the totals above were written there.
                    if (_aMountGridInfo.ValueToWordsColumnAtColumn > 0)
                    {
                        _aMountGridInfo.Grid.Rows[0].Cells[_aMountGridInfo.ValueToWordsColumnAtColumn].Value = DataManager.ChangeNumberToWords(Convert.ToDouble(_aMountGridInfo.Grid.Rows[0].Cells[_aMountGridInfo.ValueToWordsColumn].Value));
                    }
                }
                else
                {
                    //计算合计
                    if (_aMountGridInfo.ColumnRelation != null)
                    {
                        for (int i = 0; i < _columnRelation.Length; i++)
                        {
                            // Copies the sums into the static running totals; the per-page
                            // AmountValue is never reset here, so it already holds earlier pages.
                            _columnRelation[i].AmountValue = _aMountGridInfo.ColumnRelation[i].AmountValue;
                        }
                    }

                    //如果到最后一页才写
                    if (_currentPage == _pageCount)
                    {
                        if (_aMountGridInfo.ColumnRelation != null)
                        {
                            for (int i = 0; i < _aMountGridInfo.ColumnRelation.Length; i++)
                            {
                                _aMountGridInfo.Grid.Rows[0].Cells[_aMountGridInfo.ColumnRelation[i].AmountColumnIndex].Value = _columnRelation[i].AmountValue;
                            }
                        }
                        if (_aMountGridInfo.ValueToWordsColumnAtColumn > 0)
                        {
                            _aMountGridInfo.Grid.Rows[0].Cells[_aMountGridInfo.ValueToWordsColumnAtColumn].Value = DataManager.ChangeNumberToWords(Convert.ToDouble(_aMountGridInfo.Grid.Rows[0].Cells[_aMountGridInfo.ValueToWordsColumn].Value));
                        }
                    }
                    else
                    {
                        // Before the last page, the total cells and the words cell are blanked so
                        // that no partial total is printed.
                        if (_aMountGridInfo.ColumnRelation != null)
                        {
                            for (int i = 0; i < _aMountGridInfo.ColumnRelation.Length; i++)
                            {
                                _aMountGridInfo.Grid.Rows[0].Cells[_aMountGridInfo.ColumnRelation[i].AmountColumnIndex].Value = "";
                            }
                        }
                        if (_aMountGridInfo.ValueToWordsColumnAtColumn > 0)
                        {
                            _aMountGridInfo.Grid.Rows[0].Cells[_aMountGridInfo.ValueToWordsColumnAtColumn].Value = "";
                        }
                    }

                }
            }


            // Resets the static page state once the job is done, so the next print starts from
            // page 1 and row 0.
            if (!bDrawDown)
            {
                ClearCurrentPage();
            }

            return bDrawDown;
        }

        private void CalculateGridPageByRows()
        {
            // Page count is the row count divided by PerPageRows, rounded up. Example: 25 rows at
            // 10 per page give 2 with remainder 5, so 3 pages. An empty grid gives 0, and a
            // PerPageRows of 0 throws DivideByZeroException.
            _pageCount = Convert.ToInt32(dgv.Rows.Count / _aMountGridInfo.PerPageRows);
            if (dgv.Rows.Count % _aMountGridInfo.PerPageRows > 0)
            {
                _pageCount++;
            }
        }
        #endregion 按行动态计算后打印

        #region 动态打印
        /// <summary>
        /// 动态打印
        /// </summary>
        /// <param name="g"></param>
        /// <returns></returns>
        private bool DrawGraphicsGridAutoPage(Graphics g)
        {
            // The controls above the grid are drawn only on the first page.
            if (_currentPage == 0)
            {
                CalculateGridAutoPage();
                DrawControlUpGridAutoPage(g, _midControl, _offersetX, _offersetY);
            }

            DrawGridHead(g, PaginateType.Auto);
            bool bDrawDown = DrawGridRows(g, PaginateType.Auto);

            //如果当前也码 == 总页码
            if (_currentPage == _pageCount)
            {
                bDrawDown = false;
            }

            if (!bDrawDown)
            {
                ClearCurrentPage();
            }

            return bDrawDown;
        }
        /// <summary>
        /// Restores the static state to its pre-print values: page 0, one page, row 0.
        /// </summary>
        private void ClearCurrentPage()
        {
            _currentPage = 0;
            _pageCount = 1;
            currentRow = 0;
        }
        private void CalculateGridAutoPage()
        {
            _pageCount = 0;
            // Printable height per page: the paper height less both margins, the space above
            // (_offersetY) and the space kept below (_docBottomHeight). A value of 0 makes the
            // division below throw.
            int pageHeight = _pageHeight - _topMargin - _bottomMargin - _offersetY - _docBottomHeight;

            // Height is counted from the panel's top, so the content above the grid takes part of
            // the first page's share.
            int gridHeight = dgvLocation.Y;
            if (dgv.ColumnHeadersVisible)
            {
                gridHeight += dgv.ColumnHeadersHeight;
            }

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                gridHeight += dgv.Rows[i].Height;
            }

            // Rounded-up division. Example: a usable height of 719 and a total of 1230 give 1 with
            // remainder 511, so 2 pages.
            _pageCount = Convert.ToInt32(gridHeight / pageHeight);

            if (gridHeight % pageHeight > 0)
            {
                _pageCount++;
            }
        }

        /// <summary>
        /// Draws the labels, link labels and text boxes at or below the grid's top edge underneath
        /// the last printed row, where Y is the position after that row. Returns the tallest height
        /// DrawText reported at this level; heights from nested containers are not added.
        /// </summary>
        private int DrawControlDownGridAutoPage(Graphics g, int Y, System.Windows.Forms.Control pControl, int offersetX, int offersetY)
        {
            int maxH = 0;
            System.Drawing.Point point;
            int yOffSet;
            foreach (System.Windows.Forms.Control control in pControl.Controls)
            {
                if (control is System.Windows.Forms.Label || control is System.Windows.Forms.LinkLabel || control is System.Windows.Forms.TextBox)
                {
                    point = GetControlLocation(control);
                    if (point.Y >= dgvLocation.Y)
                    {
                        // Keeps each control's gap below the grid's bottom edge. Controls that
                        // overlap the grid get a gap of 0 and are drawn right at Y. Example: grid
                        // top 200, grid height 300 and a label at Y 530 give a gap of 30.
                        yOffSet = point.Y - dgvLocation.Y - dgv.Height;
                        if (yOffSet <= 0)
                        {
                            yOffSet = 0;
                        }

                        // Subtracting the control's own Location.Y makes its vertical position
                        // depend only on Y and the gap.
                        int h = XLDraw.DrawText(g, control, offersetX + _leftMargin, Y + yOffSet - control.Location.Y, _drawDefault);
                        if (h > maxH)
                        {
                            maxH = h;
                        }
                    }
                }
                else if (!(control is BossDataGridView))
                {
                    DrawControlDownGridAutoPage(g, Y, control, offersetX + (control.Location.X), offersetY + (control.Location.Y));
                }
            }

            return maxH;
        }

        /// <summary>
        /// 取得相对于midControl的坐标
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        private System.Drawing.Point GetControlLocation(System.Windows.Forms.Control control)
        {
            // Adds up Location along the parent chain until the parent is _midControl. Example: a
            // text box at (5,8) inside a panel at (100,40) on _midControl gives (105,48). The
            // control must be inside _midControl; otherwise the walk reaches a null parent and
            // throws.
            System.Drawing.Point returnPoint = new Point(0, 0);

            while (true)
            {
                returnPoint.X = returnPoint.X + control.Location.X;
                returnPoint.Y = returnPoint.Y + control.Location.Y;
                if (control.Parent == _midControl)
                {
                    break;
                }
                control = control.Parent;
            }
            return returnPoint;
        }
        /// <summary>
        /// Draws text controls whose top is at or above the grid's top, and every shape in each
        /// ShapeContainer. It recurses into other non-grid containers, adding their locations to
        /// the offsets.
        /// </summary>
        private void DrawControlUpGridAutoPage(Graphics g, System.Windows.Forms.Control pControl, int offersetX, int offersetY)
        {
            foreach (System.Windows.Forms.Control control in pControl.Controls)
            {
                if (control is System.Windows.Forms.Label || control is System.Windows.Forms.LinkLabel || control is System.Windows.Forms.TextBox)
                {
                    Point controlLocation = GetControlLocation(control);
                    // Compared with the grid position so that only content above the grid goes on
                    // the first page; anything below is left to DrawControlDownGridAutoPage.
                    if (controlLocation.Y <= dgvLocation.Y)
                    {
                        XLDraw.DrawText(g, control, offersetX + _leftMargin, offersetY + _topMargin, _drawDefault);
                    }
                }
                else if (control is ShapeContainer)
                {
                    ShapeContainer shapeContainer = (ShapeContainer)control;
                    foreach (Shape shape in shapeContainer.Shapes)
                    {
                        // Shapes are drawn without any position test.
                        XLDraw.DrawShape(g, shape, offersetX + _leftMargin, offersetY + _topMargin, _drawDefault);
                    }
                }
                else if (!(control is BossDataGridView))
                {
                    DrawControlUpGridAutoPage(g, control, offersetX + control.Location.X, offersetY + (control.Location.Y));
                }
            }
        }

        #endregion 动态打印

        /// <summary>
        /// 打印表格行
        /// </summary>
        /// <param name="g"></param>
        /// <param name="paginateType"></param>
        /// <returns>是否继续打印表格</returns>
        private bool DrawGridRows(Graphics g, PaginateType paginateType)
        {
            // Rows start below the grid's top, the header (when shown), the top margin and
            // _offersetY.
            int currentY = dgvLocation.Y + _offersetY + _topMargin;
            if (dgv.ColumnHeadersVisible)
            {
                currentY = currentY + dgv.ColumnHeadersHeight;
            }
            if (paginateType == PaginateType.Auto)
            {
                // On later auto pages the content above the grid is not repeated, so rows start
                // near the top margin.
                if (_currentPage > 1)
                {
                    currentY = currentY - dgvLocation.Y;
                }
            }

            // Either the default pen or a 1-pixel pen in the grid colour, used here only for the
            // padding cells below.
            Pen pen = null;
            if (_drawDefault)
            {
                pen = XLDraw.GetDefualtPen();
            }
            else
            {
                pen = new Pen(dgv.GridColor, 1);
            }

            StringFormat styleFormat = new StringFormat();
            styleFormat.Trimming = StringTrimming.Word;
            styleFormat.FormatFlags = StringFormatFlags.FitBlackBox;

            // The horizontal shift is added only when TopLeftFix is off.
            int currentX = dgvLocation.X + _leftMargin;
            if (!TopLeftFix)
            {
                currentX += _offersetX;
            }
            // Resumes at the static currentRow left by the previous page.
            while (currentRow < dgv.Rows.Count)
            {
                XLDraw.DrawGridRow(g, dgv, currentX, currentY, currentRow, _drawDefault);
                currentY = currentY + dgv.Rows[currentRow].Height;

                // Auto mode: the row that crosses the bottom limit has already been drawn, so the
                // index moves past it and the page ends.
                if (paginateType == PaginateType.Auto && currentY > _pageHeight - _bottomMargin - _docBottomHeight)
                {
                    currentRow++;
                    return true;
                }

                //累计要计算的列
                if (paginateType == PaginateType.ByRows && _aMountGridInfo.ColumnRelation != null)
                {
                    for (int i = 0; i < _aMountGridInfo.ColumnRelation.Length; i++)
                    {
                        if (dgv.Rows[currentRow].Cells[_aMountGridInfo.ColumnRelation[i].ColumnIndex].Value != null && dgv.Rows[currentRow].Cells[_aMountGridInfo.ColumnRelation[i].ColumnIndex].Value.ToString().Trim().Length > 0)
                        {
                            _aMountGridInfo.ColumnRelation[i].AmountValue += Convert.ToDouble(dgv.Rows[currentRow].Cells[_aMountGridInfo.ColumnRelation[i].ColumnIndex].Value);
                        }
                    }
                }

                currentRow++;
                // By-rows mode ends a page after every PerPageRows rows. Example: at 10 rows per
                // page, the page breaks when currentRow reaches 10, 20, 30 and so on.
                if (paginateType == PaginateType.ByRows && currentRow % _aMountGridInfo.PerPageRows == 0 && currentRow >= _aMountGridInfo.PerPageRows)
                {
                    return true;
                }
            }


            if (paginateType == PaginateType.ByRows)
            {
                // After the last real row, the page is filled with empty bordered rows up to
                // PerPageRows, each as tall as the grid's last row. Example: 25 rows at 10 per
                // page leave 5 empty rows. An empty grid has remainder 0, so there is no padding
                // and no read of a last row.
                if (dgv.Rows.Count % _aMountGridInfo.PerPageRows > 0)
                {
                    int rows = _aMountGridInfo.PerPageRows - dgv.Rows.Count % _aMountGridInfo.PerPageRows;
                    for (int i = 0; i < rows; i++)
                    {
                        currentX = dgvLocation.X + _leftMargin;
                        if (!TopLeftFix)
                        {
                            currentX += _offersetX;
                        }

                        //绘制列线
                        for (int j = 0; j < dgv.Columns.Count; j++)
                        {
                            int w2 = dgv.Columns[j].Width;

                            // With no cell borders nothing is drawn, but Y still advances.
                            if (dgv.CellBorderStyle != System.Windows.Forms.DataGridViewCellBorderStyle.None)
                            {
                                g.DrawRectangle(pen, currentX, currentY, w2, dgv.Rows[dgv.Rows.Count - 1].Height);
                            }
                            currentX = currentX + w2;
                        }

                        currentY = currentY + dgv.Rows[dgv.Rows.Count - 1].Height;
                    }
                }
            }
            else
            {
                // On the last auto page, once all rows are drawn, the controls below the grid
                // follow the rows at currentY.
                if (paginateType == PaginateType.Auto && _pageCount == _currentPage && currentRow >= dgv.Rows.Count)
                {
                    DrawControlDownGridAutoPage(g, currentY, _midControl, _offersetX, _offersetY);
                }
            }
            // All rows are drawn; the caller decides from the page counters whether the job ends.
            return false;
        }

        /// <summary>
        /// 打印表头
        /// </summary>
        /// <param name="g"></param>
        /// <param name="paginateType"></param>
        private void DrawGridHead(Graphics g, PaginateType paginateType)
        {
            // Each page passes through here once, and this is the only place the page counter
            // increases. It runs even when the header is hidden.
            _currentPage++;
            CurrentPageChanged();

            if (!dgv.ColumnHeadersVisible)
            {
                return;
            }
            int printPositionX = dgvLocation.X + _leftMargin;
            if (!TopLeftFix)
            {
                printPositionX = printPositionX + _offersetX;
            }
            int printPositionY = dgvLocation.Y + _offersetY + _topMargin;
            if (paginateType == PaginateType.Auto)
            {
                // On later auto pages the header moves to the top, matching the row start used by
                // DrawGridRows.
                if (_currentPage > 1)
                {
                    printPositionY = _offersetY + _topMargin;
                }
            }

            XLDraw.PrintGridHead(g, dgv, printPositionX, printPositionY, _drawDefault);

        }

        /// <summary>
        /// 分页方式
        /// </summary>
        private enum PaginateType
        {
            /// <summary>
            /// 自动
            /// </summary>
            Auto,
            /// <summary>
            /// 按行
            /// </summary>
            ByRows
        }




        #region 查找表格

        /// <summary>
        /// 在控件中查找表格
        /// </summary>
        /// <param name="pControl"></param>
        void FindGrid(System.Windows.Forms.Control pControl)
        {
            // Stops at the first grid found: a visible BossDataGridView, searched depth-first in
            // control-collection order through visible Panels only.
            if (dgv != null)
            {
                return;
            }
            foreach (System.Windows.Forms.Control control in pControl.Controls)
            {
                if (dgv != null)
                {
                    return;
                }
                if (control is BossDataGridView)
                {
                    if (control.Visible)
                    {
                        dgv = (BossDataGridView)control;
                        // The position is stored relative to _midControl for all later layout.
                        dgvLocation = GetControlLocation(control);
                        break;
                    }
                }
                if (control is System.Windows.Forms.Panel)
                {
                    if (control.Visible)
                    {
                        FindGrid(control);
                    }
                }
            }
        }

        #endregion 查找表格
    }
}
