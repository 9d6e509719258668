using System;
using System.Windows.Forms;
using VELRODEX.Core.Printer;
using System.Resources;
using VELRODEX.Core.ControlLib.WindowsFormControl;
using mshtml;
using VELRODEX;
using VELRODEX.Core;


namespace VELRODEX.Core.ControlLib.FormEx
{
    /// <summary>
    /// 检查当前页面的标题是否存在
    /// </summary>
    /// <param name="title">标题</param>
    /// <returns>True:存在，False不存在</returns>
    public delegate bool CheckTitleIsExistEvt(String title);
}
