/*
 * Creates a Windows shell shortcut on the all-users desktop that points at an executable in the
 * application's startup folder. It then copies that same .lnk file into a product-named folder
 * under the current user's Start menu Programs folder. The desktop shortcut must be saved first
 * because the later copy uses it as its source file.
 */
using System;
using System.IO;
using IWshRuntimeLibrary;

namespace VELRODEX.Core
{
    public class CreateShortcut
    {
        public static void Create(string applicationName, string shortcutName, string shortcutDescription, string productName)
        {
            string shortCutName = Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory) +
                string.Format("\\{0}.lnk", shortcutName);
            FileInfo ShortCutInfo = new FileInfo(shortCutName);
            IWshRuntimeLibrary.IWshShortcut shortcut = null;
            IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();

            //存在先删除
            if (ShortCutInfo.Exists)
            {
                File.Delete(shortCutName);
            }
            shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(shortCutName);
            // The target is StartupPath plus applicationName plus ".exe", so "App" gives
            // "<startup>\App.exe". The icon comes from the running executable, which need not be
            // that target.
            shortcut.TargetPath = System.Windows.Forms.Application.StartupPath + string.Format("\\{0}.exe", applicationName);   //快捷方式所指向的路径
            // Environment.CurrentDirectory is the process's current directory at the moment of the
            // call, which is not necessarily the startup folder.
            shortcut.WorkingDirectory = Environment.CurrentDirectory;  //该快捷方式的起始位置
            shortcut.WindowStyle = 1;     //1是普通窗口模式、3是最大化模式 、7是最小化模式
            shortcut.Description = shortcutDescription; //鼠标指到此快捷方式上，停留一段时间，显示提示信息
            shortcut.IconLocation = System.Windows.Forms.Application.ExecutablePath; //快捷方式的图标
            shortcut.Save();//创建快捷方式


            //CopyTo
            string productCartDir = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + string.Format("\\{0}", productName);
            FileInfo ShortCutAtStartMenu = new FileInfo(productCartDir);
            if (!Directory.Exists(productCartDir))
            {
                Directory.CreateDirectory(productCartDir);
            }
            string ShortCutPath = productCartDir + string.Format("\\{0}.lnk", shortcutName);
            FileInfo ShortCutInfo1 = new FileInfo(ShortCutPath);
            // Passing true lets the copy overwrite any earlier Start menu shortcut with the same
            // name instead of throwing.
            File.Copy(shortCutName, ShortCutPath, true);
        }
    }
}
