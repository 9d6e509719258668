/*
 * Runs the sign-in dialog. On load it fills in the saved user name, and the decoded password when
 * remembering is on, then picks which control gets focus. A login attempt from the button or from
 * Enter in the password box checks that both fields are filled and asks the business layer for a
 * matching user. On a match it stores the user globally, saves the login settings and closes with
 * DialogResult.OK. The caller can read either _loginSuccess or DialogResult to see whether sign-in
 * worked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ObjectLib;
using DRADELIN.Global;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib.TextBoxEx;
using DRADELIN.SystemSet;
using VELRODEX.Model;
using System.Diagnostics;

namespace DRADELIN
{
    public partial class Login : Form
    {


        /// <summary>
        /// 构造函数
        /// </summary>
        public Login()
        {
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>返回登录是否成功的结果</summary>
        public Is _loginSuccess = Is.No;

        struct StringTable
        {
            public const string NameOrPwdIsWrong = "登录名或密码出错或该用户登录权限已关闭！";
            public const string LoginMiss = "登录失败！";
            public const string LoginNameIsNull = "请输入用户名！";
            public const string PwdIsNull = "请输入密码！";
        }

        private void Login_Load(object sender, EventArgs e)
        {
            //获取登录信息
            GetLoginInfo();
            // GetLoginInfo must run before this check so the lock clears a password it has just
            // restored. A locked system keeps the name read-only and hides the remember and
            // database options.
            if (SystemConfig.SystemIsLock)
            {
                tUserName.ReadOnly = true;
                tPwd.Text = "";
                chkRememberPwd.Visible = false;
                labdbSet.Visible = false;
            }
            // Focus follows what was restored: with a saved name and password it goes to the login
            // button, with only a name to the password box, and with no name it stays on the
            // default control.
            if (!string.IsNullOrWhiteSpace(tUserName.Text))
            {
                if (!string.IsNullOrWhiteSpace(tPwd.Text.Trim()))
                {
                    this.ActiveControl = butLogin;
                    butLogin.Focus();
                    return;
                }
                this.ActiveControl = tPwd;
                tPwd.Focus();
            }

        }


        /// <summary>
        /// 加载登录信息
        /// </summary>
        private void GetLoginInfo()
        {
            LoginInfoConfig config = LoginInfoConfig.LoadConfig();
            // No saved settings yet gives null, and a default config is used so loading still goes
            // ahead.
            if (config == null)
            {
                config = new LoginInfoConfig();
            }

            tUserName.Text = config.LoginUser;

            PwdManager pwdManager = new PwdManager();
            if (config.RememberPwd == true)
            {
                chkRememberPwd.Checked = true;
                // The stored password is kept encoded and turned back into text with the
                // counterpart of the Encode call in WriteLoginInfo.
                tPwd.Text = pwdManager.Decode(config.LoginPwd);
            }
            else
            {
                chkRememberPwd.Checked = false;
            }
            if (config.CreatePelsaLioLnk)
            {
                VELRODEX.UpdateManager.CreateShortcut.Create(SystemConfig.ApplicationName
                    , "示例店铺管理系统", "启动 示例店铺管理系统", "示例店铺管理系统");
            }
            //获取登录配置信息
            config.InitSystemConfig();
            string imgPath = AppDomain.CurrentDomain.BaseDirectory;
            // The background image is read from images/login/1.jpg under the application's base
            // directory.
            BackgroundImage = Image.FromFile(Path.Combine(imgPath, "images", "login", "1.jpg"));
        }



        /// <summary>
        /// 写登录信息
        /// </summary>
        private void WriteLoginInfo()
        {
            // The saved config is reloaded rather than rebuilt, so settings other than the user
            // and password keep their stored values.
            LoginInfoConfig config = LoginInfoConfig.LoadConfig();
            if (config == null)
            {
                config = new LoginInfoConfig();
            }
            config.LoginUser = tUserName.Text.Trim();

            config.RememberPwd = chkRememberPwd.Checked;
            if (chkRememberPwd.Checked == true)
            {
                PwdManager pwdManager = new PwdManager();
                config.LoginPwd = pwdManager.Encode(tPwd.Text.Trim());
            }
            else
            {
                // Unticking clears the stored password, so the next load leaves the password box
                // empty.
                config.LoginPwd = "";
            }

            config.SaveConfig();
        }

        /// <summary>
        /// 登录当前系统
        /// </summary>
        private void LoginSystem()
        {
            // The user name is checked before the password, so the user sees only one message per
            // attempt.
            if (tUserName.Text.Trim() == "")
            {
                MsgBox.ErrorMessageBox(StringTable.LoginNameIsNull, this);
                return;
            }
            if (tPwd.Text.Trim() == "")
            {
                MsgBox.ErrorMessageBox(StringTable.PwdIsNull, this);
                return;
            }
            try
            {
                SplashScreen.BeginDisplay(WaitTypes.Login);
                V_Sys_UsersBLL bllV_Sys_Users = new V_Sys_UsersBLL();
                DataTableReader r = bllV_Sys_Users.CheckLoginUser(tUserName.Text, tPwd.Text.Trim());

                // A null reader counts as no result: the splash closes and no message is shown.
                if (r != null)
                {
                    // Only the first row is read; an empty result means the name or password did
                    // not match.
                    if (r.Read())
                    {
                        GlobalData.LoginUser =
                            new LoginUser(Convert.ToInt32(r["ID"].ToString()),
                                            Convert.ToInt32(r["PsnID"].ToString()),
                                            r["PsnNo"].ToString(), r["Pwd"].ToString(),
                                            r["PsnName"].ToString(), r["LoginName"].ToString());
                        // Settings are written only after a match, so a failed attempt leaves the
                        // saved name and password unchanged.
                        WriteLoginInfo();
                        _loginSuccess = Is.Yes;
                    }
                    else
                    {
                        MsgBox.ErrorMessageBox(StringTable.NameOrPwdIsWrong, this);
                    }
                    r.Close();
                    r.Dispose();
                }

                // The splash is ended here on the normal path and in the catch block on failure,
                // so it never stays on screen.
                SplashScreen.EndDisplay();

                if (_loginSuccess == Is.Yes)
                {
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                SplashScreen.EndDisplay();
                // The full exception text is appended to the failure message.
                MsgBox.ErrorMessageBox(StringTable.LoginMiss + ex.ToString(), this);
            }
        }

        private void butLogin_Click(object sender, EventArgs e)
        {
            LoginSystem();
        }

        private void tPwd_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData matches only a bare Enter, so Enter with Shift or Ctrl does not start a
            // login.
            if (e.KeyData == Keys.Return)
            {
                LoginSystem();
            }
        }

        private void labdbSet_Click(object sender, EventArgs e)
        {
            SelectDB frmSelectDB = new SelectDB();
            frmSelectDB.ShowDialog(this);
            // The dialog is disposed explicitly because ShowDialog does not dispose the form when
            // it closes.
            frmSelectDB.Dispose();
        }

        private void likContactUs_Click(object sender, EventArgs e)
        {
            // The link opens the configured redirect base with /forum.php appended, through the
            // system shell.
            Process.Start(SystemConfig.BraroVikRedirect + "/forum.php");
        }
    }
}
