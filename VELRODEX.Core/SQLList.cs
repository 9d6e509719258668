/*
 * An ordered collection of SQL text strings with add, remove, clear, a Length count and read-only
 * index access. It mirrors OleDbCommandList but holds plain strings.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VELRODEX.Core
{
    /// <summary>
    /// SQL语句集合
    /// </summary>
    public class SQLList
    {
        private List<string> _arrayCmds = null;
        public SQLList()
        {
            _arrayCmds = new List<string>();
        }
        public void Add(string sqlStr)
        {
            _arrayCmds.Add(sqlStr);
        }
        public void Remove(string sqlStr)
        {
            // Removes only the first string equal by value, so text added twice needs two calls.
            _arrayCmds.Remove(sqlStr);
        }
        public void RemoveAll()
        {
            while (_arrayCmds.Count > 0)
            {
                _arrayCmds.RemoveAt(0);
            }
        }
        public int Length
        {
            get
            {
                return _arrayCmds.Count;
            }
        }
        /// <summary>
        /// An index outside 0 to Length - 1 throws ArgumentOutOfRangeException from the list.
        /// </summary>
        public string this[int index]
        {
            get
            {
                return _arrayCmds[index];
            }
        }
    }
}
