/*
 * Printer orientation setting with explicit values: Vertically is 0 and Horizontally is 1.
 */
using System.Drawing.Design;
using System.Windows.Forms;

using VELRODEX.Core.Printer.ObjectLib;

namespace VELRODEX.Core.Printer
{
  public enum Landscape
  {
    Vertically = 0,
    Horizontally = 1
  }
}
