using System;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.ComboBoxEx;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    /// <summary>
    /// Grid cell edited through a BossComboBoxEditingControl; it stores the display text as a
    /// string.
    /// </summary>
    public class BossComboBoxCell : DataGridViewTextBoxCell
    {


        public BossComboBoxCell() : base()
        {
            this.Style.Format = "";
        }

        public override object Clone()
        {
            BossComboBoxCell cell = (BossComboBoxCell)base.Clone();
            // Mono's copy shares this cell's Style object (the one made above), so a style set on
            // one row's cell showed in every row; the copy gets its own style, as under .NET.
            cell.Style = new DataGridViewCellStyle(this.Style);
            return cell;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono's DataGridViewTextBoxCell would replace the editing control with its own text
            // box; there the grid has already put this cell's editing control in place.
            if (Type.GetType("Mono.Runtime") == null)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            }

            // The column's combo box holds the list of choices; the editing control is shared by
            // the grid, so it is refilled each time editing starts.
            BossBaseComboBox comboBox = ((BossComboBoxColumn)OwningColumn).ComboBox;

            BossComboBoxEditingControl boss = this.DataGridView.EditingControl as BossComboBoxEditingControl;
            boss.DropDownStyle = comboBox.DropDownStyle;
            boss.SelectedItem = null;



            //加载列表
            boss.Items.Clear();
            // Every item in the column's list must be a ComboBoxItem, or the cast in this loop
            // throws.
            foreach (ComboBoxItem item in comboBox.Items)
            {
                boss.Items.Add(item);
            }

            if (this.Value != null)
            {
                // The cell keeps only text, so the editor finds its entry again by text.
                boss.SelectByText(this.Value.ToString());
            }

        }

        public override Type EditType
        {
            get
            {
                return typeof(BossComboBoxEditingControl);
            }
        }


        public override Type ValueType
        {
            get
            {
                return typeof(string);
            }
        }

        //新创建的行单元格的默认值
        public override Object DefaultNewRowValue
        {
            get
            {
                return "";
            }
        }

    }
}
