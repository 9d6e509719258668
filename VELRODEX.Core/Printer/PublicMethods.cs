/*
 * Grid helpers: shrink a cell's font as its text gets longer, fill in missing column and cell
 * fonts, and copy a BossDataGridView into another grid. The copy leaves out hidden rows, hidden
 * columns and columns no wider than SystemConfig.GridCellMinWidth. It keeps span headers aligned
 * by shifting each span for the columns removed before and inside it.
 */
using System.Windows.Forms;
using System.Drawing;
using VELRODEX.Core.ControlLib.DgvEx;

namespace VELRODEX.Core.Printer
{
    /// <summary>
    /// 公共类
    /// </summary>
    public class PublicMethods
    {
        public PublicMethods()
        {

        }

        /// <summary>
        /// 根据长度自动调整字号
        /// </summary>
        /// <param name="dgvCell"></param>
        public static void FixWordsWithCell(DataGridViewCell dgvCell)
        {
            // The length from DataManager.GetStringLength picks the size: up to 10 leaves the font
            // unchanged, 11 to 19 gives 10 points, 20 to 29 gives 9, 30 to 39 gives 8, and 40 or
            // more gives 7. Family and style are kept. The cell's Value and Style.Font must be
            // non-null; SetCellFont can set the font first.
            int vLength = DataManager.GetStringLength(dgvCell.Value.ToString());
            if (vLength > 10 && vLength < 20)
            {
                dgvCell.Style.Font = new System.Drawing.Font(dgvCell.Style.Font.FontFamily, 10, dgvCell.Style.Font.Style);
                return;
            }
            else if (vLength >= 20 && vLength < 30)
            {
                dgvCell.Style.Font = new System.Drawing.Font(dgvCell.Style.Font.FontFamily, 9, dgvCell.Style.Font.Style);
                return;
            }
            else if (vLength >= 30 && vLength < 40)
            {
                dgvCell.Style.Font = new System.Drawing.Font(dgvCell.Style.Font.FontFamily, 8, dgvCell.Style.Font.Style);
                return;
            }
            else if (vLength >= 40)
            {
                dgvCell.Style.Font = new System.Drawing.Font(dgvCell.Style.Font.FontFamily, 7, dgvCell.Style.Font.Style);
                return;
            }
        }

        /// <summary>
        /// 设置单元格的字体
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="rIndex"></param>
        /// <param name="columnName"></param>
        public static void SetCellFont(ref DataGridView dgv, int rIndex, string columnName)
        {
            // Fills only missing fonts, from the grid to the column default and then from the
            // column default to the cell, so existing fonts are kept.
            if (dgv.Columns[columnName].DefaultCellStyle.Font == null)
            {
                dgv.Columns[columnName].DefaultCellStyle.Font = dgv.Font;
            }
            if (dgv.Rows[rIndex].Cells[columnName].Style.Font == null)
            {
                dgv.Rows[rIndex].Cells[columnName].Style.Font = dgv.Columns[columnName].DefaultCellStyle.Font;
            }
        }


