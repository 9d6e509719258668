using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.VisualStyles;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    /// <summary>
    /// Represents the column header of a DataGridViewCheckBoxColumn. This class cannot be inherited.
    /// </summary>
    public class DataGridViewCheckBoxColumnHeader : DataGridViewColumnHeaderCell
    {
        #region Class List

        //*************************** Code Start ***************************
        // Class Define : DataGridViewCheckBoxColumnHeader
        // Desc.        : Represents the column header of a DataGridViewCheckBoxColumn.

        /// <summary>
        /// Drawed Cell Back color.
        /// </summary>
        SolidBrush _cellBackColor;

        /// <summary>
        /// Drawed Cell ForColor.
        /// </summary>
        SolidBrush _cellForeColor;

        /// <summary>
        /// CheckBox is checked.
        /// </summary>
        bool _checked;

        /// <summary>
        /// Define of Checkbox Size and Position.
        /// </summary>
        Rectangle _checkBoxRegion = Rectangle.Empty;

        /// <summary>
        /// Point of checkbox in cell.
        /// </summary>
        Point _drawInPoint = Point.Empty;

        /// <summary>
        /// Mouse Clicked Rectangle.
        /// </summary>
        Rectangle onClickRec = Rectangle.Empty;


        #endregion

        #region Constructor List

        /// <summary>
        /// Constructors.
        /// </summary>
        public DataGridViewCheckBoxColumnHeader()
            : base()
        {
        }

       

        #endregion

        #region Destructor List

        /// <summary>
        /// Destructor.
        /// </summary>
        ~DataGridViewCheckBoxColumnHeader()
        {
            // The finalizer disposes the cached brushes if Dispose was never called on them.
            if (_cellBackColor != null)
            {
                _cellBackColor.Dispose();
                _cellBackColor = null;
            }
            if (_cellForeColor != null)
            {
                _cellForeColor.Dispose();
                _cellForeColor = null;
            }
        }

        #endregion

        #region Method List

        /// <summary>
        /// Cell Paint.
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="clipBounds"></param>
        /// <param name="cellBounds"></param>
        /// <param name="rowIndex"></param>
        /// <param name="dataGridViewElementState"></param>
        /// <param name="value"></param>
        /// <param name="formattedValue"></param>
        /// <param name="errorText"></param>
        /// <param name="cellStyle"></param>
        /// <param name="advancedBorderStyle"></param>
        /// <param name="paintParts"></param>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // After the base paint, the whole cell is filled over with the back colour and the
            // border is drawn again, so only this class's content shows.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);



            // The brush is cached and rebuilt only when the style's back colour changes, so
            // repeated paints reuse it.
            if (_cellBackColor == null)
            {
                _cellBackColor = new SolidBrush(cellStyle.BackColor);
            }
            else
            {
                if (_cellBackColor.Color != cellStyle.BackColor)
                {
                    _cellBackColor = new SolidBrush(cellStyle.BackColor);
                }
            }
            graphics.FillRectangle(_cellBackColor, cellBounds);


            // This region is read later by OnMouseClick as the clickable area, measured from the
            // cell's top-left corner.
            _checkBoxRegion.X = cellBounds.Location.X + 1;
            _checkBoxRegion.Y = cellBounds.Location.Y + 2;
            _checkBoxRegion.Width = 25;
            _checkBoxRegion.Height = cellBounds.Size.Height - 4;

            //Draw background color.
            graphics.FillRectangle(_cellBackColor, cellBounds);

            //Draw Border.
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

            //Check Draw Value.
            if (value != null && value.ToString().Length > 0)
            {
                // With header text present, the region grows to the full cell, so a click anywhere
                // in the header toggles the select-all state.
                _checkBoxRegion.X = cellBounds.Location.X + 3;
                _checkBoxRegion.Y = cellBounds.Location.Y + 3;
                _checkBoxRegion.Width = cellBounds.Size.Width;
                _checkBoxRegion.Height = cellBounds.Size.Height;

                if (_cellForeColor == null)
                {
                    _cellForeColor = new SolidBrush(cellStyle.ForeColor);
                }
                else
                {
                    if (_cellForeColor.Color != cellStyle.ForeColor)
                    {
                        _cellForeColor = new SolidBrush(cellStyle.ForeColor);
                    }
                }
                graphics.DrawString(value.ToString(), cellStyle.Font, _cellForeColor, _checkBoxRegion);
            }
            else
            {
                // The checkbox is centred by offsetting about half a glyph: for a 22×20 cell, the
                // point is (X+4, Y+5).
                _drawInPoint.X = cellBounds.X + cellBounds.Width / 2 - 7;
                _drawInPoint.Y = cellBounds.Y + cellBounds.Height / 2 - 5;
                _checkBoxRegion.Location = _drawInPoint;
                _checkBoxRegion.Size = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedNormal);

                //If CheckBox is checked.
                if (Checked)
                {
                    CheckBoxRenderer.DrawCheckBox(graphics, _drawInPoint, CheckBoxState.CheckedNormal);
                }
                else
                {
                    CheckBoxRenderer.DrawCheckBox(graphics, _drawInPoint, CheckBoxState.UncheckedNormal);
                }
            }
        }

        /// <summary>
        /// Mouse click Event.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // e.Location is relative to the cell, so the hit rectangle is the region from the last
            // paint, shifted by the cell's own position.
            Rectangle cellRect = DataGridView.GetCellDisplayRectangle(OwningColumn.Index, -1, false);
            onClickRec.X = _checkBoxRegion.X - cellRect.X;
            onClickRec.Y = _checkBoxRegion.Y - cellRect.Y;
            onClickRec.Width = _checkBoxRegion.Size.Width;
            onClickRec.Height = _checkBoxRegion.Size.Height;

            if (onClickRec.Contains(e.Location))
            {
                // Disabled rows keep their state; only enabled cells follow the header.
                Checked = !Checked;
                int rows = DataGridView.Rows.Count;
                int colIndex = OwningColumn.Index;
                for (int i = 0; i < rows; i++)
                {
                    if (((BossDataGridViewCheckBoxCell)DataGridView.Rows[i].Cells[colIndex]).Enabled)
                    {
                        ((BossDataGridViewCheckBoxCell)DataGridView.Rows[i].Cells[colIndex]).Checked = Checked;
                    }
                }
            }

            base.OnMouseClick(e);
        }

        #endregion

        #region Properity List

        public bool Checked
        {
            get
            {
                return _checked;
            }
            // Every change repaints the whole grid so that the header and the row boxes stay in
            // step.
            set
            {
                _checked = value;
                this.DataGridView.Invalidate();
            }
        }

        #endregion
    }

    //*************************** Code End ***************************
}
