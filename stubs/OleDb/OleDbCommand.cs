// Stands in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0), which Mono does not have: runs a
// Jet SQL command on the SQLite file of its connection, after JetSql has turned it into SQLite's
// dialect. Parameters are bound by position; DateTime values are stored as 'yyyy-MM-dd HH:mm:ss'.
// Values come back typed as Jet types them: Long → Int32, Double, Currency/Decimal → Decimal,
// Date → DateTime, Text → String, and a numeric expression (sum, iif, count …) → Double.
// An error of SQLite (no such table, a file that is no database …) reaches the caller as Jet's
// OleDbException with SQLite's message.
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand
    {
        public OleDbCommand() : this("", null)
        {
        }

        public OleDbCommand(string cmdText) : this(cmdText, null)
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
            CommandType = CommandType.Text;
            Parameters = new OleDbParameterCollection();
        }

        public string CommandText { get; set; }

        /// <summary>
        /// Stored but never read: every command here runs as text, whereas the real class also runs
        /// StoredProcedure and TableDirect commands.
        /// </summary>
        public CommandType CommandType { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbTransaction Transaction { get; set; }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            try
            {
                return Execute();
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex.Message);
            }
        }

        private int Execute()
        {
            int rows = 0, next = 0;
            foreach (string statement in JetSql.Split(CommandText))
            {
                string newPwd, oldPwd, table;
                long seed;
                if (JetSql.IsPasswordChange(statement, out newPwd, out oldPwd))
                {
                    Connection.ChangePassword(newPwd, oldPwd);
                }
                else if (JetSql.IsCounterReset(statement, out table, out seed))
                {
                    // AUTOINCREMENT keeps its counter in sqlite_sequence (there is none before the first such table);
                    // an old name that xl.sql keeps as a view resets the table the view reads.
                    if (Connection.HasTable("sqlite_sequence"))
                    {
                        using (SqliteCommand cmd = new SqliteCommand("update sqlite_sequence set seq=? where name=?", Connection.Sqlite))
                        {
                            cmd.Transaction = Transaction == null ? null : Transaction.Sqlite;
                            cmd.Parameters.Add(new SqliteParameter { Value = seed - 1 });
                            cmd.Parameters.Add(new SqliteParameter { Value = Connection.BaseTable(table) });
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                else
                {
                    using (SqliteCommand cmd = Prepare(statement, ref next))
                    {
                        rows += cmd.ExecuteNonQuery();
                    }
                }
            }
            return rows;
        }

        public object ExecuteScalar()
        {
            // Reads every row into a table and returns its first cell; the real class reads only
            // the first row, though it returns the same value, and null for no rows.
            DataTable dt = new DataTable();
            Fill(dt);
            return dt.Rows.Count > 0 ? dt.Rows[0][0] : null;
        }

        /// <summary>Runs the query and adds its columns and rows to the table.</summary>
        internal int Fill(DataTable table)
        {
            try
            {
                return Query(table);
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex.Message);
            }
        }

        private int Query(DataTable table)
        {
            int next = 0;
            using (SqliteCommand cmd = Prepare(JetSql.Split(CommandText)[0], ref next))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                int n = r.FieldCount;
                Type[] types = new Type[n];
                for (int i = 0; i < n; i++)
                {
                    types[i] = JetType(r.GetDataTypeName(i));
                }
                List<object[]> rows = new List<object[]>();
                while (r.Read())
                {
                    object[] row = new object[n];
                    for (int i = 0; i < n; i++)
                    {
                        row[i] = Value(r, i, types[i]);
                    }
                    rows.Add(row);
                }
                for (int i = 0; i < n; i++)
                {
                    types[i] = types[i] ?? ExpressionType(rows, i);
                    string name = r.GetName(i), unique = name;
                    for (int k = 1; table.Columns.Contains(unique); k++)
                    {
                        unique = name + k;
                    }
                    table.Columns.Add(unique, types[i]);
                }
                foreach (object[] row in rows)
                {
                    table.Rows.Add(row);
                }
                return rows.Count;
            }
        }

        private SqliteCommand Prepare(string statement, ref int next)
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("The command requires an open and available Connection.");
            }
            int count;
            SqliteCommand cmd = new SqliteCommand(JetSql.Translate(statement, out count), Connection.Sqlite);
            // A command with no Transaction still runs on a connection that has a pending
            // transaction, where the real class throws InvalidOperationException.
            if (Transaction != null)
            {
                cmd.Transaction = Transaction.Sqlite;
            }
            if (count > Parameters.Count - next)
            {
                throw new OleDbException("No value given for one or more required parameters.");
            }
            for (int k = 0; k < count; k++)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = SqliteValue(Parameters[next++]) });
            }
            return cmd;
        }

        private static object SqliteValue(OleDbParameter p)
        {
            object v = p.Value;
            if (v == null)
            {
                return DBNull.Value;
            }
            if (v is DateTime)
            {
                DateTime d = p.OleDbType == OleDbType.DBDate ? ((DateTime)v).Date : (DateTime)v;
                return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            if (v is decimal)
            {
                return Convert.ToDouble(v);
            }
            return v;
        }

        /// <summary>The .NET type Jet gives a column of this declared type; null for an expression.</summary>
        private static Type JetType(string declared)
        {
            string t = (declared ?? "").ToUpperInvariant();
            if (t.Length == 0) return null;
            if (t.Contains("CHAR") || t.Contains("TEXT") || t.Contains("MEMO") || t.Contains("CLOB")) return typeof(string);
            if (t.Contains("BLOB") || t.Contains("BINARY") || t.Contains("IMAGE")) return typeof(byte[]);
            if (t.Contains("DATE") || t.Contains("TIME")) return typeof(DateTime);
            if (t.Contains("INT") || t.Contains("COUNTER") || t.Contains("LONG")) return typeof(int);
            if (t.Contains("REAL") || t.Contains("FLOA") || t.Contains("DOUB")) return typeof(double);
            if (t.Contains("DEC") || t.Contains("NUM") || t.Contains("MONEY") || t.Contains("CURRENCY")) return typeof(decimal);
            if (t.Contains("BIT") || t.Contains("BOOL") || t.Contains("YESNO")) return typeof(bool);
            return typeof(object);
        }

        /// <summary>An expression column: Double when its values are numbers, else their own type.</summary>
        private static Type ExpressionType(List<object[]> rows, int i)
        {
            Type found = null;
            foreach (object[] row in rows)
            {
                if (row[i] == DBNull.Value) continue;
                Type t = row[i] is long || row[i] is double ? typeof(double) : row[i].GetType();
                if (found != null && found != t) return typeof(object);
                found = t;
            }
            return found ?? typeof(object);
        }

        private static object Value(SqliteDataReader r, int i, Type type)
        {
            if (r.IsDBNull(i))
            {
                return DBNull.Value;
            }
            object v;
            try
            {
                v = r.GetValue(i);
            }
            catch (FormatException)
            {
                v = r.GetString(i);    // a date text Mono.Data.Sqlite does not read (e.g. 2024-3-7)
            }
            if (type == null || type == typeof(object) || type.IsInstanceOfType(v))
            {
                return v;
            }
            if (type == typeof(DateTime) && v is string)
            {
                return ((string)v).Length == 0 ? (object)DBNull.Value : DateTime.Parse((string)v, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(v, type, CultureInfo.InvariantCulture);
        }
    }
}
