// Stands in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0), which Mono does not have: a
// connection to the database file named by the Jet connection string, here a SQLite file opened
// through Mono.Data.Sqlite. As with Jet, a missing file or a wrong database password fails to open;
// the password lives in the file's one-row table MSysDatabasePassword (absent = no password).
// SQLite's errors on opening reach the caller as OleDbException, as Jet's do.
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        private const string PasswordTable = "MSysDatabasePassword";
        private readonly string _connectionString;
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            _connectionString = connectionString;
        }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        /// <summary>Mode=12 (Share Exclusive), which Jet needs to change the database password.</summary>
        private bool Exclusive
        {
            get
            {
                string mode = Setting("Mode");
                return mode == "12" || mode.IndexOf("Exclusive", StringComparison.OrdinalIgnoreCase) >= 0;
            }
        }

        public void Open()
        {
            string path = Setting("Data Source");
            if (Path.DirectorySeparatorChar == '/')
            {
                path = path.Replace('\\', '/');
            }
            if (path.Length == 0 || !File.Exists(path))
            {
                throw new OleDbException("Could not find file '" + path + "'.");
            }
            // Calling Open on an already open connection makes a new SqliteConnection and drops
            // the old one without closing it, where the real class throws
            // InvalidOperationException.
            Sqlite = new SqliteConnection("Data Source=" + path + ";FailIfMissing=True");
            try
            {
                Sqlite.Open();
                string pwd = StoredPassword();
                if (pwd.Length > 0 && pwd != Setting("Jet OLEDB:Database Password"))
                {
                    throw new OleDbException("Not a valid password.");
                }
            }
            catch (SqliteException ex)
            {
                Close();
                throw new OleDbException(ex.Message);
            }
            catch
            {
                Close();
                throw;
            }
        }

        public void Close()
        {
            if (Sqlite != null)
            {
                Sqlite.Dispose();
                Sqlite = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        public OleDbTransaction BeginTransaction()
        {
            // On a closed connection Sqlite is null and this throws NullReferenceException, where
            // the real class throws InvalidOperationException.
            return new OleDbTransaction(Sqlite.BeginTransaction());
        }

        /// <summary>
        /// Tables: TABLE_NAME, TABLE_TYPE (TABLE, VIEW, SYSTEM TABLE); restrictions {catalog, schema, name, type}.
        /// Columns: TABLE_NAME, COLUMN_NAME, ORDINAL_POSITION; restrictions {catalog, schema, table, column}.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable tables = new DataTable("Tables");
            tables.Columns.Add("TABLE_NAME");
            tables.Columns.Add("TABLE_TYPE");
            using (SqliteCommand cmd = new SqliteCommand("select name, type from sqlite_master where type in ('table','view') order by name", Sqlite))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    string name = r.GetString(0);
                    string type = r.GetString(1) == "view" ? "VIEW"
                        : name.StartsWith("sqlite_") || name.StartsWith("MSys") ? "SYSTEM TABLE" : "TABLE";
                    if (Restricted(restrictions, 2, name) && Restricted(restrictions, 3, type))
                    {
                        tables.Rows.Add(name, type);
                    }
                }
            }
            // Any schema other than Columns, such as Indexes or Primary_Keys, gets this table
            // list, where the real provider returns the rows of the schema asked for, with its
            // full set of columns.
            if (schema != OleDbSchemaGuid.Columns)
            {
                return tables;
            }
            DataTable columns = new DataTable("Columns");
            columns.Columns.Add("TABLE_NAME");
            columns.Columns.Add("COLUMN_NAME");
            columns.Columns.Add("ORDINAL_POSITION", typeof(long));
            foreach (DataRow table in tables.Rows)
            {
                using (SqliteCommand cmd = new SqliteCommand("pragma table_info([" + table[0] + "])", Sqlite))
                using (SqliteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        if (Restricted(restrictions, 3, r.GetString(1)))
                        {
                            columns.Rows.Add(table[0], r.GetString(1), Convert.ToInt64(r.GetValue(0)) + 1);
                        }
                    }
                }
            }
            return columns;
        }

        private static bool Restricted(object[] restrictions, int index, string value)
        {
            return restrictions == null || restrictions.Length <= index || restrictions[index] == null
                || string.Equals(restrictions[index].ToString(), value, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>ALTER DATABASE PASSWORD: needs an exclusive open and the current password as the old one.</summary>
        internal void ChangePassword(string newPwd, string oldPwd)
        {
            if (!Exclusive)
            {
                throw new OleDbException("Cannot change password on a shared open database.");
            }
            if ((oldPwd ?? "") != StoredPassword())
            {
                throw new OleDbException("Not a valid password.");
            }
            using (SqliteCommand cmd = new SqliteCommand("create table if not exists " + PasswordTable + "(Pwd text); delete from " + PasswordTable + ";", Sqlite))
            {
                cmd.ExecuteNonQuery();
            }
            if (!string.IsNullOrEmpty(newPwd))
            {
                using (SqliteCommand cmd = new SqliteCommand("insert into " + PasswordTable + "(Pwd) values(?)", Sqlite))
                {
                    cmd.Parameters.Add(new SqliteParameter { Value = newPwd });
                    cmd.ExecuteNonQuery();
                }
            }
        }

        internal bool HasTable(string name)
        {
            using (SqliteCommand cmd = new SqliteCommand("select count(*) from sqlite_master where name=?", Sqlite))
            {
                cmd.Parameters.Add(new SqliteParameter { Value = name });
                return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>The table a view of the old names ("select * from T") reads, else the name itself.</summary>
        internal string BaseTable(string name)
        {
            using (SqliteCommand cmd = new SqliteCommand("select sql from sqlite_master where type='view' and name=?", Sqlite))
            {
                cmd.Parameters.Add(new SqliteParameter { Value = name });
                Match m = Regex.Match(Convert.ToString(cmd.ExecuteScalar()), @"\bselect\s+\*\s+from\s+\[?(\w+)\]?\s*;?\s*$", RegexOptions.IgnoreCase);
                return m.Success ? m.Groups[1].Value : name;
            }
        }

        private string StoredPassword()
        {
            if (!HasTable(PasswordTable))
            {
                return "";
            }
            using (SqliteCommand cmd = new SqliteCommand("select Pwd from " + PasswordTable, Sqlite))
            {
                object pwd = cmd.ExecuteScalar();
                return pwd == null || pwd == DBNull.Value ? "" : pwd.ToString();
            }
        }

        /// <summary>A value of the connection string ("key=value;…", keys in any case).</summary>
        private string Setting(string key)
        {
            foreach (string part in (_connectionString ?? "").Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                {
                    return part.Substring(eq + 1).Trim();
                }
            }
            return "";
        }
    }
}
