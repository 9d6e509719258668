using System.Windows.Forms;

using VELRODEX.Core.ObjectLib;
using VELRODEX.Core.ControlLib.BasicControl.Dialog;
using VELRODEX.Core.DataConvertor;


namespace VELRODEX.Core.ControlLib.BasicControl
{
}
