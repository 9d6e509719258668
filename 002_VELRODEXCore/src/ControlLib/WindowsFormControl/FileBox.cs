using System.Windows.Forms;
using System.ComponentModel.Design;
using VELRODEX.Core.DataConvertor;
using System.Drawing.Design;

namespace VELRODEX.Core.ControlLib.WindowsFormControl
{
}
