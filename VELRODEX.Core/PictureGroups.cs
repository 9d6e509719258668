namespace VELRODEX.Core
{
    /// <summary>
    /// 图片分组，Picture.PictureGroup 存其名称(ToString)；分组决定图片文件夹和默认图片。
    /// 同一分组的各种写法取同一个值，各组保存的名称见注释。
    /// </summary>
    public enum PictureGroups
    {
        /// <summary>商品图片，保存为 Goods</summary>
        GOODS = 1,
        Goods = 1,
        物流 = 1,

        /// <summary>人员图片，保存为 PSN</summary>
        PSN = 2,
        CommonPSN = 2,
        人员 = 2,

        /// <summary>人员图片(另一类)，保存为 TrainingPSN</summary>
        TrainingPSN = 3,
        卷烟 = 3
    }
}
