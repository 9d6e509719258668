/*
 * Button sets and icons for the custom message box. Icons count up from Error at 0, so Success at
 * 4 comes right after Information at 3.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using VELRODEX.Core.ControlLib.StaticMembers;

namespace VELRODEX.Core.ControlLib
{
  public enum BossMessageBoxButtons
  {
    OK,
    AbortRetryIgnore,
    YesNoCancel,
    YesNo,
    RetryCancel
  }
  public enum BossMessageBoxIcon
  {
    Error,
    Question,
    Warning,
    Information,

    /// <summary>
    /// 成功
    /// </summary>
    Success = 4
  }
}
