/*
 * Backs up, restores and relocates the database file and changes its password, all from one
 * settings form. ShowInfo runs from the constructor: it fills the path label and keeps the decoded
 * current password in tOldPwd.Tag, which the password change and the restore later compare
 * against. A backup file holds a header written by DBBackupBLL.Write, then a 32-bit length, then
 * the raw database bytes. Restore reads them back in that same order. A path change and a
 * completed restore both end by restarting the executable so the new database settings are loaded.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;
using VELRODEX.Model;
using VELRODEX.BLL;
using VELRODEX.Core;
using DRADELIN.Global;
using VELRODEX.UpdateManager;
using LoginInfoConfig = VELRODEX.Core.LoginInfoConfig;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.ToolStripEx;

namespace DRADELIN.SystemSet
{
    public partial class DataBaseSetting : ModifyForm
    {
        public DataBaseSetting()
        {
            InitializeComponent();
            // InitUI fills controls through ShowInfo, so it must run after InitializeComponent has
            // created them.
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

        private void DataBaseSetting_Load(object sender, EventArgs e)
        {
            ControlStyle c = new ControlStyle(this);
            c.SetStyle();
        }

        private string _dbPwdInput = "";

        #region 删除         
        protected override void CanDel()
        {
            
        }
        #endregion

        #region 显示信息
        protected override void ShowInfo()
        {
            LoginInfoConfig cfgInfo = LoginInfoConfig.LoadConfig();
            // A missing login config is replaced by a default instance so the calls below have an
            // object to work on.
            if (cfgInfo == null) { cfgInfo = new LoginInfoConfig(); }
            labDBPath.Text = cfgInfo.GetDbPath();

            // The Tag starts as an empty string, so an unset password later compares as "" rather
            // than null.
            tOldPwd.Tag = "";
            if (string.IsNullOrEmpty(cfgInfo.DbPwd))
            {
                // With no stored password the box is made read-only and shows a hint;
                // butResetPwd_Click uses ReadOnly to skip the old-password check.
                tOldPwd.Enabled = false;
                tOldPwd.ReadOnly = true;
                tOldPwd.Text = "提示：数据库初始密码为空";
            }
            else
            {
                tOldPwd.Tag = cfgInfo.GetDbDecodePwd();
            }
        }
        #endregion

        #region 数据库备份
        private void butBackDb_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "PelsaLio DB Backup(*.back)|*.back";
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;

            string fileName = "";
            // The suggested name is the current short date followed by "_xldb.back".
            sfd.FileName = BossDateTime.NowDate.ShortDate() + "_xldb.back";
            if (sfd.ShowDialog(this) == DialogResult.OK && sfd.FileName.ToString().Length > 0)
            {
                fileName = sfd.FileName.ToString();
                //显示等待信息                
                SplashScreen.BeginDisplay(WaitTypes.PleaseWait);

                string dbVer = "1.0.0.0";
                UpdateConfig cfgInfo = UpdateConfig.LoadConfig();
                if (cfgInfo == null) { cfgInfo = new UpdateConfig(); }
                dbVer = cfgInfo.GetDbVersion();

                PwdManager pwdHandle = new PwdManager();
                string cpuCode =VELRODEX.Core.ComputerDevices.GetProcessor();
                // The processor ID is encoded and stored in the header, so restore can tell
                // whether a backup was made on this machine.
                cpuCode = pwdHandle.Encode(cpuCode);

                DBBackupModel dbMode = new DBBackupModel();                
                dbMode.AddTime = DateTime.Now.ToString();
                dbMode.AddUserID = GlobalData.LoginUser.UserID;
                dbMode.AddUserName = GlobalData.LoginUser.UserName;
                // The password that opens the database at backup time is stored encoded, and
                // restore needs it to open the restored file.
                dbMode.DBPwd = pwdHandle.Encode(SystemConfig.DataBase.Pwd);
                dbMode.DBVersion = dbVer;
                dbMode.ProcessorID = cpuCode;
                dbMode.SoftName = SystemConfig.ApplicationName;
                dbMode.SoftVertion = Application.ProductVersion;
                //文件开始写
                DBBackupBLL dbBll = new DBBackupBLL();
                FileStream fstmWriter = new FileStream(fileName, FileMode.Create);
                BinaryWriter binWriter = new BinaryWriter(fstmWriter);
                // Writes the header first; on success result.Message carries a number that is
                // parsed as an Int32 below.
                ExecuteInfo result = dbBll.Write(dbMode, binWriter);
                if (!result.IsSuccessed)
                {
                    binWriter.Flush();
                    binWriter.Close();
                    fstmWriter.Close();
                    ShowErrorMsg("文件备份失败！");
                    return;
                }
                
                FileInfo dbInfo = new FileInfo(SystemConfig.DataBase.DBPath);
                // dbInfo.Length is a long, so the sum cannot overflow. The limit applies because
                // the buffer below is sized with an int cast; for example, a 2,147,483,000-byte
                // file plus a 1,000 header value exceeds it and the backup stops.
                if (dbInfo.Length + Convert.ToInt32(result.Message) > int.MaxValue)
                {                    
                    binWriter.Flush();
                    binWriter.Close();
                    fstmWriter.Close();
                    ShowErrorMsg("所备份数据库大小已超过限制！");
                    return;
                }
                FileStream fstmDb;
                try
                {
                    fstmDb = dbInfo.OpenRead();                    
                    byte[] dbBytes = new byte[(int)dbInfo.Length];
                    // The whole file is read into the buffer with a single Read call.
                    fstmDb.Read(dbBytes, 0, dbBytes.Length);
                    fstmDb.Flush();
                    fstmDb.Close();
                    // The length prefix comes before the bytes; restore reads this Int32 and then
                    // exactly that many bytes.
                    binWriter.Write(dbBytes.Length);
                    binWriter.Write(dbBytes);
                    binWriter.Flush();
                    binWriter.Close();
                    fstmWriter.Close();                    
                    ShowSuccessMsg("备份成功！");
                }
                catch (Exception ex)
                {
                    binWriter.Flush();
                    binWriter.Close();
                    fstmWriter.Close();
                    ShowErrorMsg("文件备份失败！" + ex.ToString());
                }
            }
        }

        private void GetDBPwdInput(string dbPwd)
        {
            _dbPwdInput = dbPwd;
        }
        #endregion

        #region 还原数据库
        private void butRecoverDb_Click(object sender, EventArgs e)
        {
            // Restore goes ahead only when the main form reports at most one open form.
            if (GlobalData.MainForm.GetOpenFormCount() > 1)
            {
                ShowWarningMsg("在还原数据库前请关闭此系统已打开的窗口。");
                return;
            }

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = "";
            ofd.Filter = "PelsaLio DB(*.back)|*.back";
            ofd.FilterIndex = 2;
            ofd.RestoreDirectory = true;            
            if (ofd.ShowDialog(this) == DialogResult.OK && ofd.FileName.ToString().Length > 0)
            {
                string filePath = ofd.FileName.ToString();

                //显示等待信息
                SplashScreen.BeginDisplay(WaitTypes.PleaseWait);

                FileStream fstmReader = new FileStream(filePath, FileMode.Open);
                BinaryReader binReader = new BinaryReader(fstmReader);
                DBBackupBLL dbBll = new DBBackupBLL();
                // A null model means the file was not read as a backup; the streams are closed
                // before returning.
                DBBackupModel dbModel = dbBll.Read(binReader);
                if (dbModel == null)
                {
                    fstmReader.Flush();
                    binReader.Close();
                    fstmReader.Close();
                    ShowErrorMsg("所选备份文件不正确！");
                    return;
                }

                string dbVer = "1.0.0.0";
                UpdateConfig cfgInfo = UpdateConfig.LoadConfig();
                if (cfgInfo == null) { cfgInfo = new UpdateConfig(); }
                dbVer = cfgInfo.GetDbVersion();

                DialogResult dlgRet = ShowQuestionMsg(string.Format("您好，你选择的数据库备份日期为：{0}，版本为：{1}，\r\n 当前数据库版本：{2}，点击“确定”继续还原。", dbModel.AddTime, dbModel.DBVersion, dbVer));
                // Only a Yes answer continues; any other answer closes the file and leaves the
                // database untouched.
                if (dlgRet != DialogResult.Yes)
                {
                    fstmReader.Flush();
                    binReader.Close();
                    fstmReader.Close();
                    return;
                }

                PwdManager pwdHandle = new PwdManager();
                string cpuCode = VELRODEX.Core.ComputerDevices.GetProcessor();
                cpuCode = pwdHandle.Encode(cpuCode);
                // A different encoded processor ID means the backup came from another machine.
                // DBPwdInput receives the backup's encoded password, and cancelling it aborts the
                // restore. The wait display is closed while the dialog is open and shown again
                // afterwards.
                if (dbModel.ProcessorID!= cpuCode)
                {
                    SplashScreen.EndDisplay();
                    DBPwdInput dlg = new DBPwdInput(dbModel.DBPwd);
                    if (DialogResult.OK != dlg.ShowDialog(this))
                    {
                        fstmReader.Flush();
                        binReader.Close();
                        fstmReader.Close();
                        return;
                    }

                    SplashScreen.BeginDisplay(WaitTypes.PleaseWait);
                }

                try
                {
                    // The current database is renamed to ".old" first, so the catch block can move
                    // it back if any later step throws.
                    FileOperation.MoveFile(SystemConfig.DataBase.DBPath, SystemConfig.DataBase.DBPath + ".old", true);

                    // dbBll.Read has already consumed the header, so the reader sits on the length
                    // prefix.
                    int len = binReader.ReadInt32();
                    byte[] dbBytes = binReader.ReadBytes(len);
                    fstmReader.Flush();
                    binReader.Close();
                    fstmReader.Close();

                    FileStream fstmWriter = new FileStream(SystemConfig.DataBase.DBPath, FileMode.Create);
                    BinaryWriter binWriter = new BinaryWriter(fstmWriter);
                    binWriter.Write(dbBytes);
                    binWriter.Flush();
                    binWriter.Close();
                    string decodePwd = pwdHandle.Decode(dbModel.DBPwd);
                    string oldPwd = Convert.ToString(tOldPwd.Tag);
                    // Nothing is done when both passwords are empty. When they differ,
                    // SystemConfig briefly holds the backup's password so the BLL can open the
                    // restored file. ChangeDbPwd then receives the current password first and the
                    // backup's second, the same new-then-old order used in butResetPwd_Click.
                    // Finally SystemConfig is set back to the current password.
                    if (!string.IsNullOrEmpty(decodePwd) || !string.IsNullOrEmpty(oldPwd))
                    {
                        if (decodePwd != oldPwd)
                        {
                            // 还原的文件只能以备份时的密码打开
                            SystemConfig.DataBase.Pwd = decodePwd;
                            Sys_SettingBLL bll = new Sys_SettingBLL();
                            bll.ChangeDbPwd(oldPwd, decodePwd);
                            SystemConfig.DataBase.Pwd = oldPwd;
                        }
                    }

                    bool dbModify = true;
                    // The UpdateFileList entry whose Path matches MainDbVersionFileName takes the
                    // backup's version as LastVer, and the search stops at the first match.
                    foreach(LocalFile fobj in cfgInfo.UpdateFileList)
                    {
                        if (UpdateConfig.MainDbVersionFileName == fobj.Path)
                        {
                            if (fobj.LastVer != dbModel.DBVersion)
                            {
                                dbModify = true;
                            }
                            fobj.LastVer = dbModel.DBVersion;
                            break;
                        }
                    }
                    // The update config is saved even if no entry matched.
                    cfgInfo.SaveConfig();
                    if (dbModify)
                    {
                        RestartSystem("还原成功，因数据库变动，软件需关闭后重新开启！");
                    }
                    else
                    {
                        ShowSuccessMsg("数据库还原成功！");
                    }
                }
                catch (Exception ex)
                {
                    // Flush is called only while the stream is still readable, because the try
                    // block may already have closed it before throwing.
                    if (fstmReader.CanRead)
                    {
                        fstmReader.Flush();
                    }
                    binReader.Close();
                    fstmReader.Close();
                    FileOperation.MoveFile(SystemConfig.DataBase.DBPath + ".old", SystemConfig.DataBase.DBPath, true);
                    ShowErrorMsg("数据库还原失败！" + ex.ToString());
                }
            }

            ofd.Dispose();
        }
        #endregion

        #region 更改数据库路径
        private void butChangePath_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = "";
            ofd.Filter = "PelsaLio DB(*.mdb)|*.mdb";
            ofd.FilterIndex = 2;
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog(this) == DialogResult.OK && ofd.FileName.ToString().Length > 0)
            {
                //显示等待信息
                SplashScreen.BeginDisplay(WaitTypes.PleaseWait);

                LoginInfoConfig cfgInfo = LoginInfoConfig.LoadConfig();
                if (cfgInfo == null) { cfgInfo = new LoginInfoConfig(); }
                // The new path goes only into the login config, and the restart below loads it.
                cfgInfo.DbPath = ofd.FileName.ToString();
                cfgInfo.SaveConfig();

                labDBPath.Text = ofd.FileName.ToString();

                RestartSystem("数据库路径已更改，软件需关闭后重新开启！");
            }
            ofd.Dispose();
        }
        #endregion

        #region 密码更改
        private void butResetPwd_Click(object sender, EventArgs e)
        {
            string oldPwd = "";
            oldPwd = Convert.ToString(tOldPwd.Tag);            
            // Skipped when the box is read-only (no stored password); otherwise the typed text
            // must equal the Tag exactly, so "abd" against a stored "abc" is rejected.
            if (!tOldPwd.ReadOnly && oldPwd!=tOldPwd.Text)
            {
                ShowErrorMsg("数据库原密码不正确！");
                return;
            }

            // Empty or whitespace-only new passwords are rejected before the confirmation is
            // compared.
            if (string.IsNullOrWhiteSpace(tNewPwd.Text))
            {
                ShowErrorMsg("数据库新密码不能为空！");                
                return;
            }
            if (tCheckPwd.Text != tNewPwd.Text)
            {
                ShowErrorMsg("数据库确认密码不正确！");
                return;
            }
            Sys_SettingBLL bll = new Sys_SettingBLL();
            // On success the encoded new password is saved to the config, and both the Tag and
            // SystemConfig take the new password, so the next change uses it as the old one.
            ExecuteInfo info=bll.ChangeDbPwd(tNewPwd.Text, oldPwd);
            if (info.IsSuccessed)
            {
                LoginInfoConfig cfgInfo = LoginInfoConfig.LoadConfig();
                if (cfgInfo == null) { cfgInfo = new LoginInfoConfig(); }
                PwdManager pwdHandle = new PwdManager();
                cfgInfo.DbPwd = pwdHandle.Encode(tNewPwd.Text);
                cfgInfo.SaveConfig();

                tOldPwd.Tag = tNewPwd.Text;
                SystemConfig.DataBase.Pwd = tNewPwd.Text;
                ShowSuccessMsg("数据库密码已更改成功！");
            }
            else
            {
                ShowSuccessMsg("数据库密码修改失败！" + info.Message);
            }
        }
        #endregion

        /// <summary>
        /// 重启系统
        /// </summary>
        private void RestartSystem(string noticeMsg)
        {
            ShowSuccessMsg(noticeMsg);
            // A new instance of the same executable is started before this process exits with code
            // 0.
            System.Diagnostics.Process.Start(Application.ExecutablePath);
            System.Environment.Exit(0);
        }
    }
}
