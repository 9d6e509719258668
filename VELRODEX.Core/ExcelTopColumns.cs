/*
 * Defines the top header band of an Excel export: XLTopColumns is an ArrayList of XLTopColumn
 * entries, each giving a caption, the column it starts at and how many columns it spans, all set
 * once through the constructor.
 */
using System.Collections;

namespace VELRODEX.Core
{
    /// <summary>
    /// Excel头部列。
    /// </summary>
    public class XLTopColumns : ArrayList
    {
        //构造函数  
        public XLTopColumns()
        {
        }

        /// <summary>
        /// Typed overload that returns the index of the added entry.
        /// </summary>
        public virtual int Add(XLTopColumn xlTopColumn)
        {
            return base.Add(xlTopColumn);
        }
    }

    /// <summary>
    /// Excel列。
    /// </summary>
    public class XLTopColumn
    {
        /// <summary>
        /// 显示文本。
        /// </summary>
        public string ColumnText { get; set; }

        /// <summary>
        /// 起始列。
        /// </summary>
        public int StartColumn { get; set; }

        /// <summary>
        /// 列数。
        /// </summary>
        public int Width { get; set; }

        public XLTopColumn(string columnText, int startColumn, int width)
        {
            this.ColumnText = columnText;
            this.StartColumn = startColumn;
            this.Width = width;
        }
    }
}
