/*
 * A text-box cell that paints a radio-button glyph instead of its value, centred in the cell and
 * checked according to Checked. A click passes the cell to its owning
 * DataGridViewRadioButtonColumn through SetRadioButtonValue, then repaints the whole column so the
 * other cells redraw their state as well.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Permissions;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    public class DataGridViewRadioButtonCell : DataGridViewTextBoxCell
    {
        public bool Enabled { get; set; }
        public bool Checked { get; set; }
        public override object Clone()
        {
            // The base Clone creates the copy, and Enabled is then carried over from this cell.
            DataGridViewRadioButtonCell cell = (DataGridViewRadioButtonCell)base.Clone();
            cell.Enabled = this.Enabled;
            return cell;
        }
        public DataGridViewRadioButtonCell()
        {
            this.Enabled = true;
            this.Checked = false;
        }
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                SolidBrush cellBackground = new SolidBrush(cellStyle.BackColor);
                graphics.FillRectangle(cellBackground, cellBounds);
                cellBackground.Dispose();
            }
            // Background and border are drawn only when the grid asks for them, but the glyph is
            // drawn on every call, and the cell's value and text are never painted.
            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            {
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }
            System.Windows.Forms.VisualStyles.RadioButtonState state = this.Checked ? System.Windows.Forms.VisualStyles.RadioButtonState.CheckedNormal : System.Windows.Forms.VisualStyles.RadioButtonState.UncheckedNormal;
            Size glyphSize = RadioButtonRenderer.GetGlyphSize(graphics, state);

            Point point = new Point(cellBounds.X, cellBounds.Y);
            // Integer division centres the glyph: a 100-pixel-wide cell and a 13-pixel glyph place
            // it 43 pixels from the left edge.
            point.X += (cellBounds.Width - glyphSize.Width) / 2;
            point.Y += (cellBounds.Height - glyphSize.Height) / 2;
            RadioButtonRenderer.DrawRadioButton(graphics, point, state);
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseClick(e);
            ((DataGridViewRadioButtonColumn)this.OwningColumn).SetRadioButtonValue(this);
            // The cast requires the owning column to be a DataGridViewRadioButtonColumn, and
            // invalidating the full column redraws every row, not just this cell.
            this.DataGridView.InvalidateColumn(this.OwningColumn.Index);
        }

        protected override void OnClick(DataGridViewCellEventArgs e)
        {
            base.OnClick(e);
            ((DataGridViewRadioButtonColumn)this.OwningColumn).SetRadioButtonValue(this);
            this.DataGridView.InvalidateColumn(this.OwningColumn.Index);
        }
    }
}
