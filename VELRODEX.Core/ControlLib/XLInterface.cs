using VELRODEX.Core.Printer.ObjectLib;

namespace VELRODEX.Core.ControlLib
{
}
