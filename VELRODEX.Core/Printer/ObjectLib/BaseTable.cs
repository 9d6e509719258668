using VELRODEX.Core.Printer.ObjectLib;

namespace VELRODEX.Core.Printer.ObjectLib
{
}
