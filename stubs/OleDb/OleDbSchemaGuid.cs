// Stands in for the Jet OLE DB provider: the schema rowsets the program asks for
// (OleDbConnection.GetOleDbSchemaTable), with OLE DB's guids.
namespace System.Data.OleDb
{
    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
        public static readonly Guid Columns = new Guid("c8b52214-5cf3-11ce-ade5-00aa0044773d");
    }
}
