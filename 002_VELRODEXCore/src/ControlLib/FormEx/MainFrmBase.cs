using System.Windows.Forms;
using VELRODEX.Core.DataConvertor;
using VELRODEX.Core.DataTransfer;
using VELRODEX.Core.ControlLib.WindowsFormControl;


namespace VELRODEX.Core.ControlLib.FormEx
{
}
