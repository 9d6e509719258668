/*
 * Turns enum values into display text: EToS gives the numeric value of a boxed enum as a string,
 * and the GetText overloads and GetProcessesText map yes/no, progress and wait states to fixed
 * Chinese labels. Every mapping is a stateless static switch, and a value outside its listed cases
 * yields an empty string rather than an exception.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.DgvEx;

namespace VELRODEX.Core
{
    /// <summary>
    /// 枚举管理类。
    /// </summary>
    public class EnumManager
    {
        /// <summary>
        /// Holds no state; every member is static, so no instance is needed to call them.
        /// </summary>
        public EnumManager()
        {
        }

        /// <summary>
        /// 将所有的枚举类型转换为字符串. 不同类型的枚举 中，相同的整数不可以强制转换，这样实际上起不到过滤的作用.
        /// </summary>
        /// <param name="enumObject">所有类型的枚举</param>
        public static string EToS(Object enumObject)
        {
            // Unboxing to int only succeeds when the boxed enum's underlying type is int, so a
            // boxed member whose value is 2 gives "2", while an enum declared over long or byte
            // throws InvalidCastException.
            return ((int)enumObject).ToString();
        }

        /// <summary>
        /// 返回是否枚举值的汉字描述。
        /// </summary>
        /// <param name="isYesOrNo">是否枚举值</param>
        public static string GetText(Is isYesOrNo)
        {
            // Starts empty so that a value which is neither listed member returns an empty string.
            string returnValue = "";
            switch (isYesOrNo)
            {
                case Is.True:
                    returnValue = "是";
                    break;
                case Is.False:
                    returnValue = "否";
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// 返回进度枚举值的汉字描述。
        /// </summary>
        /// <param name="process"></param>
        /// <returns></returns>
        public static string GetText(Processes process)
        {
            string returnValue = "";
            switch (process)
            {
                case Processes.NoBegin:
                    returnValue = "未开始";
                    break;

                case Processes.Ongoing:
                    returnValue = "进行中";
                    break;

                case Processes.Over:
                    returnValue = "完成";
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// 返回进度枚举值的汉字描述。
        /// </summary>
        /// <param name="process"></param>
        /// <returns></returns>
        public static string GetProcessesText(int process)
        {
            string returnValue = "";
            // Integer counterpart of GetText(Processes): 0, 1 and 2 get the three progress labels,
            // and any other number, such as 3 or -1, falls through to the empty string.
            switch (process)
            {
                case 0:
                    returnValue = "未开始";
                    break;

                case 1:
                    returnValue = "进行中";
                    break;

                case 2:
                    returnValue = "完成";
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// 返回等待状态枚举值的汉字描述。
        /// </summary>
        /// <param name="waitType"></param>
        /// <returns></returns>
        public static string GetText(WaitTypes waitType)
        {
            string returnValue = "";
            switch (waitType)
            {
                case WaitTypes.DataDeal:
                    returnValue = "数据正在处理中，请稍候…";
                    break;
                case WaitTypes.DataLoad:
                    returnValue = "数据正在加载中，请稍候…";
                    break;
                case WaitTypes.FormLoad:
                    returnValue = "窗体正在加载中，请稍候…";
                    break;
            }
            return returnValue;
        }
    }
}
