namespace VELRODEX.Core
{
    public enum YesOrNo
    {
        No,
        Yes
    }
}
