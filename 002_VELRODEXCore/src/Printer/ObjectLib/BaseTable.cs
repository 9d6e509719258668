using VELRODEX.Core.Printer.ObjectLib;
using VELRODEX.Core.DataTransfer;

namespace VELRODEX.Core.Printer.ObjectLib
{
}
