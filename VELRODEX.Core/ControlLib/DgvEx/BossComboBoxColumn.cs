/*
 * Grid column whose cells are BossComboBoxCell; it carries a combo box and checks each row's
 * selected ID. ValidData reads the cell's Tag, which the editing control fills with the chosen
 * item's ID, fails when it is null, accepts any value when TextType is All, and otherwise checks
 * the ID text against TextType, turning a mismatch into a message that names the row.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.ComboBoxEx;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    public class BossComboBoxColumn : BaseDataGridViewTextColumn
    {
        public BossComboBoxColumn() : base(new BossComboBoxCell())
        {
            ComboBox = new BossBaseComboBox();
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                if (value != null && !value.GetType().IsAssignableFrom(typeof(BossComboBoxCell)))
                {
                    throw new InvalidCastException("Must be a BossComboBoxCell");
                }

                base.CellTemplate = value;
            }
        }

        public BossBaseComboBox ComboBox { get; set; }

        public override  ValidDataInfo ValidData(int rIndex)
        {
            object obj = this.DataGridView.Rows[rIndex].Cells[this.Index].Tag;
            if (obj == null)
            {
                return new ValidDataInfo(false, "value is null");
            }


            if (this.TextType == TextType.All)
                return new ValidDataInfo();

            ValidDataInfo info = DataManager.ValidText(obj.ToString(), this.TextType);
            if (!info.IsMatch)
            {
                // The row is shown as rIndex + 1, so index 0 is reported as row 1.
                info = new ValidDataInfo(false, "请选择有效值，在第 " + (rIndex + 1).ToString() + " 行");
            }
            return info;
        }

    }
}
