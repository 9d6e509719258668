/*
 * Click callback with no return value that carries no sender or event data.
 */
using System.Windows.Forms;

using VELRODEX.Core.ObjectLib;


namespace VELRODEX.Core.ObjectLib
{
    public delegate void XLRectangleOnClick();
}
