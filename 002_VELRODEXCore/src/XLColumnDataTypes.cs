namespace VELRODEX.Core
{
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
