namespace DRADELIN.ControlLib
{
    partial class PrintGridBase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle columnHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintGridBase));
            this.panelTop = new System.Windows.Forms.Panel();
            this.labCurrentPage = new System.Windows.Forms.Label();
            this.labPageSplit = new System.Windows.Forms.Label();
            this.labPageCount = new System.Windows.Forms.Label();
            this.labPrintDay = new System.Windows.Forms.Label();
            this.labtitle = new System.Windows.Forms.Label();
            this.panelMid = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printDoc = new VELRODEX.Core.Printer.ObjectLib.XLPrintDoc();
            this.printView = new VELRODEX.Core.Printer.ObjectLib.XLPrintView();
            this.panelTop.SuspendLayout();
            this.panelMid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labCurrentPage);
            this.panelTop.Controls.Add(this.labPageSplit);
            this.panelTop.Controls.Add(this.labPageCount);
            this.panelTop.Controls.Add(this.labPrintDay);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(803, 26);
            this.panelTop.TabIndex = 0;
            // 
            // labCurrentPage
            // 
            this.labCurrentPage.AutoSize = true;
            this.labCurrentPage.Location = new System.Drawing.Point(641, 7);
            this.labCurrentPage.Name = "labCurrentPage";
            this.labCurrentPage.Size = new System.Drawing.Size(17, 12);
            this.labCurrentPage.TabIndex = 1;
            this.labCurrentPage.Text = "页";
            // 
            // labPageSplit
            // 
            this.labPageSplit.AutoSize = true;
            this.labPageSplit.Location = new System.Drawing.Point(659, 7);
            this.labPageSplit.Name = "labPageSplit";
            this.labPageSplit.Size = new System.Drawing.Size(11, 12);
            this.labPageSplit.TabIndex = 2;
            this.labPageSplit.Text = "/";
            // 
            // labPageCount
            // 
            this.labPageCount.AutoSize = true;
            this.labPageCount.Location = new System.Drawing.Point(670, 7);
            this.labPageCount.Name = "labPageCount";
            this.labPageCount.Size = new System.Drawing.Size(29, 12);
            this.labPageCount.TabIndex = 3;
            this.labPageCount.Text = "总页";
            // 
            // labPrintDay
            // 
            this.labPrintDay.AutoSize = true;
            this.labPrintDay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPrintDay.Location = new System.Drawing.Point(23, 7);
            this.labPrintDay.Name = "labPrintDay";
            this.labPrintDay.Size = new System.Drawing.Size(59, 12);
            this.labPrintDay.TabIndex = 0;
            this.labPrintDay.Text = "打印日期:";
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(369, 28);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(60, 24);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "标题";
            // 
            // panelMid
            // 
            this.panelMid.Controls.Add(this.labtitle);
            this.panelMid.Controls.Add(this.dgvList);
            this.panelMid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMid.Location = new System.Drawing.Point(0, 26);
            this.panelMid.Name = "panelMid";
            this.panelMid.Size = new System.Drawing.Size(803, 385);
            this.panelMid.TabIndex = 2;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.CanExportExcel = true;
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.ChageEnterToTab = true;
            columnHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeadersStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = defaultCellStyle;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 73);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsCellStyle.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            rowsCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = rowsCellStyle;
            this.dgvList.RowTemplate.Height = 30;
            this.dgvList.Size = new System.Drawing.Size(803, 312);
            this.dgvList.TabIndex = 1;
            this.dgvList.UniqueColumn = null;
            // 
            // panelBottom
            // 
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 401);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(803, 10);
            this.panelBottom.TabIndex = 3;
            // 
            // printDialog
            // 
            this.printDialog.Document = this.printDoc;
            this.printDialog.UseEXDialog = true;
            // 
            // printDoc
            // 
            this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
            // 
            // printView
            // 
            this.printView.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printView.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printView.ClientSize = new System.Drawing.Size(1680, 1003);
            this.printView.Document = this.printDoc;
            this.printView.Enabled = true;
            this.printView.Name = "printView";
            this.printView.ShowIcon = false;
            this.printView.Visible = false;
            this.printView.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // 
            // PrintGridBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 411);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelMid);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "PrintGridBase";
            this.Load += new System.EventHandler(this.PrintGridBase_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelMid.ResumeLayout(false);
            this.panelMid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label labCurrentPage;
        private System.Windows.Forms.Label labPageSplit;
        private System.Windows.Forms.Label labPageCount;
        private System.Windows.Forms.Panel panelMid;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Label labtitle;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Windows.Forms.Label labPrintDay;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private VELRODEX.Core.Printer.ObjectLib.XLPrintDoc printDoc;
        private VELRODEX.Core.Printer.ObjectLib.XLPrintView printView;
    }
}
