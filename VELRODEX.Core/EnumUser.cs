namespace VELRODEX.Core
{
    /// <summary>
    /// 登录用户的标记：IsSystem = System(1) 为系统用户；IsLock = Lock(1) 锁定，NotLock(0) 未锁定。
    /// </summary>
    public enum EnumUser
    {
        NotLock = 0,
        Lock = 1,
        System = 1
    }
}
