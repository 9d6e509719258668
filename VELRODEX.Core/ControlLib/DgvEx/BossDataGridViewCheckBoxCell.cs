/*
 * A check box cell that keeps its own Checked and Enabled flags rather than the cell value, and
 * draws its box itself. A click flips Checked only when the cell is Enabled, then asks the owning
 * BossDataGridView to update the header box of this BossDataGridViewCheckBoxColumn. The casts in
 * OnClick mean the cell must sit in that column and grid type.
 */
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    public class BossDataGridViewCheckBoxCell : DataGridViewCheckBoxCell
    {
        public BossDataGridViewCheckBoxCell()
        {
            Enabled = true;
            Checked = false;
        }
        /// <summary>
        /// Made from the style's back colour on the first paint and reused after that; it is
        /// released in Dispose.
        /// </summary>
        System.Drawing.SolidBrush _cellBackground;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (_cellBackground != null)
            {
                _cellBackground.Dispose();
            }
        }
        public bool Enabled { get; set; }
        public bool Checked { get; set; }

        System.Drawing.Point _drawInPoint = System.Drawing.Point.Empty;
        public override object Clone()
        {

            // Copies Enabled onto the clone.
            BossDataGridViewCheckBoxCell cell = ((BossDataGridViewCheckBoxCell)base.Clone());
            cell.Enabled = this.Enabled;
            return cell;
        }
        protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {

            if (_cellBackground == null)
            {
                _cellBackground = new System.Drawing.SolidBrush(cellStyle.BackColor);
            }
            // The background and border are drawn here instead of calling base.Paint, so only this
            // cell's own box glyph appears.
            graphics.FillRectangle(_cellBackground, cellBounds);

            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            System.Drawing.Rectangle position = cellBounds;

            System.Drawing.Rectangle borders = this.BorderWidths(advancedBorderStyle);

            position.X += borders.X;
            position.Y += borders.Y;
            position.Height -= borders.Height;
            position.Width -= borders.Width;
            // Centres the glyph by moving 7 pixels back from the cell centre, e.g. X 100 and width
            // 22 give 100 + 11 - 7 = 104.
            _drawInPoint.X = cellBounds.X + cellBounds.Width / 2 - 7;
            _drawInPoint.Y = cellBounds.Y + cellBounds.Height / 2 - 7;
            // Enabled and Checked together pick one of four glyph states.
            if (Enabled)
            {
                if (Checked)
                {
                    CheckBoxRenderer.DrawCheckBox(graphics, _drawInPoint, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);
                }
                else
                {
                    CheckBoxRenderer.DrawCheckBox(graphics, _drawInPoint, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                }
            }
            else
            {
                if (Checked)
                {
                    CheckBoxRenderer.DrawCheckBox(graphics, _drawInPoint, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedDisabled);
                }
                else
                {
                    CheckBoxRenderer.DrawCheckBox(graphics, _drawInPoint, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedDisabled);
                }
            }

        }

        protected override void OnClick(DataGridViewCellEventArgs e)
        {
            base.OnClick(e);
            if (this.Enabled)
            {
                this.Checked = !this.Checked;
            }

            ((BossDataGridView)OwningColumn.DataGridView).ChangeCheckAllBox((BossDataGridViewCheckBoxColumn)OwningColumn);
        }


    }
}
