using System;
using System.Windows.Forms;
using DRADELIN.Global;
using DRADELIN.SoftRegist;

namespace DRADELIN
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：登录，试用期/注册检查，然后打开主窗体。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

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
                if (regist.ShowDialog() == DialogResult.No)
                {
                    return;
                }
            }
            MainForm mainForm = new MainForm();
            GlobalData.MainForm = mainForm;
            Application.Run(mainForm);
        }
    }
}
