using System.Windows.Forms;
using VELRODEX.Core.ControlLib;

namespace VELRODEX.Core.ControlLib
{
}
