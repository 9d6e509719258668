using VELRODEX.Core.Printer;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.WindowsFormControl;
using VELRODEX.Core.ObjectLib;

namespace VELRODEX.Core.ControlLib.StaticMembers
{
}
