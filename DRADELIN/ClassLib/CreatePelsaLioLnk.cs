/*
 * Places a shortcut to PelsaLio.exe from the startup folder on the desktop when none exists there,
 * then copies that desktop shortcut into a subfolder of the user's Start Menu, creating the folder
 * first if needed.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using IWshRuntimeLibrary;

namespace DRADELIN.ClassLib
{
    public class CreatePelsaLioLnk
    {
        public void Create()
        {            
            string Path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\DRADELIN.lnk";
            FileInfo fs = new FileInfo(Path);


            string StartPath = Environment.GetFolderPath(Environment.SpecialFolder.StartMenu) + "\\程序\\鸿达";
            FileInfo Startfs = new FileInfo(StartPath);

            if (!fs.Exists)
            {
                // The COM class for this CLSID is created late-bound and cast to WshShell, whose
                // CreateShortcut builds the .lnk in memory until Save writes it.
                Type T = Type.GetTypeFromCLSID(new Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8"));
                WshShell Shell = (WshShell)Activator.CreateInstance(T);
                string dPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                IWshShortcut Shortcut = (IWshShortcut)Shell.CreateShortcut(dPath + "\\DRADELIN.lnk");

                //设置快捷方式                
                Shortcut.TargetPath = Application.StartupPath + "\\PelsaLio.exe";
                Shortcut.WorkingDirectory = Environment.CurrentDirectory;
                // WindowStyle 1 opens the target in a normal window.
                Shortcut.WindowStyle = 1;
                Shortcut.Description = "DRADELIN";
                Shortcut.IconLocation = Application.ExecutablePath;
                Shortcut.Save();
            }

            if (!Directory.Exists(StartPath))
            {
                Directory.CreateDirectory(StartPath);
            }

            StartPath += "\\DRADELIN.lnk";
            if (!Startfs.Exists)
            {
                // The desktop shortcut is the copy source, so it has to be created above before
                // this runs; overwrite is true.
                System.IO.File.Copy(Path, StartPath, true);
            }
        }

    }
}
