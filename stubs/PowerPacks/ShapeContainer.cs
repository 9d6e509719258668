// Stand-in for Microsoft.VisualBasic.PowerPacks.ShapeContainer (Visual Basic Power Packs, not available here):
// the control that holds a form's line and rectangle shapes and paints them.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public class ShapeContainer : UserControl
    {
        private readonly Collection<Shape> _shapes = new Collection<Shape>();

        public ShapeContainer()
        {
            Dock = DockStyle.Fill;
            BackColor = System.Drawing.Color.Transparent;
        }

        public Collection<Shape> Shapes
        {
            get { return _shapes; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in _shapes)
            {
                shape.Draw(e.Graphics);
            }
        }
    }
}
