namespace VELRODEX.Core
{
    public enum PaymentProcesses
    {
        未处理
    }
}
