/*
 * Three progress states, 0, 1 and 2, each under many aliases. The aliases carry meanings per bill
 * kind but not new values: Taked, Back and 否 are all 2. Processes.否 is 2 while Is.否 is 0, so the
 * enum type named in a comparison decides what the same word means.
 */
namespace VELRODEX.Core
{
    /// <summary>
    /// 进度枚举(入库、出库、付款、归还进度…)。数据库中存 0/1/2，
    /// EnumManager.GetText / GetProcessesText：0 未开始，1 进行中，2 完成；同义的写法取同一个值。
    /// </summary>
    public enum Processes
    {
        /// <summary>未开始(0)</summary>
        NoBegin = 0,
        NoStart = 0,
        NotStart = 0,
        NotYet = 0,
        NoProcess = 0,
        WithoutProcess = 0,
        UnDo = 0,
        Process0 = 0,
        /// <summary>费用未付款(0)</summary>
        Terminated = 0,

        /// <summary>进行中(1)</summary>
        Ongoing = 1,
        Going = 1,
        Processing = 1,
        InProcess = 1,
        Process1 = 1,

        /// <summary>完成(2)</summary>
        Over = 2,
        Finish = 2,
        Finished = 2,
        FinishProcess = 2,
        Done = 2,
        HaveDone = 2,
        Complete = 2,
        Completed = 2,
        Processed = 2,
        Process2 = 2,
        完成 = 2,
        做完 = 2,
        /// <summary>已全部收款(2)</summary>
        Taked = 2,
        /// <summary>已全部归还(2)</summary>
        Back = 2,
        /// <summary>已全部入库(2)，待入库的进货单列表排除它</summary>
        否 = 2
    }
}
