namespace VELRODEX.Core
{
    public enum DefaultObjectTypes
    {
        QualityType,
        Stock,
        Psn,
        Employees,
        Quality
    }
}
