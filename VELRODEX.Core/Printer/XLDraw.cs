/*
 * Renders Windows Forms controls onto a Graphics surface for printing. DrawGraphics walks a
 * container's visible children and hands each to a routine by type: text controls to DrawText, and
 * BossDataGridView to DrawGrid, which draws the header with PrintGridHead and then the rows with
 * DrawGridRows and DrawGridRow. PictureBox goes to DrawImage, PowerPacks shapes to DrawShape, and
 * any other control back into DrawGraphics with its location added to the offsets. With the
 * default flag, every call shares the static black pen and brush; otherwise pens and brushes are
 * built from each control's own colors. The static StringFormat is one object that each
 * GetStringFormat call reconfigures, so its settings hold only until the next such call.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DgvEx;
using Microsoft.VisualBasic.PowerPacks;
using VELRODEX.Core.Printer.ObjectLib;

namespace VELRODEX.Core.Printer
{
    /// <summary>
    /// 打印元素类
    /// </summary>
    class XLDraw
    {
        /// <summary>
        /// Private so the class is used only through its static members.
        /// </summary>
        private XLDraw()
        {
        }
        #region 

        /// <summary>
        /// 默认画笔
        /// </summary>
        private static Pen _pen = new Pen(Color.Black, 1);
        /// <summary>
        /// 文字格式
        /// </summary>
        private static StringFormat _textFormat = null;
        /// <summary>
        /// 文本笔刷
        /// </summary>
        private static Brush _brush = new SolidBrush(Color.Black);
        #endregion

        #region get pen
        /// <summary>
        /// 取矩型形状的笔刷
        /// </summary>
        /// <param name="rectangle"></param>
        /// <returns></returns>
        public static Pen GetPen(RectangleShape rectangle)
        {
            // Builds a new pen from the shape's border color, width and dash style on each call;
            // the LineShape overload does the same.
            Pen p = new Pen(rectangle.BorderColor, rectangle.BorderWidth);
            p.DashStyle = rectangle.BorderStyle;
            return p;
        }
        /// <summary>
        /// 取线条形状的笔刷
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public static Pen GetPen(LineShape line)
        {
            Pen p = new Pen(line.BorderColor, line.BorderWidth);
            p.DashStyle = line.BorderStyle;
            return p;
        }

        /// <summary>
        /// Hands out the shared static pen itself, so a caller must not dispose or change it.
        /// </summary>
        public static Pen GetDefualtPen()
        {
            return _pen;
        }
        #endregion



        #region DrawShape Function
        /// <summary>
        /// 绘制Shap
        /// </summary>
        /// <param name="g"></param>
        /// <param name="shape"></param>
        /// <param name="offersetX">偏移量X,根据最上层的控件来计算X轴偏移位置,下同理</param>
        /// <param name="offersetY">偏移量Y</param>
        /// <returns></returns>
        public static int DrawShape(Graphics g, Shape shape, int offersetX, int offersetY, bool defaultPen)
        {
            // Returns the lowest Y the shape reaches on the page. Shape types other than LineShape
            // and RectangleShape are not drawn and return 0.
            Pen p = null;
            int endY = 0;

            if (shape is LineShape)
            {
                LineShape line = (LineShape)shape;

                if (defaultPen)
                {
                    p = _pen;
                }
                else
                {
                    p = GetPen(line);
                }
                // Takes the larger of the two end Ys: a line from Y1 10 to Y2 40 at offset 100
                // gives 140.
                endY = line.Y1 + offersetY;
                if (endY < line.Y2 + offersetY)
                {
                    endY = line.Y2 + offersetY;
                }
                // Both end points are shifted by the same offsets, so the line keeps its form and
                // moves with its container.
                g.DrawLine(p, new Point(line.X1 + offersetX, line.Y1 + offersetY), new Point(line.X2 + offersetX, line.Y2 + offersetY));
            }
            else if (shape is RectangleShape)
            {
                RectangleShape rectangle = (RectangleShape)shape;
                // The bottom edge comes from location and size only and does not depend on the pen
                // width.
                endY = rectangle.Location.Y + rectangle.Size.Height + offersetY;
                DrawRectangle(g, rectangle, offersetX, offersetY, defaultPen);
            }

            return endY;
        }

        /// <summary>
        /// 绘制pictureBox
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pictureBox"></param>
        /// <param name="offersetX">偏移量X,根据最上层的控件来计算X轴偏移位置,下同理</param>
        /// <param name="offersetY">偏移量Y</param>
        public static int DrawImage(Graphics g, PictureBox pictureBox, int offersetX, int offersetY, bool defaultPen)
        {
            int endY = 0;
            if (pictureBox.Image != null)
            {
                // Each side is the smaller of the box size and the image size, and DrawImage
                // scales the image into that size from the box's top-left corner. A 200×100 box
                // with a 150×300 image draws 150 wide and 100 tall.
                int width = pictureBox.Width;
                int height = pictureBox.Height;
                if (width > pictureBox.Image.Width)
                {
                    width = pictureBox.Image.Width;
                }

                if (height > pictureBox.Image.Height)
                {
                    height = pictureBox.Image.Height;
                }
                g.DrawImage(pictureBox.Image, pictureBox.Location.X + offersetX, pictureBox.Location.Y + offersetY, width, height);
            }

            // The bottom is taken from the box height even when there is no image, so an empty box
            // still reports its space.
            endY = pictureBox.Location.Y + pictureBox.Height + offersetY;
            return endY;

        }

        #endregion

        #region DrawText Function
        /// <summary>
        /// 从Label控件里取代StringFormat类型的文字排列方式
        /// </summary>
        /// <param name="label"></param>
        /// <returns></returns>
        static StringFormat GetStringFormat(Label label)
        {

            // Created once and shared by both overloads. Trimming stays Word, while FormatFlags is
            // replaced at the end of every call.
            if (_textFormat == null)
            {
                _textFormat = new StringFormat();
                _textFormat.Trimming = StringTrimming.Word;
                _textFormat.FormatFlags = StringFormatFlags.LineLimit;
            }

            // TopLeft is set directly; every other ContentAlignment value is split by the words in
            // its name.
            if (label.TextAlign == ContentAlignment.TopLeft)
            {
                _textFormat.Alignment = StringAlignment.Near;
                _textFormat.LineAlignment = StringAlignment.Near;
            }
            else
            {
                // The enum name carries both parts: BottomRight gives LineAlignment Far from
                // "Bottom" and Alignment Far from "Right", and MiddleCenter gives Center for both.
                if (label.TextAlign.ToString().Contains("Middle"))
                {
                    _textFormat.LineAlignment = StringAlignment.Center;
                }
                else if (label.TextAlign.ToString().Contains("Bottom"))
                {
                    _textFormat.LineAlignment = StringAlignment.Far;
                }
                else
                {
                    _textFormat.LineAlignment = StringAlignment.Near;
                }
                if (label.TextAlign.ToString().Contains("Center"))
                {
                    _textFormat.Alignment = StringAlignment.Center;
                }
                else if (label.TextAlign.ToString().Contains("Right"))
                {
                    _textFormat.Alignment = StringAlignment.Far;
                }
                else
                {
                    _textFormat.Alignment = StringAlignment.Near;
                }
            }

            // A fixed-size label lays out within its box, while an auto-sized one keeps to one
            // line. DrawText asks here only for fixed-size labels, so it gets FitBlackBox.
            if (!label.AutoSize)
            {
                _textFormat.FormatFlags = StringFormatFlags.FitBlackBox;
            }
            else
            {
                _textFormat.FormatFlags = StringFormatFlags.NoWrap;
            }

            return _textFormat;
        }

        /// <summary>
        /// Textbox返回StringFormat
        /// </summary>
        /// <param name="textBox"></param>
        /// <returns></returns>
        static StringFormat GetStringFormat(TextBox textBox)
        {

            if (_textFormat == null)
            {
                _textFormat = new StringFormat();
                _textFormat.Trimming = StringTrimming.Word;
                _textFormat.FormatFlags = StringFormatFlags.LineLimit;
            }
            // A TextBox has no vertical alignment, so its text always starts at the top of the
            // box.
            _textFormat.LineAlignment = StringAlignment.Near;
            if (textBox.TextAlign == HorizontalAlignment.Left)
            {
                _textFormat.Alignment = StringAlignment.Near;
            }
            else if (textBox.TextAlign == HorizontalAlignment.Right)
            {
                _textFormat.Alignment = StringAlignment.Far;
            }
            else
            {
                _textFormat.Alignment = StringAlignment.Center;
            }

            // DrawText calls this only for multiline boxes, which take the FitBlackBox branch.
            if (textBox.Multiline || textBox.WordWrap)
            {
                _textFormat.FormatFlags = StringFormatFlags.FitBlackBox;
            }
            else
            {
                _textFormat.FormatFlags = StringFormatFlags.NoWrap;
            }
            return _textFormat;
        }
        /// <summary>
        /// 绘制文本
        /// </summary>
        /// <param name="g"></param>
        /// <param name="control">Label ,LinkLabel,TextBox</param>
        /// <param name="offersetX">偏移量X,根据最上层的控件来计算X轴偏移位置,下同理</param>
        /// <param name="offersetY">偏移量Y</param>
        public static int DrawText(Graphics g, Control control, int offersetX, int offersetY, bool defaultBrush)
        {
            // With the default flag the shared black brush is used; otherwise a new brush in the
            // control's ForeColor.
            Brush b;
            if (defaultBrush)
            {
                b = _brush;
            }
            else
            {
                b = new SolidBrush(control.ForeColor);
            }
            
            int endY = 0;
            // A fixed-size Label is laid out inside a box at its location, 4 wider than the
            // control and as high as it.
            if (control is Label && !((Label)control).AutoSize)
            {
                StringFormat sFmat = GetStringFormat((Label)control);

                g.DrawString(control.Text, control.Font, b,
                    new RectangleF(control.Location.X + offersetX, control.Location.Y + offersetY, control.Width + 4, control.Height)
                    , sFmat);
            }
            else if (control is TextBox && ((TextBox)control).Multiline)
            {
                // Only a multiline TextBox gets a layout box, so its text wraps within the
                // control's size.
                StringFormat tfmat = GetStringFormat((TextBox)control);

                g.DrawString(control.Text, control.Font, b,
                    new RectangleF(control.Location.X + offersetX, control.Location.Y + offersetY, control.Width, control.Height)
                    , tfmat);
            }
            else
            {
                // Auto-sized labels (a LinkLabel is a Label too) and single-line TextBoxes are
                // drawn from their top-left point with no box, so the text is neither wrapped nor
                // cut to the control's size.
                g.DrawString(control.Text, control.Font, b, new PointF(control.Location.X + offersetX, control.Location.Y + offersetY));
            }

            // Reports the control's bottom edge, not the height of the drawn text.
            endY = control.Location.Y + control.Height + offersetY;
            return endY;
        }
        #endregion

        #region 绘制图型

        public static void DrawRectangle(Graphics g, RectangleShape rectangle, int offersetX, int offersetY, bool defaultPen)
        {
            Pen p = null;
            if (defaultPen)
            {
                p = _pen;
            }
            else
            {
                p = GetPen(rectangle);
            }
            // A positive CornerRadius draws a rounded outline; 0 or less draws plain corners.
            if (rectangle.CornerRadius > 0)
            {
                Rectangle rect = new Rectangle(new Point(rectangle.Location.X + offersetX, rectangle.Location.Y + offersetY), rectangle.Size);
                // The path is disposed after drawing. The pen is left undisposed here, as it may
                // be the shared default pen.
                using (System.Drawing.Drawing2D.GraphicsPath roundpath = CreateRoundedRectanglePath(rect, rectangle.CornerRadius))
                {
                    g.DrawPath(p, roundpath);
                }
            }
            else
            {
                g.DrawRectangle(p, rectangle.Location.X + offersetX, rectangle.Location.Y + offersetY, rectangle.Size.Width, rectangle.Size.Height);
            }
        }

        /// <summary>
        /// 创建圆角
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="cornerRadius"></param>
        /// <returns></returns>
        static System.Drawing.Drawing2D.GraphicsPath CreateRoundedRectanglePath(Rectangle rect, int cornerRadius)
        {
            // Each corner is a quarter arc in a square of side 2×radius, taken clockwise from
            // top-left (start angle 180) through top-right (270), bottom-right (0) and bottom-left
            // (90), with straight lines between. Radius 5 on a rectangle at 0,0 puts the first arc
            // in the square 0,0,10,10.
            System.Drawing.Drawing2D.GraphicsPath roundedRect = new System.Drawing.Drawing2D.GraphicsPath();
            roundedRect.AddArc(rect.X, rect.Y, cornerRadius * 2, cornerRadius * 2, 180, 90);
            roundedRect.AddLine(rect.X + cornerRadius, rect.Y, rect.Right - cornerRadius * 2, rect.Y);
            roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y, cornerRadius * 2, cornerRadius * 2, 270, 90);
            roundedRect.AddLine(rect.Right, rect.Y + cornerRadius * 2, rect.Right, rect.Y + rect.Height - cornerRadius * 2);
            roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y + rect.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 0, 90);
            roundedRect.AddLine(rect.Right - cornerRadius * 2, rect.Bottom, rect.X + cornerRadius * 2, rect.Bottom);
            roundedRect.AddArc(rect.X, rect.Bottom - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 90, 90);
            roundedRect.AddLine(rect.X, rect.Bottom - cornerRadius * 2, rect.X, rect.Y + cornerRadius * 2);
            // Closes the outline from the last line back to the first arc.
            roundedRect.CloseFigure();
            return roundedRect;
        }

        #endregion

        #region 绘制网格

        /// <summary>
        /// 绘制网格
        /// </summary>
        /// <param name="panelHeight">剩余页面高度 </param>
        /// <param name="g"></param>
        /// <param name="dgv"></param>
        /// <param name="offersetX">偏移量X,根据最上层的控件来计算X轴偏移位置,下同理</param>
        /// <param name="offersetY"> 偏移量Y</param>
        public static void DrawGrid(int panelHeight, Graphics g, BossDataGridView dgv, int offersetX, int offersetY, bool drawDefault)
        {
            int gridX = dgv.Location.X + offersetX;
            int gridY = dgv.Location.Y + offersetY;

            // The header is drawn first at the grid's top; DrawGridRows works out for itself where
            // the rows start below it.
            PrintGridHead(g, dgv, gridX, gridY, drawDefault);
            DrawGridRows(panelHeight, g, dgv, offersetX, offersetY, drawDefault);
        }
        /// <summary>
        /// 绘制网格(所有行)
        /// </summary>
        /// <param name="panelHeight"></param>
        /// <param name="g"></param>
        /// <param name="dgv"></param>
        /// <param name="offersetX">偏移量X,根据最上层的控件来计算X轴偏移位置,下同理</param>
        /// <param name="offersetY"> 偏移量Y</param>
        public static void DrawGridRows(int panelHeight, Graphics g, BossDataGridView dgv, int offersetX, int offersetY, bool drawDefault)
        {

            // Filled height is counted in the container's coordinates, starting at the grid's own
            // Y, so it can be compared with panelHeight, the container height.
            int contentHeight = dgv.Location.Y;
            int rowY = dgv.Location.Y + offersetY;
            if (dgv.ColumnHeadersVisible)
            {
                contentHeight += dgv.ColumnHeadersHeight;
                rowY += dgv.ColumnHeadersHeight;
            }
            int x = dgv.Location.X + offersetX;
            // Hidden rows are skipped and take up no height.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Visible)
                {
                    DrawGridRow(g, dgv, x, rowY, i, drawDefault);

                    // Reads the height after DrawGridRow, which may have grown the row to fit its
                    // text, so the next row starts below the grown row.
                    rowY += dgv.Rows[i].Height;

                    contentHeight += dgv.Rows[i].Height;
                    // The row that crosses the limit is still drawn before stopping. With
                    // container height 300, grid Y 50, a 30 header and 25-high rows, the sum goes
                    // 80, 105 … 280; the ninth row reaches 305, is drawn, and ends the loop.
                    if (contentHeight > panelHeight)
                    {
                        break;
                    }
                }

            }
        }

        /// <summary>
        ///  绘制一行
        /// </summary>
        /// <param name="g"></param>
        /// <param name="dgv"></param>
        /// <param name="currentX"></param>
        /// <param name="currentY"></param>           
        /// <param name="rIndex">行索引</param>
        /// <param name="drawDefault"> 是否是默认画笔</param>
        public static void DrawGridRow(Graphics g, BossDataGridView dgv, int currentX, int currentY, int rIndex, bool drawDefault)
        {

            // A hidden row draws nothing.
            if (!dgv.Rows[rIndex].Visible)
            {
                return;
            }
            Pen p = null;
            if (drawDefault)
            {
                p = _pen;
            }
            else
            {
                // A pen in the grid's GridColor is built for each row when the default pen is not
                // used.
                p = new Pen(dgv.GridColor, 1);
            }

            Font font;

            Color c;
            Brush tBrush = _brush;
            // A new format for each row; alignment is set again for every text cell below.
            StringFormat format = new StringFormat();
            format.Trimming = StringTrimming.Word;
            format.FormatFlags = StringFormatFlags.LineLimit;

            int cWidth;

            // Width is set per column; height is unbounded so the measured height covers all
            // lines.
            Size fSize = new Size(0, Int32.MaxValue);//设定一个界限大小
            Size tSize;//存储文字测量大小
            int iCH = 0;
            #region 事先分析每一行的高度

            // Only the row's own DefaultCellStyle.WrapMode is read. Both False and NotSet take the
            // measuring step and the boxed drawing below, while True skips both.
            DataGridViewTriState wrapState = dgv.Rows[rIndex].DefaultCellStyle.WrapMode;
            if (wrapState != DataGridViewTriState.True)
            {
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    // Cells with a null value add no height.
                    if (dgv.Columns[i].Visible && dgv.Rows[rIndex].Cells[i].Value != null)
                    {
                        // 6 is taken off the width here and added to the height below as cell
                        // padding.
                        fSize.Width = dgv.Columns[i].Width - 6;
                        // The font is searched from the cell style to the column, then the row,
                        // then the grid default.
                        font = dgv.Rows[rIndex].Cells[i].Style.Font;
                        if (font == null)
                        {
                            font = dgv.Columns[i].DefaultCellStyle.Font;
                        }
                        if (font == null)
                        {
                            font = dgv.Rows[rIndex].DefaultCellStyle.Font;
                        }
                        if (font == null)
                        {
                            font = dgv.DefaultCellStyle.Font;
                        }

                        // EditedFormattedValue is the text the cell shows, so the measurement
                        // matches what is drawn below.
                        tSize = TextRenderer.MeasureText(dgv.Rows[rIndex].Cells[i].EditedFormattedValue.ToString(), font, fSize, TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak);
                        // A column 100 wide measures text at 94 wide; if it wraps to 40 high, the
                        // needed height is 46.
                        iCH = tSize.Height + 6;
                        if (dgv.Rows[rIndex].Height < iCH)
                        {
                            // The row on the grid itself is made taller and never shorter, so the
                            // change stays on the grid after printing.
                            dgv.Rows[rIndex].Height = iCH;
                        }
                    }
                }
            }

            #endregion
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                if (dgv.Columns[i].Visible)
                {
                    cWidth = dgv.Columns[i].Width;//列宽
                    // Each visible cell gets its own border box, using the row height after any
                    // growth.
                    if (dgv.CellBorderStyle != DataGridViewCellBorderStyle.None)
                    {
                        g.DrawRectangle(p, currentX, currentY, cWidth, dgv.Rows[rIndex].Height);//绘制边框
                    }

                    // Image columns draw the cell's image, or else the column's Image, stretched
                    // to the cell.
                    if (dgv.Columns[i] is DataGridViewImageColumn)
                    {
                        // A value that is not an Image counts as none. With no image at all the
                        // cell is left empty but still takes its width.
                        Image cellImage = dgv.Rows[rIndex].Cells[i].Value as Image;
                        if (cellImage == null)
                        {
                            cellImage = ((DataGridViewImageColumn)dgv.Columns[i]).Image;
                        }
                        if (cellImage != null)
                        {
                            g.DrawImage(cellImage, new RectangleF(currentX, currentY, cWidth, dgv.Rows[rIndex].Height));
                        }
                        currentX += cWidth;
                    }
                    else
                    {
                        // Same font order as in the measuring step, so text is drawn in the font
                        // it was measured with.
                        font = dgv.Rows[rIndex].Cells[i].Style.Font;
                        if (font == null)
                        {
                            font = dgv.Columns[i].DefaultCellStyle.Font;
                        }
                        if (font == null)
                        {
                            font = dgv.Rows[rIndex].DefaultCellStyle.Font;
                        }
                        if (font == null)
                        {
                            font = dgv.DefaultCellStyle.Font;
                        }

                        // Without the default flag the color is searched from cell to column, row
                        // and grid, and a new brush is made for each cell.
                        if (!drawDefault)
                        {
                            c = dgv.Rows[rIndex].Cells[i].Style.ForeColor;
                            if (c.IsEmpty)
                            {
                                c = dgv.Columns[i].DefaultCellStyle.ForeColor;
                            }
                            if (c.IsEmpty)
                            {
                                c = dgv.Rows[rIndex].DefaultCellStyle.ForeColor;
                            }
                            if (c.IsEmpty)
                            {
                                c = dgv.DefaultCellStyle.ForeColor;
                            }
                            tBrush = new SolidBrush(c);
                        }


                        // Alignment comes only from the column's DefaultCellStyle. NotSet gives
                        // left and vertically centered; otherwise the name is split as for labels,
                        // so MiddleRight gives Far horizontally and Center vertically.
                        if (dgv.Columns[i].DefaultCellStyle.Alignment.ToString() == "NotSet")
                        {
                            format.Alignment = StringAlignment.Near;
                            format.LineAlignment = StringAlignment.Center;
                        }
                        else
                        {
                            if (dgv.Columns[i].DefaultCellStyle.Alignment.ToString().Contains("Right"))
                            {
                                format.Alignment = StringAlignment.Far;
                            }
                            else if (dgv.Columns[i].DefaultCellStyle.Alignment.ToString().Contains("Center"))
                            {
                                format.Alignment = StringAlignment.Center;
                            }
                            else
                            {
                                format.Alignment = StringAlignment.Near;
                            }
                            if (dgv.Columns[i].DefaultCellStyle.Alignment.ToString().Contains("Bottom"))
                            {
                                format.LineAlignment = StringAlignment.Far;
                            }
                            else if (dgv.Columns[i].DefaultCellStyle.Alignment.ToString().Contains("Middle"))
                            {
                                format.LineAlignment = StringAlignment.Center;
                            }
                            else
                            {
                                format.LineAlignment = StringAlignment.Near;
                            }
                        }

                        // This matches the measuring step: rows sized to their text draw inside
                        // the cell box. NoClip as for the header: under Mono a printer page clips
                        // text laid out in a box away (its clip bounds are empty).
                        if (wrapState != DataGridViewTriState.True)
                        {
                            // Replaces the LineLimit flag set above, so a last line that only
                            // partly fits is still shown.
                            format.FormatFlags = StringFormatFlags.FitBlackBox | StringFormatFlags.NoClip;
                            g.DrawString(dgv.Rows[rIndex].Cells[i].EditedFormattedValue.ToString(), font, tBrush, new RectangleF(currentX, currentY, cWidth, dgv.Rows[rIndex].Height), format);
                        }
                        else
                        {
                            // With WrapMode True the row was not grown, and the text is drawn from
                            // a point at the cell's left edge and half the row height, with no box
                            // to wrap it in.
                            g.DrawString(dgv.Rows[rIndex].Cells[i].EditedFormattedValue.ToString(), font, tBrush, new Point(currentX, currentY + dgv.Rows[rIndex].Height / 2), format);
                        }
                        currentX += cWidth;
                    }
                }
            }
        }
        /// <summary>
        /// 绘制网格的头部
        /// </summary>
        /// <param name="g"></param>
        /// <param name="dgv"></param>
        /// <param name="currentX">开始点X</param>
        /// <param name="currentY">开始点Y</param>              
        /// <param name="drawDefault">是否是默认画笔</param>
        public static void PrintGridHead(Graphics g, BossDataGridView dgv, int currentX, int currentY, bool drawDefault)
        {
            // Without a header row nothing is drawn here, and DrawGridRows then starts the rows at
            // the grid's top.
            if (!dgv.ColumnHeadersVisible)
            {
                return;
            }

            Brush tBrush = null;
            Pen p = null;
            // Header borders follow the grid's BorderStyle and are left out when it is None, while
            // row borders follow CellBorderStyle.
            if (drawDefault)
            {
                tBrush = _brush;
                if (dgv.BorderStyle != BorderStyle.None)
                {
                    p = _pen;
                }
            }
            else
            {
                // Header text color falls back from the header style to the grid's default cell
                // style.
                Color c = dgv.ColumnHeadersDefaultCellStyle.ForeColor;
                if (c.IsEmpty)
                {
                    c = dgv.DefaultCellStyle.ForeColor;
                }
                tBrush = new SolidBrush(c);
                if (dgv.BorderStyle != BorderStyle.None)
                {
                    p = new Pen(dgv.GridColor, 1);
                }
            }

            // The header font falls back to the grid's default cell font.
            Font font = dgv.ColumnHeadersDefaultCellStyle.Font;
            if (font == null)
            {
                font = dgv.DefaultCellStyle.Font;
            }
            StringFormat format = new StringFormat();
            format.Trimming = StringTrimming.Word;
            // Header text stays on one line, centered both ways in its box, and is not clipped to
            // it.
            format.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            int colwidth = 0;
            RectangleF rect = RectangleF.Empty;
            // With top columns the header is split into two bands, each half the header height:
            // group captions on top and column captions below.
            if (dgv.TopColumns.Count > 0)
            {
                XLTopColumns topColList = new XLTopColumns();
                for (int i = 0; i < dgv.TopColumns.Count; i++)
                {
                    int unColumn = 0;
                    // Counts the columns before the group start that are hidden or not wider than
                    // SystemConfig.GridCellMinWidth, as the header leaves these out.
                    for (int j = 0; j < dgv.TopColumns[i].StartColumn; j++)
                    {
                        if (!dgv.Columns[j].Visible || dgv.Columns[j].Width <= SystemConfig.GridCellMinWidth)
                        {
                            unColumn++;
                        }
                    }
                    // The group start is shifted down by that count: StartColumn 4 with columns 1
                    // and 2 hidden gives 2.
                    topColList.Add(new XLTopColumn(dgv.TopColumns[i].ColumnText, dgv.TopColumns[i].StartColumn - unColumn, dgv.TopColumns[i].Width));
                }

                int gridCurrentX = currentX;
                foreach (XLTopColumn col in topColList)
                {
                    colwidth = 0;
                    // The span runs from the group's start through the column index held in its
                    // Width, inclusive, and sums only the columns the header shows.
                    for (int i = col.StartColumn; i <= col.Width; i++)
                    {
                        if (dgv.Columns[i].Visible && dgv.Columns[i].Width > SystemConfig.GridCellMinWidth)
                        {
                            colwidth += dgv.Columns[i].Width;
                        }
                    }
                    rect.X = gridCurrentX;
                    rect.Y = currentY;
                    rect.Width = colwidth;
                    // Integer halving: a header 41 high gives two bands of 20.
                    rect.Height = dgv.ColumnHeadersHeight / 2;
                    g.DrawString(col.ColumnText, font, tBrush, rect, format);
                    if (p != null)
                    {
                        // Group borders are drawn only when a pen was chosen above.
                        g.DrawRectangle(p, gridCurrentX, currentY, colwidth, dgv.ColumnHeadersHeight / 2);
                    }
                    gridCurrentX = gridCurrentX + colwidth;
                }

                // The lower band starts again at the grid's left edge, with one box per shown
                // column.
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    if (dgv.Columns[i].Visible && dgv.Columns[i].Width > SystemConfig.GridCellMinWidth)
                    {
                        colwidth = dgv.Columns[i].Width;
                        rect.X = currentX;
                        rect.Y = Convert.ToInt32(currentY + dgv.ColumnHeadersHeight / 2);
                        rect.Width = colwidth;
                        rect.Height = dgv.ColumnHeadersHeight / 2;
                        g.DrawString(dgv.Columns[i].HeaderText, font, tBrush, rect, format);
                        if (p != null)
                        {
                            g.DrawRectangle(p, currentX, Convert.ToInt32(currentY + dgv.ColumnHeadersHeight / 2), colwidth, dgv.ColumnHeadersHeight / 2);
                        }
                        currentX = currentX + colwidth;
                    }
                }
            }
            else
            {
                // Without top columns, each shown column gets one box the full header height.
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    if (dgv.Columns[i].Visible && dgv.Columns[i].Width > SystemConfig.GridCellMinWidth)
                    {
                        colwidth = dgv.Columns[i].Width;
                        rect.X = currentX;
                        rect.Y = currentY;
                        rect.Width = colwidth;
                        rect.Height = dgv.ColumnHeadersHeight;
                        g.DrawString(dgv.Columns[i].HeaderText, font, tBrush, rect, format);
                        if (p != null)
                        {
                            g.DrawRectangle(p, currentX, currentY, colwidth, dgv.ColumnHeadersHeight);
                        }
                        currentX = currentX + colwidth;
                    }
                }
            }


        }
        #endregion

        /// <summary>
        /// 绘制图形
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pControl"></param>               
        /// <param name="drawDefault">是否是默认画笔</param>
        public static void DrawGraphics(Graphics g, Control pControl, int offersetX, int offersetY, bool drawDefault)
        {
            // Only direct children are visited here; nested containers are reached through the
            // recursion below.
            foreach (Control c in pControl.Controls)
            {
                if (c.Visible)
                {
                    if (c is Label || c is LinkLabel || c is TextBox)
                    {
                        DrawText(g, c, offersetX, offersetY, drawDefault);
                    }
                    else if (c is BossDataGridView)
                    {
                        // The grid is given the container's height as its limit for rows.
                        DrawGrid(pControl.Height, g, (BossDataGridView)c, offersetX, offersetY, drawDefault);
                    }
                    else if (c is PictureBox)
                    {
                        DrawImage(g, (PictureBox)c, offersetX, offersetY, drawDefault);
                    }
                    else if (c is ShapeContainer)
                    {
                        ShapeContainer z = (ShapeContainer)c;
                        foreach (Shape s in z.Shapes)
                        {
                            DrawShape(g, s, offersetX, offersetY, drawDefault);
                        }
                    }
                    else
                    {
                        // Any other control is treated as a container. Its children are drawn with
                        // its location added, because child locations are relative to their
                        // parent; a control with no children draws nothing.
                        DrawGraphics(g, c, offersetX + c.Location.X, offersetY + c.Location.Y, drawDefault);
                    }
                }

            }
        }
    }
}
