/*
 * Applies the stored page configuration for a print type to a print document, setting its paper
 * size, document name, margins and orientation.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using VELRODEX.Core.Printer.ObjectLib;


namespace VELRODEX.Core.Printer
{
    /// <summary>
    /// 打印相关参数
    /// </summary>
    public class PrinterSet
    {
        /// <summary>
        /// 按配置打印机
        /// </summary>
        /// <param name="printDoc"></param>
        /// <param name="printType"></param>
        public static void GetPrintDocumentSet(ref XLPrintDoc printDoc, string printType)
        {
            PrintSetConfig set = new PrintSetConfig(printType);
            PrintSetModel printpage = set.GetPrintConfig();

            // Looks for a printer paper size whose name matches the stored one; the PaperSize
            // assigned further down replaces whatever this finds.
            foreach (PaperSize pk in printDoc.PrinterSettings.PaperSizes)
            {
                if (pk.PaperName == printpage.PaperSize_Type)
                {
                    printDoc.DefaultPageSettings.PaperSize = pk;
                    break;
                }
            }

            // An empty stored name keeps the document's current name.
            if (printpage.FName != "")
            {
                printDoc.DocumentName = printpage.FName;
            }

            // Margins takes left, right, top and bottom in that order; the stored values are in
            // hundredths of an inch, as saved from PageSettings.
            printDoc.DefaultPageSettings.Margins = new Margins(printpage.LeftMargin, printpage.RightMargin, printpage.TopMargin, printpage.BottomMargin);
            printDoc.DefaultPageSettings.PaperSize = new PaperSize(printpage.PaperSize_Type, printpage.PaperSize_Width, printpage.PaperSize_Height);
            // Only 1 means landscape; any other stored value prints portrait.
            printDoc.DefaultPageSettings.Landscape = (printpage.IsHorizontally == 1 ? true : false);
        }
    }
}
