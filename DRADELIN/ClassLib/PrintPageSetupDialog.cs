/*
 * Opens a Windows Forms page setup dialog loaded with the saved settings for one print type, and
 * writes the user's choices back to that configuration. The constructor first applies the stored
 * configuration to the caller's document through PrinterSet.GetPrintDocumentSet, then attaches
 * that document to the dialog. ShowDialog displays the dialog. Save, called afterwards, reads the
 * dialog's page settings and stores them under the same print type.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using VELRODEX.Core.Printer;
using VELRODEX.Core.Printer.ObjectLib;

namespace DRADELIN.ClassLib
{
    /// <summary>
    /// 页面设置
    /// </summary>
    public class PrintPageSetupDialog
    {
        PageSetupDialog pageSetupDialog;
        /// <summary>
        /// Print-type key used to load the configuration in the constructor and to save it again in
        /// Save.
        /// </summary>
        string _printType = "";
        /// <summary>
        /// Document name captured at construction and stored as FName on save.
        /// </summary>
        string _txt = "";
        /// <summary>
        /// 页面设置
        /// </summary>
        /// <param name="printDoc"></param>
        public PrintPageSetupDialog(ref XLPrintDoc printDoc, string printType)
        {
            _printType = printType;
            pageSetupDialog = new PageSetupDialog();
            // The dialog shows margins in metric units, while the PageSettings values read in Save
            // stay in hundredths of an inch.
            pageSetupDialog.EnableMetric = true;
            // Runs before the settings are copied to the dialog, so the dialog opens with the
            // stored paper, margins and orientation.
            PrinterSet.GetPrintDocumentSet(ref printDoc, printType);
            pageSetupDialog.PrinterSettings = printDoc.PrinterSettings;
            pageSetupDialog.PrinterSettings.DefaultPageSettings.PaperSize = printDoc.DefaultPageSettings.PaperSize;
            _txt = printDoc.DocumentName;
            pageSetupDialog.Document = printDoc;
        }

        /// <summary>
        /// 显示
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        public DialogResult ShowDialog(IWin32Window owner)
        {
            return pageSetupDialog.ShowDialog(owner);
        }

        /// <summary>
        /// 保存
        /// </summary>
        public void Save()
        {
            // Loads the existing record first, so fields this method does not set keep their
            // stored values.
            PrintSetConfig printSetConfig = new PrintSetConfig(_printType);
            PrintSetModel printSetModel = printSetConfig.GetPrintConfig();
            printSetModel.FName = _txt;
            printSetModel.PrintSetType = _printType;
            // Landscape is stored as 1 and portrait as 0, the same encoding PrinterSet reads back.
            printSetModel.IsHorizontally = (pageSetupDialog.PageSettings.Landscape == false ? 0 : 1);
            printSetModel.TopMargin = pageSetupDialog.PageSettings.Margins.Top;
            printSetModel.BottomMargin = pageSetupDialog.PageSettings.Margins.Bottom;
            printSetModel.LeftMargin = pageSetupDialog.PageSettings.Margins.Left;
            printSetModel.RightMargin = pageSetupDialog.PageSettings.Margins.Right;
            printSetModel.PaperSize_Type = pageSetupDialog.PageSettings.PaperSize.PaperName;
            printSetModel.PaperSize_Height = pageSetupDialog.PageSettings.PaperSize.Height;
            printSetModel.PaperSize_Width = pageSetupDialog.PageSettings.PaperSize.Width;
            
            printSetConfig.SavePrintConfig(printSetModel);
        }
    }
}
