using System.Windows.Forms;
using System.ComponentModel.Design;

using VELRODEX.Core.DataConvertor;
using VELRODEX.Core.ObjectLib;
using VELRODEX.Core.ControlLib.BasicControl.Dialog;

namespace VELRODEX.Core.ControlLib.BasicControl
{
}
