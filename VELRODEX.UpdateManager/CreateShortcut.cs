/*
 * Puts a shortcut to the application's executable on the all-users desktop and copies it into a
 * product folder in the current user's Start menu Programs folder. It uses the Windows Script Host
 * shell COM object. Existing shortcuts are deleted and rebuilt on every call. Any exception is
 * swallowed, so a failure at one step silently skips the later steps.
 */
using System;

namespace VELRODEX.UpdateManager
{
    public class CreateShortcut
    {
        public static void Create(string applicationName,string shortcutName,string shortcutDescription,string productName)
        {
            try
            {
                //系统配置桌面快捷键
                string modePath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory), string.Format("{0}.lnk", shortcutName));
                System.IO.FileInfo file = new System.IO.FileInfo(modePath);
                IWshRuntimeLibrary.IWshShortcut _shortcut = null;
                IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();
                if (file.Exists)
                {
                    try
                    {
                        System.IO.File.Delete(modePath);
                    }
                    catch
                    {
                    }
                }
                // The check is repeated because a failed delete is ignored. A locked existing
                // shortcut is kept as it is rather than rebuilt.
                if (!System.IO.File.Exists(modePath))
                {
                    _shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(modePath);//创建快捷方式对象
                    // The target is applicationName plus ".exe" in the startup folder, for example
                    // "PelsaLio" gives StartupPath\PelsaLio.exe. The icon comes from the running
                    // executable instead.
                    _shortcut.TargetPath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, string.Format("{0}.exe", applicationName));//指定目标路径
                    // The working directory is whatever the current directory is at call time, not
                    // the startup folder.
                    _shortcut.WorkingDirectory = Environment.CurrentDirectory;//设置起始位置
                    // Window style 1 opens a normal window.
                    _shortcut.WindowStyle = 1;//设置运行方式，默认为常规窗口
                    _shortcut.Description = shortcutDescription;//设置备注
                    _shortcut.IconLocation = System.Windows.Forms.Application.ExecutablePath;//设置图标路径
                    _shortcut.Save();//保存快捷方式
                }

                //添加开始菜单
                string menuPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Programs), string.Format("{0}", productName));
                System.IO.FileInfo menuFile = new System.IO.FileInfo(menuPath);
                if (!System.IO.Directory.Exists(menuPath))
                {
                    System.IO.Directory.CreateDirectory(menuPath);
                }
                string modePath1 = System.IO.Path.Combine(menuPath, string.Format("{0}.lnk", shortcutName));
                menuFile = new System.IO.FileInfo(modePath1);
                if (menuFile.Exists)
                {
                    try
                    {
                        System.IO.File.Delete(modePath1);
                    }
                    catch
                    {
                    }
                }
                if (!System.IO.File.Exists(modePath1))
                {
                    // The Start menu entry is a copy of the desktop .lnk. If that file was not
                    // created, Copy throws and the outer catch ends the method.
                    System.IO.File.Copy(modePath, modePath1, true);
                }
            }
            catch
            {
            }
        }
    }
}
