// Stand-in for Microsoft.VisualBasic.PowerPacks.LineShape (Visual Basic Power Packs, not available here):
// a line from (X1,Y1) to (X2,Y2) in its container's coordinates.
using System.Drawing;

namespace Microsoft.VisualBasic.PowerPacks
{
    public class LineShape : Shape
    {
        public int X1 { get; set; }

        public int Y1 { get; set; }

        public int X2 { get; set; }

        public int Y2 { get; set; }

        internal override void Draw(Graphics g)
        {
            using (Pen pen = CreatePen())
            {
                g.DrawLine(pen, X1, Y1, X2, Y2);
            }
        }
    }
}
