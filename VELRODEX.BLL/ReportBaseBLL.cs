using System;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 报表基类
    /// 2008-2-19
    /// </summary>
    public class ReportBaseBLL
    {
        /// <summary>
        /// 日期
        /// </summary>
        protected Dates _dates;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public ReportBaseBLL()
        {
            // _dates is created once here so subclasses can call InitDate at any time. Every
            // InitDate call goes to this same instance.
            _dates = new Dates();
        }
        /// <summary>
        /// 初始化所选日期的各种日期
        /// </summary>
        /// <param name="date">所选日期</param>
        protected void InitDate(DateTime date)
        {
            // Defaults todayIsMaxDay to false. GoodsProfitReportBLL uses this overload.
            InitDate(date, false);
        }
        /// <summary>
        /// 初始化所选日期的各种日期
        /// </summary>
        /// <param name="date">所选日期</param>
        /// <param name="todayIsMaxDay">今天是不是最大日期</param>
        protected void InitDate(DateTime date, bool todayIsMaxDay)
        {
            // Subclasses must call this before reading period bounds from _dates. The bounds are
            // worked out by Dates, and this class only passes on the date and the flag.
            _dates.InitDate(date, todayIsMaxDay);
        }

        /// <summary>
        /// 报表中data table的列名
        /// </summary>
        protected struct ColNames
        {
            /// <summary>
            /// 名称列名
            /// </summary>
            public const string TypeName = "TypeName";
            /// <summary>
            /// 类型编号列名
            /// </summary>
            public const string TypeID = "TypeID";
            /// <summary>
            /// 日
            /// </summary>
            public const string Day = "Day";
            /// <summary>
            /// 周
            /// </summary>
            public const string Week = "Week";
            /// <summary>
            /// 月
            /// </summary>
            public const string Month = "Month";
            /// <summary>
            /// 季度
            /// </summary>
            public const string Quarter = "Quarter";
            /// <summary>
            /// 年
            /// </summary>
            public const string Year = "Year";
            /// <summary>
            /// 合计
            /// </summary>
            public const string All = "All";
            /// <summary>
            /// “加减” 标记
            /// </summary>
            public const string AddOrMinus = "AddOrMinus";
            /// <summary>
            /// 增加日列名
            /// </summary>
            public const string AddDay = "AddDay";
            /// <summary>
            /// 增加周列名
            /// </summary>
            public const string AddWeek = "AddWeek";
            /// <summary>
            /// 增加月列名
            /// </summary>
            public const string AddMonth = "AddMonth";
            /// <summary>
            /// 增加季度列名
            /// </summary>
            public const string AddQuarter = "AddQuarter";
            /// <summary>
            /// 增加年列名
            /// </summary>
            public const string AddYear = "AddYear";
            /// <summary>
            /// 减少日列名
            /// </summary>
            public const string MinusDay = "MinusDay";
            /// <summary>
            /// 减少周列名
            /// </summary>
            public const string MinusWeek = "MinusWeek";
            /// <summary>
            /// 减少月列名
            /// </summary>
            public const string MinusMonth = "MinusMonth";
            /// <summary>
            /// 减少季度列名
            /// </summary>
            public const string MinusQuarter = "MinusQuarter";
            /// <summary>
            /// 减少年列名
            /// </summary>
            public const string MinusYear = "MinusYear";
            /// <summary>
            /// 余额日列名
            /// </summary>
            public const string BalanceDay = "BalanceDay";
            /// <summary>
            /// 余额周列名
            /// </summary>
            public const string BalanceWeek = "BalanceWeek";
            /// <summary>
            /// 余额月列名
            /// </summary>
            public const string BalanceMonth = "BalanceMonth";
            /// <summary>
            /// 余额季度列名
            /// </summary>
            public const string BalanceQuarter = "BalanceQuarter";
            /// <summary>
            /// 余额年列名
            /// </summary>
            public const string BalanceYear = "BalanceYear";

            /// <summary>
            /// 增加，数量
            /// </summary>
            public const string AddCount = "AddCount";
            /// <summary>
            /// 减少，数量
            /// </summary>
            public const string MinusCount = "MinusCount";
            /// <summary>
            /// 增加，金额
            /// </summary>
            public const string AddMoney = "AddMoney";
            /// <summary>
            /// 减少，金额
            /// </summary>
            public const string MinusMoney = "MinusMoney";
            /// <summary>
            /// 余额，金额
            /// </summary>
            public const string BalanceMoney = "BalanceMoney";
        }
    }
}
