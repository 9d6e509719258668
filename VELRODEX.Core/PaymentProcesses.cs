namespace VELRODEX.Core
{
    /// <summary>
    /// 付款进度(PaymentProcess)，取值同 Processes：未处理 = 0。
    /// </summary>
    public enum PaymentProcesses
    {
        未处理 = 0
    }
}
