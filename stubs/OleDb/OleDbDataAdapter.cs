// Stands in for the Jet OLE DB provider: fills a DataTable from a query, opening and closing the
// connection itself when it is closed, as the OleDb adapter does.
namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataTable dataTable)
        {
            OleDbConnection conn = SelectCommand.Connection;
            bool open = conn.State == ConnectionState.Open;
            if (!open) conn.Open();
            try
            {
                return SelectCommand.Fill(dataTable);
            }
            finally
            {
                if (!open) conn.Close();
            }
        }
    }
}
