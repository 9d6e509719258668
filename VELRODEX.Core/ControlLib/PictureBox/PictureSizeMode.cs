/*
 * Three picture sizing choices: zoom, real size, or double size.
 */
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.PictureBox
{
    public enum PictureSizeMode
    {
        Zoom,
        RealSize,
        DoubleSize
    }


}
