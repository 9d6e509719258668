/*
 * Column whose cell template is CalendarCell, giving each row a date editor.
 */
namespace VELRODEX.Core.ControlLib.DgvEx
{
    /// <summary>
    /// 日期列：单元格用日期控件编辑，值为短日期文本(yyyy-MM-dd)
    /// </summary>
    public class CalendarColumn : BaseDataGridViewTextColumn
    {
        public CalendarColumn()
            : base(new CalendarCell())
        {
        }
    }
}
