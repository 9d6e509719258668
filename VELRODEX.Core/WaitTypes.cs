/*
 * Selects the prompt shown by the wait window. Each of the three values collects many alias names,
 * so callers can pass whichever name they use and get the same text.
 */
namespace VELRODEX.Core
{
    /// <summary>
    /// 等待窗口(SplashScreen)的提示类型。EnumManager.GetText 给出提示文字：
    /// DataDeal 数据正在处理中，DataLoad 数据正在加载中，FormLoad 窗体正在加载中；同义的写法取同一个值。
    /// </summary>
    public enum WaitTypes
    {
        /// <summary>数据正在处理中(保存、删除、提交、导入及一般等待)</summary>
        DataDeal = 0,
        /// <summary>
        /// Every name from here through Deleting equals DataDeal (0). This includes Normal, the
        /// value that the parameterless SplashScreen.BeginDisplay passes.
        /// </summary>
        Normal = 0,
        NormalWait = 0,
        Wait = 0,
        Waiting = 0,
        WaitCursor = 0,
        PleaseWait = 0,
        Custom = 0,
        Warnning = 0,
        FocusWait = 0,
        AsteriskFormWait = 0,
        ProgressWaitWithNoCancel = 0,
        BackToUI = 0,
        Login = 0,
        Processing = 0,
        Save = 0,
        SaveData = 0,
        Saving = 0,
        Saveing = 0,
        正在保存 = 0,
        WaittingForSave = 0,
        Submit = 0,
        SubmitWait = 0,
        WaitSendData = 0,
        waitAdd = 0,
        Add_Ing = 0,
        Delete = 0,
        DELETE = 0,
        Deleting = 0,

        /// <summary>数据正在加载中(查询、读取)</summary>
        DataLoad = 1,
        /// <summary>
        /// Every name through FindInfo equals DataLoad (1).
        /// </summary>
        Load = 1,
        Loading = 1,
        LoadingData = 1,
        LoadDataWait = 1,
        WaitingForLoad = 1,
        Query = 1,
        Search = 1,
        OnlySearch = 1,
        Select = 1,
        FindInfo = 1,

        /// <summary>窗体正在加载中</summary>
        FormLoad = 2,
        InitPage = 2
    }
}
