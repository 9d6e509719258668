namespace VELRODEX.Core
{
    /// <summary>
    /// 增减方向(AddOrMinus 字段)：增加 = 1，减少 = -1；库存数量 = Quantity * AddOrMinus。
    /// </summary>
    public enum AddOrMinus
    {
        Add = 1,
        Minus = -1
    }
}
