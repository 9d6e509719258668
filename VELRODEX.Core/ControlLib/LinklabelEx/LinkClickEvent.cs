/*
 * Link click handler signature that receives only an Int32 id.
 */
using System;
using System.Windows.Forms;


namespace VELRODEX.Core.ControlLib.LinklabelEx
{
  public delegate void OnLinkClickEvt(Int32 id);
}
