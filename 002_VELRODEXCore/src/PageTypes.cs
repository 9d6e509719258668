namespace VELRODEX.Core
{
    public enum PageTypes
    {
        List
    }
}
