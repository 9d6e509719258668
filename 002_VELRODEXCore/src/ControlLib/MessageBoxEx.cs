using System.Windows.Forms;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.Statics;

namespace VELRODEX.Core.ControlLib
{
}
