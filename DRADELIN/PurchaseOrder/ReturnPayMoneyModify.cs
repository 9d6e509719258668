/*
 * A dialog that records money a provider pays back against a purchase return order: it either
 * creates a new refund for a given return order or edits or deletes an existing refund record. The
 * constructor picks the mode, InitUI binds the combo boxes, and then ShowInfo or
 * ShowReturnOrderInfo fills the labels. The link labels' Tag values hold the provider, return
 * order and purchase order IDs that GetInputData, SubmitData, DelData and the click handlers read
 * later. SubmitData checks the input with CheckInputData, builds a ProviderAccountModel, inserts
 * or updates it, recalculates the provider's refund total and notifies the main form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Model;

using DRADELIN.ClassLib;
using DRADELIN.Global;

namespace DRADELIN.PurchaseOrder
{
    /// <summary>
    /// ReturnMoneyModify 的摘要说明。
    /// </summary>
    public class ReturnPayMoneyModify : ModifyForm
    {
        #region 设计器生成的代码
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private Panel panel5;
        private ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton butDel;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private Label labAddDate;
        private Label label24;
        private Label labAddPsn;
        private Label label25;
        private ToolStripSeparator toolStripSeparator3;
        private Label labNo;
        private Label label2;
        private Label label3;
        private Label label7;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datActDate;
        private Label label4;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tReturnMoney;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private GroupBox groupBox1;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbActPsn;
        private Label label18;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbMoneyType;
        private Label label10;
        private Label label11;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labHaveReturnMoney;
        private Label label5;
        private Label label6;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labReturnMoney;
        private Label label12;
        private LinkLabel likProviderName;
        private LinkLabel likPurchaseOrderNo;
        private LinkLabel likReturnOrderNo;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.label1 = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.labNo = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.likReturnOrderNo = new System.Windows.Forms.LinkLabel();
            this.likPurchaseOrderNo = new System.Windows.Forms.LinkLabel();
            this.likProviderName = new System.Windows.Forms.LinkLabel();
            this.cbMoneyType = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.labReturnMoney = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tReturnMoney = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.datActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.labHaveReturnMoney = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labAddDate = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labAddPsn = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butDel = new VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panelTop.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "退款编号：";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labNo);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 45);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(524, 20);
            this.panelTop.TabIndex = 1;
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new System.Drawing.Point(105, 7);
            this.labNo.Name = "labNo";
            this.labNo.Size = new System.Drawing.Size(53, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "退款编号";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.likReturnOrderNo);
            this.panel5.Controls.Add(this.likPurchaseOrderNo);
            this.panel5.Controls.Add(this.likProviderName);
            this.panel5.Controls.Add(this.cbMoneyType);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.cbActPsn);
            this.panel5.Controls.Add(this.label18);
            this.panel5.Controls.Add(this.groupBox1);
            this.panel5.Controls.Add(this.label11);
            this.panel5.Controls.Add(this.labReturnMoney);
            this.panel5.Controls.Add(this.label12);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.tReturnMoney);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.datActDate);
            this.panel5.Controls.Add(this.labHaveReturnMoney);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.labAddDate);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.labAddPsn);
            this.panel5.Controls.Add(this.label25);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 65);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(524, 320);
            this.panel5.TabIndex = 0;
            // 
            // likReturnOrderNo
            // 
            this.likReturnOrderNo.AutoSize = true;
            this.likReturnOrderNo.Location = new System.Drawing.Point(105, 31);
            this.likReturnOrderNo.Name = "likReturnOrderNo";
            this.likReturnOrderNo.Size = new System.Drawing.Size(53, 12);
            this.likReturnOrderNo.TabIndex = 5;
            this.likReturnOrderNo.TabStop = true;
            this.likReturnOrderNo.Text = "退货单号";
            this.likReturnOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.likReturnOrderNo.Click += new System.EventHandler(this.likReturnOrderNo_Click);
            // 
            // likPurchaseOrderNo
            // 
            this.likPurchaseOrderNo.AutoSize = true;
            this.likPurchaseOrderNo.Location = new System.Drawing.Point(105, 8);
            this.likPurchaseOrderNo.Name = "likPurchaseOrderNo";
            this.likPurchaseOrderNo.Size = new System.Drawing.Size(53, 12);
            this.likPurchaseOrderNo.TabIndex = 1;
            this.likPurchaseOrderNo.TabStop = true;
            this.likPurchaseOrderNo.Text = "进货单号";
            this.likPurchaseOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.likPurchaseOrderNo.Click += new System.EventHandler(this.likPurchaseOrderNo_Click);
            // 
            // likProviderName
            // 
            this.likProviderName.AutoSize = true;
            this.likProviderName.Location = new System.Drawing.Point(105, 55);
            this.likProviderName.Name = "likProviderName";
            this.likProviderName.Size = new System.Drawing.Size(41, 12);
            this.likProviderName.TabIndex = 9;
            this.likProviderName.TabStop = true;
            this.likProviderName.Text = "供应商";
            this.likProviderName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.likProviderName.Click += new System.EventHandler(this.likProvider_Click);
            // 
            // cbMoneyType
            // 
            this.cbMoneyType.AllowNull = false;
            this.cbMoneyType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbMoneyType.DisplayMember = "FName";
            this.cbMoneyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneyType.FormattingEnabled = true;
            this.cbMoneyType.Location = new System.Drawing.Point(105, 113);
            this.cbMoneyType.Name = "cbMoneyType";
            this.cbMoneyType.ReadOnly = false;
            this.cbMoneyType.Size = new System.Drawing.Size(145, 20);
            this.cbMoneyType.TabIndex = 16;
            this.cbMoneyType.ValueMember = "ID";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(36, 117);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 15;
            this.label10.Text = "退款类型：";
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = false;
            this.cbActPsn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbActPsn.DisplayMember = "FName";
            this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new System.Drawing.Point(337, 80);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new System.Drawing.Size(145, 20);
            this.cbActPsn.TabIndex = 14;
            this.cbActPsn.ValueMember = "ID";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(281, 84);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 13;
            this.label18.Text = "收款人：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tRemark);
            this.groupBox1.Location = new System.Drawing.Point(38, 148);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 119);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "备注：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.normal;
            this.tRemark.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tRemark.ForeColor = System.Drawing.Color.Black;
            this.tRemark.HotKey = System.Windows.Forms.Keys.None;
            this.tRemark.Location = new System.Drawing.Point(8, 18);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(428, 94);
            this.tRemark.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(232, 84);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 12;
            this.label11.Text = "元";
            // 
            // labReturnMoney
            // 
            this.labReturnMoney.AutoSize = true;
            this.labReturnMoney.Location = new System.Drawing.Point(337, 31);
            this.labReturnMoney.Name = "labReturnMoney";
            this.labReturnMoney.Size = new System.Drawing.Size(29, 12);
            this.labReturnMoney.TabIndex = 7;
            this.labReturnMoney.Text = "0.00";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(269, 31);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 6;
            this.label12.Text = "退货金额：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(36, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "进货单号：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "退货单号：";
            // 
            // tReturnMoney
            // 
            this.tReturnMoney.AllowNull = false;
            this.tReturnMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tReturnMoney.ChageEnterToTab = true;
            this.tReturnMoney.DataType = VELRODEX.Core.TextType.@decimal;
            this.tReturnMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tReturnMoney.ForeColor = System.Drawing.Color.Blue;
            this.tReturnMoney.HotKey = System.Windows.Forms.Keys.None;
            this.tReturnMoney.Location = new System.Drawing.Point(104, 80);
            this.tReturnMoney.MaxLength = 50;
            this.tReturnMoney.Name = "tReturnMoney";
            this.tReturnMoney.Size = new System.Drawing.Size(122, 21);
            this.tReturnMoney.TabIndex = 11;
            this.tReturnMoney.Text = "0";
            this.tReturnMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "退回金额：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(269, 117);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 17;
            this.label7.Text = "退回日期：";
            // 
            // datActDate
            // 
            this.datActDate.Location = new System.Drawing.Point(338, 113);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new System.Drawing.Size(145, 21);
            this.datActDate.TabIndex = 18;
            // 
            // labHaveReturnMoney
            // 
            this.labHaveReturnMoney.AutoSize = true;
            this.labHaveReturnMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labHaveReturnMoney.ForeColor = System.Drawing.Color.Red;
            this.labHaveReturnMoney.Location = new System.Drawing.Point(335, 8);
            this.labHaveReturnMoney.Name = "labHaveReturnMoney";
            this.labHaveReturnMoney.Size = new System.Drawing.Size(33, 12);
            this.labHaveReturnMoney.TabIndex = 3;
            this.labHaveReturnMoney.Text = "0.00";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(281, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "已退款：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(48, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "供应商：";
            // 
            // labAddDate
            // 
            this.labAddDate.AutoSize = true;
            this.labAddDate.Location = new System.Drawing.Point(363, 286);
            this.labAddDate.Name = "labAddDate";
            this.labAddDate.Size = new System.Drawing.Size(53, 12);
            this.labAddDate.TabIndex = 23;
            this.labAddDate.Text = "添加日期";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(292, 286);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 22;
            this.label24.Text = "添加日期：";
            // 
            // labAddPsn
            // 
            this.labAddPsn.AutoSize = true;
            this.labAddPsn.Location = new System.Drawing.Point(166, 286);
            this.labAddPsn.Name = "labAddPsn";
            this.labAddPsn.Size = new System.Drawing.Size(41, 12);
            this.labAddPsn.TabIndex = 21;
            this.labAddPsn.Text = "添加人";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(106, 286);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 20;
            this.label25.Text = "添加人：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(524, 45);
            this.panel1.TabIndex = 1;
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
            this.butDel,
            this.toolStripSeparator3,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(524, 45);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.HotKey = System.Windows.Forms.Keys.F10;
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(45, 42);
            this.butOk.Text = "确  定";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butOk.ToolTipText = "确定【F10】";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 45);
            // 
            // butDel
            // 
            this.butDel.HotKey = System.Windows.Forms.Keys.None;
            this.butDel.Image = global::DRADELIN.Properties.Resources.cross_48;
            this.butDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDel.Name = "butDel";
            this.butDel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butDel.Size = new System.Drawing.Size(45, 42);
            this.butDel.Text = "删  除";
            this.butDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butDel.ToolTipText = "删除【F4】";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 45);
            // 
            // butExit
            // 
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 42);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butExit.ToolTipText = "退出界面【Esc】";
            // 
            // ReturnPayMoneyModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 385);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ReturnPayMoneyModify";
            this.Text = "退回货款";
            this.Load += new System.EventHandler(this.ReturnMoneyModify_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        /// <summary>
        /// Return order the refund belongs to. The double constructor sets it, and ShowInfo sets it
        /// from the record's source bill; it keeps -100 until one of them runs.
        /// </summary>
        private int _purchaseReturnID = -100;

        /// <summary>
        /// 修改退款信息
        /// </summary>
        /// <param name="id">退款id</param>
        public ReturnPayMoneyModify(int id)
        {
            // InitializeComponent must run first because InitUI fills controls, and _ID must be
            // set before InitUI because InitUI branches on it.
            InitializeComponent();
            _ID = id;
            InitUI();
        }

        /// <summary>
        /// 按退货单新增退款
        /// </summary>
        /// <param name="returnOrderID">退货单id</param>
        public ReturnPayMoneyModify(double returnOrderID)
        {
            // Only a double argument reaches this overload; an int argument such as 12 binds to
            // the edit constructor instead. Convert.ToInt32 rounds the value, so 12.0 becomes
            // return order 12.
            InitializeComponent();
            _purchaseReturnID = Convert.ToInt32(returnOrderID);
            InitUI();
        }

        /// <summary>
        /// 窗体控件初始化
        /// </summary>
        protected override void InitUI()
        {
            // Binding the person list first lets ShowInfo's later selection of the saved receiver
            // override the default choice.
            ActPsnDataBind();
            cbMoneyType.DataBindWithIDAndFName(new CommonDataBLL(CommonDataTypes.付款类型).GetDataWithOutLock());
            
            // Defaults for a new refund; in edit mode ShowInfo overwrites all four labels.
            labReturnMoney.Text = "0";
            labHaveReturnMoney.Text = "0";
            labAddDate.Text = BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;

            // A positive _ID means an existing refund is being edited; otherwise the form loads
            // the return order to create a new one.
            if (_ID > 0)
            {
                ShowInfo();
            }
            else
            {
                ShowReturnOrderInfo();
            }
        }

        private void ReturnMoneyModify_Load(object sender, EventArgs e)
        {
            // Applies the shared control styling once the form loads.
            ControlStyle style = new ControlStyle(this);
            style.SetStyle();
        }

        /// <summary>
        /// 退款信息显示
        /// </summary>
        protected override void ShowInfo()
        {
            V_PurchaseReturnMoneyBLL db = new V_PurchaseReturnMoneyBLL();
            V_PurchaseReturnMoneyModel model = db.GetModelByID(_ID);
            // A missing record closes the dialog, and the return keeps the null model from being
            // read.
            if (model == null)
            {
                NoDataAndClose();
                return;
            }
            _purchaseReturnID = model.SourceBillID;
            labNo.Text = model.FNo;
            // These Tag values are read again later: the return order ID becomes SourceBillID on
            // save, and the provider ID drives the refund-total recalculation and the provider
            // link.
            likReturnOrderNo.Tag = model.SourceBillID;
            likReturnOrderNo.Text = model.SourceBillNo;
            likProviderName.Text = model.ProviderName;
            likProviderName.Tag = model.ProviderID;
            likPurchaseOrderNo.Text = model.PurchaseOrderNo;
            likPurchaseOrderNo.Tag = model.PurchaseOrderID;
            // labReturnMoney holds the return order's amount, which CheckInputData uses as the
            // upper limit.
            labReturnMoney.Text = model.PriceAmount.ToString();
            datActDate.Text = model.ActDate.ShortDate();
            tReturnMoney.Text = model.MinusMoney.ToString();
            cbMoneyType.SelectItemAtModifyInfo(model.PayTypeID, model.PayTypeName);
            cbActPsn.SelectItemAtModifyInfo(model.ActPsnID, model.ActPsnName);
            tRemark.Text = model.Remark;

            // In edit mode the add-date and add-person labels show the last update time and user.
            labAddDate.Text = model.UpdateTime.ShortDate();
            labAddPsn.Text = model.UpdateUserName;

            ProviderAccountBLL payDB = new ProviderAccountBLL();
            // The refunds already paid on the return order, minus this record's own amount, so an
            // edit does not count itself twice. Example: 300 refunded in total, of which this
            // record is 100, shows 200; editing it to 150 is then checked as 200 + 150 against the
            // return amount.
            labHaveReturnMoney.Text = DataManager.GetRound(payDB.GetPurchserReturnMoney(model.SourceBillID) - model.MinusMoney).ToString();

            // CanDel has an empty body here, so the delete button stays enabled in edit mode.
            CanDel();
        }

        /// <summary>
        /// 操作人数据绑定
        /// </summary>
        private void ActPsnDataBind()
        {
            // Selects the logged-in person first; SetDefaultActPsn may then replace that choice.
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetDataWithOutLock());
            cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);
            SetDefaultActPsn();
        }

        /// <summary>
        /// 设置默认操作人
        /// </summary>
        private void SetDefaultActPsn()
        {
            Sys_DefaultPsnModel defPsn = new Sys_DefaultPsnBLL().GetModel(PsnWorkTypes.应付账款);//默认应付账款操作人

            // The configured default person for payables wins over the logged-in user, but only
            // when a default record with a positive ID exists.
            if (defPsn != null && defPsn.ID > 0)
            {
                cbActPsn.SelectByValue(defPsn.PsnID);
            }
        }

        /// <summary>
        /// 显示退货单信息
        /// </summary>
        protected void ShowReturnOrderInfo()
        {
            // A new refund has no number yet, so the number row is hidden and the form shrinks by
            // that row's height.
            panelTop.Visible = false;
            this.Height -= panelTop.Height;

            V_PurchaseReturnBLL returnBLL = new V_PurchaseReturnBLL();
            V_PurchaseReturnModel _model = returnBLL.GetModelByID(_purchaseReturnID);
            if (_model == null)
            {
                NoDataAndClose();
                return;
            }

            likProviderName.Text = _model.ProviderName;
            likProviderName.Tag = _model.ProviderID;
            likReturnOrderNo.Text = _model.FNo;
            likReturnOrderNo.Tag = _model.ID;
            likPurchaseOrderNo.Text = _model.PurchaseOrderNo;
            likPurchaseOrderNo.Tag = _model.PurchaseOrderID;
            labReturnMoney.Text = _model.PriceAmount.ToString();

            ProviderAccountBLL payDB = new ProviderAccountBLL();
            // The rounded total already refunded on this return order.
            labHaveReturnMoney.Text = DataManager.GetRound(payDB.GetPurchserReturnMoney(_model.ID)).ToString();

            // Prefills the amount still open, read back from the label text. Example: return
            // amount 500 with 200 already refunded gives 300.
            tReturnMoney.Text = (_model.PriceAmount - Convert.ToDouble(labHaveReturnMoney.Text)).ToString();

            // Nothing has been saved yet, so there is nothing to delete.
            butDel.Enabled = false;
        }

        /// <summary>
        /// 该单据能否删除
        /// </summary>
        protected override void CanDel()
        {
        }

        /// <summary>
        /// 检测录入数据的合法性
        /// </summary>
        /// <returns>检测是否通过，通过时返回空字符串，不通过时返回提示信息</returns>
        protected override string CheckInputData()
        {
            // Rejects an amount the decimal text box does not accept as valid.
            if (tReturnMoney.ValueIsEffect() == false)
            {
                return "退款金额不正确！";
            }
            // The refund plus the other refunds already made may not be larger than the return
            // value shown in labReturnMoney. Equal amounts pass.
            if (Convert.ToDecimal(labReturnMoney.Text) < Convert.ToDecimal(labHaveReturnMoney.Text) + Convert.ToDecimal(tReturnMoney.Text))
            {
                return "退款金额不能大于付款金额！";
            }
            // A refund type and a receiver must both be chosen before saving.
            if (cbMoneyType.ValueIsEffect() == false)
            {
                return "请选择退款类型！";
            }
            if (cbActPsn.ValueIsEffect() == false)
            {
                return "请选择收款人！";
            }

            // An empty string means the checks passed; SubmitData tests its length.
            return "";
        }

        /// <summary>
        /// 获取输入的数据
        /// </summary>
        /// <returns>返回输入的数据</returns>
        private ProviderAccountModel GetInputData()
        {
            ProviderAccountModel model = new ProviderAccountModel();
            model.ActDate = new BossDateTime(datActDate.Value.Date);
            // The same amount is stored twice with opposite signs: entering 300 gives ActMoney
            // -300 and MinusMoney 300.
            model.ActMoney = -Convert.ToDecimal(tReturnMoney.Text);
            model.ActPsnID = cbActPsn.ValueToInt();
            model.ActPsnName = cbActPsn.Text;
            model.AddMoney = 0;
            model.BankAccount = "";
            model.BankID = 0;
            model.BankName = "";
            // The bill type is stored as the enum member's name.
            model.BillType = ProviderAccountBillTypes.退回货款.ToString();
            model.MinusMoney = Convert.ToDecimal(tReturnMoney.Text);
            model.MoneyAmount = 0;
            model.PayTypeID = cbMoneyType.ValueToInt();
            model.PayTypeName = cbMoneyType.Text;

            ProvidersBLL providerBll = new ProvidersBLL();
            // The provider is loaded again by the ID in the link's Tag. If it is not found, the
            // method shows an error and returns null, and SubmitData stops without saving.
            ProvidersModel providerModel = providerBll.GetModelByID(Convert.ToInt32(likProviderName.Tag));

            if (providerModel == null)
            {
                ShowErrorMsg("未找到代理商信息！");
                return null;
            }
            model.ProviderID = providerModel.ID;
            model.ProviderName = providerModel.FName;
            model.ProviderNo = providerModel.FNo;
            model.ProviderTypeID = providerModel.ProviderTypeID;
            model.ProviderTypeText = providerModel.ProviderTypeName;

            model.Remark = tRemark.Text;
            // The return order ID comes from the Tag set by ShowInfo or ShowReturnOrderInfo.
            model.SourceBillID = Convert.ToInt32(likReturnOrderNo.Tag);
            model.SourceBillNo = likReturnOrderNo.Text;

            // Only a new record gets a fresh number and the add user, time and IsDel fields; an
            // edit reuses the shown number and sets no add fields on the model.
            if (_ID <= 0)
            {
                model.FNo = PublicMethods.GetNewNo(DBTables.ProviderAccount);
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
                model.AddTime = BossDateTime.Now;
                model.IsDel = 0;
            }
            else
            {
                model.FNo = labNo.Text;
            }

            // Update stamps are set on both paths.
            model.UpdateTime = BossDateTime.Now;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;

            return model;
        }

        /// <summary>
        /// 提交数据（新增和修改）
        /// </summary>
        public override void SubmitData(object sender, EventArgs e)
        {
            tRemark.Focus();
            // The wait screen stays up during saving; each early return below closes it before
            // leaving.
            SplashScreen.BeginDisplay(WaitTypes.waitAdd);

            string msg = this.CheckInputData();
            if (msg.Length > 0)
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(msg);
                return;
            }

            ProviderAccountModel model = GetInputData();
            if (model == null)
            {
                SplashScreen.EndDisplay();
                return;
            }

            ProviderAccountBLL db = new ProviderAccountBLL();
            ExecuteInfo info = new ExecuteInfo();
            if (_ID > 0)
            {
                // GetInputData does not set the ID, so the edit path assigns it here for
                // UpdateByID.
                model.ID = _ID;
                info = db.UpdateByID(model);
                if (info.IsSuccessed)
                {
                    ProvidersBLL providerDB = new ProvidersBLL();
                    // The provider's refund total is recalculated only after a successful save,
                    // and then the main form is told that a refund changed.
                    providerDB.UpdateReturnPayMoneyAmount(Convert.ToInt32(likProviderName.Tag));

                    GlobalData.MainForm.SendMsg(EventMsgs.editReturnPayMoney);
                    Close();
                }
                else
                {
                    ShowErrorMsg("修改失败！" + info.Message);
                }
            }
            else
            {
                // A new refund is inserted; on success the same recalculation and notification
                // follow.
                info = db.Insert(model);
                if (info.IsSuccessed)
                {
                    ProvidersBLL providerDB = new ProvidersBLL();
                    providerDB.UpdateReturnPayMoneyAmount(Convert.ToInt32(likProviderName.Tag));

                    GlobalData.MainForm.SendMsg(EventMsgs.editReturnPayMoney);
                    Close();
                }
                else
                {
                    ShowErrorMsg("新增失败！" + info.Message);
                }
            }
            // Reached after both success and failure, so the wait screen is always closed.
            SplashScreen.EndDisplay();
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void DelData(object sender, EventArgs e)
        {
            // A refund that has not been saved has nothing to delete.
            if (_ID < 1)
            {
                return;
            }

            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.waitAdd);

                ProviderAccountBLL db = new ProviderAccountBLL();
                ProviderAccountModel model = new ProviderAccountModel();
                model.ID = _ID;
                // The return order's refunded amount is recalculated from the refunds that remain.
                model.SourceBillID = Convert.ToInt32(likReturnOrderNo.Tag);
                // Deletion is a soft delete: the record is flagged through UpdateByID rather than
                // removed.
                model.IsDel = 1;
                model.UpdateTime = BossDateTime.Now;
                model.UpdateUserID = GlobalData.LoginUser.UserID;
                model.UpdateUserName = GlobalData.LoginUser.UserName;

                ExecuteInfo info = db.UpdateByID(model);
                if (info.IsSuccessed == false)
                {
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("删除失败！" + info.Message);
                    return;
                }

                ProvidersBLL providerDB = new ProvidersBLL();
                // After the flag is set, the provider's refund total is recalculated.
                providerDB.UpdateReturnPayMoneyAmount(Convert.ToInt32(likProviderName.Tag));


                GlobalData.MainForm.SendMsg(EventMsgs.editReturnPayMoney);

                SplashScreen.EndDisplay();
                Close();
            }
        }

        private void likProvider_Click(object sender, EventArgs e)
        {
            // The ID is read from the Tag before the dialog closes, then the provider dialog opens
            // for it; if the Tag was never set, Convert.ToInt32 of null gives 0.
            int iD = Convert.ToInt32(likProviderName.Tag);
            Close();
            OpenDialog.ProviderDlg(iD);
        }

        private void likPurchaseOrderNo_Click(object sender, EventArgs e)
        {
            // Same pattern for the purchase order: read its ID, close, then open its dialog.
            int iD = Convert.ToInt32(likPurchaseOrderNo.Tag);
            Close();
            OpenDialog.PurchaseOrderDlg(iD);
        }

        private void likReturnOrderNo_Click(object sender, EventArgs e)
        {
            int iD = Convert.ToInt32(likReturnOrderNo.Tag);
            this.Close();
            // The return order opens as a window inside the main form rather than as a dialog.
            GlobalData.MainForm.OpenWindow(new PurchaseReturnInfo(iD));
        }
    }
}
