/*
 * A value type that holds a header text, a starting column index and a width. All three are stored
 * as given, without any checks.
 */
namespace VELRODEX.Core.ControlLib.DgvEx
{
    public struct TopColumn
    {
        public string ColumnText;
        public int StartColumn;
        public int Width;
        public TopColumn(string columnText, int startColumn, int width)
        {
            ColumnText = columnText;
            StartColumn = startColumn;
            Width = width;
        }
    }
}
