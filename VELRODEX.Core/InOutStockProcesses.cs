namespace VELRODEX.Core
{
    /// <summary>
    /// 出入库进度(InStockProcess/OutStockProcess)，取值同 Processes：未处理 = 0，处理中 = 1，已处理 = 2。
    /// </summary>
    public enum InOutStockProcesses
    {
        未处理 = 0,
        处理中 = 1,
        已处理 = 2
    }
}
