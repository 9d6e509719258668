using System;
using System.Windows.Forms;
using VELRODEX.Core.Database.AccessDatabase;


namespace VELRODEX.Core.ControlLib.LinklabelEx
{
  /// <summary>
  /// Passes only the clicked item's ID, not its FNo.
  /// </summary>
  public delegate void OnLinkClickEvt(Int32 id);
}
