/*
 * A fixed 22-pixel column that cannot be sorted or resized and is marked as a system column. Its
 * cells are BossDataGridViewCheckBoxCell and its header is DataGridViewCheckBoxColumnHeader.
 * IsChecked reads the Checked flag of a row's cell or of the header, and SetSelectAllFalse clears
 * the header box.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    public class BossDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public BossDataGridViewCheckBoxColumn()
        {
            CellTemplate = new BossDataGridViewCheckBoxCell();
            HeaderCell = new DataGridViewCheckBoxColumnHeader();
            this.Resizable = DataGridViewTriState.False;
            this.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Width = 22;
            this.IsSystemColumn = true;
            this.HeaderText = string.Empty;
        }

        public bool IsChecked(int rowIndex)
        {
            // Row indexes 0 and up read the cell found by this column's Name; -1 reads the header;
            // other negative values return false.
            if (rowIndex >= 0)
            {
                return ((BossDataGridViewCheckBoxCell)this.DataGridView.Rows[rowIndex].Cells[this.Name]).Checked;
            }
            else
            {
                if (rowIndex == -1)
                {
                    return ((DataGridViewCheckBoxColumnHeader)this.HeaderCell).Checked;
                }
            }
            return false;

        }

        public void SetSelectAllFalse()
        {
            ((DataGridViewCheckBoxColumnHeader)this.HeaderCell).Checked = false;
        }

        bool _isSystemColumn;

        [Description("是否为系统列")]
        public bool IsSystemColumn
        {
            get { return _isSystemColumn; }
            set
            {
                _isSystemColumn = value;
            }
        }
    }
}
