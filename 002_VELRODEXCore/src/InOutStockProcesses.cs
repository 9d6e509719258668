namespace VELRODEX.Core
{
    public enum InOutStockProcesses
    {
        未处理,
        已处理,
        处理中
    }
}
