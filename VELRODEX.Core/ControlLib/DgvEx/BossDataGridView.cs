/*
 * Extends DataGridView with typed data loading, paging, Excel export, and custom header and cell
 * painting. DataBind copies a DataTable into unbound cells row by row, converting each value by
 * its column's TextType. AmountCurPageData then appends a read-only totals row, which
 * GetSelectedRowIndex and IsHaveAmountRow treat as not selectable. AddSpanHeader sets up two-level
 * headers: it fills _spanRows, keyed by column index, for DrawHead to paint, and records
 * TopColumns for export. MergeColumnNames separately drives DrawCell, which paints runs of equal
 * cells in a column as one block. Column widths, order and visibility are saved to and restored
 * from an XML file named after the host form's type, and _columnIsOnChanging suppresses saving
 * while a restore runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

using npoi = NPOI.SS.UserModel;

using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Core.ControlLib.DgvEx
{
	/// <summary>
	/// BossDataGridView 的摘要说明。
	/// </summary>
	public partial class BossDataGridView :DataGridView
	{
		#region 私有变量
		/// <summary>
		/// Header painting brushes, created by the first header paint from that cell's style colors
		/// and then reused. _gridBrush being null is the signal that all four still have to be
		/// created, so later style changes never reach them.
		/// </summary>
		private SolidBrush _gridBrush;
		private SolidBrush _backColorBrush;
		private Pen _gridLinePen;
		private Brush _brush;
		/// <summary>
		/// Centered both horizontally and vertically; DrawHead uses it to place a span caption
		/// across the whole width of its spanned columns.
		/// </summary>
		private StringFormat _colTextStyle;
        /// <summary>
        /// Fill brush for the upper half of spanned headers, created on first use from
        /// _mergecolumnheaderbackcolor; setting MergeColumnHeaderBackColor afterwards does not
        /// replace an already created brush.
        /// </summary>
        private SolidBrush _colBrush;

        /// <summary>
        /// Brushes for merged data cells, created together in DrawCell on the first merged paint;
        /// _cellGridBrush being null marks that none exist yet.
        /// </summary>
        private Brush _cellGridBrush;
        private Pen _cellGridLinePen;
        private SolidBrush _cellBackBrush;
        private SolidBrush _cellFontBrush;

        /// <summary>
        /// Backing field of ChageEnterToTab; it defaults to true, so Enter falls back to a Tab
        /// keystroke when GetNextCanEditCell finds no editable cell.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        [Localizable(true)]//设置成可以本地化显示
        private bool _hageEnterToTab = true;

		/// <summary>
		/// Reused by OnRowPostPaint for the row number box, so no rectangle is allocated per
		/// painted row.
		/// </summary>
		private Rectangle _rectangle = Rectangle.Empty;
        /// <summary>
        /// Scratch rectangle shared by the header painters and the top-left corner drawing; each
        /// one overwrites all four fields before using it, so their results do not depend on call
        /// order.
        /// </summary>
        private RectangleF _uhRectangle = Rectangle.Empty;

		/// <summary>
		/// Column names whose equal vertical neighbours DrawCell paints as one block; columns not
		/// listed keep default painting.
		/// </summary>
		private MergeColumnNames _mergecolumnname = new MergeColumnNames();
        /// <summary>
		/// 行合并的记录
		/// </summary>
		private Dictionary<int, SpanInfo >  _spanRows = new Dictionary<int, SpanInfo >();
		/// <summary>
		/// One TopColumn per AddSpanHeader call, in call order. ExportExcel reads it to rebuild the
		/// spans in the sheet, while painting reads only _spanRows.
		/// </summary>
		private List<TopColumn> _spanHeader = new List<TopColumn>();

        /// <summary>
        /// 合并列表头背景色及颜色
        /// </summary>
        private Color _mergecolumnheaderbackcolor = SystemColors.Control;

        /// <summary>
        /// When true, the top-left header shows the edit-table icon and a click there opens the
        /// column dialog through OpenCloumnShowDlg. Set it through AllowUserToSetColumnInfo, which
        /// also adds or removes the menu item.
        /// </summary>
        private bool _allowUserToSetColumnInfo = false;

        /// <summary>
        /// A right-click on a data cell opens dgvMenu only while this is true.
        /// </summary>
        protected bool _showDgvMenu = true;

        /// <summary>
        /// Invoked with no arguments to open the column dialog, from the menu item and from clicks
        /// on the top-left header; while it is null those actions do nothing.
        /// </summary>
        public OpenShowCloumnEvt OpenCloumnShowDlg;

        /// <summary>
        /// The constructor subscribes InitColumnInfoByConfig, so invoking this delegate applies the
        /// saved column layout together with any other handlers added to it.
        /// </summary>
        public InitColumnInfoEvt InitColumnInfo;

        private bool _haveGoodsColumn = false;

        /// <summary>
        /// Entry of _spanRows for one column. It holds the span caption, the column's Position
        /// inside the span (1 first, 2 middle, 3 last) and the indexes of the span's first and last
        /// columns, which DrawHead turns into the caption's pixel range.
        /// </summary>
        private struct SpanInfo
        {
            public string Text;
            public int Position;
            public int Left;
            public int Right;
            public SpanInfo(string text, int position, int left, int right)
            {
                this.Text = text;
                this.Position = position;
                this.Left = left;
                this.Right = right;
            }
        }
		#endregion        
		public BossDataGridView()
		{
			InitializeComponent();

			// AutoGenerateColumns is off, so columns must be declared beforehand; DataBind fills
			// cells by column position rather than through binding.
			AutoGenerateColumns = false;
			RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            // Export remarks start empty. The two SetExportExcel…RemarkInfo methods replace them,
            // and ExportExcel(fileName, dt) passes them on.
            _exportExcelTopRemarkInfo = null;
            _exportExcelBottomRemarkInfo = null;
            // Created once here and disposed in the finalizer; it is only used to draw span
            // captions.
            _colTextStyle = new StringFormat();
            _colTextStyle.Alignment = StringAlignment.Center;
            _colTextStyle.LineAlignment = StringAlignment.Center;            

            // Hooks the saved-layout loader into InitColumnInfo, so a caller can trigger the
            // restore without calling the protected method directly.
            InitColumnInfo += new InitColumnInfoEvt(InitColumnInfoByConfig);
		}// End Sub New

        /// <summary>
        /// Releases the lazily created GDI objects group by group. Each group is checked through
        /// its first member only, because the members of a group are always created together.
        /// </summary>
        ~BossDataGridView()
        {
            if (_cellGridBrush != null)
            {
                _cellGridBrush.Dispose();
                _cellGridBrush = null;

                _cellGridLinePen.Dispose();
                _cellGridLinePen = null;

                _cellBackBrush.Dispose();
                _cellBackBrush = null;

                _cellFontBrush.Dispose();
                _cellFontBrush = null;
            }
            if (_gridBrush != null)
            {
                _gridBrush.Dispose();
                _gridBrush = null;

                _backColorBrush.Dispose();
                _backColorBrush = null;

                _gridLinePen.Dispose();
                _gridLinePen = null;

                _brush.Dispose();
                _brush = null;
            }
            if(_colTextStyle != null)
            {
                _colTextStyle.Dispose();
                _colTextStyle = null;
            }
            if (_colBrush != null)
            {
                _colBrush.Dispose();
                _colBrush = null;
            }
        }

        #region 属性

        /// <summary>
        /// 设置是否将回车转换为退格
        /// </summary>
        [Description("是否将回车转换为退格键")]
        public bool ChageEnterToTab
        {
            set
            {
                _hageEnterToTab = value;
            }
            get
            {
                return _hageEnterToTab;
            }
        }

        /// <summary>
        /// 是否有汇总行
        /// </summary>
        /// <returns></returns>
        public bool IsHaveAmountRow()
        {
            // Returns true as soon as any text or link column is marked IsAmountValue. In that
            // case AmountCurPageData appends a totals row, so callers read the last row as the
            // total.
            for (int i = 0; i < Columns.Count; i++)
            {
                if (Columns[i] is BaseDataGridViewTextColumn && ((BaseDataGridViewTextColumn)Columns[i]).IsAmountValue)
                {
                    return true;
                }
                else if (Columns[i] is BossLinkColumn && ((BossLinkColumn)Columns[i]).IsAmountValue)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取当前选择的行号
        /// </summary>
        /// <returns>-1表示没有选择,否则为选择的行号</returns>
        public int GetSelectedRowIndex()
        {
            // Only full-row selection counts, and only the first selected row is looked at. When
            // totals exist, the last row is rejected. Example: 10 data rows plus totals make 11
            // rows; selecting index 10 returns -1.
            int index = -1;

            if (Rows.Count > 0 && SelectedRows != null && SelectedRows.Count > 0 && SelectionMode == DataGridViewSelectionMode.FullRowSelect && SelectedRows[0].Index > -1)
            {
                index = SelectedRows[0].Index;
                if (SelectedRows[0].Index == Rows.Count - 1 && IsHaveAmountRow())
                {
                    index = -1;
                }
            }            

            return index;
        }

        /// <summary>
        /// The column GetSelectID and SelectRowByID read IDs from; while it is null, both use a
        /// column named cId.
        /// </summary>
        private DataGridViewColumn _uniqueColumn = null;
        /// <summary>
        /// 设置行主键列
        /// </summary>
        public DataGridViewColumn UniqueColumn
        {
            set
            {
                _uniqueColumn = value;
            }
            get
            {
                return _uniqueColumn;
            }
        }

        /// <summary>
        /// 获取当前选中行的主键ID
        /// </summary>
        /// <returns></returns>
        public int GetSelectID()
        {
            // Returns 0 when nothing usable is selected, so an ID of 0 cannot be told apart from
            // no selection. The cell is parsed from its string form, so text that is not an
            // integer throws FormatException.
            int index = GetSelectedRowIndex();
            if (index > -1)
            {
                if (_uniqueColumn == null)
                {
                    return Convert.ToInt32(Rows[index].Cells["cId"].Value.ToString());
                }
                else
                {
                    return Convert.ToInt32(Rows[index].Cells[_uniqueColumn.Name].Value.ToString());
                }
            }
            return 0;
        }

        /// <summary>
        /// 根据主键ID选中行
        /// </summary>
        /// <param name="id"></param>
        public void SelectRowByID(int id)
        {
            string idColName = "cId";
            if (_uniqueColumn != null)
            {
                idColName = _uniqueColumn.Name;
            }
            
            // Selection and the current cell are cleared first, so only the matching row ends up
            // selected; if no row matches, nothing stays selected.
            ClearSelection();
            CurrentCell = null;
            // Stops at the first match. Rows with a null ID cell are skipped, but a non-numeric ID
            // throws from Convert.ToInt32.
            for (int i = 0; i < Rows.Count; i++)
            {
                if (Rows[i].Cells[idColName].Value != null && Convert.ToInt32(Rows[i].Cells[idColName].Value.ToString()) == id)
                {
                    Rows[i].Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// 获取指定范围的列的宽度总和
        /// </summary>
        /// <param name="sColumnIndex">开始列索引</param>
        /// <param name="eColumnIndex">結束列索引</param>
        /// <returns></returns>
        protected int GetColumnWidth(int sColumnIndex, int eColumnIndex)
        {
            // Adds widths from sColumnIndex to eColumnIndex inclusive, by column index rather than
            // display order. It returns 0 when the start is past the end. Example: widths 80, 60
            // and 40 over 0..2 give 180.
            int width = 0;
            for (int i = sColumnIndex; i <= eColumnIndex; i++)
            {
                width = width + this.Columns[i].Width;
            }
            return width;
        }
        #endregion

        #region 文本内容验证
        public string ValueMask(string inText, bool allowNull, TextType textType)
        {
            // Returns an empty string when the text is acceptable and a message otherwise. Blank
            // text (after Trim) passes only when allowNull is set; other text is trimmed and
            // checked by DataManager.ValidText against textType. A null inText throws on Trim.
            string errString = "";
            if (!allowNull && inText.Trim() == "")
            {
                errString = "此项内容不能为空.";
            }
            else if (allowNull && inText.Trim() == "")
            {
                errString = "";
            }
            else
            {
                errString = DataManager.ValidText(inText.Trim(), textType).Message;
            }
            return errString;
        }// End Function

        /// <summary>
        /// Runs whenever a cell is committed. Text columns are checked against their TextType, and
        /// then the formatted value is stored back as a string for every column that gets this far,
        /// so link and other non-text columns also end up holding strings.
        /// </summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);

            // Read-only columns keep their value untouched.
            if (Columns[e.ColumnIndex].ReadOnly)
            {
                return;
            }

            // A check box holds no text to clean; RefreshEdit on it keeps Mono's grid on that cell.
            if (Columns[e.ColumnIndex] is BossComboBoxColumn || Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                return;
            }
            // Only BossDataGridViewTextColumn is validated. The message becomes the current cell's
            // ErrorText, which the grid shows as an error icon, and it is cleared when the text
            // passes.
            if (Columns[e.ColumnIndex] is BossDataGridViewTextColumn)
            {
                BossDataGridViewTextColumn dgvCol = (BossDataGridViewTextColumn)Columns[e.ColumnIndex];

                string vMask = ValueMask(Convert.ToString(e.FormattedValue), dgvCol.AllowNull, dgvCol.TextType);
                if (vMask != "")
                {
                    CurrentCell.ErrorText = vMask;

                    e.Cancel = false;
                }
                else
                {
                    CurrentCell.ErrorText = String.Empty;
                }
            }

            // Convert.ToString turns a null formatted value into an empty string, and blank text
            // is stored as it is, without ClearText.
            string changeValue = Convert.ToString(e.FormattedValue);
            if (changeValue.Trim() != "")
            {
                changeValue = DataManager.ClearText(changeValue);
            }
            // The entered text is written back after non-blank text is passed through ClearText.
            // RefreshEdit then puts the stored value into the open editor (a check box cell has none:
            // Mono's RefreshEdit throws for it, and the grid could not leave that cell).
            Rows[e.RowIndex].Cells[e.ColumnIndex].Value = changeValue;

            if (EditingControl != null)
                RefreshEdit();
        }// End Sub       

        /// <summary>
        /// 此处添加回车键功能
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter first tries to move to the next editable cell. Only if there is none and
            // ChageEnterToTab is on is a Tab sent instead; otherwise Enter gets the grid's normal
            // handling.
            if (keyData == Keys.Enter)
            {
                if (this.GetNextCanEditCell())
                {
                    return true;
                }
                else if (this.ChageEnterToTab)
                {
                    // SendKeys queues the keystroke for the active window, so the Tab takes effect
                    // after this method has returned true.
                    SendKeys.Send("{Tab}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 查找下一个可用单元格
        /// </summary>
        /// <returns>找到返回True,否则返回False</returns>
        public bool GetNextCanEditCell()
        {
            // A cell qualifies when it is not read-only, is visible and is not a
            // BossDataGridViewCheckBoxCell; without a current cell, nothing is searched.
            if (this.CurrentCell == null)
            {
                return false;
            }
            int rowIndex = this.CurrentCell.RowIndex;
            DataGridViewCell targetCell = null;
            // The rest of the current row is searched first, to the right, in column index order
            // rather than display order.
            for (int i = this.CurrentCell.ColumnIndex + 1; i < this.ColumnCount; i++)
            {
                if (!this.Rows[rowIndex].Cells[i].ReadOnly && Rows[rowIndex].Cells[i].Visible 
                    && !(this.Rows[rowIndex].Cells[i] is BossDataGridViewCheckBoxCell))
                {
                    targetCell = this.Rows[rowIndex].Cells[i];
                    break;
                }
            }

            // Then each following row is scanned from column 0 until a row yields a cell. The
            // totals row's cells are all read-only, so it is passed over. Example: at the last
            // column of row 2, the search goes on at row 3, column 0.
            for (int i = this.CurrentCell.RowIndex + 1; i < this.RowCount; i++)
            {
                if (targetCell != null)
                {
                    break;
                }
                for (int j = 0; j < this.ColumnCount; j++)
                {
                    if (!this.Rows[i].Cells[j].ReadOnly && Rows[i].Cells[j].Visible 
                        && !(this.Rows[i].Cells[j] is BossDataGridViewCheckBoxCell))
                    {
                        targetCell = this.Rows[i].Cells[j];
                        break;
                    }
                }
            }            

            if (targetCell != null)
            {
                // Makes the grid its form's active control so focus follows the new current cell;
                // BeginEdit(true) then opens the editor with its text selected.
                this.FindForm().ActiveControl = this;
                CurrentCell = targetCell;
                this.BeginEdit(true);

                return true;
            }
            return false;
        }

        #endregion

        #region

        /// <summary>
        /// Any exception from base painting is swallowed, so that paint pass simply ends without
        /// raising the error.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            try
            {
                base.OnPaint(pe);                
            }
            catch
            {
            }
        }

        /// <summary>
        /// 重绘行标头
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);

            // After each row paints, its 1-based number is drawn right-aligned in the row header;
            // this is skipped when headers are hidden or narrower than 20 pixels. The totals row
            // gets a number too.
            if (RowHeadersVisible && RowHeadersWidth >= 20)
            {
                this._rectangle.X = e.RowBounds.Location.X;
                this._rectangle.Y = e.RowBounds.Location.Y;
                this._rectangle.Width = RowHeadersWidth - 1;
                this._rectangle.Height = e.RowBounds.Height;

                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), this.RowHeadersDefaultCellStyle.Font, _rectangle, RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// 绘制普通列头
        /// </summary>
        /// <param name="e"></param>
        /// <param name="columnIndex"></param>
        private void PaintCommonColumnHeader(DataGridViewCellPaintingEventArgs e, int columnIndex)
        {
            // Paints a single-level header by hand: it fills the cell, draws the bottom and right
            // grid lines, and centers the caption, or starts it 1 px in when it is wider than the
            // column. It also sets the column to NotSortable on every paint, so header clicks
            // never sort.
            int fx = 0;
            int fy = 0;
            int fWidth = 0;
            int fHeight = 0;

            // The first header painted fixes the colors from its own cell style.
            if (this._gridBrush == null)
            {
                this._gridBrush = new SolidBrush(Color.FromArgb(128, 128, 128));
                this._backColorBrush = new SolidBrush(e.CellStyle.BackColor);
                this._gridLinePen = new Pen(this._gridBrush);
                this._brush = new SolidBrush(e.CellStyle.ForeColor);
            }
            Rectangle erct = e.CellBounds;
            fx = erct.Left;
            fy = e.CellBounds.Top;
            // Width is the column width minus 1 so the right grid line falls inside the cell, and
            // the height covers the whole header row.
            fWidth = this.GetColumnWidth(columnIndex, columnIndex) - 1;
            fHeight = this.ColumnHeadersHeight - 1;
            this._uhRectangle.X = fx;
            this._uhRectangle.Y = fy;
            this._uhRectangle.Width = fWidth;
            this._uhRectangle.Height = fHeight;

            e.Graphics.FillRectangle(this._backColorBrush, this._uhRectangle);
            string header = Columns[columnIndex].HeaderText;
            Columns[columnIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
            e.Graphics.DrawLine(this._gridLinePen, this._uhRectangle.Left, this._uhRectangle.Bottom, this._uhRectangle.Right, this._uhRectangle.Bottom);
            e.Graphics.DrawLine(this._gridLinePen, this._uhRectangle.Right, this._uhRectangle.Top, this._uhRectangle.Right, this._uhRectangle.Bottom);
            // The caption is measured with the grid's Font, not the cell style's font; vertically
            // it sits 2 px below true center.
            double fm = e.Graphics.MeasureString(header, this.Font).Width;
            if (this._uhRectangle.Width >= fm)
            {

                e.Graphics.DrawString(header, this.Font, _brush, this._uhRectangle.Left + this._uhRectangle.Width / 2 - e.Graphics.MeasureString(header, this.Font).Width / 2, this._uhRectangle.Top + this._uhRectangle.Height / 2 - e.Graphics.MeasureString(header, this.Font).Height / 2 + 2);
            }
            else
            {
                e.Graphics.DrawString(header, this.Font, _brush, this._uhRectangle.Left + 1, this._uhRectangle.Top + this._uhRectangle.Height / 2 - e.Graphics.MeasureString(header, this.Font).Height / 2 + 2);
            }
        }//PaintCommonColumnHeader

        /// <summary>
        /// 绘制二维表头保留的空白部分
        /// </summary>
        /// <param name="e"></param>
        /// <param name="columnIndex"></param>
        private void PaintButtomColumnHeader(DataGridViewCellPaintingEventArgs e, int columnIndex)
        {
            // Paints the column's own caption in the lower half of a two-level header, under the
            // span caption DrawHead adds. Example: a header height of 40 gives a box starting 21
            // px down and 18 px tall.
            int fx = 0;
            int fy = 0;
            int fWidth = 0;
            int fHeight = 0;

            if (this._gridBrush == null)
            {
                this._gridBrush = new SolidBrush(Color.FromArgb(128, 128, 128));
                this._backColorBrush = new SolidBrush(e.CellStyle.BackColor);
                this._gridLinePen = new Pen(this._gridBrush);
                this._brush = new SolidBrush(e.CellStyle.ForeColor);
            }
            Rectangle erct = e.CellBounds;
            fx = erct.Left;
            if (e.ColumnIndex == 0)
            {
                // The first column's box moves right 1 px so its fill leaves the left border
                // visible.
                fx++;
            }
            fy = e.CellBounds.Top + ColumnHeadersHeight / 2 + 1;
            fWidth = this.GetColumnWidth(columnIndex, columnIndex) - 1;
            fHeight = this.ColumnHeadersHeight / 2 - 2;
            this._uhRectangle.X = fx;
            this._uhRectangle.Y = fy;
            this._uhRectangle.Width = fWidth;
            this._uhRectangle.Height = fHeight;

            e.Graphics.FillRectangle(this._backColorBrush, this._uhRectangle);
            string header = Columns[columnIndex].HeaderText;
            Columns[columnIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
            e.Graphics.DrawLine(this._gridLinePen, this._uhRectangle.Left, this._uhRectangle.Bottom, this._uhRectangle.Right, this._uhRectangle.Bottom);
            e.Graphics.DrawLine(this._gridLinePen, this._uhRectangle.Right, this._uhRectangle.Top, this._uhRectangle.Right, this._uhRectangle.Bottom);
            double fm = e.Graphics.MeasureString(header, this.Font).Width;
            if (this._uhRectangle.Width >= fm)
            {

                e.Graphics.DrawString(header, this.Font, _brush, this._uhRectangle.Left + this._uhRectangle.Width / 2 - e.Graphics.MeasureString(header, this.Font).Width / 2, this._uhRectangle.Top + this._uhRectangle.Height / 2 - e.Graphics.MeasureString(header, this.Font).Height / 2 + 1);
            }
            else
            {
                e.Graphics.DrawString(header, this.Font, _brush, this._uhRectangle.Left + 1, this._uhRectangle.Top + this._uhRectangle.Height / 2 - e.Graphics.MeasureString(header, this.Font).Height / 2 + 1);
            }
        }//PaintButtomColumnHeader

        /// <summary>
        /// 重写列表头的绘制
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // Data cells go to DrawCell and header cells to DrawHead; each sets e.Handled only
            // when it painted the cell itself. The base call still raises CellPainting afterwards,
            // and any exception is swallowed so painting goes on.
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    DrawCell(e);
                }
                else
                {
                    DrawHead(e);
                }

                base.OnCellPainting(e);
            }
            catch
            {
            }
        }//OnCellPainting

        private void DrawHead(DataGridViewCellPaintingEventArgs e)
        {
            // With spans present, header cells are painted here: spanned ones in two levels and
            // the rest through PaintCommonColumnHeader. Without spans, only the top-left corner is
            // handled, and only while column setup is allowed.
            if (e.RowIndex == -1 && _spanRows.Count > 0)
            {
                if (_spanRows.ContainsKey(e.ColumnIndex))
                {
                    Graphics g = e.Graphics;
                    // The grid paints background and border first, and the span drawing goes over
                    // them.
                    e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
                    int left = e.CellBounds.Left;
                    int top = e.CellBounds.Top + 2;
                    int right = e.CellBounds.Right;
                    int bottom = e.CellBounds.Bottom;
                    // Position 1 (the span's first column) moves the left edge right 1 px, and
                    // position 3 (its last) moves the right edge left 1 px, keeping the outer
                    // borders visible.
                    switch (_spanRows[e.ColumnIndex].Position)
                    {
                        case 1:
                            left++;
                            break;
                        case 3:
                            right--;
                            break;
                    }

                    if (_colBrush == null)
                    {
                        _colBrush = new SolidBrush(_mergecolumnheaderbackcolor);
                    }

                    // The upper half gets the span color, a line separating it from the lower
                    // half, and a right border; the column's own caption is then painted in the
                    // lower half.
                    g.FillRectangle(_colBrush, left, top, right - left, (bottom - top) / 2);
                    g.DrawLine(new Pen(GridColor), left, (top + bottom) / 2 - 1, right, (top + bottom) / 2 - 1);
                    g.DrawLine(new Pen(GridColor), right, top, right, bottom);
                    PaintButtomColumnHeader(e, e.ColumnIndex);

                    // The caption range runs from the span's first to its last column on screen,
                    // shifted 2 px left. For a column scrolled out of view,
                    // GetColumnDisplayRectangle returns an empty rectangle, and the fallbacks then
                    // use the row-header width on the left and the control width on the right.
                    left = GetColumnDisplayRectangle(_spanRows[e.ColumnIndex].Left, true).Left - 2;
                    if (left < 0)
                    {
                        left = GetCellDisplayRectangle(-1, -1, true).Width;
                    }
                    right = GetColumnDisplayRectangle(_spanRows[e.ColumnIndex].Right, true).Right - 2;
                    if (right < 0)
                    {
                        right = this.Width;
                    }
                    // Every column of the span draws the same caption over the span's full range,
                    // so the caption reads as one piece across the columns.
                    g.DrawString(_spanRows[e.ColumnIndex].Text, e.CellStyle.Font, Brushes.Black, (RectangleF)new Rectangle(left, top, right - left, (bottom - top) / 2), _colTextStyle);
                    e.Handled = true;
                }
                else
                {
                    PaintCommonColumnHeader(e, e.ColumnIndex);
                    e.Handled = true;
                }
            }
            else if (e.RowIndex == -1 && e.ColumnIndex == -1 && _allowUserToSetColumnInfo)
            {
                // Top-left corner while column setup is allowed: the background is filled and then
                // the edit-table icon is drawn as a clamped texture, so it appears once instead of
                // tiling.
                int fx = 0;
                int fy = 0;
                int fWidth = 0;
                int fHeight = 0;

                if (this._gridBrush == null)
                {
                    this._gridBrush = new SolidBrush(Color.FromArgb(128, 128, 128));
                    this._backColorBrush = new SolidBrush(e.CellStyle.BackColor);
                    this._gridLinePen = new Pen(this._gridBrush);
                    this._brush = new SolidBrush(e.CellStyle.ForeColor);
                }

                TextureBrush tBrush = new TextureBrush(VELRODEX.Core.Properties.Resources.EditTableHS);
                tBrush.WrapMode = WrapMode.Clamp;

                // fx and fy are still 0 here, so the texture is offset by 3, 3 from the control's
                // origin, which is where the top-left header sits.
                tBrush.TranslateTransform(fx + 3, fy + 3);
                Rectangle erct = e.CellBounds;
                fx = erct.Left;
                fy = e.CellBounds.Top;
                fWidth = RowHeadersWidth - 1;
                fHeight = this.ColumnHeadersHeight - 1;
                this._uhRectangle.X = fx;
                this._uhRectangle.Y = fy;
                this._uhRectangle.Width = fWidth;
                this._uhRectangle.Height = fHeight;

                e.Graphics.FillRectangle(this._backColorBrush, this._uhRectangle);
                e.Graphics.FillRectangle(tBrush, this._uhRectangle);

                e.Graphics.DrawLine(this._gridLinePen, this._uhRectangle.Left, this._uhRectangle.Bottom, this._uhRectangle.Right, this._uhRectangle.Bottom);
                e.Graphics.DrawLine(this._gridLinePen, this._uhRectangle.Right, this._uhRectangle.Top, this._uhRectangle.Right, this._uhRectangle.Bottom);
                e.Handled = true;
            }
        }//DrawHead

        /// <summary>
        /// 根据行索引设置是否只读
        /// </summary>
        /// <param name="rIndex"></param>
        /// <param name="isReadOnly"></param>
        public void SetReadOnlyRow(int rIndex, bool isReadOnly)
        {
            // Out-of-range row indexes are ignored. Only cells whose column's ReadOnly differs
            // from the requested value are set; cells in columns already at that value are left as
            // they are.
            if (rIndex < 0 || rIndex > Rows.Count - 1)
            {
                return;
            }
            for (int i = 0; i < Columns.Count; i++)
            {
                if (Columns[i].ReadOnly != isReadOnly)
                {
                    Rows[rIndex].Cells[i].ReadOnly = isReadOnly;
                }
            }
        }

        /// <summary>
        /// 绘制普通数据单元格
        /// </summary>
        /// <param name="e"></param>
        private void DrawCell(DataGridViewCellPaintingEventArgs e)
        {
            //如果不需合并将不进行任何操作
            if (!this.MergeColumnNames.Contains(this.Columns[e.ColumnIndex].Name) || e.RowIndex == -1)
            {
                // Only columns listed in MergeColumnNames are custom painted; all other cells keep
                // default painting.
                return;
            }

            //针对合并的三列统一更改文本的对齐方式
            if (e.CellStyle.Alignment == DataGridViewContentAlignment.NotSet)
            {
                // An unset alignment becomes centered, so the merged text sits in the middle of
                // the block.
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            //赋值
            if (_cellGridBrush == null)
            {
                // The first merged paint creates the brushes from its style; later paints replace
                // the back brush when the style's back color differs from it.
                _cellGridBrush = new SolidBrush(this.GridColor);
                _cellGridLinePen = new Pen(_cellGridBrush);
                _cellBackBrush = new SolidBrush(e.CellStyle.BackColor);
                _cellFontBrush = new SolidBrush(e.CellStyle.ForeColor);
            }
            else
            {
                if (_cellBackBrush.Color != e.CellStyle.BackColor)
                {
                    _cellBackBrush = new SolidBrush(e.CellStyle.BackColor);
                }
                if (_cellFontBrush.Color != e.CellStyle.BackColor)
                {
                    _cellFontBrush = new SolidBrush(e.CellStyle.ForeColor);
                }
            }

            #region .
            // UpRows counts equal values from this row upward and DownRows from this row downward,
            // each including this row, so the block size is their sum minus one. Example: rows 3
            // to 6 hold "A" and row 4 paints, giving UpRows 2, DownRows 3 and count 4.
            int UpRows = 0;     //单元格可合并上面N行
            int DownRows = 0;   //单元格可合并下面N行
            int count = 0;      //UpRows + DownRows -1汇总行数

            // Becomes the narrowest width among the block's cells and is used to center the text
            // horizontally.
            int cellwidth = e.CellBounds.Width;

            //当前值否则为空
            string s1 = e.Value == null ? "" : e.Value.ToString().Trim();
            //获取上面一个值
            string s2 = CurrentRow == null || CurrentRow.Cells[e.ColumnIndex].Value == null ? "" : CurrentRow.Cells[e.ColumnIndex].Value.ToString().Trim();

            // With blank text the block search is skipped, so all three counts stay 0.
            if (!string.IsNullOrEmpty(s1))
            {
                //从当前行完向下循环
                for (int i = e.RowIndex; i < Rows.Count; i++)
                {
                    //取出下面一行的值
                    string s1_i = Convert.ToString(Rows[i].Cells[e.ColumnIndex].Value);
                    // s1 is trimmed but each compared value is not, so a value with surrounding
                    // spaces does not even match its own row, and such a cell falls back to
                    // default painting.
                    if (!s1_i.Equals(s1))
                    {
                        break;//如果不同则不循环
                    }

                    DownRows++;

                    if (e.RowIndex != i)
                    {
                        //取两者中较小的值                        
                        cellwidth = cellwidth<Rows[i].Cells[e.ColumnIndex].Size.Width ? cellwidth: Rows[i].Cells[e.ColumnIndex].Size.Width;
                    }
                }//for

                //从当前行完向上循环
                for (int i = e.RowIndex; i >= 0; i--)
                {
                    //取出当前行的值
                    string rowValue = Rows[i].Cells[e.ColumnIndex].Value.ToString();
                    if (!rowValue.Equals(s1))
                    {
                        break;//如果不同则不循环
                    }
                    UpRows++;

                    if (e.RowIndex != i)
                    {
                        //取两者中较小的值                        
                        cellwidth = cellwidth < Rows[i].Cells[e.ColumnIndex].Size.Width ? cellwidth : Rows[i].Cells[e.ColumnIndex].Size.Width;
                    }
                }
                count = UpRows + DownRows - 1;  //单元格合并总大小
                if (count < 2) //当总行数小于2行不合并
                {
                    return;
                }
            }//if
            #endregion

            #region .
            // Selected rows recolor the cached brushes to the selection colors before filling.
            if (Rows[e.RowIndex].Selected)
            {
                _cellBackBrush.Color = e.CellStyle.SelectionBackColor;
                _cellFontBrush.Color = e.CellStyle.SelectionForeColor;
            }

            //绘制单元格
            e.Graphics.FillRectangle(_cellBackBrush, e.CellBounds);
            //调整文本显示位置
            PaintingFont(e, cellwidth, UpRows, DownRows, count);

            //单元格只有1个时不绘画底部线条
            if (DownRows == 1)
            {
                // DownRows is 1 only on the block's last row, so that row alone draws the bottom
                // grid line and the block shows no separators inside it.
                e.Graphics.DrawLine(_cellGridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                count = 0;
            }

            // Every merged cell draws its right grid line; Handled then keeps the default painting
            // from drawing over the block.
            e.Graphics.DrawLine(_cellGridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);

            e.Handled = true;
            #endregion
        }//DrawCell

        /// <summary>
        /// 绘制文本框文本
        /// </summary>
        /// <param name="e"></param>
        /// <param name="cellwidth"></param>
        /// <param name="UpRows"></param>
        /// <param name="DownRows"></param>
        /// <param name="count"></param>
        private void PaintingFont(DataGridViewCellPaintingEventArgs e, int cellwidth, int UpRows, int DownRows, int count)
        {
            // Each row of a block draws the same text at a position shifted by its place in the
            // block, so every row's copy lands on the same spot. The row height comes from this
            // cell, so rows of different heights shift the copies apart.
            SolidBrush brush = new SolidBrush(e.CellStyle.ForeColor);
            int fFontHeight;
            int fFontWidth;
            int cellheight;
            var f = e.Graphics.MeasureString(e.Value.ToString(), e.CellStyle.Font);
            fFontHeight = (int)f.Height;
            fFontWidth = (int)e.Graphics.MeasureString(e.Value.ToString(), e.CellStyle.Font).Width;
            cellheight = e.CellBounds.Height;
           

            // Bottom alignments put the text at the block's bottom: this row's top plus DownRows
            // row heights minus the text height. Example: height 23, DownRows 3 and text 14 high
            // give top + 55.
            if (e.CellStyle.Alignment == DataGridViewContentAlignment.BottomCenter) //文本处于底中位置
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, brush, e.CellBounds.X + (cellwidth - fFontWidth) / 2, e.CellBounds.Y + cellheight * DownRows - fFontHeight);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.BottomLeft) //文本处于底左位置
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, brush, e.CellBounds.X, e.CellBounds.Y + cellheight * DownRows - fFontHeight);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.BottomRight) //文本处于底右位置
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, brush, e.CellBounds.X + cellwidth - fFontWidth, e.CellBounds.Y + cellheight * DownRows - fFontHeight);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter) //文本处于中中位置
            {
                // Middle alignments move up to the block's top (UpRows - 1 rows above) and center
                // within count rows. Example: height 23, UpRows 2, count 4 and text 14 give Y =
                // top - 23 + (92 - 14) / 2 = top + 16.
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, brush, e.CellBounds.X + (cellwidth - fFontWidth) / 2, e.CellBounds.Y - cellheight * (UpRows - 1) + (cellheight * count - fFontHeight) / 2);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleLeft) //文本处于中左位置
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, brush, e.CellBounds.X, e.CellBounds.Y - cellheight * (UpRows - 1) + (cellheight * count - fFontHeight) / 2);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight)//文本处于中右位置
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, brush, e.CellBounds.X + cellwidth - fFontWidth, e.CellBounds.Y - cellheight * (UpRows - 1) + (cellheight * count - fFontHeight) / 2);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.TopCenter) //文本处于顶中位置
            {
                // Top alignments draw at the block's first row: this row's top minus UpRows - 1
                // row heights.
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, brush, e.CellBounds.X + (cellwidth - fFontWidth) / 2, e.CellBounds.Y - cellheight * (UpRows - 1));
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.TopLeft) //文本处于顶左位置
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, brush, e.CellBounds.X, e.CellBounds.Y - cellheight * (UpRows - 1));
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.TopRight) //文本处于顶右位置
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, brush, e.CellBounds.X + cellwidth - fFontWidth, e.CellBounds.Y - cellheight * (UpRows - 1));
            }
            else//默认处于中中位置
            {
                // Any alignment not listed above is centered as for MiddleCenter.
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, brush, e.CellBounds.X + (cellwidth - fFontWidth) / 2, e.CellBounds.Y - cellheight * (UpRows - 1) + (cellheight * count - fFontHeight) / 2);
            }
        }//PaintingFont
        #endregion

        #region 二维表头

        /// <summary>
        /// 设置或获取合并列的集合
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true), Category("单元格合并"),
        Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor)), MergableProperty(false),
        Localizable(true)]
        [Description("设置或获取合并列的集合")]
        public MergeColumnNames MergeColumnNames
        {
            get
            {
                return _mergecolumnname;
            }
            set
            {
                _mergecolumnname = value;
            }
        }

        /// <summary>
        /// Returns the list itself, not a copy. Spans added to it directly get no _spanRows
        /// entries, so only AddSpanHeader makes a span paint.
        /// </summary>
        public List<TopColumn> TopColumns
        {
            get
            {
                return _spanHeader;
            }
        }

        /// <summary>
        /// 添加合并的表头信息
        /// </summary>
        /// <param name="colIndex"></param>
        /// <param name="colCount"></param>
        /// <param name="text"></param>
        public void AddSpanHeader(int colIndex, int colCount, string text)
        {
            // A span needs at least two columns. The first column gets Position 1, the last 3 and
            // those between 2, all keyed by column index, so an overlapping later span replaces
            // those entries while both spans stay in TopColumns. Example: AddSpanHeader(2, 3, "X")
            // sets columns 2, 3 and 4 to positions 1, 2 and 3.
            if (colCount < 2)
            {
                throw new Exception("合并1列无意义。");
            }
            this._spanHeader.Add(new TopColumn(text, colIndex, colCount));
            int num = colIndex + colCount - 1;
            this._spanRows[colIndex] = new SpanInfo(text, 1, colIndex, num);
            this._spanRows[num] = new SpanInfo(text, 3, colIndex, num);
            for (int i = colIndex + 1; i < num; i++)
            {
                this._spanRows[i] = new SpanInfo(text, 2, colIndex, num);
            }
        }

        /// <summary>
        /// 清除二维表头
        /// </summary>
        public void ClearSpanInfo()
        {
            // Clears the painting map and the export list together.
            this._spanRows.Clear();
            this._spanHeader.Clear();
        }

        /// <summary>
        /// rows滚动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridViewEx_Scroll(object sender, ScrollEventArgs e)
        {
            // Horizontal scrolls restart the 20 ms timer by toggling Enabled, so the span headers
            // are redrawn once scrolling pauses rather than on every scroll step.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                timer1.Enabled = false;
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 重绘
        /// </summary>
        public void ReDrawHead()
        {
            // Invalidates the header area of every spanned column, so DrawHead recomputes the
            // caption ranges for the current scroll position; a column off screen gives an empty
            // rectangle, which invalidates nothing.
            foreach (int cIndex in this._spanRows.Keys)
            {
                this.Invalidate(this.GetCellDisplayRectangle(cIndex, -1, true));
            }
        }

        /// <summary>
        /// 时间控件消失
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer turns itself off before redrawing.
            timer1.Enabled = false;
            this.ReDrawHead();
        }

        /// <summary>
        /// 二维表头背景填充色
        /// </summary>
        [Category("二维表头")]
        [Browsable(true),
            Description("二维表头的背景颜色")]
        public Color MergeColumnHeaderBackColor
        {
            get
            {
                return _mergecolumnheaderbackcolor;
            }
            set
            {
                _mergecolumnheaderbackcolor = value;
            }
        }
        #endregion

        /// <summary>
        /// 是否允许用户设置列
        /// </summary>
        public bool AllowUserToSetColumnInfo
        {
            set
            {
                // Setting the property also updates the context menu: the column-setup item is
                // added when enabling and removed when disabling, never duplicated. The top-left
                // icon follows on its next paint.
                _allowUserToSetColumnInfo = value;
                if (_allowUserToSetColumnInfo && !dgvMenu.Items.Contains(dgvMenuColumnSet))
                {
                    dgvMenu.Items.Add(dgvMenuColumnSet);
                }
                else if (!_allowUserToSetColumnInfo && dgvMenu.Items.Contains(dgvMenuColumnSet))
                {
                    dgvMenu.Items.Remove(dgvMenuColumnSet);
                }
            }
            get
            {
                return _allowUserToSetColumnInfo;
            }
        }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            // Swaps in the collection below so that RemoveAt behaves differently for data-bound
            // rows.
            return new BossDataGridViewRowCollection(this);
        }

        /// <summary>
        /// 绑定数据源的表格删行时删去数据源的这一项(如 .NET)：Mono 只删掉行，其后各行显示的是它前一项的数据
        /// </summary>
        private class BossDataGridViewRowCollection : DataGridViewRowCollection
        {
            public BossDataGridViewRowCollection(DataGridView dataGridView) : base(dataGridView)
            {
            }

            public override void RemoveAt(int index)
            {
                // DataRowView.Delete marks the row Deleted in its table (or drops it if it was
                // newly added), so it stays in the table until AcceptChanges, and the binding
                // removes the grid row.
                DataRowView item = this[index].DataBoundItem as DataRowView;
                if (item != null)
                {
                    item.Delete();
                }
                else
                {
                    base.RemoveAt(index);
                }
            }
        }

        /// <summary>
        /// Type.GetType("Mono.Runtime") returns null on .NET, so there this override only runs the
        /// base handler.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // .NET显示表格时选中当前行；Mono在窗体加载绑定数据时已定了当前行，DataBind清掉选择后不再选中，
            // 新打开的列表就没有选中的行（GetSelectedRowIndex为-1，入库、结账等按钮不起作用）
            if (Type.GetType("Mono.Runtime") != null && Visible && CurrentRow != null && SelectedRows.Count == 0 && SelectionMode == DataGridViewSelectionMode.FullRowSelect)
            {
                CurrentRow.Selected = true;
            }
        }

        /// <summary>
        /// With Ctrl or Shift held, or on a non-left button, selection is left entirely to the base
        /// handling.
        /// </summary>
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            // Mono发出CellClick时还没有选中按下的行（它在CellClick之后才选）：先选中，CellClick里取到的才是这一行
            if (Type.GetType("Mono.Runtime") != null && e.Button == MouseButtons.Left && e.RowIndex >= 0 && SelectionMode == DataGridViewSelectionMode.FullRowSelect && ModifierKeys == Keys.None)
            {
                ClearSelection();
                Rows[e.RowIndex].Selected = true;
            }
            base.OnCellMouseDown(e);
            // The menu opens at the screen mouse position, and only for data cells; header and
            // row-header clicks get none.
            if (_showDgvMenu && e.Button == MouseButtons.Right && e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                dgvMenu.Show(MousePosition.X, MousePosition.Y);
            }
        }

        private void dgvMenuColumnSet_Click(object sender, EventArgs e)
        {
            // Opens the column dialog only while column setup is allowed and a handler is
            // attached.
            if (_allowUserToSetColumnInfo && OpenCloumnShowDlg != null)
            {
                OpenCloumnShowDlg();
            }
        }

        private void dgvMenuExportExcel_Click(object sender, EventArgs e)
        {
            // Exports what is on screen now (the current page plus its totals row), not a fresh
            // query.
            ExportCurrentDataWithExcel();
        }

        public bool HaveGoodsColumn
        {
            get
            {
                return _haveGoodsColumn;
            }
            set
            {
                _haveGoodsColumn = value;
            }
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            // On .NET a click on the top-left header arrives as (-1, -1); selection is cleared
            // before the dialog opens.
            if (e.RowIndex == -1 && e.ColumnIndex == -1 && _allowUserToSetColumnInfo && OpenCloumnShowDlg != null)
            {
                ClearSelection();
                OpenCloumnShowDlg();
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Mono点左上角的表头格不发CellClick(-1,-1)（.NET发，见OnCellClick；Mono的CellClick也取不到这一格）：
            // 列显示设置在单据表格里只从这里打开
            if (Type.GetType("Mono.Runtime") != null && HitTest(e.X, e.Y).Type == DataGridViewHitTestType.TopLeftHeader
                && _allowUserToSetColumnInfo && OpenCloumnShowDlg != null)
            {
                ClearSelection();
                OpenCloumnShowDlg();
            }
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            // Every width change saves the layout immediately unless _columnIsOnChanging is set,
            // which keeps a restore in progress from writing half-applied layouts back.
            base.OnColumnWidthChanged(e);
            SaveColumnInfoToConfig();
        }

        protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnDisplayIndexChanged(e);
            SaveColumnInfoToConfig();
        }

        /// <summary>
        /// Starts true, so changes made while the grid is being built are not saved;
        /// InitColumnInfoByConfig sets it to false, and only then are saves written.
        /// </summary>
        protected bool _columnIsOnChanging = true;
        /// <summary>
        /// The file name is the host form's full type name plus .xml, so all grids on one form
        /// share a single file.
        /// </summary>
        private string _columnWidthConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"XML\ColumnInfo");

        /// <summary>
        /// 保存列信息到配置文件
        /// </summary>
        public void SaveColumnInfoToConfig()
        {
            if (_columnIsOnChanging)
            {
                return;
            }

            FileOperation.CreateFloder(_columnWidthConfigPath);
            string className = this.FindForm().GetType().FullName;
            string columnInfoFileName = Path.Combine(_columnWidthConfigPath, className);
            columnInfoFileName = columnInfoFileName + @".xml";
            List<GridViewColumn> columnInfo = new List<GridViewColumn>();

            // Hidden system columns and every BossDataGridViewCheckBoxColumn are left out. The
            // rest are saved with Name, HeaderText, Width, DisplayIndex and Visible.
            bool flag = true;
            foreach (DataGridViewColumn c in Columns)
            {
                flag = true;
                if (c is BaseDataGridViewTextColumn)
                {
                    BaseDataGridViewTextColumn col = (BaseDataGridViewTextColumn)c;
                    if (col.IsSystemColumn && col.Visible == false)
                    {
                        flag = false;
                    }
                }
                else if (c is BossLinkColumn)
                {
                    BossLinkColumn col = (BossLinkColumn)c;
                    if (col.IsSystemColumn && col.Visible == false)
                    {
                        flag = false;
                    }
                }
                else if (c is BossComboBoxColumn)
                {
                    BossComboBoxColumn col = (BossComboBoxColumn)c;
                    if (col.IsSystemColumn && col.Visible == false)
                    {
                        flag = false;
                    }
                }
                else if (c is BossDataGridViewCheckBoxColumn)
                {
                    flag = false;
                }

                if (flag)
                {
                    columnInfo.Add(new GridViewColumn(c.Name, c.HeaderText, c.Width, c.DisplayIndex, c.Visible));
                }
            }

            // The whole file is rewritten on each save, so it holds only the columns of the grid
            // that saved last on that form.
            XmlSerializer ser = new XmlSerializer(typeof(List<GridViewColumn>));
            StreamWriter sw = new StreamWriter(columnInfoFileName);
            ser.Serialize(sw, columnInfo);
            sw.Close();

            //清除离线缓存列信息
            string cacheKey = string.Format(@"ColumnWidthConfig_{0}", className);
            DataCashe.Remove(cacheKey);            
        }

        /// <summary>
        /// 根据配置初始化列配置
        /// </summary>
        protected void InitColumnInfoByConfig()
        {
            // Saving is enabled before reading, so without a saved layout later user changes are
            // still saved; it is turned off while the layout is applied and back on at the end.
            _columnIsOnChanging = false;

            List<GridViewColumn> columnInfo = GetGridViewColumnInfo();

            if (columnInfo == null)
            {
                return;
            }
            _columnIsOnChanging = true;

            bool haveLockColumn = false;
            // Frozen columns are kept contiguous in the saved order: DontFirstCol stays true while
            // saved columns are frozen and turns false at the first unfrozen one, after which
            // every later column is unfrozen. Example: saved A (frozen), B, C (frozen) ends with
            // only A frozen.
            bool DontFirstCol = true;
            foreach (GridViewColumn c in columnInfo)
            {
                // Saved names missing from the grid are skipped.
                if (Columns[c.Name] == null)
                {
                    continue;
                }
                // A saved cChecked column is moved to display position 0 first; the loop below
                // then reapplies every saved display index, including its own.
                if (c.Name == "cChecked")
                {
                    haveLockColumn = true;
                }
                if (DontFirstCol)
                {
                    DontFirstCol = Columns[c.Name].Frozen;
                }
                if (Columns[c.Name].Frozen != DontFirstCol)
                {
                    Columns[c.Name].Frozen = DontFirstCol;
                }
            }

            if (haveLockColumn)
            {
                Columns["cChecked"].DisplayIndex = 0;
            }

            // A saved entry whose column no longer exists makes Columns[name] return null, and the
            // exception is caught and skipped; a bad value for one property skips the remaining
            // properties of that column.
            foreach (GridViewColumn c in columnInfo)
            {
                try
                {
                    Columns[c.Name].HeaderText = c.Text;
                    Columns[c.Name].DisplayIndex = c.Index;
                    Columns[c.Name].Width = c.Width;
                    Columns[c.Name].Visible = c.Visible;
                }
                catch (Exception)
                {
                    continue;
                }
            }

            // Repaints at once, before saving is turned back on.
            this.Refresh();

            _columnIsOnChanging = false;
        }

        /// <summary>
        /// 从配置文件获取表格列信息
        /// </summary>
        /// <returns></returns>
        private List<GridViewColumn> GetGridViewColumnInfo()
        {
            // Looks in the cache first, keyed by form type, then in the XML file; a file that was
            // read is added to the cache. Returns null when neither exists or anything throws,
            // including when the grid is not yet on a form.
            try
            {
                string className = this.FindForm().GetType().FullName;

                //读取离线缓存
                string cacheKey = string.Format(@"ColumnWidthConfig_{0}", className);
                object dataCache = DataCashe.Get(cacheKey);
                if (dataCache == null)
                {
                    //XML\ColumnInfo\VELRODEX.Report.FormLib.Sale.FrmSaleManage.xml

                    string fileName = Path.Combine(_columnWidthConfigPath, className) + @".xml";
                    if (File.Exists(fileName))
                    {
                        XmlSerializer ser = new XmlSerializer(typeof(List<GridViewColumn>));
                        StreamReader sr = new StreamReader(fileName);
                        List<GridViewColumn> columnInfo = ser.Deserialize(sr) as List<GridViewColumn>;
                        sr.Close();
                        //加入到离线缓存，适用于页签式子窗口
                        DataCashe.Set(cacheKey, columnInfo);
                        return columnInfo;
                    }
                }
                else
                {
                    return (List<GridViewColumn>)dataCache;
                }
            }
            catch (Exception)
            {
                return null;
            }

            return null;
        }


        #region 翻页及导出Excel
        protected ToolStripEx.ToolStripPageSplit _pageChanger = null;
        /// <summary>
        /// 翻页控件
        /// </summary>
        public ToolStripEx.ToolStripPageSplit PageChanger
        {
            set
            {
                // Assigning a pager routes its page change to PageChange and its export to
                // ExportExcel(), replacing any delegate already set on it.
                _pageChanger = value;
                if (_pageChanger != null)
                {
                    _pageChanger.PageChanged = new ToolStripEx.PageChangedEvt(PageChange);
                    _pageChanger.ExportExcel = new ToolStripEx.ExportExcelEvt(ExportExcel);
                }
            }
        }

        /// <summary>
        /// The query used by DataBind, ExportExcel() and GetDataSource; all three refuse to run
        /// while it is null.
        /// </summary>
        protected SelectDataSQL _selectDataSQL = null;
        /// <summary>
        /// 查询SQL
        /// </summary>
        public SelectDataSQL SelectDataSQL
        {
            get { return _selectDataSQL; }
            set
            {               
                _selectDataSQL = value;
            }
        }

        /// <summary>
        /// Re-entry guard for exports and full reads; it is set after the checks and cleared in
        /// finally, so a failed run does not block later ones.
        /// </summary>
        private bool _bDataExporting;
        private DataTable _exportExcelTopRemarkInfo;
        private DataTable _exportExcelBottomRemarkInfo;

        /// <summary>
        /// 初始查询
        /// </summary>
        /// <returns></returns>
        public virtual ExecuteInfo DataBind()
        {
            // Loads one page of 50 rows: the page number comes from the pager (1 without one) and
            // the data from SplitPage, and then the pager is told the page size and total pages.
            // Errors are shown in a message box and returned in ExecuteInfo, and the splash screen
            // is closed either way.
            if (_selectDataSQL == null)
            {
                return new ExecuteInfo(false, "未设置查询条件!");
            }

            ExecuteInfo info = new ExecuteInfo();
            try
            {
                SplashScreen.BeginDisplay(WaitTypes.DataLoad);

                int pageSize = 50; //每页50条记录
                int nowPage = 1;  //当前页为1
                if (_pageChanger != null)
                {
                    nowPage = _pageChanger.CurrentPage;
                }
                int roeCount = 0, totalPage = 0;

                SplitPage page = new SplitPage();
                DataTable dt = page.GetData(nowPage, pageSize, _selectDataSQL, out roeCount, out totalPage);

                DataBind(dt);

                if (_pageChanger != null)
                {
                    _pageChanger.DataBind(pageSize, totalPage);
                }

                // Leaves no row selected after loading.
                ClearSelection();
            }
            catch (Exception e1)
            {
                info = new ExecuteInfo(false, e1.ToString());
                MsgBox.ErrorMessageBox(e1.ToString(), this.FindForm());
            }

            SplashScreen.EndDisplay();

            return info;
        }

        /// <summary>
        /// Copies the table into unbound rows, matching each column's DataPropertyName and
        /// converting by its TextType; a property name that is absent from dt throws when read. The
        /// totals row is appended at the end when any column is summed.
        /// </summary>
        public void DataBind(DataTable dt)
        {
            //先清空现有数据
            DataSource = null;
            // DataSource is cleared first because Rows.Clear is not allowed while the grid is
            // bound.
            Rows.Clear();

            #region .
            //列名称
            string[] columnNames = new string[ColumnCount];
            //文本类型
            TextType[] columnTextType = new TextType[ColumnCount];

            int i;

            // Names and types are read once before the row loop, with indexes lined up with
            // Columns, so cells are filled by position.
            for (i = 0; i < columnNames.Length; i++)
            {
                columnNames[i] = Columns[i].DataPropertyName;
                columnTextType[i] = TextType.All;
                if (Columns[i] is BaseDataGridViewTextColumn)
                {
                    columnTextType[i] = ((BaseDataGridViewTextColumn)Columns[i]).TextType;
                }
            }

            DataTableReader dr = dt.CreateDataReader();

            int rowIndex = 0;
            while (dr.Read())
            {
                // Rows.Add() appends an empty row; rowIndex follows it because the grid was
                // emptied above.
                Rows.Add();
                for (i = 0; i < columnNames.Length; i++)
                {
                    DataGridViewCell col = Rows[rowIndex].Cells[i];

                    //如果数据源列名称为空那么设置默认值
                    if (string.IsNullOrEmpty(columnNames[i]))
                    {
                        // Columns without a DataPropertyName get defaults: false for cChecked, 0
                        // for number and int types, the current BossDateTime for date types, and
                        // "" otherwise.
                        if (Columns[i].Name == "cChecked")
                        {
                            col.Value = false;
                        }
                        else if (columnTextType[i] == TextType.All)
                        {
                            col.Value = "";
                        }
                        else if (columnTextType[i] == TextType.Number || columnTextType[i] == TextType.NumberF || columnTextType[i] == TextType.NumberZ
                            || columnTextType[i] == TextType.NumberF0 || columnTextType[i] == TextType.NumberZ0 || columnTextType[i] == TextType.Rate)
                        {
                            col.Value = 0;
                        }
                        else if (columnTextType[i] == TextType.Int || columnTextType[i] == TextType.IntZ ||
                            columnTextType[i] == TextType.IntF || columnTextType[i] == TextType.IntF0 || columnTextType[i] == TextType.IntZ0)
                        {
                            col.Value = 0;
                        }
                        else if (columnTextType[i] == TextType.Date || columnTextType[i] == TextType.DateTime || columnTextType[i] == TextType.Time)
                        {
                            col.Value = BossDateTime.Now;
                        }
                        else
                        {
                            col.Value = "";
                        }
                    }
                    else if (dr[columnNames[i]] == null)//数据源字段值为NULL
                    {
                        col.Value = "";
                    }
                    else if (columnTextType[i] == TextType.All)
                    {
                        // TextType.All columns always keep the field as text.
                        col.Value = dr[columnNames[i]].ToString();
                    }
                    else if (DataManager.IsNumber(dr[columnNames[i]].ToString()))
                    {
                        // Numeric fields become double for the Number family and Rate, and int for
                        // the Int family; other types keep the text.
                        if (columnTextType[i] == TextType.Number || columnTextType[i] == TextType.NumberF || columnTextType[i] == TextType.NumberZ
                            || columnTextType[i] == TextType.NumberF0 || columnTextType[i] == TextType.NumberZ0 || columnTextType[i] == TextType.Rate)
                        {
                            col.Value = Convert.ToDouble(dr[columnNames[i]]);
                        }
                        else if (columnTextType[i] == TextType.Int || columnTextType[i] == TextType.IntZ ||
                            columnTextType[i] == TextType.IntF || columnTextType[i] == TextType.IntF0 || columnTextType[i] == TextType.IntZ0)
                        {
                            col.Value = Convert.ToInt32(dr[columnNames[i]]);
                        }
                        else
                        {
                            col.Value = dr[columnNames[i]].ToString();
                        }
                    }
                    else if (DataManager.IsDateTime(dr[columnNames[i]].ToString()))
                    {
                        // Date-like fields become BossDateTime for date types, with DBNull giving
                        // the current time; other types keep the text.
                        if (columnTextType[i] == TextType.Date || columnTextType[i] == TextType.DateTime || columnTextType[i] == TextType.Time)
                        {
                            col.Value = dr[columnNames[i]] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr[columnNames[i]]);
                        }
                        else
                        {
                            col.Value = dr[columnNames[i]].ToString();
                        }
                    }
                    else
                    {
                        col.Value = dr[columnNames[i]].ToString();
                    }
                }
                rowIndex++;
            }
            dr.Close();
            dr.Dispose();

            #endregion

            // Appended last, the totals row becomes the final row that GetSelectedRowIndex treats
            // specially.
            AmountCurPageData();
        }

        /// <summary>
        /// 汇总本页数据
        /// </summary>
        public void AmountCurPageData()
        {
            // Sums each IsAmountValue column of the Number or Int families over all rows present,
            // skipping null and non-numeric cells; Rate and other types are not summed. The
            // appended row shows red text on SystemConfig.Colors.Tip1.
            if (!IsHaveAmountRow())
            {
                return;
            }

            ArrayList drColNames = new ArrayList();
            ArrayList drColValues = new ArrayList();

            for (int i = 0; i < Columns.Count; i++)
            {
                if (Columns[i] is IColumnBase)
                {
                    IColumnBase col = (IColumnBase)Columns[i];
                    if (col.IsAmountValue)
                    {
                        TextType typ;
                        if (col.TextType == TextType.Number || col.TextType == TextType.NumberF || col.TextType == TextType.NumberZ
                            || col.TextType == TextType.NumberF0 || col.TextType == TextType.NumberZ0)
                        {
                            typ = TextType.Number;
                        }
                        else if (col.TextType == TextType.Int || col.TextType == TextType.IntZ || col.TextType == TextType.IntF
                            || col.TextType == TextType.IntF0 || col.TextType == TextType.IntZ0)
                        {
                            typ = TextType.Int;
                        }
                        else
                        {
                            continue;
                        }

                        double value = 0;
                        string colName = Columns[i].Name;
                        drColNames.Add(colName);
                        for (int j = 0; j < Rows.Count; j++)
                        {
                            object t = Rows[j].Cells[colName].Value;
                            if (t != null && DataManager.IsNumber(t.ToString()))
                            {
                                value += Convert.ToDouble(t);
                            }
                        }

                        // Int-family sums go through Convert.ToInt32(double), which rounds to the
                        // nearest integer with ties to even; for example, 2.5 becomes 2.
                        if (typ == TextType.Int)
                        {
                            drColValues.Add(Convert.ToInt32(value));
                        }
                        else
                        {
                            drColValues.Add(value);
                        }
                    }
                }//if(Columns[i] is IColumnBase)
            }//for(int i = 0;i < Columns.Count;i++)


            //防止由于选择列导致line=0报错
            Rows.Add();
            // Index of the row just added, which is the totals row.
            int selLine = Rows.Count - 1;

            //设置汇总行
            for (int i = 0; i < ColumnCount; i++)
            {
                Rows[selLine].Cells[i].ReadOnly = true;

                Color fcolor = Color.Red;
                Rows[selLine].Cells[i].Style.BackColor = SystemConfig.Colors.Tip1;
                Rows[selLine].Cells[i].Style.ForeColor = fcolor;
                // The selection colors equal the normal ones, so the totals row looks the same
                // when selected.
                Rows[selLine].Cells[i].Style.SelectionBackColor = Rows[selLine].Cells[i].Style.BackColor;
                Rows[selLine].Cells[i].Style.SelectionForeColor = Rows[selLine].Cells[i].Style.ForeColor;

                //处理合计的LinkColumn
                if (Rows[selLine].Cells[i].OwningColumn is DataGridViewLinkColumn)
                {
                    // Link cells in the totals row are styled as plain red text, with no underline
                    // and no visited color change.
                    DataGridViewLinkCell lc = (DataGridViewLinkCell)Rows[selLine].Cells[i];
                    lc.LinkColor = fcolor;
                    lc.ActiveLinkColor = fcolor;
                    lc.TrackVisitedState = false;
                    lc.LinkBehavior = LinkBehavior.NeverUnderline;
                }
            }

            // The label is written before the sums, so if column 0 is itself summed, its total
            // replaces the label.
            Rows[selLine].Cells[0].Value = "合计";
            for (int i = 0; i < drColNames.Count; i++)
            {
                Rows[selLine].Cells[drColNames[i].ToString()].Value = drColValues[i];
            }
        }

        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            base.OnRowPrePaint(e);
            int selLine = e.RowIndex;
            if (selLine != Rows.Count - 1 || !IsHaveAmountRow())
            {
                return;
            }

            //针对最后一行汇总行做特殊处理

            //处理合计的LinkColumn
            for (int i = 0; i < Columns.Count; i++)
            {
                if (Rows[selLine].Cells[i].Value != null)
                {
                    if (Rows[selLine].Cells[i].OwningColumn is System.Windows.Forms.DataGridViewLinkColumn)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 初始查询
        /// </summary>
        /// <returns></returns>
        public virtual ExecuteInfo LoadData()
        {
            // The pager is reset before binding, so a new query starts from the pager's reset page
            // rather than the page last viewed.
            if (_pageChanger != null)
            {
                _pageChanger.ReSetPage();
            }
            return this.DataBind();
        }

        /// <summary>
        /// Before loading the new page, the header check box of the first
        /// BossDataGridViewCheckBoxColumn is cleared; later such columns are not touched.
        /// </summary>
        public virtual ExecuteInfo PageChange()
        {
            //进行翻页之后将全选按钮置为False
            for (int i = 0; i < Columns.Count; i++)
            {
                if (Columns[i] is BossDataGridViewCheckBoxColumn)
                {
                    ((BossDataGridViewCheckBoxColumn)Columns[i]).SetSelectAllFalse();
                    break;
                }
            }

            return DataBind();
        }

        private bool _canExportExcel = true;
        /// <summary>
        /// 是否可以导出Excel
        /// </summary>
        public bool CanExportExcel
        {
            get
            {
                return _canExportExcel;
            }
            set
            {
                // Enabling reassigns the pager's export delegate to ExportExcel().
                _canExportExcel = value;
                if (_pageChanger != null)
                {
                    if (_canExportExcel)
                    {
                        _pageChanger.ExportExcel = new ToolStripEx.ExportExcelEvt(ExportExcel);
                    }
                    else
                    {
                        _pageChanger.ExportExcel -= new ToolStripEx.ExportExcelEvt(ExportExcel);
                    }
                }
            }
        }
        /// <summary>
        /// When empty, the host form's caption is used at export time and then kept here, so later
        /// exports reuse it.
        /// </summary>
        private string _exportExcelName = "";
        /// <summary>
        /// 导出的文件名称
        /// </summary>
        public string ExportExcelName
        {
            get
            {
                return _exportExcelName;
            }
            set
            {
                _exportExcelName = value;
            }
        }

        /// <summary>
        /// 导出当前的数据
        /// </summary>
        public void ExportCurrentDataWithExcel()
        {
            // Refuses with a message box while another export runs or export is disabled. It
            // builds a table with one column per grid column, named by DataPropertyName or else by
            // Name; two grid columns with the same resulting name make dt.Columns.Add throw.
            if (_bDataExporting)
            {
                MsgBox.ErrorMessageBox("数据正在导出中，请稍候！", this.FindForm());
                return;
            }

            if (!CanExportExcel)
            {
                MsgBox.ErrorMessageBox("已禁用Excel导出！", this.FindForm());
                return;
            }

            // The flag and splash screen are set only after the checks, and finally clears both
            // even when export throws; the exception still reaches the caller.
            _bDataExporting = true;

            SplashScreen.BeginDisplay(WaitTypes.DataDeal);

            try
            {
                //创建DataTable
                DataTable dt = new DataTable();
                int i;
                for (i = 0; i < Columns.Count; i++)
                {
                    if (!string.IsNullOrEmpty(Columns[i].DataPropertyName))
                    {
                        dt.Columns.Add(Columns[i].DataPropertyName);
                    }
                    else
                    {
                        dt.Columns.Add(Columns[i].Name);
                    }
                }
                // Every row, the totals row included, and every column, hidden ones included, go
                // into the table; ExportExcel chooses the exported columns afterwards.
                foreach (DataGridViewRow f in Rows)
                {
                    DataRow dr = dt.NewRow();
                    for (int j = 0; j < Columns.Count; j++)
                    {
                        dr[j] = f.Cells[j].Value;
                    }
                    dt.Rows.Add(dr);
                }

                if (string.IsNullOrEmpty(_exportExcelName))
                {
                    _exportExcelName = this.FindForm().Text;
                }
                ExportExcel(_exportExcelName, dt);
            }
            finally
            {
                SplashScreen.EndDisplay();

                _bDataExporting = false;
            }
        }

        /// <summary>
        /// Re-runs the query as page 1 with up to 65530 rows and exports that instead of the rows
        /// on screen; this is what the pager's export calls. Refusals come back as ExecuteInfo
        /// rather than message boxes.
        /// </summary>
        public virtual ExecuteInfo ExportExcel()
        {
            if (_bDataExporting)
            {
                return new ExecuteInfo(false, "数据正在导出中，请稍候！");
            }

            if (!CanExportExcel)
            {
                return new ExecuteInfo(false, "已禁用Excel导出！");
            }

            if (_selectDataSQL == null)
            {
                return new ExecuteInfo(false, "未设置查询条件！");
            }

            _bDataExporting = true;

            SplashScreen.BeginDisplay(WaitTypes.DataDeal);

            try
            {
                int roeCount;//查询出来的行数  超出不限导出行数
                int totalPage;//总页数
                SplitPage page = new SplitPage();
                DataTable dt = page.GetData(1, 65530, _selectDataSQL, out roeCount, out totalPage);

                if (string.IsNullOrEmpty(_exportExcelName))
                {
                    _exportExcelName = this.FindForm().Text;
                }
                ExecuteInfo info = ExportExcel(_exportExcelName, dt);

                return info;
            }
            finally
            {
                SplashScreen.EndDisplay();

                _bDataExporting = false;
            }
        }//ExportExcel


        public DataTable GetDataSource()
        {
            // Runs the same query as ExportExcel() but capped at 65000 rows and returned instead
            // of exported; refusals throw. The shared _bDataExporting flag keeps it from running
            // during an export and the other way round.
            if (_bDataExporting)
            {
                throw new Exception("数据正在读取中，请稍候！");
            }
            if (_selectDataSQL == null)
            {
                throw new Exception("未设置查询条件！");
            }
            _bDataExporting = true;
            SplashScreen.BeginDisplay(WaitTypes.DataDeal);

            try
            {
                int roeCount; //查询出来的行数  超出不限导出行数
                int totalPage; //总页数
                SplitPage page = new SplitPage();
                DataTable dt = page.GetData(1, 65000, _selectDataSQL, out roeCount, out totalPage);

                return dt;
            }
            finally
            {
                SplashScreen.EndDisplay();

                _bDataExporting = false;
            }
        }//GetDataSource



        /// <summary>
        /// 设置要在顶部显示的备注信息，如果无则置空
        /// </summary>
        /// <param name="exportExcelTopRemarkInfo">顶部备注列表</param>
        public void SetExportExcelTopRemarkInfo(DataTable exportExcelTopRemarkInfo)
        {
            _exportExcelTopRemarkInfo = exportExcelTopRemarkInfo;
        }

        /// <summary>
        /// 设置要在底部显示的备注信息，如果无则置空
        /// </summary>
        /// <param name="exportExcelBottomRemarkInfo">底部备注列表</param>
        public void SetExportExcelBottomRemarkInfo(DataTable exportExcelBottomRemarkInfo)
        {
            _exportExcelBottomRemarkInfo = exportExcelBottomRemarkInfo;
        }

        public virtual ExecuteInfo ExportExcel(string fileName, DataTable dt)
        {
            // Passes on the remark tables stored through the two setters.
            return ExportExcel(fileName, dt, _exportExcelTopRemarkInfo, _exportExcelBottomRemarkInfo);
        }

        public virtual ExecuteInfo ExportExcel(string fileName, DataTable dt, DataTable topRemarkInfo, DataTable bottomRemarkInfo)
        {
            // Exported columns are those visible and wider than SystemConfig.GridCellMinWidth,
            // ordered by DisplayIndex. The span headers are then shifted to the exported column
            // positions, and everything goes to DataTableExportExcel, whose result is returned.
            XLTopColumns topCols = null;
            #region .
            ExcelBottomColumns bottomCols = new ExcelBottomColumns();

            //把当前可见列按照列索引排序
            DataTable dtColumn = new DataTable();
            dtColumn.Columns.Add("colName");
            dtColumn.Columns.Add("colIndex", typeof(int));

            for (int i = 0; i < Columns.Count; i++)
            {
                if (Columns[i].Visible && Columns[i].Width > SystemConfig.GridCellMinWidth)
                {
                    DataRow dr = dtColumn.NewRow();
                    dr["colName"] = Columns[i].Name;
                    dr["colIndex"] = Columns[i].DisplayIndex;

                    dtColumn.Rows.Add(dr);
                }
            }

            // An empty filter with sort "colIndex" returns all rows ascending; colIndex is typed
            // int, so 10 sorts after 9.
            DataRow[] curDrArr = dtColumn.Select("", "colIndex");
            dtColumn = null;
            for (int i = 0; i < curDrArr.Length; i++)
            {
                bottomCols.Add(new ExcelBottomColumn(Columns[curDrArr[i]["colName"].ToString()]));
            }
            curDrArr = null;
            #endregion

            // Spans are passed only when TopColumns has entries; otherwise topCols stays null.
            if (TopColumns.Count > 0)
            {
                topCols = new XLTopColumns();
                for (int i = 0; i < TopColumns.Count; i++)
                {
                    int nullCols = 0;//起始前的空列数
                    int spanNullCols = 0;//跨列中的空列数
                    // A span's start column is moved left by the number of columns before it that
                    // are not exported, and its width shrinks by those inside it. Example: a span
                    // starting at column 5 with columns 1 and 3 hidden starts at column 3 in the
                    // sheet. The count walks column indexes, not display order.
                    for (int j = 0; j < TopColumns[i].StartColumn + TopColumns[i].Width; j++)
                    {
                        // A column counts as missing when it is hidden, or visible but at or under
                        // the minimum width, the same rule used to pick the exported columns
                        // above.
                        if (Columns[j].Visible == false || (Columns[j].Visible && Columns[j].Width <= SystemConfig.GridCellMinWidth))
                        {
                            if (j < TopColumns[i].StartColumn)
                            {
                                nullCols++;
                            }
                            else
                            {
                                spanNullCols++;
                            }
                        }
                    }

                    // A span left with no exported columns is not written.
                    if (TopColumns[i].Width - spanNullCols > 0)
                    {
                        topCols.Add(new XLTopColumn(TopColumns[i].ColumnText, TopColumns[i].StartColumn - nullCols, TopColumns[i].Width - spanNullCols));
                    }
                }
            }

            DataTableExportExcel eFile = new DataTableExportExcel(fileName, dt, topCols, bottomCols, topRemarkInfo, bottomRemarkInfo);
            return eFile.Export(this.FindForm());
        }

        #endregion

        #region 全选和汇总

        /// <summary>
        /// 判定当前DataGridView中的复选框是否已经全部选中，并改变全选列的标识
        /// </summary>
        /// <param name="checkColumnName">复选框列名</param>
        public void ChangeCheckAllBox(BossDataGridViewCheckBoxColumn checkColumnName)
        {
            // The header box is ticked only when every enabled cell in the column is checked;
            // disabled cells are ignored, and an empty grid leaves it unticked. Example: three
            // rows where the one unchecked cell is disabled give true.
            bool checkAll = true;
            if (Rows.Count == 0)
            {
                checkAll = false;
            }
            else
            {
                for (int i = 0; i < Rows.Count; i++)
                {
                    if (((BossDataGridViewCheckBoxCell)Rows[i].Cells[checkColumnName.Name]).Enabled
                     && ((BossDataGridViewCheckBoxCell)Rows[i].Cells[checkColumnName.Name]).Checked == false)
                    {
                        checkAll = false;
                        break;
                    }
                }
            }

            //选择框列只要单开一个是false 那么header也是false  否则就是true
            ((DataGridViewCheckBoxColumnHeader)Columns[checkColumnName.Name].HeaderCell).Checked = checkAll;
        }
        #endregion
        /// <summary>
        /// Last cell the mouse entered, headers included (as -1 indexes); the copy item treats it
        /// as the right-clicked cell, since the menu opens at the mouse over that cell.
        /// </summary>
        private int _mouseEnterCellRowIndex;
        private int _mouseEnterCellColIndex;

        protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
        {
            _mouseEnterCellRowIndex = e.RowIndex;
            _mouseEnterCellColIndex = e.ColumnIndex;
            base.OnCellMouseEnter(e);
        }

        private void dgvMenuCopy_Click(object sender, EventArgs e)
        {
            // Nothing is copied when the cell value is null; otherwise the value's ToString goes
            // to the clipboard as text.
            if (Rows[_mouseEnterCellRowIndex] == null)
            {
                return;
            }
            if (Rows[_mouseEnterCellRowIndex].Cells[_mouseEnterCellColIndex] == null)
            {
                return;
            }
            if (Rows[_mouseEnterCellRowIndex].Cells[_mouseEnterCellColIndex].Value == null)
            {
                return;
            }
            Clipboard.SetText(Rows[_mouseEnterCellRowIndex].Cells[_mouseEnterCellColIndex].Value.ToString());
        }        
        
      

	}// End Class
}
