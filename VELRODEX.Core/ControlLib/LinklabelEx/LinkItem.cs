/*
 * Mutable struct: assigning it copies both the ID and FNo fields.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;


namespace VELRODEX.Core.ControlLib.LinklabelEx
{
  public struct LinkItem
  {
    public Int32  ID;
    public String FNo;
  }
}
