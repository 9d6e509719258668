// Stands in for the Jet OLE DB provider (System.Data.OleDb under Mono has none): the parameter types
// the program names, with OLE DB's values.
namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer = 3,
        Date = 7,
        Decimal = 14,
        Numeric = 131,
        DBDate = 133,
        VarChar = 200
    }
}
