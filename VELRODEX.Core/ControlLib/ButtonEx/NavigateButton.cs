/*
 * Declares the click handler signature for navigate buttons and the images a right-side navigate
 * button can show.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel.Design;


namespace VELRODEX.Core.ControlLib.ButtonEx
{
  public delegate void NavigateButtonClick(object sender,EventArgs e);

  public enum RightNavigateButtonImage
  {
    Modify,
    List,
    Setting,
    Report
  }
}