        /// <summary>
        /// 复制表格
        /// </summary>
        /// <param name="sourceGrid"></param>
        /// <param name="destGrid"></param>
        public static void CopyGrid(BossDataGridView sourceGrid, ref BossDataGridView destGrid, bool copyStruct = false)
        {
            if (sourceGrid.TopColumns != null)
            {
                foreach (TopColumn tc in sourceGrid.TopColumns)
                {
                    // Example: a span starting at column 3 and 2 columns wide, with column 1
                    // hidden and column 4 narrow, becomes start 2, width 1.
                    int startColumn = tc.StartColumn;
                    // Moves the span start left once for each narrow or hidden column before it,
                    // since those columns are not copied.
                    for (int i = 0; i < tc.StartColumn; i++)
                    {
                        if (sourceGrid.Columns[i].Width <= SystemConfig.GridCellMinWidth || !sourceGrid.Columns[i].Visible)
                        {
                            startColumn--;
                        }
                    }
                    int width = tc.Width;
                    // Counts the narrow or hidden columns inside the span, from the span start.
                    for (int i = tc.StartColumn; i < tc.StartColumn + tc.Width; i++)
                    {
                        if (sourceGrid.Columns[i].Width <= SystemConfig.GridCellMinWidth || !sourceGrid.Columns[i].Visible)
                        {
                            width--;
                        }
                    }
                    // When every column in the span is dropped, start and width are both set to
                    // -10 before AddSpanHeader is called.
                    if (width <= 0)
                    {
                        width = -10;
                        startColumn = -10;
                    }
                    destGrid.AddSpanHeader(startColumn, width, tc.ColumnText);
                }
            }

            // Header, row and cell styles are assigned from the source grid rather than rebuilt.
            destGrid.ColumnHeadersHeight = sourceGrid.ColumnHeadersHeight;
            destGrid.ColumnHeadersDefaultCellStyle = sourceGrid.ColumnHeadersDefaultCellStyle;
            destGrid.ColumnHeadersBorderStyle = sourceGrid.ColumnHeadersBorderStyle;


            destGrid.RowTemplate = sourceGrid.RowTemplate;
            destGrid.RowsDefaultCellStyle = sourceGrid.RowsDefaultCellStyle;
            destGrid.BorderStyle = sourceGrid.BorderStyle;
            destGrid.CellBorderStyle = sourceGrid.CellBorderStyle;
            destGrid.ColumnHeadersVisible = sourceGrid.ColumnHeadersVisible;
            destGrid.DefaultCellStyle = sourceGrid.DefaultCellStyle;
            destGrid.Font = sourceGrid.Font;

            // Turned off so the copy has no empty new-row line and shows only the copied rows.
            destGrid.AllowUserToAddRows = false;

            //构造表头
            destGrid.Columns.Clear();
            for (int i = 0; i < sourceGrid.Columns.Count; i++)
            {
                // The same width-and-visibility test is used for the cells below, so each copied
                // row has one cell per destination column, in the same order.
                if (sourceGrid.Columns[i].Width > SystemConfig.GridCellMinWidth && sourceGrid.Columns[i].Visible)
                {
                    DataGridViewColumn column = (DataGridViewColumn)sourceGrid.Columns[i].Clone();
                    // Copied columns cannot be sorted.
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    column.HeaderText = sourceGrid.Columns[i].HeaderText;
                    column.DefaultCellStyle = sourceGrid.Columns[i].DefaultCellStyle;
                    column.Width = sourceGrid.Columns[i].Width;


                    column.DataPropertyName = sourceGrid.Columns[i].DataPropertyName;

                    destGrid.Columns.Add(column);
                }
            }

            //Rows
            destGrid.Rows.Clear();
            // With copyStruct true, the copy has the columns and styles but no rows.
            if (copyStruct)
            {
                return;
            }

            for (int i = 0; i < sourceGrid.Rows.Count; i++)
            {
                // Hidden rows are skipped; each copied row keeps its height and default style.
                if (sourceGrid.Rows[i].Visible)
                {
                    DataGridViewRow row = new DataGridViewRow();

                    row.DefaultCellStyle = sourceGrid.Rows[i].DefaultCellStyle;
                    row.Height = sourceGrid.Rows[i].Height;

                    //Cells
                    for (int j = 0; j < sourceGrid.Columns.Count; j++)
                    {
                        if (sourceGrid.Columns[j].Width > SystemConfig.GridCellMinWidth && sourceGrid.Columns[j].Visible)
                        {
                            // The cell is cloned, then its value, alignment and font are set from
                            // the source cell.
                            DataGridViewCell cell = (DataGridViewCell)sourceGrid.Rows[i].Cells[j].Clone();
                            cell.Value = sourceGrid.Rows[i].Cells[j].Value;
                            cell.Style.Alignment = sourceGrid.Rows[i].Cells[j].Style.Alignment;
                            cell.Style.Font = sourceGrid.Rows[i].Cells[j].Style.Font;

                            row.Cells.Add(cell);
                        }
                    }

                    destGrid.Rows.Add(row);
                }

            }
        }

    }
}
