using System.Windows.Forms;
using VELRODEX.Core.ControlLib.BasicControl;

namespace VELRODEX.Core.ControlLib
{
}
