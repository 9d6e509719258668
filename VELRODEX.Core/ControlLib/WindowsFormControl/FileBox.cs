using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace VELRODEX.Core.ControlLib.WindowsFormControl
{
}
