namespace VELRODEX.Core
{
    public enum Is
    {
        No,
        NotYet,
        False,
        True,
        Yes,
        OK,
        Error,
        否,
        是,
        Yse,
        None
    }
}
