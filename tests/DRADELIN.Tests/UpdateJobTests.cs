using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using VELRODEX.UpdateManager;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>The program update (VELRODEX.UpdateManager.AppUpdater) against the stand-in update server of stubs/UpdateServer.</summary>
    public class UpdateJobTests
    {
        private static string ServerScript([CallerFilePath] string here = "")
        {
            // CallerFilePath is filled in at compile time with this source file's path, so the
            // script is found from the source tree, not from the build output.
            return Path.Combine(Path.GetDirectoryName(here), "../../stubs/UpdateServer/update_server.py");
        }

        /// <summary>
        /// Hands the download's events to this thread's message loop, as the program's one UI thread gets them (Mono's
        /// WinForms context hands them to the thread that first used WinForms, another test's here).
        /// </summary>
        private class ThisThreadContext : SynchronizationContext
        {
            /// <summary>
            /// The hidden control's handle belongs to the thread that builds this context, so
            /// BeginInvoke on it queues work to that thread's message loop.
            /// </summary>
            private readonly Control _control = new Control();

            public ThisThreadContext()
            {
                // CreateControl makes the handle now, because BeginInvoke needs one.
                _control.CreateControl();
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                // Post queues the callback and returns at once; Send is not overridden, so it
                // keeps the base behaviour.
                _control.BeginInvoke(d, new object[] { state });
            }
        }

        /// <summary>
        /// A file the server holds under 1.0.0.1 replaces the 1.0.0.0 one beside the program (the update window answered
        /// 更新, no restart) and UpdateConfig.xml records 1.0.0.1; the shortcut written after the download names the
        /// program's file; the next check finds nothing to download.
        /// </summary>
        [Fact]
        public void UpdateDownloadsTheNewerFileAndRecordsItsVersion()
        {
            string exeDir = AppDomain.CurrentDomain.BaseDirectory;
            string configPath = Path.Combine(exeDir, UpdateConfig.ConfigFileName);
            // The shipped config is kept so the finally block can write it back.
            string shipped = File.ReadAllText(configPath);
            string serverDir = Path.Combine(Path.GetTempPath(), "update-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(serverDir, "XML"));
            File.WriteAllText(Path.Combine(serverDir, "XML/UpdateJobTests.txt"), "new version");
            // The local copy holds the 3 bytes "old", matching size="3" in the written config.
            File.WriteAllText(Path.Combine(exeDir, "XML/UpdateJobTests.txt"), "old");
            ProcessStartInfo psi = new ProcessStartInfo("python3", string.Format("\"{0}\" \"{1}\" 1.0.0.1 test 0", ServerScript(), serverDir));
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            EventHandler answer = (s, e) =>
            {
                // OpenForms is copied first, because clicking OK can close the window and change
                // the collection during the loop.
                foreach (object open in new ArrayList(Application.OpenForms))
                {
                    if (open is DownloadConfirm)
                    {
                        // The OK button is private, so it is reached by name and clicked as a user
                        // answering 更新 would.
                        FormAccess.Field<Button>(open, "butOK").PerformClick();
                    }
                }
            };
            SynchronizationContext testContext = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new ThisThreadContext());
            // With AutoInstall off, creating controls does not replace the installed context with
            // a WindowsFormsSynchronizationContext.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            using (Process server = Process.Start(psi))
            {
                try
                {
                    // ReadLine waits for the server's first output line, which becomes
                    // ServerDomain, so the server is running before the config names it.
                    File.WriteAllText(configPath, "<UpdateConfig><ServerDomain>" + server.StandardOutput.ReadLine() + "</ServerDomain><UpdateFileList>"
                        + "<LocalFile path=\"XML/UpdateJobTests.txt\" lastver=\"1.0.0.0\" size=\"3\" /></UpdateFileList></UpdateConfig>");
                    // Idle fires while the confirm window's message loop waits, which is when the
                    // handler can click OK.
                    Application.Idle += answer;
                    Assert.Equal(1, new AppUpdater().Update(false));
                    Assert.Equal("new version", File.ReadAllText(Path.Combine(exeDir, "XML/UpdateJobTests.txt")));
                    Assert.Equal("1.0.0.1", UpdateConfig.LoadConfig().UpdateFileList.Find(f => f.Path == "XML/UpdateJobTests.txt").LastVer);
                    string link = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory), UpdateConfig.ProductName + ".lnk");
                    // The shortcut is read as text, and the file name at the end of its Exec= line
                    // must be the updater assembly's file.
                    Assert.Equal(Path.GetFileName(typeof(AppUpdater).Assembly.Location), Path.GetFileName(Array.Find(File.ReadAllLines(link), l => l.StartsWith("Exec="))));
                    Assert.Equal(0, new AppUpdater().Update(false));
                }
                finally
                {
                    // The cleanup undoes the setup in reverse: the handler, the context settings,
                    // the server, the config, then the test files.
                    Application.Idle -= answer;
                    WindowsFormsSynchronizationContext.AutoInstall = true;
                    SynchronizationContext.SetSynchronizationContext(testContext);
                    server.Kill();
                    File.WriteAllText(configPath, shipped);
                    File.Delete(Path.Combine(exeDir, "XML/UpdateJobTests.txt"));
                    Directory.Delete(serverDir, true);
                }
            }
        }
    }
}
