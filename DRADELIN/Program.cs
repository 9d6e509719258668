/*
 * Application entry point that runs a fixed start-up sequence on the UI thread: install the UI
 * exception handler, try an update, show the login dialog, show the registration dialog, then run
 * the main form. Each dialog can end start-up by returning early from Main.
 */
using System;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using DRADELIN.Global;
using DRADELIN.SoftRegist;
using VELRODEX.UpdateManager;

namespace DRADELIN
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：检查更新，登录，试用期/注册检查，然后打开主窗体。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, because WinForms throws if it is called
            // later.
            Application.SetCompatibleTextRenderingDefault(false);
            // 界面上未处理的异常同 .NET 的默认做法：报告后由用户选择继续或退出
            // (Mono 认为程序不是交互式的，不报告就关闭所有窗体)
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
            {
                using (ThreadExceptionDialog dialog = new ThreadExceptionDialog(e.Exception))
                {
                    if (dialog.ShowDialog() == DialogResult.Abort)
                    {
                        // Abort ends the process at once; any other choice returns, and the
                        // application keeps running.
                        Environment.Exit(0);
                    }
                }
            };

            // 有更新时确认、下载并重启；更新服务器连不上时照常登录
            try
            {
                // Only a WebException is swallowed; any other failure from the updater propagates
                // out of Main.
                new AppUpdater().Update();
            }
            catch (WebException)
            {
            }
            // 登录成功时设置了数据库与登录用户
            using (Login login = new Login())
            {
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            // 试用期已过且未注册时返回 No
            using (AddRegistCode regist = new AddRegistCode())
            {
                // Only DialogResult.No stops start-up; OK, Cancel or any other result continues to
                // the main form.
                if (regist.ShowDialog() == DialogResult.No)
                {
                    return;
                }
            }
            MainForm mainForm = new MainForm();
            // The main form is stored globally before Run because edit forms such as Person.Modify
            // call GlobalData.MainForm.SendMsg after saving.
            GlobalData.MainForm = mainForm;
            Application.Run(mainForm);
        }
    }
}
