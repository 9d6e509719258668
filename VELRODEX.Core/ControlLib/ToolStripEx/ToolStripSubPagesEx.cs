using System.Windows.Forms;

using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ObjectLib;

namespace VELRODEX.Core.ControlLib.ToolStripEx
{
}
