/*
 * A dialog for choosing a default stock and a default goods quality, kept as system settings under
 * the "OperateRequstReturnDataConfig" section. The constructor builds the controls and fills both
 * drop-downs. On load the saved values are read back and preselected. Submitting writes the
 * quality value, then the stock value, and closes the form only when both writes succeed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DRADELIN.ClassLib;
using VELRODEX.BLL;
using VELRODEX.Core;

namespace DRADELIN.InOutStock
{
    public class OperateRequstReturnDataConfig : VELRODEX.Core.ControlLib.FormEx.ModifyForm
    {
        public OperateRequstReturnDataConfig()
        {
            InitializeComponent();
            // InitUI must follow InitializeComponent because it binds data into combo boxes
            // created there, and it runs before Load so ShowInfo can select saved values in lists
            // that are already filled.
            InitUI();
        }

        #region 其它方法
        protected override void InitUI()
        {
            CommonDataBLL bll1 = new CommonDataBLL(CommonDataTypes.物品质量);
            cbGoodsQuality.DataBindWithValueAndFNameNoDefault(bll1.GetData(""));

            StockBLL bll2 = new StockBLL();
            cbStock.DataBindWithIDAndFNameNoDefault(bll2.GetData(""));
        }

        private void OperateRequstReturnDataConfig_Load(object sender, EventArgs e)
        {
            ShowInfo();

            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        protected override string CheckInputData()
        {
            // Returning an empty string means SubmitData's check always passes; any validation
            // added here must return a non-empty message to stop the save.
            return "";
        }

        protected override void CanDel()
        {

        }

        protected override void ShowInfo()
        {
            Sys_SettingBLL bll = new Sys_SettingBLL();
            string stockId = bll.GetValue("OperateRequstReturnDataConfig", "StockID");
            // A stored value of length zero is skipped, so the combo box keeps whatever selection
            // its binding gave it; otherwise the stored text is matched against the list's values.
            if (stockId.Length > 0)
            {
                cbStock.SelectByValue(stockId);
            }
            string qualityId = bll.GetValue("OperateRequstReturnDataConfig", "QualityID");
            if (qualityId.Length > 0)
            {
                cbGoodsQuality.SelectByValue(qualityId);
            }
        }

        public override void SubmitData(object sender, EventArgs e)
        {
            string error = CheckInputData();

            if (!string.IsNullOrEmpty(error))
            {
                ShowErrorMsg(error);
                return;
            }

            Sys_SettingBLL bll = new Sys_SettingBLL();
            // The two settings are written one after another; if the stock write below fails, the
            // quality value written here stays saved and the dialog stays open showing the error.
            ExecuteInfo execInfo = bll.UpdateValue("OperateRequstReturnDataConfig", "QualityID", cbGoodsQuality.Value);
            if (!execInfo.IsSuccessed)
            {
                ShowErrorMsg("设置失败！" + execInfo.Message);
                return;
            }

            execInfo = bll.UpdateValue("OperateRequstReturnDataConfig", "StockID", cbStock.Value);
            if (!execInfo.IsSuccessed)
            {
                ShowErrorMsg("设置失败！" + execInfo.Message);
                return;
            }
            ShowSuccessMsg("设置成功！");

            // Reached only after both updates report success.
            this.Close();

        }
        #endregion

        #region 代码自动生成的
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
            // InitializeComponent always assigns a Container here, so the null test matters only
            // if disposal happens before it runs.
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
            this.cbGoodsQuality = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.labGoodsQuality = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbStock = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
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
            this.panel1.Controls.Add(this.cbGoodsQuality);
            this.panel1.Controls.Add(this.labGoodsQuality);
            this.panel1.Controls.Add(this.cbStock);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(439, 237);
            this.panel1.TabIndex = 0;
            // 
            // cbGoodsQuality
            // 
            this.cbGoodsQuality.AllowNull = true;
            this.cbGoodsQuality.BackColor = System.Drawing.Color.White;
            this.cbGoodsQuality.DisplayMember = "Name";
            this.cbGoodsQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGoodsQuality.FormattingEnabled = true;
            this.cbGoodsQuality.Location = new System.Drawing.Point(154, 130);
            this.cbGoodsQuality.Name = "cbGoodsQuality";
            this.cbGoodsQuality.ReadOnly = false;
            this.cbGoodsQuality.Size = new System.Drawing.Size(185, 20);
            this.cbGoodsQuality.TabIndex = 33;
            this.cbGoodsQuality.ValueMember = "ID";
            // 
            // labGoodsQuality
            // 
            this.labGoodsQuality.AutoSize = true;
            this.labGoodsQuality.Location = new System.Drawing.Point(86, 133);
            this.labGoodsQuality.Name = "labGoodsQuality";
            this.labGoodsQuality.Size = new System.Drawing.Size(65, 12);
            this.labGoodsQuality.TabIndex = 32;
            this.labGoodsQuality.Text = "物品质量：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(86, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "默认仓库：";
            // 
            // cbStock
            // 
            this.cbStock.AllowNull = true;
            this.cbStock.BackColor = System.Drawing.Color.White;
            this.cbStock.DisplayMember = "Name";
            this.cbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStock.FormattingEnabled = true;
            this.cbStock.Location = new System.Drawing.Point(154, 56);
            this.cbStock.Name = "cbStock";
            this.cbStock.ReadOnly = false;
            this.cbStock.Size = new System.Drawing.Size(185, 20);
            this.cbStock.TabIndex = 11;
            this.cbStock.ValueMember = "ID";
            // 
            // OperateRequstReturnDataConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 285);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "OperateRequstReturnDataConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "归还入库默认设置";
            this.Load += new System.EventHandler(this.OperateRequstReturnDataConfig_Load);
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
        /// <summary>
        /// These two combo boxes are the form's only inputs; their Value properties are what
        /// SubmitData saves as QualityID and StockID.
        /// </summary>
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbGoodsQuality;
        private System.Windows.Forms.Label labGoodsQuality;
        private System.Windows.Forms.Label label1;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbStock;

        #endregion
    }
}
