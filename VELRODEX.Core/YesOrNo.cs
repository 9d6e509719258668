namespace VELRODEX.Core
{
    /// <summary>
    /// 是否枚举(同 Is)：否 = 0，是 = 1。
    /// </summary>
    public enum YesOrNo
    {
        No = 0,
        Yes = 1
    }
}
