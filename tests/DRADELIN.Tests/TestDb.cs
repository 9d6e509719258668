using System;
using System.Diagnostics;
using System.IO;
using VELRODEX.Core;
using VELRODEX.Core.ObjectLib;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>
    /// A fresh database for a test class: a file made from DRADELIN/DB/xl.sql with sqlite3, and
    /// SystemConfig.DBConnetString pointed at it (no password). Use it as IClassFixture&lt;TestDb&gt; and put
    /// the class in [Collection(TestDb.Collection)]: SystemConfig is shared, so such classes run one at a time.
    /// </summary>
    public class TestDb : IDisposable
    {
        public const string Collection = "database";

        public string FilePath { get; private set; }

        public TestDb()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "DRADELIN/DB/xl.sql")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            FilePath = Path.Combine(Path.GetTempPath(), "xl-" + Guid.NewGuid().ToString("N") + ".mdb");
            ProcessStartInfo psi = new ProcessStartInfo("sqlite3", string.Format("-bail \"{0}\" \".read '{1}'\"", FilePath, Path.Combine(dir, "DRADELIN/DB/xl.sql")));
            psi.UseShellExecute = false;
            psi.RedirectStandardError = true;
            using (Process p = Process.Start(psi))
            {
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                {
                    throw new InvalidOperationException("xl.sql: " + error);
                }
            }
            Use("");
        }

        /// <summary>Points SystemConfig at this database, opened with the given password.</summary>
        public void Use(string pwd)
        {
            if (SystemConfig.DataBase == null)
            {
                SystemConfig.DataBase = new DBInfo(FilePath, SystemConfig.ApplicationName, pwd);
            }
            SystemConfig.DataBase.DBPath = FilePath;
            SystemConfig.DataBase.Pwd = pwd;
        }

        public void Dispose()
        {
            File.Delete(FilePath);
        }
    }

    [CollectionDefinition(TestDb.Collection)]
    public class TestDbCollection
    {
    }
}
