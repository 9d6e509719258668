/*
 * Names three selection states: Selected, NoSelected, and Indeterminate for a mixed state.
 */
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ObjectLib;
using System.Net.Cache;


namespace VELRODEX.Core.ControlLib.DgvEx
{
  public enum SelectedStatus {
    Selected,
    NoSelected,
    Indeterminate
  }
}
