namespace VELRODEX.Core
{
    public enum YesOrNoTypes
    {
        No,
        Yes
    }
}
