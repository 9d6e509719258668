// Stands in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0), which Mono does not have:
// turns the Jet SQL the program sends into SQLite's before it runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    /// <summary>
    /// Jet SQL → SQLite SQL, only for the constructs the program issues: #date# literals, a number run into
    /// the next word ("5and"), TOP n
    /// (also in subqueries and UNION branches), IsNull(x), Now(), cdate(, right(/len(, the
    /// multi-table "update A, B set … where …", the autonumber reset and ALTER DATABASE PASSWORD.
    /// @Name placeholders become positional "?" (Jet binds by position).
    /// </summary>
    internal static class JetSql
    {
        const RegexOptions I = RegexOptions.IgnoreCase;
        static readonly Regex DateRx = new Regex(@"#([^#]+)#");
        static readonly Regex NumberWordRx = new Regex(@"(?<![\w.])\d+(?:\.\d+)?(?=[A-Za-z_])(?![eE][+-]?\d)");
        static readonly Regex TopRx = new Regex(@"\bselect\s+(?:distinct\s+)?(top\s+(\d+)\b\s*)", I);
        static readonly Regex UnionRx = new Regex(@"\bunion(\s+all)?\b", I);
        static readonly Regex WhereRx = new Regex(@"\bwhere\b", I);
        static readonly Regex UpdateRx = new Regex(@"^\s*update\s+(\[[^\]]*\]|\w+)(?:\s*,\s*((?:\[[^\]]*\]|\w+)(?:\s*,\s*(?:\[[^\]]*\]|\w+))*))?\s+set\b", I);
        static readonly Regex CounterRx = new Regex(@"^\s*alter\s+table\s+\[?(\w+)\]?\s+alter\s+column\s+\[?\w+\]?\s+counter\s*\(\s*(\d+)\s*,\s*\d+\s*\)\s*$", I);
        static readonly Regex PasswordRx = new Regex(@"^\s*alter\s+database\s+password\s+(\[[^\]]*\]|\S+)\s+(\[[^\]]*\]|\S+)\s*$", I);

        /// <summary>Splits a command text into its statements (Jet takes one; a trailing ';' is allowed).</summary>
        public static List<string> Split(string sql)
        {
            List<string> list = new List<string>();
            string m = Mask(sql);
            int start = 0;
            for (int i = 0; i <= m.Length; i++)
            {
                if (i == m.Length || m[i] == ';')
                {
                    string s = sql.Substring(start, i - start);
                    if (s.Trim().Length > 0) list.Add(s);
                    start = i + 1;
                }
            }
            return list;
        }

        /// <summary>"ALTER DATABASE PASSWORD [new] [old]": true with both sides (null for "null").</summary>
        public static bool IsPasswordChange(string statement, out string newPwd, out string oldPwd)
        {
            Match m = PasswordRx.Match(statement);
            newPwd = m.Success ? PasswordArg(m.Groups[1].Value) : null;
            oldPwd = m.Success ? PasswordArg(m.Groups[2].Value) : null;
            return m.Success;
        }

        static string PasswordArg(string s)
        {
            if (s.StartsWith("[")) return s.Substring(1, s.Length - 2);
            return s.Equals("null", StringComparison.OrdinalIgnoreCase) ? null : s;
        }

        /// <summary>"ALTER TABLE X ALTER COLUMN ID COUNTER (seed, step)": true with the table and seed.</summary>
        public static bool IsCounterReset(string statement, out string table, out long seed)
        {
            Match m = CounterRx.Match(statement);
            table = m.Groups[1].Value;
            seed = m.Success ? long.Parse(m.Groups[2].Value) : 0;
            return m.Success;
        }

        /// <summary>One Jet statement in SQLite's dialect; paramCount = number of placeholders.</summary>
        public static string Translate(string sql, out int paramCount)
        {
            Match m;
            while ((m = DateRx.Match(Mask(sql))).Success)
            {
                sql = sql.Substring(0, m.Index) + "'" + JetDate(m.Groups[1].Value) + "'" + sql.Substring(m.Index + m.Length);
            }
            // Jet ends a number where its digits end ("…<5and (…"); SQLite needs a space before the word
            while ((m = NumberWordRx.Match(Mask(sql))).Success)
            {
                sql = sql.Insert(m.Index + m.Length, " ");
            }
            sql = MultiTableUpdate(sql);
            sql = Top(sql);
            sql = Function(sql, @"\bisnull\s*\(", a => "((" + a[0] + ") IS NULL)");
            sql = Function(sql, @"\bright\s*\(", a => "substr(" + a[0] + ", max(length(" + a[0] + ")-(" + a[1] + "),0)+1)");
            sql = Function(sql, @"\blen\s*\(", a => "length(" + a[0] + ")");
            sql = Function(sql, @"\bcdate\s*\(", a => "datetime(" + a[0] + ")");
            sql = Function(sql, @"\bnow\s*\(", a => "datetime('now','localtime')");
            MatchCollection ps = new Regex(@"@\w+").Matches(Mask(sql));
            paramCount = ps.Count;
            for (int i = ps.Count - 1; i >= 0; i--)
            {
                sql = sql.Substring(0, ps[i].Index) + "?" + sql.Substring(ps[i].Index + ps[i].Length);
            }
            return sql;
        }

        /// <summary>
        /// #date# (culture order y/M/d as built under zh-CN, or Jet's US M/d/y) → 'yyyy-MM-dd HH:mm:ss',
        /// the form dates are stored in.
        /// </summary>
        static string JetDate(string text)
        {
            MatchCollection g = Regex.Matches(text, @"\d+");
            if (g.Count < 3) throw new OleDbException("Syntax error in date in query expression '#" + text + "#'.");
            int[] n = new int[6];
            for (int i = 0; i < 6 && i < g.Count; i++) n[i] = int.Parse(g[i].Value);
            bool yearFirst = g[0].Value.Length > 2;
            DateTime d = new DateTime(yearFirst ? n[0] : n[2], yearFirst ? n[1] : n[0], yearFirst ? n[2] : n[1], n[3], n[4], n[5]);
            return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// update A, B set A.x=B.y where … → update A set x=B.y from B where …; also update A set A.x=…
        /// (SQLite takes no table name before a column it sets).
        /// </summary>
        static string MultiTableUpdate(string sql)
        {
            string mask = Mask(sql);
            Match m = UpdateRx.Match(mask);
            if (!m.Success) return sql;
            string target = sql.Substring(m.Groups[1].Index, m.Groups[1].Length);
            string others = m.Groups[2].Success ? " from " + sql.Substring(m.Groups[2].Index, m.Groups[2].Length) : "";
            int setStart = m.Index + m.Length;
            int[] depth = Depths(mask);
            int setEnd = sql.Length;
            foreach (Match w in WhereRx.Matches(mask, setStart))
            {
                if (depth[w.Index] == 0) { setEnd = w.Index; break; }
            }
            Regex qualifier = new Regex(@"^\s*\[?" + Regex.Escape(target.Trim('[', ']')) + @"\]?\s*\.", I);
            List<string> sets = new List<string>();
            foreach (string a in Args(sql, mask, setStart, setEnd))
            {
                sets.Add(qualifier.Replace(a, " "));
            }
            return sql.Substring(0, m.Groups[1].Index) + target + " set" + string.Join(",", sets.ToArray())
                + others + " " + sql.Substring(setEnd);
        }

        /// <summary>
        /// select top n … → select … LIMIT n at the end of its own select (up to the closing parenthesis
        /// or the end); a TOP in one branch of a UNION wraps that branch: SELECT * FROM (… LIMIT n).
        /// </summary>
        static string Top(string sql)
        {
            while (true)
            {
                string mask = Mask(sql);
                MatchCollection ms = TopRx.Matches(mask);
                if (ms.Count == 0) return sql;
                Match t = ms[ms.Count - 1];
                int[] depth = Depths(mask);
                int d = depth[t.Index];
                int s = t.Index;
                while (s > 0 && !(mask[s - 1] == '(' && depth[s - 1] == d - 1)) s--;
                int e = t.Index;
                while (e < mask.Length && !(mask[e] == ')' && depth[e] == d - 1)) e++;
                int bs = s, be = e;
                bool union = false;
                foreach (Match u in UnionRx.Matches(mask.Substring(0, e), s))
                {
                    if (depth[u.Index] != d) continue;
                    union = true;
                    if (u.Index < t.Index) bs = u.Index + u.Length;
                    else if (be == e) be = u.Index;
                }
                Group top = t.Groups[1];
                string branch = sql.Substring(bs, top.Index - bs) + sql.Substring(top.Index + top.Length, be - top.Index - top.Length);
                string limited = branch.TrimEnd() + " LIMIT " + t.Groups[2].Value;
                if (union) limited = " SELECT * FROM (" + limited + ") ";
                else if (be < sql.Length) limited += " ";
                sql = sql.Substring(0, bs) + limited + sql.Substring(be);
            }
        }

        /// <summary>Rewrites each call name(args…) found by the pattern (which ends at the '(').</summary>
        static string Function(string sql, string pattern, Func<List<string>, string> rewrite)
        {
            Regex rx = new Regex(pattern, I);
            Match m;
            while ((m = rx.Match(Mask(sql))).Success)
            {
                string mask = Mask(sql);
                int open = m.Index + m.Length - 1;
                int[] depth = Depths(mask);
                int close = open + 1;
                while (close < mask.Length && !(mask[close] == ')' && depth[close] == depth[open])) close++;
                List<string> args = Args(sql, mask, open + 1, close);
                sql = sql.Substring(0, m.Index) + rewrite(args) + sql.Substring(Math.Min(close + 1, sql.Length));
            }
            return sql;
        }

        /// <summary>The comma-separated parts of sql[start, end) at the outermost level.</summary>
        static List<string> Args(string sql, string mask, int start, int end)
        {
            List<string> args = new List<string>();
            int level = 0, from = start;
            for (int i = start; i < end; i++)
            {
                if (mask[i] == '(') level++;
                else if (mask[i] == ')') level--;
                else if (mask[i] == ',' && level == 0)
                {
                    args.Add(sql.Substring(from, i - from));
                    from = i + 1;
                }
            }
            args.Add(sql.Substring(from, end - from));
            return args;
        }

        /// <summary>Parenthesis depth before each character.</summary>
        static int[] Depths(string mask)
        {
            int[] depth = new int[mask.Length + 1];
            int level = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                if (mask[i] == ')') level--;
                depth[i] = level;
                if (mask[i] == '(') level++;
            }
            depth[mask.Length] = level;
            return depth;
        }

        /// <summary>The text with the inside of 'strings' and [names] blanked, so that searches see only SQL.</summary>
        static string Mask(string sql)
        {
            char[] m = sql.ToCharArray();
            for (int i = 0; i < m.Length; i++)
            {
                char close = sql[i] == '\'' ? '\'' : sql[i] == '[' ? ']' : '\0';
                if (close == '\0') continue;
                int j = i + 1;
                while (j < m.Length && !(sql[j] == close && !(close == '\'' && j + 1 < m.Length && sql[j + 1] == '\'')))
                {
                    if (close == '\'' && sql[j] == '\'') m[j++] = '\u0001';
                    m[j++] = '\u0001';
                }
                i = j;
            }
            return new string(m);
        }
    }
}
