using System.Drawing.Printing;
using System.Windows.Forms;

namespace VELRODEX.Core.Printer.ObjectLib
{
    /// <summary>
    /// XML报表的打印文档类
    /// </summary>
    public class XLPrintDoc : PrintDocument
    {
        /// <summary>
        /// 构造器
        /// </summary>
        public XLPrintDoc(){
        }        
    }
    /// <summary>
    /// XML报表的打印预览对话框
    /// </summary>
    public class XLPrintView : PrintPreviewDialog
    {
        /// <summary>
        /// 构造器
        /// </summary>
        public XLPrintView()
        {
            // The preview opens maximised and without an icon.
            WindowState = FormWindowState.Maximized;
            ShowIcon = false;        
        }        
    }
}
