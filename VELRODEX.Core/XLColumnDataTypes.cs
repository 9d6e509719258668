namespace VELRODEX.Core
{
    /// <summary>
    /// 导出 Excel 时列的数据类型(由列的 TextType 得出)，决定单元格的值和格式。
    /// </summary>
    public enum XLColumnDataTypes
    {
        String,
        Number,
        Int,
        Date,
        Time,
        Rate,
        DateTime
    }
}
