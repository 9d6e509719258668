using System.Windows.Forms;

using VELRODEX.Core.ObjectLib;
using static VELRODEX.Core.ControlLib.BasicControl.XLColumn;


namespace VELRODEX.Core.ControlLib.BasicControl
{
}
