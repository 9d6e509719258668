// Stands in for the Jet OLE DB provider: fills a DataTable from a query, opening and closing the
// connection itself when it is closed, as the OleDb adapter does.
namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            _selectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        private readonly OleDbCommand _selectCommand;

        public int Fill(DataTable dataTable)
        {
            OleDbConnection conn = _selectCommand.Connection;
            bool open = conn.State == ConnectionState.Open;
            if (!open) conn.Open();
            try
            {
                return _selectCommand.Fill(dataTable);
            }
            finally
            {
                if (!open) conn.Close();
            }
        }
    }
}
