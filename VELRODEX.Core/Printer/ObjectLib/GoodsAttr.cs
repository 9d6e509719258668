namespace VELRODEX.Core.Printer.ObjectLib
{
    /// <summary>
    /// 商品属性
    /// </summary>
    public class GoodsAttr
    {
        /// <summary>
        /// 属性名
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// 属性值
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// 对应的数据库字段
        /// </summary>
        public string FieldName { get; set; }
        /// <summary>
        /// 是否显示在条码备注
        /// </summary>
        public bool IsToBarCodeRemark { get; set; }
        /// <summary>
        /// 仅打印值, 不打印标题
        /// </summary>
        public bool IsPrintValueOnly { get; set; }
        /// <summary>
        /// 是否换行
        /// </summary>
        public bool IsRN { get; set; }
    }
}
