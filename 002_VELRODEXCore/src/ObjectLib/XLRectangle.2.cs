using System.Windows.Forms;

using VELRODEX.Core.ObjectLib;
using VELRODEX.Core.ControlLib.BasicControl.Dialog;


namespace VELRODEX.Core.ObjectLib
{
    /// <summary>
    /// Raised without sender or arguments when the rectangle is clicked.
    /// </summary>
    public delegate void XLRectangleOnClick();
}
