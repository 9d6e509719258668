/*
 * Lets a grid cell be edited with a combo box. The grid hands the control its grid and row, reads
 * and writes the visible text through EditingControlFormattedValue, and learns of edits through
 * the changed flag. When the selection changes while attached to a grid with a current cell, the
 * control writes its Value into that cell's Tag and marks the cell dirty, so the text goes to the
 * cell value and the ID to Tag, as BossComboBoxColumn.ValidData expects.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.ComboBoxEx;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    /// <summary>
    /// BossComboBoxCell的编辑控件：单元格的Value为选中项的文本，Tag为选中项的ID
    /// </summary>
    public class BossComboBoxEditingControl : BossBaseComboBox, IDataGridViewEditingControl
    {
        private DataGridView _dataGridView;
        private int _rowIndex;
        private bool _valueChanged;

        public BossComboBoxEditingControl()
            : base()
        {
        }

        public DataGridView EditingControlDataGridView
        {
            get { return _dataGridView; }
            set { _dataGridView = value; }
        }

        public object EditingControlFormattedValue
        {
            get { return this.Text; }
            // Setting the formatted value selects the item whose text matches; a null value
            // becomes an empty string through Convert.ToString.
            set { SelectByText(Convert.ToString(value)); }
        }

        public int EditingControlRowIndex
        {
            get { return _rowIndex; }
            set { _rowIndex = value; }
        }

        public bool EditingControlValueChanged
        {
            get { return _valueChanged; }
            set { _valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Up, Down, PageUp, PageDown and F4 stay with the combo box for moving through or
            // opening the list; other keys go to the grid whenever the grid wants them.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.F4:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        /// <summary>
        /// 选中项改变时，把项的ID记入单元格的Tag，并通知表格单元格已修改
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Selection changes before a grid is attached, or with no current cell, change neither
            // the Tag nor the changed flag.
            if (_dataGridView != null && _dataGridView.CurrentCell != null)
            {
                _valueChanged = true;
                _dataGridView.CurrentCell.Tag = this.Value;
                _dataGridView.NotifyCurrentCellDirty(true);
            }
        }
    }
}
