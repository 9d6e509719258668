namespace VELRODEX.Core
{
    /// <summary>
    /// 参数设置表字段
    /// </summary>
    public struct SysSettingDataType
    {
        /// <summary>
        /// 进销存单据 默认客户供应商
        /// </summary>
        public const string AddSaleOrderDefaultData = "AddSaleOrderDefaultData";
        /// <summary>
        /// 启用设置进价售价的最高最低值
        /// </summary>
        public const string InStockHightLowPrice = "InStockHightLowPrice";
        /// <summary>
        /// 滞销库存分析设置
        /// </summary>
        public const string SluggishStockConfig = "SluggishStockConfig";
        /// <summary>
        /// 进销存单据处理退货型数据统一负数
        /// </summary>
        public const string OperateRequstReturnDataConfig = "OperateRequstReturnDataConfig";
        /// <summary>
        ///单价改变自动计算出新的数量：开启 单据价格确定绝对数额时：自动增加数量（V301）* 
        /// </summary>
        public const string AutoInOutStock = "AutoInOutStock";
        /// <summary>
        /// 销售单据快速录入强制付款
        /// </summary>
        public const string QuickSaleOrderPay = "QuickSaleOrderPay";
        /// <summary>
        /// 九五开启现金收银后 本次赊欠金额
        /// </summary>
        public static string QuickPayCost = "QuickPayCost";
        /// <summary>
        /// 充值预存款增加会员积分比率 默认是1 如果需要设置 则永久修改
        /// </summary>
        public static string AddMoneyAddPoints = "AddMoneyAddPoints";
    }
}
