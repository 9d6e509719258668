/*
 * Static shortcuts over BossMessageBox, one per kind of message, each fixing the caption text, the
 * button set and the icon. Every method passes the optional owner window through unchanged and
 * returns the DialogResult, so callers that need a choice read it from the return value.
 */
using System.Windows.Forms;
using VELRODEX.Core.ControlLib;

namespace VELRODEX.Core
{
    public class MsgBox
    {
        public MsgBox()
        {
        }
        public static DialogResult InformationBox(string informationMessage, IWin32Window owner = null)
        {
            return BossMessageBox.Show(informationMessage, "消息提示", BossMessageBoxButtons.OK, BossMessageBoxIcon.Information, owner);
        }

        public static DialogResult ErrorMessageBox(string errorMessage, IWin32Window owner = null)
        {
            return BossMessageBox.Show(errorMessage, "错误消息", BossMessageBoxButtons.OK, BossMessageBoxIcon.Error, owner);
        }
        public static DialogResult SuccessMessageBox(string successMessage, IWin32Window owner = null)
        {
            return BossMessageBox.Show(successMessage, "成功消息", BossMessageBoxButtons.OK, BossMessageBoxIcon.Success, owner);
        }

        /// <summary>
        /// Same caption and icon as SuccessMessageBox but with Yes and No buttons, so the caller
        /// can use the result to decide whether to go on to a further step.
        /// </summary>
        public static DialogResult SuccessAndHaveNextStep(string successMessage, IWin32Window owner = null)
        {
            return BossMessageBox.Show(successMessage, "成功消息", BossMessageBoxButtons.YesNo, BossMessageBoxIcon.Success, owner);
        }
        public static DialogResult WarningBox(string warningMessage, IWin32Window owner = null)
        {
            return BossMessageBox.Show(warningMessage, "警告提示", BossMessageBoxButtons.OK, BossMessageBoxIcon.Warning, owner);
        }
        /// <summary>
        /// A Yes/No confirmation. The caller compares the returned DialogResult before carrying out
        /// the operation; the parameter holds the question text despite its name.
        /// </summary>
        public static DialogResult QuestionBox(string warningMessage, IWin32Window owner = null)
        {
            return BossMessageBox.Show(warningMessage, "确定操作提示", BossMessageBoxButtons.YesNo, BossMessageBoxIcon.Question, owner);
        }
    }
}
