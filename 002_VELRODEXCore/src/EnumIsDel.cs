namespace VELRODEX.Core
{
    public enum EnumIsDel
    {
        NotDel,
        Del
    }
}
