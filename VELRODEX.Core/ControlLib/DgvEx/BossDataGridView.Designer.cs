using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.DgvEx
{
	public partial class BossDataGridView
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip dgvMenu;
        private System.Windows.Forms.ToolStripMenuItem dgvMenuColumnSet;
        private ToolStripMenuItem dgvMenuExportExcel;
        private ToolStripMenuItem dgvMenuCopy;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

        /// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvMenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvMenuExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.dgvMenuColumnSet = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMenu
            // 
            this.dgvMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dgvMenuCopy,
            this.dgvMenuExportExcel});
            this.dgvMenu.Name = "dgvMenu";
            this.dgvMenu.Size = new System.Drawing.Size(161, 48);
            // 
            // dgvMenuCopy
            // 
            this.dgvMenuCopy.Image = global::VELRODEX.Core.Properties.Resources.CopyHS;
            this.dgvMenuCopy.Name = "dgvMenuCopy";
            this.dgvMenuCopy.Size = new System.Drawing.Size(160, 22);
            this.dgvMenuCopy.Text = "复制单元格内容";
            this.dgvMenuCopy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvMenuCopy.Click += new System.EventHandler(this.dgvMenuCopy_Click);
            // 
            // dgvMenuExportExcel
            // 
            this.dgvMenuExportExcel.Image = global::VELRODEX.Core.Properties.Resources.EXCEL;
            this.dgvMenuExportExcel.Name = "dgvMenuExportExcel";
            this.dgvMenuExportExcel.Size = new System.Drawing.Size(160, 22);
            this.dgvMenuExportExcel.Text = "导出当前数据";
            this.dgvMenuExportExcel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvMenuExportExcel.Click += new System.EventHandler(this.dgvMenuExportExcel_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 20;
            // 
            // dgvMenuColumnSet
            // 
            this.dgvMenuColumnSet.Image = global::VELRODEX.Core.Properties.Resources.EditTableHS;
            this.dgvMenuColumnSet.Name = "dgvMenuColumnSet";
            this.dgvMenuColumnSet.Size = new System.Drawing.Size(142, 22);
            this.dgvMenuColumnSet.Text = "列显示设置";
            this.dgvMenuColumnSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvMenuColumnSet.Click += new System.EventHandler(this.dgvMenuColumnSet_Click);
            // 
            // BossDataGridView
            // 
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.RowTemplate.Height = 23;
            this.dgvMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
