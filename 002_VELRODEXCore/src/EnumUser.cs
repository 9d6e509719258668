namespace VELRODEX.Core
{
    public enum EnumUser
    {
        System,
        Lock,
        NotLock
    }
}
