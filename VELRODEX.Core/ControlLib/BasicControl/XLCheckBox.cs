using System.Windows.Forms;

using VELRODEX.Core.ObjectLib;

namespace VELRODEX.Core.ControlLib.BasicControl
{
}
