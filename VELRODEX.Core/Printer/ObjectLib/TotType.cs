/*
 * Printer setting with explicitly numbered members: PerPage is 0 and LastPage is 1.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing.Design;



namespace VELRODEX.Core.Printer.ObjectLib
{
  public enum TotType
  {
    PerPage = 0,
    LastPage = 1
  }
}
