// Stands in for the Jet OLE DB provider: the error it raises (missing file, wrong password, any error
// of the database underneath, …).
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message) : base(message)
        {
        }
    }
}
