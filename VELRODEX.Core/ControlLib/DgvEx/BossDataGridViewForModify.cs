/*
 * An editable grid that does three jobs. It fills new rows with column defaults. It marks
 * duplicates in the inherited UniqueColumn. It shows a small lookup panel in registered columns.
 * Duplicate checks run after cell value changes and on row entry, and are skipped while a new row
 * is being set up. Columns added through AddOpenFindColumn get a 20-pixel panel at the right edge
 * of the current cell after a click or key press. That panel is hidden again whenever the cell
 * layout changes. FindEvt is raised in three cases: a click on the panel, a double-click on a
 * non-empty registered cell, or leaving a row whose registered cells differ from their Tags.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core.Properties;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    /// <summary>
    /// 信息修改类型的DataGridView表格
    /// </summary>
    public class BossDataGridViewForModify : BossDataGridView
    {
        /// <summary>
        /// This flag is true only during OnRowsAdded. It stops IniRow's default values from
        /// starting a duplicate check on a half-filled row.
        /// </summary>
        private bool _rowsAdding = false;

        /// <summary>
        /// 打开查找框时的查找事件
        /// </summary>
        public DataGridViewFindEvt FindEvt;

        /// <summary>
        /// Created the first time it is needed and reused after that. There is only one panel, so
        /// it can mark one cell at a time.
        /// </summary>
        private Panel _findButton;
        /// <summary>
        /// Registered lookup columns. They are matched by their current Index.
        /// </summary>
        private DataGridViewColumn[] _cols;

        /// <summary>
        /// 构造方法
        /// </summary>
        public BossDataGridViewForModify()
        {
            _showDgvMenu = false;
        }

        /// <summary>
        /// 获取指定重复列是否有重复单元格
        /// </summary>
        /// <returns>若没有则返回-1。若有则返回第1个重复的行索引</returns>
        public int HaveRepeatRow()
        {
            // Compares each row with every later row, so the cost grows with the square of the row
            // count. For example, with values "A", "B", "A", row 0 matches row 2 and 2 is
            // returned. Null, empty and "-100" values never count as duplicates. The result is the
            // later row of the first pair found.
            int repeatRow = -1;
            if (null == UniqueColumn)
            {
                return repeatRow;
            }

            int rowCount = Rows.Count;
            for (int i = 0; i < rowCount; i++)
            {
                if (Rows[i].Cells[UniqueColumn.Name].Value != null)
                {
                    string val = Rows[i].Cells[UniqueColumn.Name].Value.ToString();

                    for (int k = i + 1; k < rowCount; k++)
                    {
                        if (Rows[k].Cells[UniqueColumn.Name].Value != null)
                            if (val == Rows[k].Cells[UniqueColumn.Name].Value.ToString())
                                if (!string.IsNullOrEmpty(val))
                                    if (val != (-100).ToString())
                                    {
                                        repeatRow = k;
                                        break;
                                    }
                    }

                    if (repeatRow > -1)
                    {
                        break;
                    }
                }
            }

            return repeatRow;
        }

        /// <summary>
        /// 检查唯一列的重复项
        /// </summary>
        private void CheckRepeatRow()
        {
            // Only errors carrying this exact message are cleared, so other error texts on the
            // column stay. The loop variable is then reused for the duplicate row index, and at
            // most one cell gets the mark.
            string msg = "有重复数据！";

            int rowCount = Rows.Count;
            for (int i = 0; i < rowCount; i++)
            {
                if (Rows[i].Cells[UniqueColumn.Name].ErrorText == msg)
                {
                    Rows[i].Cells[UniqueColumn.Name].ErrorText = "";
                }
            }

            rowCount = HaveRepeatRow();
            if (rowCount > -1)
            {
                Rows[rowCount].Cells[UniqueColumn.Name].ErrorText = msg;
            }
        }

        /// <summary>
        /// 初始化新行的默认值
        /// </summary>
        /// <param name="rowIndex">行索引</param>
        public void IniRow(int rowIndex)
        {
            // Only combo, text and link column types get defaults; other columns keep whatever
            // value they had. A combo column with an attached ComboBox copies that control's
            // current Text and Value. Otherwise the column's InitValue and InitTag are used.
            for (int index = 0; index < Columns.Count; index++)
            {
                if (Columns[index] is BossComboBoxColumn)
                {
                    BossComboBoxColumn col = (BossComboBoxColumn)Columns[index];
                    DataGridViewCell cell = Rows[rowIndex].Cells[Columns[index].Name];

                    if (col.ComboBox != null)
                    {
                        cell.Value = col.ComboBox.Text;
                        cell.Tag = col.ComboBox.Value;
                    }
                    else
                    {
                        cell.Value = col.InitValue;
                        cell.Tag = col.InitTag;
                    }
                }
                else if (Columns[index] is BaseDataGridViewTextColumn)
                {
                    BaseDataGridViewTextColumn col = (BaseDataGridViewTextColumn)Columns[index];
                    DataGridViewCell cell = Rows[rowIndex].Cells[Columns[index].Name];

                    cell.Value = col.InitValue;
                    cell.Tag = col.InitTag;
                }
                else if (Columns[index] is BossLinkColumn)
                {
                    BossLinkColumn col = (BossLinkColumn)Columns[index];
                    DataGridViewCell cell = Rows[rowIndex].Cells[Columns[index].Name];

                    cell.Value = col.InitValue;
                    cell.Tag = col.InitTag;
                }
            }
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            // The flag is set before the base call and IniRow, then cleared. Value changes made
            // during setup therefore skip the duplicate check. Only the row at e.RowIndex is
            // initialised.
            _rowsAdding = true;
            base.OnRowsAdded(e);
            IniRow(e.RowIndex);
            _rowsAdding = false;
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            // A duplicate needs at least two rows, so single-row grids are never checked.
            if (!_rowsAdding && UniqueColumn != null && Rows != null && Rows.Count > 1)
            {
                CheckRepeatRow();
            }
        }

        protected override void OnRowEnter(DataGridViewCellEventArgs e)
        {
            base.OnRowEnter(e);
            if (UniqueColumn != null && Rows != null && Rows.Count > 1)
            {
                CheckRepeatRow();
            }
        }


        #region find event

        /// <summary>
        /// The panel is added to the grid's own Controls so it moves with the grid. It starts
        /// hidden until ShowFindTextBox places it over a cell.
        /// </summary>
        private void CrateFindButton()
        {
            if (_findButton != null)
                return;

            _findButton = new Panel();
            _findButton.BackgroundImage = Resources.OpenFind;
            _findButton.BackgroundImageLayout = ImageLayout.Center;
            _findButton.Cursor = Cursors.Hand;
            _findButton.Name = "panelFind";
            //基本参照控件图片尺寸
            _findButton.Size = new Size(20, 20);
            _findButton.Click += new EventHandler(FindButton_Click);
            Controls.Add(_findButton);

            _findButton.Visible = false;
        }

        private void FindButton_Click(object sender, EventArgs e)
        {
            if (FindEvt != null)
            {
                FindEvt();
            }
        }


        /// <summary>
        /// 添加可打开查找页面的列
        /// </summary>
        /// <param name="col"></param>
        public void AddOpenFindColumn(DataGridViewColumn col)
        {
            // Rebuilds the array with the existing columns plus the new one at the end. The same
            // column added twice is kept twice.
            ArrayList list = new ArrayList();
            if (_cols != null)
            {
                for (int i = 0; i < _cols.Length; i++)
                {
                    list.Add(_cols[i]);
                }
            }

            list.Add(col);

            _cols = new DataGridViewColumn[list.Count];
            for (int i = 0; i < _cols.Length; i++)
            {
                _cols[i] = new DataGridViewColumn();
                _cols[i] = (DataGridViewColumn)list[i];
            }
        }

        public void HideFindTextBox()
        {
            if (_findButton != null && _findButton.Visible)
            {
                _findButton.Visible = false;
            }
        }

        /// <summary>
        /// Applies only to an editable current cell in a registered column. Example: a cell
        /// rectangle with Right 300, Top 40 and Height 23 puts the panel at Left 279 and Top 40,
        /// with Height 22.
        /// </summary>
        private void ShowFindTextBox()
        {
            if (CurrentCell != null && !CurrentCell.ReadOnly && _cols != null &&
                CurrentCell.ColumnIndex > -1 && CurrentCell.RowIndex > -1)
            {
                for (int i = 0; i < _cols.Length; i++)
                {
                    if (CurrentCell.ColumnIndex == _cols[i].Index)
                    {
                        CrateFindButton();
                        Rectangle rect = GetCellDisplayRectangle(CurrentCell.ColumnIndex, CurrentCell.RowIndex, false);
                        _findButton.Left = rect.Right - 21;
                        _findButton.Top = rect.Top;
                        _findButton.Width = 20;
                        _findButton.Height = rect.Height - 1;
                        _findButton.Visible = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Clicks and key presses may move to another cell, so the panel is placed again after each
        /// one.
        /// </summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            ShowFindTextBox();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            ShowFindTextBox();
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            // Raises the lookup only when the cell already holds text and its column is
            // registered. A double-click on an empty cell does nothing.
            if (_cols != null &&
                _cols.Length > 0 && CurrentCell != null && !CurrentCell.ReadOnly &&
                e.RowIndex > -1 && CurrentCell.EditedFormattedValue.ToString().Length > 0)
            {
                bool inFind = false;
                for (int i = 0; i < _cols.Length; i++)
                {
                    if (e.ColumnIndex == _cols[i].Index)
                    {
                        inFind = true;
                        break;
                    }
                }
                if (inFind && FindEvt != null)
                {
                    FindEvt();
                }
            }
        }

        /// <summary>
        /// The panel's position comes from a cell rectangle. Any change to row height, scrolling,
        /// header height, column width or current cell makes that position stale, so these handlers
        /// hide it. A later click or key press shows it again.
        /// </summary>
        protected override void OnRowHeightChanged(DataGridViewRowEventArgs e)
        {
            base.OnRowHeightChanged(e);
            HideFindTextBox();
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            HideFindTextBox();
        }

        protected override void OnColumnHeadersHeightChanged(EventArgs e)
        {
            base.OnColumnHeadersHeightChanged(e);
            HideFindTextBox();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            HideFindTextBox();
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            HideFindTextBox();
        }

        protected override void OnRowLeave(DataGridViewCellEventArgs e)
        {
            base.OnRowLeave(e);
            // CurrentCell is read without a null check here, unlike in the double-click handler.
            if (_cols != null && _cols.Length > 0 && !CurrentCell.ReadOnly &&
                e.RowIndex > -1 && CurrentCell.EditedFormattedValue.ToString().Length > 0)
            {

                bool inFind = false;
                for (int i = 0; i < _cols.Length; i++)
                {
                    if (e.ColumnIndex == _cols[i].Index)
                    {
                        inFind = true;
                        break;
                    }
                }
                if (inFind)
                {
                    // A registered cell counts as changed when its shown text differs from the
                    // text of its Tag. For example, a cell showing "ABC" with Tag "A01" is
                    // changed. Any one changed cell raises FindEvt once.
                    int rowIndex = e.RowIndex;
                    bool valChanged = false;
                    for (int i = 0; i < _cols.Length; i++)
                    {
                        if (Rows[rowIndex].Cells[_cols[i].Name].EditedFormattedValue.ToString() !=
                            Convert.ToString(Rows[rowIndex].Cells[_cols[i].Name].Tag))
                        {
                            valChanged = true;
                            break;
                        }
                    }
                    if (valChanged && FindEvt != null)
                    {
                        FindEvt();
                    }
                }
            }
        }

        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            base.OnRowPrePaint(e);
            // Read-only cells get the locked colour on every pre-paint. Cells that later become
            // editable keep that colour, because nothing resets it.
            int rowIndex = e.RowIndex;
            for (int i = 0; i < Columns.Count; i++)
            {
                if (Rows[rowIndex].Cells[i].ReadOnly)
                {
                    Rows[rowIndex].Cells[i].Style.BackColor = SystemConfig.Colors.Locked;
                }
            }
        }
        #endregion
    }
}
