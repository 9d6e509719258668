/*
 * A thin ordered wrapper over a list of OleDbCommand objects. Callers collect commands and later
 * read them back by index from 0 to Length - 1.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VELRODEX.Core
{
    // 数据库操作文件
    public class OleDbCommandList
    {
        private List<OleDbCommand> _arrayCmds = null;

        public OleDbCommandList()
        {
            _arrayCmds = new List<OleDbCommand>();
        }

        public void Add(OleDbCommand oleDbCommand)
        {
            _arrayCmds.Add(oleDbCommand);
        }

        public void Remove(OleDbCommand oleDbCommand)
        {
            // Removes only the first matching reference, and a command that is not present is
            // ignored silently.
            _arrayCmds.Remove(oleDbCommand);
        }

        public void RemoveAll()
        {
            // Clears by removing the front item until none remain. The commands are only dropped
            // from the list, not disposed.
            while (_arrayCmds.Count > 0)
            {
                _arrayCmds.RemoveAt(0);
            }
        }

        public int Length
        {
            get { return _arrayCmds.Count; }
        }


        public OleDbCommand this[int index]
        {
            get
            {
                return _arrayCmds[index];
            }
        }
    }
}
