/*
 * Describes the columns of an exported Excel sheet: ExcelBottomColumns is an ArrayList of
 * ExcelBottomColumn entries, each holding a header, the field whose value fills the column, a
 * width and a cell data type. A column can be copied from a DataGridViewColumn. For the two grid
 * column kinds that carry a TextType, GetDateType folds it into the coarser XLColumnDataTypes set.
 * Other grid columns and the two-string constructor default to String.
 */
using VELRODEX.Core.ControlLib.DgvEx;
using System;
using System.Collections;
using System.Windows.Forms;

namespace VELRODEX.Core
{
    /// <summary>
    /// Excel列集合。
    /// </summary>
    public class ExcelBottomColumns : ArrayList
    {
        //构造函数  
        public ExcelBottomColumns()
        {
        }

        /// <summary>
        /// Typed overload beside ArrayList.Add(object); returns the index where the column was
        /// stored, for example 0 for the first one added.
        /// </summary>
        public virtual int Add(ExcelBottomColumn excelBottomColumn)
        {
            return base.Add(excelBottomColumn);
        }

        /// <summary>
        /// Excel列集合。
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public ExcelBottomColumn Columns(int index)
        {
            // The index must be within 0 to Count-1 or ArrayList throws
            // ArgumentOutOfRangeException, and the cast throws InvalidCastException if something
            // other than an ExcelBottomColumn was stored at that position.
            return (ExcelBottomColumn)this[index];
        }
    }

    /// <summary>
    /// Excel列。
    /// </summary>
    public class ExcelBottomColumn
    {
        /// <summary>
        /// 显示文本。
        /// </summary>
        public string HeaderText { get; set; }

        /// <summary>
        /// 数据分配字段。
        /// </summary>
        public string DataPropertyName { get; set; }

        /// <summary>
        /// 列类型。
        /// </summary>
        public XLColumnDataTypes ColumnDataType { get; set; }

        /// <summary>
        /// 和Dgv里的列宽保持一致。
        /// </summary>
        public int Width { get; set; }

        public ExcelBottomColumn(DataGridViewColumn dataGridViewColumn)
        {
            this.HeaderText = dataGridViewColumn.HeaderText;
            if (!string.IsNullOrEmpty(dataGridViewColumn.DataPropertyName))
            {
                this.DataPropertyName = dataGridViewColumn.DataPropertyName;
            }
            else
            {
                // An unbound grid column with an empty DataPropertyName, say one named colTotal,
                // is exported under the key "colTotal".
                this.DataPropertyName = dataGridViewColumn.Name;//默认赋值Name
            }
            this.Width = dataGridViewColumn.Width;
            // Only these two column kinds carry a TextType to translate; any other column, such as
            // a check box column, is exported as String.
            if (dataGridViewColumn is BaseDataGridViewTextColumn)
            {
                this.ColumnDataType = GetDateType(((BaseDataGridViewTextColumn)dataGridViewColumn).TextType);
            }
            else if (dataGridViewColumn is BossLinkColumn)
            {
                this.ColumnDataType = GetDateType(((BossLinkColumn)dataGridViewColumn).TextType);
            }
            else
            {
                this.ColumnDataType = XLColumnDataTypes.String;
            }
        }

        public ExcelBottomColumn(string headerText, string dataPropertyName)
        {
            this.HeaderText = headerText;
            this.DataPropertyName = dataPropertyName;
            this.ColumnDataType = XLColumnDataTypes.String;
            // Fixed default width used when no grid column supplies one.
            this.Width = 100;
        }

        public ExcelBottomColumn(string headerText, string dataPropertyName, XLColumnDataTypes columnDataType, int width)
        {
            this.HeaderText = headerText;
            this.DataPropertyName = dataPropertyName;
            this.ColumnDataType = columnDataType;
            this.Width = width;
        }

        private XLColumnDataTypes GetDateType(TextType textType)
        {
            // Groups the TextType variants: all five Int forms become Int and all five Number
            // forms become Number, while any TextType not listed here falls back to String.
            XLColumnDataTypes returnValue = XLColumnDataTypes.String;
            switch (textType)
            {
                case TextType.Int:
                case TextType.IntZ:
                case TextType.IntF:
                case TextType.IntZ0:
                case TextType.IntF0:
                    returnValue = XLColumnDataTypes.Int;
                    break;

                case TextType.Number:
                case TextType.NumberZ:
                case TextType.NumberF:
                case TextType.NumberF0:
                case TextType.NumberZ0:
                    returnValue = XLColumnDataTypes.Number;
                    break;

                case TextType.Rate:
                    returnValue = XLColumnDataTypes.Rate;
                    break;

                case TextType.Date:
                    returnValue = XLColumnDataTypes.Date;
                    break;

                case TextType.DateTime:
                    returnValue = XLColumnDataTypes.DateTime;
                    break;

                case TextType.Time:
                    returnValue = XLColumnDataTypes.Time;
                    break;

                default:
                    returnValue = XLColumnDataTypes.String;
                    break;
            }
            return returnValue;
        }
    }
}
