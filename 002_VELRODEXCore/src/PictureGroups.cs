namespace VELRODEX.Core
{
    public enum PictureGroups
    {
        PSN,
        GOODS,
        Goods,
        物流,
        人员,
        卷烟,
        CommonPSN,
        TrainingPSN
    }
}
