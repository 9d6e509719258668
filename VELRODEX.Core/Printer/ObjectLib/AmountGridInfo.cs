/*
 * Holds the settings for a totals grid used in printing: the DataGridView that shows the totals,
 * how totals are displayed, how many rows make up a page, and which columns feed the totals and
 * the amount in words. ColumnAndAmountColumnRelation pairs a quantity column index with an amount
 * column index. It also carries a running sum in AmountValue, which starts at zero.
 */
using System.Windows.Forms;

namespace VELRODEX.Core.Printer.ObjectLib
{
    /// <summary>
    /// 合计类
    /// </summary>
    public class AmountGridInfo
    {
        private TotType _totType;
        /// <summary>
        /// 表格
        /// </summary>
        public DataGridView Grid
        {
            get;
            set;
        }
        /// <summary>
        /// 合计显示方式
        /// </summary>
        public TotType TotType
        {
            get { return _totType; }
            set { _totType = value; }
        }
        /// <summary>
        /// Starts at 1 and never drops below 1, because the setter clamps zero or negative values;
        /// for example, setting -5 stores 1.
        /// </summary>
        private int _perPageRows = 1;
        /// <summary>
        /// 分页显示行数
        /// </summary>
        public int PerPageRows
        {
            get { return _perPageRows; }
            set
            {
                _perPageRows = value; if (_perPageRows<1)
                {
                    _perPageRows = 1;
                }
           }
        }
        /// <summary>
        /// 合计列配置
        /// </summary>
        public ColumnAndAmountColumnRelation[] ColumnRelation { get; set; }
        /// <summary>
        /// 转换的单元格
        /// </summary>
        public int ValueToWordsColumnAtColumn { get; set; }
        /// <summary>
        /// 转换的单元格
        /// </summary>
        public int ValueToWordsColumn { get; set; }

        /// <summary>
        /// The grid is passed by ref, but only its reference is stored in Grid, and the caller's
        /// variable is never reassigned. valueToWordsAtColumn goes into ValueToWordsColumnAtColumn
        /// and valueToWordsColumn into ValueToWordsColumn.
        /// </summary>
        public AmountGridInfo(
          ref DataGridView amountDataGridView,
          ColumnAndAmountColumnRelation[] columnRelation,
            int valueToWordsColumn, int valueToWordsAtColumn)
        {
            // Every new instance shows totals on the last page until TotType is changed.
            _totType = TotType.LastPage;
            Grid = amountDataGridView as DataGridView;
            ColumnRelation = columnRelation;
            ValueToWordsColumn = valueToWordsColumn;
            ValueToWordsColumnAtColumn = valueToWordsAtColumn;

        }
    }

    /// <summary>
    /// 列与数量列关系
    /// </summary>
    public class ColumnAndAmountColumnRelation
    {
        /// <summary>
        /// 数量列索引
        /// </summary>
        public int ColumnIndex { get; set; }
        /// <summary>
        /// 数量累加和
        /// </summary>
        public double AmountValue { get; set; }
        /// <summary>
        /// 金额列索引
        /// </summary>
        public int AmountColumnIndex { get; set; }
        public ColumnAndAmountColumnRelation(int columnIndex,int amountColumnIndex)
        {
            // The running sum starts at zero. Both column indexes are stored as given, with no
            // range check against the grid.
            AmountValue = 0;
            ColumnIndex = columnIndex;
            AmountColumnIndex = amountColumnIndex;
        }
    }
}
