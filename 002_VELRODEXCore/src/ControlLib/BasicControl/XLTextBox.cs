using System.Windows.Forms;

using VELRODEX.Core.DataConvertor;
using VELRODEX.Core.ObjectLib;
using VELRODEX.Core.Statics;
using VELRODEX.Core.ControlLib.BasicControl.Dialog;


namespace VELRODEX.Core.ControlLib.BasicControl
{
}
