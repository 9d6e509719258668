using System.Windows.Forms;
using System.ComponentModel.Design;

using VELRODEX.Core.ObjectLib;

namespace VELRODEX.Core.ControlLib.BasicControl
{
}
