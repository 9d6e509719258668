/*
 * Lets the user point the program at another .mdb database file and its password. The form opens
 * with the path and decoded password read from LoginInfoConfig. Picking a file only changes the
 * shown path. On submit the chosen values are put into SystemConfig.DataBase and tested with a
 * user query. A failed test restores the old values. A successful one saves the path and encoded
 * password to LoginInfoConfig and restarts the program.
 */
using System;
using System.Windows.Forms;

namespace DRADELIN.SystemSet
{
    public partial class SelectDB : VELRODEX.Core.ControlLib.FormEx.ModifyForm
    {
        /// <summary>
        /// InitUI calls ShowInfo, so the saved path and password are filled in before the form is
        /// shown.
        /// </summary>
        public SelectDB()
        {
            InitializeComponent();

            InitUI();
        }

        protected override void InitUI()
        {
            ShowInfo();
        }

        protected override string CheckInputData()
        {
            return "";
        }

        private void SelectDB_Load(object sender, EventArgs e)
        {
            DRADELIN.ClassLib.ControlStyle style = new DRADELIN.ClassLib.ControlStyle(this);
            style.SetStyle();
        }

        protected override void CanDel()
        {
        }

        /// <summary>
        /// When no saved config loads, a new LoginInfoConfig supplies the path and password shown.
        /// </summary>
        protected override void ShowInfo()
        {
            VELRODEX.Core.LoginInfoConfig config = VELRODEX.Core.LoginInfoConfig.LoadConfig();
            if (config == null)
            {
                config = new VELRODEX.Core.LoginInfoConfig();
            }
            this.labDBPath.Text = config.GetDbPath();
            this.tDBPwd.Text = config.GetDbDecodePwd();
        }

        #region "Event"

        private void butChangePath_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = "";
            dialog.Filter = "PelsaLio DB(*.mdb)|*.mdb";
            // The filter list holds one entry.
            dialog.FilterIndex = 2;
            dialog.RestoreDirectory = true;

            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                if (dialog.FileName.ToString().Length > 0)
                {
                    string filepath = dialog.FileName.ToString();

                    string tempfilepath = filepath;
                    // The extension check is on the text after the last dot, and it is
                    // case-sensitive. For example, "D:\shop.mdb" is accepted, while "D:\shop.MDB"
                    // or a name with no dot is rejected.
                    string[] tempname = tempfilepath.Split('.');
                    if (tempname[tempname.Length - 1] != "mdb")
                    {
                        base.ShowErrorMsg("请选择正确的文件！");
                    }
                    else
                    {
                        // Only the label changes here; nothing is saved until SubmitData.
                        this.labDBPath.Text = filepath;
                    }
                }
            }
            dialog.Dispose();
        }

        #endregion

        /// <summary>
        /// Shows the notice, starts a new process of the same executable, and exits this one with
        /// code 0. Code after the call never runs.
        /// </summary>
        private void RestartSystem(string noticeMsg)
        {
            #region "操作成功，重新开机"

            base.ShowSuccessMsg(noticeMsg);
            System.Diagnostics.Process.Start(Application.ExecutablePath);
            System.Environment.Exit(0);

            #endregion
        }

        #region "OK"

        public override void SubmitData(object sender, EventArgs e)
        {
            // The current values are kept so that a failed test can put them back.
            string dbPath = VELRODEX.Core.SystemConfig.DataBase.DBPath;
            string dbPwd = VELRODEX.Core.SystemConfig.DataBase.Pwd;
            VELRODEX.Core.SystemConfig.DataBase.DBPath = this.labDBPath.Text;
            VELRODEX.Core.SystemConfig.DataBase.Pwd = this.tDBPwd.Text;
            VELRODEX.BLL.Sys_UsersBLL objBLL = new VELRODEX.BLL.Sys_UsersBLL();
            System.Data.DataTable dt = null;
            try
            {
                dt = objBLL.GetData("");
            }
            catch (System.Data.OleDb.OleDbException)
            {
                // 数据库打不开(文件不在、密码不对)，按连接失败处理
            }
            // A null table, left when the OleDbException was caught, and an empty table both count
            // as a failed connection.
            if (dt == null || dt.Rows.Count <= 0)
            {
                // 连不上的数据库不留在当前设置里，登录仍用原来的数据库
                VELRODEX.Core.SystemConfig.DataBase.DBPath = dbPath;
                VELRODEX.Core.SystemConfig.DataBase.Pwd = dbPwd;
                base.ShowErrorMsg("数据库连接失败！");
                return;
            }

            VELRODEX.Core.SplashScreen.BeginDisplay(VELRODEX.Core.WaitTypes.AsteriskFormWait);

            // The config is reloaded from storage, or created if none loads. Only the path and
            // encoded password are replaced before saving.
            VELRODEX.Core.LoginInfoConfig config = VELRODEX.Core.LoginInfoConfig.LoadConfig();
            if (config == null)
            {
                config = new VELRODEX.Core.LoginInfoConfig();
            }
            config.DbPath = this.labDBPath.Text;
            config.DbPwd = new VELRODEX.Core.PwdManager().Encode(this.tDBPwd.Text);
            config.SaveConfig();

            // The wait screen is closed before the restart notice is shown.
            VELRODEX.Core.SplashScreen.EndDisplay();

            RestartSystem("数据库路径已更改，软件需关闭后重新开启！");
        }

        #endregion
    }
}
