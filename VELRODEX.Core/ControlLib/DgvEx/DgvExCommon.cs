/*
 * Defines the settings shared by the grid column types through IColumnBase, plus parameterless
 * delegates for column setup, column display and find.
 */
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.DgvEx
{
  public interface IColumnBase
  {
    bool    IsSystemColumn { get; set; }
    string  InitValue { get; set; }
    string  InitTag { get; set; }
    TextType TextType  { get; set; }
    bool    IsAmountValue { get; set; }
  }

  public delegate void    InitColumnInfoEvt();
  public delegate void    OpenShowCloumnEvt();
  public delegate void    DataGridViewFindEvt();
  
}
