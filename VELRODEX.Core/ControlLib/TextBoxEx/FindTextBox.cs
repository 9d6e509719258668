using System;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;

namespace VELRODEX.Core.ControlLib.TextBoxEx
{
    /// <summary>
    /// Enter and F7 are taken over only while a handler is attached to OpenFind and the box is not
    /// read-only; otherwise both keys fall through to the base handling.
    /// </summary>
    public class FindTextBox : BossTextBox
    {
        public event EventHandler OpenFind;

        public FindTextBox()
            : base()
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter || keyData == Keys.F7)
            {
                if (OpenFind != null && !ReadOnly)
                {
                    KeyEventArgs k = new KeyEventArgs(keyData);
                    OpenFind(this, k);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
