/*
 * A fixed 18-by-18 clickable picture with a hand cursor and a resource image, kept out of the tab
 * order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.ButtonEx
{
    public class MoreButton : System.Windows.Forms.PictureBox
    {
        public MoreButton()
        {
            Cursor = Cursors.Hand;
            Size = new System.Drawing.Size(18, 18);
            Image = global::VELRODEX.Core.Properties.Resources.DialogID;
            TabStop = false;
        }
    }
}
