/*
 * Runs the registration dialog: shows the processor ID, checks any stored registration code
 * against it, and otherwise counts down trial days from the setup date. ShowInfo runs on Load and
 * sets isDaoqi. SubmitData validates the entered code through CheckInputData before storing it
 * with RegistManager. The close button and FormClosing turn isDaoqi into the dialog's result, so
 * the caller learns whether the software may keep running.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core;

namespace DRADELIN.SoftRegist
{
    public partial class AddRegistCode : ModifyForm
    {

        #region 成员变量
        /// <summary>
        /// Either passed to the constructor or filled in by ShowInfo; the expected registration
        /// code is derived from it.
        /// </summary>
        private string _processorID;
        /// <summary>
        /// Starts true and is cleared only by ShowInfo, either when a valid stored code is found or
        /// when trial days remain.
        /// </summary>
        private bool isDaoqi = true;
        #endregion
        #region 构造方法
        public AddRegistCode()
        {
            InitializeComponent();
            InitUI();
        }
        public AddRegistCode(string processorID)
        {
            this._processorID = processorID;
            InitializeComponent();
            InitUI();
        }
        #endregion

        #region INFORM方法
        private void AddRegistCode_Load(object sender, EventArgs e)
        {
            ShowInfo();
            this.ShowInTaskbar = true;
        }
        protected override void InitUI()
        {
        }
        protected override void ShowInfo()
        {
            // Null here means the parameterless constructor was used, so the ID is read from the
            // machine.
            if (_processorID == null)
            {
                _processorID = ComputerDevices.GetProcessor();

            }
            tProccessCode.Text = _processorID;

            RegistManager r = new RegistManager(SystemConfig.ApplicationName);
            bool bol = r.IsExitData(SystemConfig.RegistCodeName);
            if (bol)
            {
                //如果本地有注册码
                String appstr = r.GetData(SystemConfig.RegistCodeName);
                // A stored code counts only if it equals PwdManager.Encode of this processor ID,
                // so a code saved for another machine falls through to the trial countdown.
                if (!string.IsNullOrWhiteSpace(appstr) && new PwdManager().Encode(_processorID) == appstr)
                {
                    labCanUseNote.Visible = false;
                    labEndDays.Visible = false;
                    labUserNote.Text = "此软件可永久使用和免费升级。";
                    isDaoqi = false;
                    tRegistCodeText.Text = appstr;
                    tRegistCodeText.Enabled = false;
                    this.tRegistCodeText.ReadOnly = true;
                    butOK.Visible = false;
                    butAppRegistCode.Visible = false;
                    butCopy.Visible = false;
                    this.labRegistCode.Text = "注册码：";
                    return;

                }


            }
            DateTime setupD = r.GetSetupDate();
            // Counts 50 days from the setup date: installed 12 days ago gives 38, installed 55
            // days ago gives -5.
            int todays = 50 - (DateTime.Today - setupD).Days;
            labEndDays.Text = todays + "天";
            // Zero still counts as usable; a negative count leaves isDaoqi true.
            if (todays >= 0)
            {
                isDaoqi = false;
            }




        }
        protected override void CanDel()
        {
        }
        protected override string CheckInputData()
        {

          
            if (string.IsNullOrEmpty(tRegistCodeText.Text.Trim()))
            {
                return "请输入注册码";
            }

            // Uses the same Encode comparison as ShowInfo, so a code accepted here is also
            // recognised on the next start.
            if(new PwdManager().Encode(_processorID) != tRegistCodeText.Text.Trim()){
                return "您请输入的注册码不正确！";
            }
            return "";
        }

        public override void SubmitData(object sender, EventArgs e)
        {
            String str = CheckInputData();
            if (!string.IsNullOrEmpty(str))
            {
                ShowErrorMsg(str);
                return;
            }

         
            RegistManager r = new RegistManager(SystemConfig.ApplicationName);
            r.SetData(SystemConfig.RegistCodeName, tRegistCodeText.Text.Trim());
            // Reads the key back after writing it, so success is reported only if the value can be
            // found in storage.
            bool bol = r.IsExitData(SystemConfig.RegistCodeName);
            if (bol)
            {
                ShowSuccessMsg("注册成功，祝你使用愉快！");
                DialogResult = DialogResult.Yes;
                Close();
            }
            else
            {
                ShowSuccessMsg("对不起，注册失败，请与我们的客服人员联系：kf@vendor.example");
            }
           


          


        }



        #endregion

        private void butClose_Click(object sender, EventArgs e)
        {

            if (isDaoqi)
            {
                DialogResult = DialogResult.No;
            }
            else
            {
                DialogResult = DialogResult.Yes;
            }
            Close();
        }

        private void butCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(tProccessCode.Text);
        }

        private void butAppRegistCode_Click(object sender, EventArgs e)
        {
            //注册
            ShowInformationMsg("点击确定即可注册！");
            // Runs the same validation and save as the OK button.
            SubmitData(sender, e);
        }

        private void AddRegistCode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Handles every close path, including Close in SubmitData, and sets DialogResult from
            // isDaoqi.
            if (isDaoqi)
            {
                DialogResult = DialogResult.No;
            }
            else
            {
                DialogResult = DialogResult.Yes;
            }
        }



    }
}
