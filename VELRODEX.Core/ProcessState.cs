namespace VELRODEX.Core
{
    /// <summary>
    /// 明细的处理状态，取值同 Processes：EndBill = 2 完成。
    /// </summary>
    public enum ProcessState
    {
        EndBill = 2
    }
}
