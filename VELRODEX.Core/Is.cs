namespace VELRODEX.Core
{
    /// <summary>
    /// 是否枚举。数据库中的是否字段(IsDel、IsClose、IsLock、IsDef…)存 0/1：
    /// 否 = 0，是 = 1；同义的写法取同一个值。
    /// </summary>
    public enum Is
    {
        /// <summary>否(0)</summary>
        No = 0,
        NotYet = 0,
        False = 0,
        否 = 0,
        /// <summary>明细行无效(同 否)</summary>
        Error = 0,
        /// <summary>明细行无效(同 否)</summary>
        None = 0,

        /// <summary>是(1)</summary>
        Yes = 1,
        Yse = 1,
        True = 1,
        是 = 1,
        /// <summary>明细行有效(同 是)</summary>
        OK = 1
    }
}
