/*
 * Grid cell that stores dates as text and edits them with CalendarEditingControl.
 * InitializeEditingControl skips the base setup on Mono, then loads the cell text into the editor
 * through DataManager.ShortDate; new rows start with empty text.
 */
using System;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    /// <summary>
    /// CalendarColumn的单元格，用CalendarEditingControl编辑
    /// </summary>
    public class CalendarCell : DataGridViewTextBoxCell
    {
        public CalendarCell()
            : base()
        {
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono的DataGridViewTextBoxCell会把编辑控件换成它自己的文本框，那里表格已经装好了本单元格的编辑控件
            if (Type.GetType("Mono.Runtime") == null)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            }
            CalendarEditingControl ctl = this.DataGridView.EditingControl as CalendarEditingControl;
            // 空值或不是日期时从今天开始选
            ctl.Value = DataManager.ShortDate(Convert.ToString(this.Value));
        }

        public override Type EditType
        {
            get { return typeof(CalendarEditingControl); }
        }

        public override Type ValueType
        {
            // A string type means the column holds formatted date text, matching what the editor
            // hands back.
            get { return typeof(string); }
        }

        public override object DefaultNewRowValue
        {
            get { return ""; }
        }
    }
}
