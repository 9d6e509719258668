namespace DRADELIN.SaleOrder
{
    partial class PayMoneyInfo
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butDel = new VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton();
            this.tssDel = new System.Windows.Forms.ToolStripSeparator();
            this.butPrint = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.tssPrint = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAtta = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.tssAtta = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labNo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labActDate = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.likSaleOrderNo = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.likMember = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.labSaleOrderMoney = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labActPsn = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labPayMoneyAmount = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labAccountMinus = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labActPoints = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labEmpty = new System.Windows.Forms.Label();
            this.labPayDetail = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labAddPsn = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.labAddDate = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(520, 48);
            this.panel1.TabIndex = 4;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toptoolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butDel,
            this.tssDel,
            this.butPrint,
            this.tssPrint,
            this.tsbAtta,
            this.tssAtta,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(520, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butDel
            // 
            this.butDel.Image = global::DRADELIN.Properties.Resources.cross_48;
            this.butDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDel.Name = "butDel";
            this.butDel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butDel.Size = new System.Drawing.Size(45, 45);
            this.butDel.Text = "删  除";
            this.butDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tssDel
            // 
            this.tssDel.Name = "tssDel";
            this.tssDel.Size = new System.Drawing.Size(6, 48);
            // 
            // butPrint
            // 
            this.butPrint.Image = global::DRADELIN.Properties.Resources.print;
            this.butPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butPrint.Name = "butPrint";
            this.butPrint.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butPrint.Size = new System.Drawing.Size(45, 45);
            this.butPrint.Text = "打  印";
            this.butPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // tssPrint
            // 
            this.tssPrint.Name = "tssPrint";
            this.tssPrint.Size = new System.Drawing.Size(6, 48);
            // 
            // tsbAtta
            // 
            this.tsbAtta.Image = global::DRADELIN.Properties.Resources.attachment;
            this.tsbAtta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAtta.Name = "tsbAtta";
            this.tsbAtta.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tsbAtta.Size = new System.Drawing.Size(45, 45);
            this.tsbAtta.Text = "附  件";
            this.tsbAtta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAtta.Click += new System.EventHandler(this.tsbAtta_Click);
            // 
            // tssAtta
            // 
            this.tssAtta.Name = "tssAtta";
            this.tssAtta.Size = new System.Drawing.Size(6, 48);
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
            // panel2
            // 
            this.panel2.Controls.Add(this.labNo);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.labActDate);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.likSaleOrderNo);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.likMember);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.labSaleOrderMoney);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.labActPsn);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.labPayMoneyAmount);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.labAccountMinus);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.labActPoints);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.labEmpty);
            this.panel2.Controls.Add(this.labPayDetail);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.tRemark);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.labAddPsn);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.labAddDate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(520, 280);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "结账单号：";
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new System.Drawing.Point(90, 18);
            this.labNo.Name = "labNo";
            this.labNo.Size = new System.Drawing.Size(60, 12);
            this.labNo.Text = "";
            this.labNo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(260, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "收款日期：";
            // 
            // labActDate
            // 
            this.labActDate.AutoSize = true;
            this.labActDate.Location = new System.Drawing.Point(340, 18);
            this.labActDate.Name = "labActDate";
            this.labActDate.Size = new System.Drawing.Size(60, 12);
            this.labActDate.Text = "";
            this.labActDate.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "销售单号：";
            // 
            // likSaleOrderNo
            // 
            this.likSaleOrderNo.AutoSize = true;
            this.likSaleOrderNo.Location = new System.Drawing.Point(90, 46);
            this.likSaleOrderNo.Name = "likSaleOrderNo";
            this.likSaleOrderNo.Size = new System.Drawing.Size(60, 12);
            this.likSaleOrderNo.Text = "";
            this.likSaleOrderNo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.likSaleOrderNo_LinkClicked);
            this.likSaleOrderNo.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(260, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "会员：";
            // 
            // likMember
            // 
            this.likMember.AutoSize = true;
            this.likMember.Location = new System.Drawing.Point(340, 46);
            this.likMember.Name = "likMember";
            this.likMember.Size = new System.Drawing.Size(60, 12);
            this.likMember.Text = "";
            this.likMember.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.likMember_LinkClicked);
            this.likMember.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "销售金额：";
            // 
            // labSaleOrderMoney
            // 
            this.labSaleOrderMoney.AutoSize = true;
            this.labSaleOrderMoney.Location = new System.Drawing.Point(90, 74);
            this.labSaleOrderMoney.Name = "labSaleOrderMoney";
            this.labSaleOrderMoney.Size = new System.Drawing.Size(60, 12);
            this.labSaleOrderMoney.Text = "0";
            this.labSaleOrderMoney.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(260, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "收款人：";
            // 
            // labActPsn
            // 
            this.labActPsn.AutoSize = true;
            this.labActPsn.Location = new System.Drawing.Point(340, 74);
            this.labActPsn.Name = "labActPsn";
            this.labActPsn.Size = new System.Drawing.Size(60, 12);
            this.labActPsn.Text = "";
            this.labActPsn.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "收款总额：";
            // 
            // labPayMoneyAmount
            // 
            this.labPayMoneyAmount.AutoSize = true;
            this.labPayMoneyAmount.Location = new System.Drawing.Point(90, 102);
            this.labPayMoneyAmount.Name = "labPayMoneyAmount";
            this.labPayMoneyAmount.Size = new System.Drawing.Size(60, 12);
            this.labPayMoneyAmount.Text = "0";
            this.labPayMoneyAmount.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(260, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "帐户扣款：";
            // 
            // labAccountMinus
            // 
            this.labAccountMinus.AutoSize = true;
            this.labAccountMinus.Location = new System.Drawing.Point(340, 102);
            this.labAccountMinus.Name = "labAccountMinus";
            this.labAccountMinus.Size = new System.Drawing.Size(60, 12);
            this.labAccountMinus.Text = "0";
            this.labAccountMinus.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 130);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "获得积分：";
            // 
            // labActPoints
            // 
            this.labActPoints.AutoSize = true;
            this.labActPoints.Location = new System.Drawing.Point(90, 130);
            this.labActPoints.Name = "labActPoints";
            this.labActPoints.Size = new System.Drawing.Size(60, 12);
            this.labActPoints.Text = "0";
            this.labActPoints.TabIndex = 17;
            // 
            // labEmpty
            // 
            this.labEmpty.AutoSize = true;
            this.labEmpty.Location = new System.Drawing.Point(340, 130);
            this.labEmpty.Name = "labEmpty";
            this.labEmpty.Size = new System.Drawing.Size(60, 12);
            this.labEmpty.Text = "";
            this.labEmpty.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 158);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 19;
            this.label11.Text = "付款明细：";
            // 
            // labPayDetail
            // 
            this.labPayDetail.AutoSize = true;
            this.labPayDetail.Location = new System.Drawing.Point(90, 158);
            this.labPayDetail.Name = "labPayDetail";
            this.labPayDetail.Size = new System.Drawing.Size(60, 12);
            this.labPayDetail.Text = "";
            this.labPayDetail.TabIndex = 20;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 186);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 21;
            this.label12.Text = "备注：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.String;
            this.tRemark.Location = new System.Drawing.Point(90, 182);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(410, 49);
            this.tRemark.TabIndex = 22;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 252);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 23;
            this.label25.Text = "添加人：";
            // 
            // labAddPsn
            // 
            this.labAddPsn.AutoSize = true;
            this.labAddPsn.Location = new System.Drawing.Point(70, 252);
            this.labAddPsn.Name = "labAddPsn";
            this.labAddPsn.Size = new System.Drawing.Size(53, 12);
            this.labAddPsn.TabIndex = 24;
            this.labAddPsn.Text = "添加人";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(260, 252);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 25;
            this.label24.Text = "添加日期：";
            // 
            // labAddDate
            // 
            this.labAddDate.AutoSize = true;
            this.labAddDate.Location = new System.Drawing.Point(330, 252);
            this.labAddDate.Name = "labAddDate";
            this.labAddDate.Size = new System.Drawing.Size(53, 12);
            this.labAddDate.TabIndex = 26;
            this.labAddDate.Text = "添加日期";
            // 
            // PayMoneyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 328);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "PayMoneyInfo";
            this.Text = "销售结账信息";
            this.Load += new System.EventHandler(this.PayMoneyInfo_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton butDel;
        private System.Windows.Forms.ToolStripSeparator tssDel;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butPrint;
        private System.Windows.Forms.ToolStripSeparator tssPrint;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton tsbAtta;
        private System.Windows.Forms.ToolStripSeparator tssAtta;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labActDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel likSaleOrderNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel likMember;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labSaleOrderMoney;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labActPsn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labPayMoneyAmount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labAccountMinus;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labActPoints;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labEmpty;
        private System.Windows.Forms.Label labPayDetail;
        private System.Windows.Forms.Label label11;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label labAddPsn;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label labAddDate;
    }
}
