using System.Windows.Forms;

using VELRODEX.Core.DataConvertor;
using VELRODEX.Core.ObjectLib;
using static VELRODEX.Core.ControlLib.BasicControl.XLColumn;
using VELRODEX.Core.ControlLib.BasicControl.Dialog;


namespace VELRODEX.Core.ControlLib.BasicControl
{
}
