// Stand-in for Microsoft.VisualBasic.PowerPacks.Shape (Visual Basic Power Packs, not available here):
// the border that the print designer reads off a line or rectangle shape, and the drawing of it.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape : Component
    {
        public Color BorderColor { get; set; } = SystemColors.WindowText;

        public int BorderWidth { get; set; } = 1;

        public DashStyle BorderStyle { get; set; } = DashStyle.Solid;

        /// <summary>Draws the shape with its own border on the container's surface.</summary>
        internal abstract void Draw(Graphics g);

        internal Pen CreatePen()
        {
            Pen pen = new Pen(BorderColor, BorderWidth);
            pen.DashStyle = BorderStyle;
            return pen;
        }
    }
}
