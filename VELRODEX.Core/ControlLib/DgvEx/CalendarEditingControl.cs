/*
 * Date picker that serves as the editing control of a CalendarCell. Values cross the grid boundary
 * as text: the formatted value reads the picker's date through DataManager.ShortDateString, and a
 * string set into it is turned back into a date by DataManager.ShortDate. Each date change made
 * while attached to a grid sets the changed flag and marks the current cell dirty, so the grid
 * knows to commit the edit.
 */
using System;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    /// <summary>
    /// CalendarCell的编辑控件
    /// </summary>
    public class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        private DataGridView _dataGridView;
        private int _rowIndex;
        private bool _valueChanged;

        public CalendarEditingControl()
        {
            // Short format shows only the date part, with no time, to match the date-only text the
            // cell keeps.
            this.Format = DateTimePickerFormat.Short;
        }

        public DataGridView EditingControlDataGridView
        {
            get { return _dataGridView; }
            set { _dataGridView = value; }
        }

        public object EditingControlFormattedValue
        {
            get { return DataManager.ShortDateString(this.Value); }
            set { this.Value = DataManager.ShortDate(Convert.ToString(value)); }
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
            // Arrows, Home, End and the paging keys move between date parts or change the value,
            // so the picker keeps them; other keys go to the grid when it asks for them.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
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

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            // Before the grid assigns itself, value changes are not reported as edits.
            if (_dataGridView != null)
            {
                _valueChanged = true;
                _dataGridView.NotifyCurrentCellDirty(true);
            }
        }
    }
}
