/*
 * Returns the number of lines the text box currently shows, including wrapped ones. It sends the
 * Win32 EM_GETLINECOUNT message to the native edit control through DefWndProc.
 */
using System;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.TextBoxEx
{
    public class BossMessageTextBox : TextBox
    {
        private const int EM_GETLINECOUNT = 0xBA;

        public int LinesCount()
        {
            // Reading Handle creates the native window if it does not exist yet, so the count
            // always comes from a live control.
            Message message = Message.Create(Handle, EM_GETLINECOUNT, IntPtr.Zero, IntPtr.Zero);
            DefWndProc(ref message);
            return message.Result.ToInt32();
        }
    }
}
