using System.Windows.Forms;
using VELRODEX.Core.ControlLib.WindowsFormControl;


namespace VELRODEX.Core.ControlLib.FormEx
{
}
