/*
 * Supplies the empty date value used by date fields, building a fresh BossDateTime on every read.
 */
using System;

namespace VELRODEX.Core.ControlLib.DateTimeEx
{
    public static class StaticMethod
    {
        /// <summary>
        /// 日期字段的默认值(未赋值)：DateTime.MinValue，与 BossDateTime 无法解析时的取值相同；每次取得新实例
        /// </summary>
        public static BossDateTime DefaultTime
        {
            get { return new BossDateTime(); }
        }
    }
}
