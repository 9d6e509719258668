using System.Windows.Forms;
using System.Drawing.Design;
using mshtml;
using VELRODEX.Core.Printer;
using VELRODEX.Core.Printer.ObjectLib;
using VELRODEX.Core.ObjectLib;

namespace VELRODEX.Core.ControlLib.WindowsFormControl
{
}
