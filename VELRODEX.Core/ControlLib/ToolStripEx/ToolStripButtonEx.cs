using VELRODEX.Core.ObjectLib;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.ToolStripEx
{
}
