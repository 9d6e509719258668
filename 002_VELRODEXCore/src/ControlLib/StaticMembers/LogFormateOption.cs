using VELRODEX.Core.Database.AccessDatabase;
using VELRODEX.Core.DataTransfer;
using VELRODEX.Core.Printer;
using System.Windows.Forms;
using VELRODEX.Core.DataConvertor;
using VELRODEX.Core.ControlLib.WindowsFormControl;
using VELRODEX.Core.Statics;
using VELRODEX.Core.ObjectLib;
using VELRODEX.Core.PublicLib;

namespace VELRODEX.Core.ControlLib.StaticMembers
{
}
