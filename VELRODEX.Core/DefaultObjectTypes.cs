namespace VELRODEX.Core
{
    /// <summary>
    /// 窗体默认对象的类型，Sys_DefaultObject.ObjectType 存其名称(ToString)。同一类型的各种写法取同一个值，各组保存的名称见注释。
    /// </summary>
    public enum DefaultObjectTypes
    {
        /// <summary>默认经手人，保存为 Psn</summary>
        Psn = 1,
        Employees = 1,

        /// <summary>默认仓库</summary>
        Stock = 2,

        /// <summary>默认质量，保存为 Quality</summary>
        Quality = 3,
        QualityType = 3
    }
}
