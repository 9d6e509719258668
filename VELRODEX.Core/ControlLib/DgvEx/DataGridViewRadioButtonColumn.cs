/*
 * Grid column of radio-button cells that keeps one checked cell per column when selection goes
 * through these methods. CheckedRow scans rows from the top and returns the row of the first
 * checked cell. SetRadioButtonValue checks the given cell and unchecks every other radio cell in
 * the column, ignoring disabled targets; SetCheckIndex does this by row index and then redraws the
 * column so the change shows.
 */
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    /// <summary>
    /// 单选按钮列：整列只有一个单元格选中
    /// </summary>
    public class DataGridViewRadioButtonColumn : DataGridViewColumn
    {
        public DataGridViewRadioButtonColumn()
            : base(new DataGridViewRadioButtonCell())
        {
        }

        /// <summary>
        /// 选中的行，没有选中时为null
        /// </summary>
        public DataGridViewRow CheckedRow
        {
            get
            {
                if (this.DataGridView == null)
                {
                    return null;
                }
                foreach (DataGridViewRow row in this.DataGridView.Rows)
                {
                    // The as cast skips rows whose cell in this column is not a radio cell.
                    DataGridViewRadioButtonCell cell = row.Cells[this.Index] as DataGridViewRadioButtonCell;
                    if (cell != null && cell.Checked)
                    {
                        return row;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// 选中第rowIndex行
        /// </summary>
        public void SetCheckIndex(int rowIndex)
        {
            SetRadioButtonValue((DataGridViewRadioButtonCell)this.DataGridView.Rows[rowIndex].Cells[this.Index]);
            this.DataGridView.InvalidateColumn(this.Index);
        }

        /// <summary>
        /// 选中该单元格，同列其它单元格取消选中；不可用的单元格不能选中
        /// </summary>
        public void SetRadioButtonValue(DataGridViewRadioButtonCell checkedCell)
        {
            // A disabled target leaves the current choice as it was instead of clearing it.
            if (!checkedCell.Enabled)
            {
                return;
            }
            foreach (DataGridViewRow row in this.DataGridView.Rows)
            {
                DataGridViewRadioButtonCell cell = row.Cells[this.Index] as DataGridViewRadioButtonCell;
                if (cell != null)
                {
                    // Reference comparison: only the passed cell ends up checked, every other
                    // radio cell is cleared.
                    cell.Checked = (cell == checkedCell);
                }
            }
        }
    }
}
