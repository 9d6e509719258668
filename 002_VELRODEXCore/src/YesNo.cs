namespace VELRODEX.Core
{
    public enum YesNo
    {
        No,
        Yes
    }
}
