/*
 * Callback signatures for navigator actions. Export and page-change handlers return an
 * ExecuteInfo, the move handler receives an IndexMoveDirection, and the rest take and return
 * nothing.
 */
using System.Windows.Forms;

using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.Printer;


namespace VELRODEX.Core.ControlLib.ToolStripEx
{
  public delegate ExecuteInfo ExportExcelEvt();
  public delegate ExecuteInfo PageChangedEvt();
  public delegate void MoveIndexEvt(IndexMoveDirection moveDirection);
  public delegate void ClearDefaultEvt();
  public delegate void SetDefaultEvt();
  public delegate void PrintEvt();
  public delegate void PrintListEvt();
}
