namespace VELRODEX.Core
{
    /// <summary>
    /// 程序运行期间共用的计数
    /// </summary>
    public static class ConfigManager
    {
        /// <summary>
        /// 本次运行已挂起的销售单个数(挂单窗口标题的序号)
        /// </summary>
        public static int SaleBillStopCount;
    }
}
