namespace DRADELIN.PurchaseOrder
{
    partial class SetHightLowPrice
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labNode = new System.Windows.Forms.Label();
            this.cbGoodsQuality = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.labGoodsQuality = new System.Windows.Forms.Label();
            this.cbPurchaseGoodsType = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toptoolStrip);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(439, 48);
            this.panel3.TabIndex = 3;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toptoolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butOk,
            this.toolStripSeparator1,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(439, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.HotKey = System.Windows.Forms.Keys.F10;
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(45, 45);
            this.butOk.Text = "确  定";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labNode);
            this.panel1.Controls.Add(this.cbGoodsQuality);
            this.panel1.Controls.Add(this.labGoodsQuality);
            this.panel1.Controls.Add(this.cbPurchaseGoodsType);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(439, 237);
            this.panel1.TabIndex = 0;
            // 
            // labNode
            // 
            this.labNode.AutoSize = true;
            this.labNode.ForeColor = System.Drawing.Color.Red;
            this.labNode.Location = new System.Drawing.Point(37, 25);
            this.labNode.Name = "labNode";
            this.labNode.Size = new System.Drawing.Size(365, 12);
            this.labNode.TabIndex = 0;
            this.labNode.Text = "使用已入库物品的价格。设置完后已有的进货单中对应价格不改变。";
            // 
            // cbGoodsQuality
            // 
            this.cbGoodsQuality.AllowNull = false;
            this.cbGoodsQuality.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbGoodsQuality.DisplayMember = "Name";
            this.cbGoodsQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGoodsQuality.FormattingEnabled = true;
            this.cbGoodsQuality.Location = new System.Drawing.Point(156, 147);
            this.cbGoodsQuality.Name = "cbGoodsQuality";
            this.cbGoodsQuality.ReadOnly = false;
            this.cbGoodsQuality.Size = new System.Drawing.Size(185, 20);
            this.cbGoodsQuality.TabIndex = 4;
            this.cbGoodsQuality.ValueMember = "ID";
            // 
            // labGoodsQuality
            // 
            this.labGoodsQuality.AutoSize = true;
            this.labGoodsQuality.Location = new System.Drawing.Point(88, 150);
            this.labGoodsQuality.Name = "labGoodsQuality";
            this.labGoodsQuality.Size = new System.Drawing.Size(65, 12);
            this.labGoodsQuality.TabIndex = 3;
            this.labGoodsQuality.Text = "物品质量：";
            // 
            // cbPurchaseGoodsType
            // 
            this.cbPurchaseGoodsType.AllowNull = false;
            this.cbPurchaseGoodsType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbPurchaseGoodsType.DisplayMember = "Name";
            this.cbPurchaseGoodsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPurchaseGoodsType.FormattingEnabled = true;
            this.cbPurchaseGoodsType.Location = new System.Drawing.Point(156, 73);
            this.cbPurchaseGoodsType.Name = "cbPurchaseGoodsType";
            this.cbPurchaseGoodsType.ReadOnly = false;
            this.cbPurchaseGoodsType.Size = new System.Drawing.Size(185, 20);
            this.cbPurchaseGoodsType.TabIndex = 2;
            this.cbPurchaseGoodsType.ValueMember = "ID";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(64, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "进货物品类型：";
            // 
            // SetHightLowPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 285);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SetHightLowPrice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "最高、最低、最近价取值设置";
            this.Load += new System.EventHandler(this.SetHeiLowPrice_Load);
            this.panel3.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbGoodsQuality;
        private System.Windows.Forms.Label labGoodsQuality;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbPurchaseGoodsType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labNode;
    }
}
