/*
 * A rename dialog that starts with the current name filled in and fully selected, so typing
 * replaces it. On submit the input is checked: a blank name or one containing characters that
 * Path.GetInvalidFileNameChars rejects shows an error and keeps the dialog open. Otherwise the
 * dialog closes with DialogResult.OK, and getNewName returns the trimmed text.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;

namespace DRADELIN.CommonData
{
    /// <summary>
    /// 附件重命名：输入新的文件或文件夹名
    /// </summary>
    public partial class AttachmentReName : ModifyForm
    {
        public AttachmentReName(string currentName)
        {
            InitializeComponent();
            tNewName.Text = currentName;
            // Runs after the text is assigned so that SelectAll covers the whole current name.
            InitUI();
        }

        protected override void InitUI()
        {
            tNewName.SelectAll();
        }

        private void AttachmentReName_Load(object sender, EventArgs e)
        {
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        /// <summary>
        /// 取得输入的新名称
        /// </summary>
        public string getNewName()
        {
            return tNewName.Text.Trim();
        }

        protected override void ShowInfo()
        {
        }

        protected override void CanDel()
        {
        }

        protected override string CheckInputData()
        {
            // Trimmed first, so input such as "   " has length 0 and is rejected as empty.
            if (tNewName.Text.Trim().Length < 1)
            {
                return "请输入新名称！";
            }
            if (tNewName.Text.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
            {
                return "名称中有不能用于文件名的字符！";
            }
            // An empty string means the input passed; SubmitData treats any non-empty result as an
            // error message.
            return "";
        }

        public override void SubmitData(object sender, EventArgs e)
        {
            string errMsg = CheckInputData();
            if (errMsg.Length > 0)
            {
                ShowErrorMsg(errMsg);
                return;
            }
            // Reached only when both checks pass, so an OK result guarantees a non-blank name with
            // no invalid file-name characters.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
