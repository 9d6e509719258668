/*
 * A toolbar button preset for a navigation strip: fixed 140×23 size, text only, centred, bold blue
 * text and no margin or padding.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.ButtonEx
{
    public class LeftNavigateButton : ToolStripButton
    {
        public LeftNavigateButton()
        {
            // AutoSize is off, so the Size set below holds whatever the text length.
            AutoSize = false;
            DisplayStyle = ToolStripItemDisplayStyle.Text;
            ImageScaling = ToolStripItemImageScaling.None;
            ImageAlign = ContentAlignment.MiddleCenter;
            TextAlign = ContentAlignment.MiddleCenter;
            ForeColor = Color.FromArgb(0, 51, 153);
            Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            ImageTransparentColor = Color.Magenta;
            Margin = new Padding(0);
            Padding = new Padding(0);
            Size = new Size(140, 23);
        }
    }
}
