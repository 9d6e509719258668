namespace VELRODEX.Core
{
    public enum ProcessState
    {
        EndBill
    }
}
