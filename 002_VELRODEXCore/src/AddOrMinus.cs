namespace VELRODEX.Core
{
    public enum AddOrMinus
    {
        Add,
        Minus
    }
}
