/*
 * Shows a copy of a grid under a title and page header, sized to the printable width of the paper,
 * and prints it. The constructor copies the caller's grid, binding a given table when there is
 * one, and then IniUI loads printer settings for the print type and lays out the header. On Load
 * the virtual ShowInfo hook runs, then the print dialog and a preview follow, and the form closes
 * itself either way. Each printed page is rendered by a PrintForm built from the three panels and
 * the page-number labels.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.Printer;
using VELRODEX.Core.Printer.ObjectLib;

namespace DRADELIN.ControlLib
{
    public partial class PrintGridBase : Form
    {
        private string _printType = "";
        /// <summary>
        /// _printType must be set before IniUI, because IniUI reads it to load the printer
        /// settings. With a table the copy is made with true and the table becomes the data source;
        /// without one, false is passed and no data source is set here.
        /// </summary>
        public PrintGridBase(BossDataGridView dgv, string title, string printType, System.Data.DataTable dt = null)
        {
            InitializeComponent();

            dgvList.Dock = DockStyle.None;
            labtitle.Text = title;
            if (dt == null)
            {
                PublicMethods.CopyGrid(dgv, ref dgvList, false);
            }
            else
            {
                PublicMethods.CopyGrid(dgv, ref dgvList, true);
                dgvList.DataSource = dt;
            }

            _printType = printType;
            IniUI();
        }
        protected void IniUI()
        {
            PrinterSet.GetPrintDocumentSet(ref printDoc, _printType);
            labPrintDay.Text = string.Format("打印日期：{0}", BossDateTime.Today);
            // Makes the form as wide as the printable area: paper width minus the left and right
            // margins in portrait, paper height minus them in landscape; e.g. a page 827 wide with
            // margins of 100 gives 627.
            if (!printDoc.DefaultPageSettings.Landscape)
            {
                Width = printDoc.PrinterSettings.DefaultPageSettings.PaperSize.Width - printDoc.DefaultPageSettings.Margins.Left - printDoc.DefaultPageSettings.Margins.Right;
            }
            else
            {
                Width = printDoc.PrinterSettings.DefaultPageSettings.PaperSize.Height - printDoc.DefaultPageSettings.Margins.Left - printDoc.DefaultPageSettings.Margins.Right;
            }
            labtitle.Location = new Point(Convert.ToInt32((Width - labtitle.Width) / 2), labtitle.Location.Y);
            labPrintDay.Location = new Point(printDoc.DefaultPageSettings.Margins.Left, labPrintDay.Location.Y);
            // Moves the page-count label near the right edge, then shifts the current-page and
            // separator labels by the same distance q so the three keep their spacing; e.g. count
            // moved from 670 to 677 gives q 7, and the current-page label goes from 641 to 648.
            var x = labPageCount.Location.X;
            labPageCount.Location = new Point(printDoc.DefaultPageSettings.PaperSize.Width - printDoc.DefaultPageSettings.Margins.Right - 50, labPageCount.Location.Y);
            var q = labPageCount.Location.X - x;
            labCurrentPage.Location = new Point(labCurrentPage.Location.X + q, labCurrentPage.Location.Y);
            labPageSplit.Location = new Point(labPageSplit.Location.X + q, labPageSplit.Location.Y);
        }

        /// <summary>
        /// ShowInfo runs before the dialog so subclasses can fill the form first; Close and Dispose
        /// follow whether or not the user confirms.
        /// </summary>
        private void PrintGridBase_Load(object sender, EventArgs e)
        {
            ShowInfo();
            if (DialogResult.OK == printDialog.ShowDialog(this))
            {
                printView.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                printView.ShowDialog(this);
            }
            Close();
            Dispose();
        }

        /// <summary>
        /// 在ShowDialog方法之前执行，用以增加一些窗体的信息 ，已备打印
        /// </summary>
        protected virtual void ShowInfo()
        { }

        /// <summary>
        /// Called once per page; setting HasMorePages when Print returns true makes the print
        /// system call again for the next page.
        /// </summary>
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            PrintForm printObj = new VELRODEX.Core.Printer.PrintForm(printDoc, panelTop, panelMid, panelBottom,
                            labCurrentPage, labPageCount, null);
            if (printObj.Print(e.Graphics))
            {
                e.HasMorePages = true;
            }
        }
    }
}
