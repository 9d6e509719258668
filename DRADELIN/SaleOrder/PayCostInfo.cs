namespace DRADELIN.SaleOrder {
    public class PayCostInfo : VELRODEX.Core.ControlLib.FormEx.ModifyForm {
        private System.ComponentModel.IContainer components;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butModify;
        private System.Windows.Forms.ToolStripSeparator tsSeparatorModify;
        private VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton butDel;
        private System.Windows.Forms.ToolStripSeparator tsSeparatorDel;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private System.Windows.Forms.Label labAddDate;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label labAddPsn;
        private System.Windows.Forms.Label labNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label7;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labPriceAmount;
        private System.Windows.Forms.LinkLabel likProvider;
        private System.Windows.Forms.Label labActDate;
        private System.Windows.Forms.Label labActPsn;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cSaleOrderNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleActPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleCostActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPurchaseCostTypeName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleCostActMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cHavePayMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPayTypeText;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleOrderID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleCostID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton tsbAtta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;

        #region 构造方法

        /// <summary>
        /// This constructor skips InitializeComponent and sets no ID, so the instance has no
        /// controls.
        /// </summary>
        public PayCostInfo(bool forGetClassName) { }

        public PayCostInfo(int id) {
            InitializeComponent();
            _ID = id;
            InitUI();
        }

        #endregion

        #region 方法

        #region InitUI-界面初始化

        protected override void InitUI() {
            cId.IsSystemColumn = true;
            cSaleOrderID.IsSystemColumn = true;
            cSaleCostID.IsSystemColumn = true;
            cSaleCostActMoney.IsAmountValue = true;
            cHavePayMoney.IsAmountValue = true;
            cActMoney.IsAmountValue = true;
            // These defaults only remain visible when _ID is not positive, because ShowInfo
            // replaces them for a loaded record.
            labAddDate.Text = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Today;
            labAddPsn.Text = Global.GlobalData.LoginUser.PsnName;
            // ShowInfo needs the grid columns configured above, so it runs last in InitUI.
            if (_ID > 0) {
                ShowInfo();
            }
        }

        #endregion

        #region PayMoneyInfo_Load

        private void PayMoneyInfo_Load(object sender, System.EventArgs e) {
            var controlStyle = new ClassLib.ControlStyle(this);
            controlStyle.SetStyle();
        }

        #endregion

        #region ShowInfo-显示信息

        /// <summary>
        ///     显示信息
        /// </summary>
        protected override void ShowInfo() {
            VELRODEX.BLL.V_PaySaleCostBLL bll = new VELRODEX.BLL.V_PaySaleCostBLL();
            // When no row exists for _ID, NoDataAndClose runs and the method returns, so no label
            // or grid is filled from a null model.
            VELRODEX.Model.V_PaySaleCostModel model = bll.GetModelByID(_ID);
            if (model == null) {
                NoDataAndClose();
                return;
            }
            labNo.Text = model.FNo;
            // The window title becomes the base caption plus the payment number, for example
            // "销售费用付款信息-" followed by FNo.
            string text = Text + "-" + model.FNo;
            SetWindowTitle(text);
            labActDate.Text = model.ActDate.ShortDate();
            labActPsn.Text = model.ActPsnName;
            likProvider.Text = model.ProviderName;
            likProvider.Tag = model.ProviderID;
            labPriceAmount.Text = model.ActMoneyAmount.ToString();
            tRemark.Text = model.Remark;
            // The add-person and add-date labels set in InitUI are overwritten here with the
            // record's last updater and update time.
            labAddPsn.Text = model.UpdateUserName;
            labAddDate.Text = model.UpdateTime.ShortDate();
            VELRODEX.BLL.V_PaySaleCostDetailBLL detailBLL = new VELRODEX.BLL.V_PaySaleCostDetailBLL();
            // FNo is embedded inside single quotes with each quote doubled, so a number containing
            // ' cannot end the literal early; a null FNo becomes an empty string and matches no
            // detail rows.
            System.Data.DataTable dtList = detailBLL.GetData("FNo='" + (model.FNo ?? "").Replace("'", "''") + "'");
            dgvList.DataBind(dtList);
            CanDel();
        }

        protected override void CanDel() { }

        protected override string CheckInputData() {
            return "";
        }

        #endregion

        #region DelData-删除

        /// <summary>
        ///     删除
        /// </summary>
        public override void DelData(object sender, System.EventArgs e) {
            // A form built without a loaded record (_ID of zero or less) has nothing to delete, so
            // the confirmation dialog is never shown.
            if (_ID < 1) {
                return;
            }
            if (System.Windows.Forms.DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?")) {
                VELRODEX.Core.SplashScreen.BeginDisplay(VELRODEX.Core.WaitTypes.Deleting);
                VELRODEX.BLL.PayPurchaseOrderBLL bll = new VELRODEX.BLL.PayPurchaseOrderBLL();
                // The provider ID is read before Delete runs, since the lookup goes by this
                // payment's ID and is needed afterwards to recompute that supplier's balance.
                var providerID = bll.GetProviderID(_ID);
                VELRODEX.Core.ExecuteInfo executeInfo = bll.Delete(_ID, labNo.Text, Global.GlobalData.LoginUser.UserID,
                    Global.GlobalData.LoginUser.UserName);
                // On failure the splash screen is closed before the error box is shown, and the
                // supplier balance is left untouched because nothing was removed.
                if (!executeInfo.IsSuccessed) {
                    VELRODEX.Core.SplashScreen.EndDisplay();
                    ShowErrorMsg("删除失败！" + executeInfo.Message);
                    return;
                }
                VELRODEX.BLL.ProvidersBLL pBLL = new VELRODEX.BLL.ProvidersBLL();
                // The supplier balance is refreshed only after a successful delete, then the main
                // form is told to refresh menus and buttons before this window closes.
                pBLL.UpdatePayCostMoneyAmount(providerID, VELRODEX.Core.BillTypes.PayCost);
                Global.GlobalData.MainForm.SendMsg(VELRODEX.Core.EventMsgs.UpdateMenuAndButton);
                VELRODEX.Core.SplashScreen.EndDisplay();
                Close();
            }
        }

        #endregion

        #region butModify_Click

        private void butModify_Click(object sender, System.EventArgs e) {
            OpenModifyWindow();
        }

        protected void OpenModifyWindow() {
            // This window closes before the edit window opens, so the two forms never show the
            // same payment at once.
            Close();
            Global.GlobalData.MainForm.OpenWindow(new PayCostModify(_ID));
        }

        #endregion

        #region likProvider_LinkClicked

        private void likProvider_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            // Tag holds the ProviderID stored by ShowInfo; if no record was loaded it is null and
            // Convert.ToInt32 gives 0.
            int providerID = System.Convert.ToInt32(likProvider.Tag);
            Global.OpenDialog.ProviderDlg(providerID);
        }

        #endregion

        #region dgvList_CellClick

        private void dgvList_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            // A RowIndex of -1 is the header row, and clicks there are ignored.
            if (e.RowIndex > -1) {
                if (e.ColumnIndex == cSaleOrderNo.Index) {
                    // SaleOrderID is read from the hidden column of the clicked row;
                    // Convert.ToInt32 throws if that cell holds text that is not a number.
                    int saleOrderID = System.Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cSaleOrderID.Name].Value);
                    Global.OpenDialog.SaleOrderDlg(saleOrderID);
                } else if (e.ColumnIndex == cNo.Index) {
                    // The hidden cSaleCostID column is bound to SourceBillID, so that value is
                    // what opens the cost bill, shown modally over this form.
                    int saleCostID = System.Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cSaleCostID.Name].Value);
                    SaleCostModify frm = new SaleCostModify(saleCostID);
                    frm.ShowDialog(this);
                }
            }
        }

        #endregion

        #region tsbAtta_Click

        private void tsbAtta_Click(object sender, System.EventArgs e) {
            // Attachments are keyed by this form's full type name together with _ID, so the same
            // payment always shows the same attachment set.
            Global.GlobalData.MainForm.OpenWindow(new CommonData.AttachmentForm(Text + "：" + labNo.Text + "，相关附件",
                GetType().FullName, _ID));
        }

        #endregion

        #endregion

        #region InitializeComponent

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butModify = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.tsSeparatorModify = new System.Windows.Forms.ToolStripSeparator();
            this.butDel = new VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton();
            this.tsSeparatorDel = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.labAddDate = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labAddPsn = new System.Windows.Forms.Label();
            this.labNo = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labPriceAmount = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labActPsn = new System.Windows.Forms.Label();
            this.labActDate = new System.Windows.Forms.Label();
            this.likProvider = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cSaleOrderNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cSaleActPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleCostActDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPurchaseCostTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleCostActMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cHavePayMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPayTypeText = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleOrderID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleCostID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.tsbAtta = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toptoolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toptoolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butModify,
            this.tsSeparatorModify,
            this.butDel,
            this.tsSeparatorDel,
            this.tsbAtta,
            this.toolStripSeparator5,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1016, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butModify
            // 
            this.butModify.HotKey = System.Windows.Forms.Keys.None;
            this.butModify.Image = global::DRADELIN.Properties.Resources.Edit;
            this.butModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butModify.Name = "butModify";
            this.butModify.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butModify.Size = new System.Drawing.Size(45, 45);
            this.butModify.Text = "修  改";
            this.butModify.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butModify.Click += new System.EventHandler(this.butModify_Click);
            // 
            // tsSeparatorModify
            // 
            this.tsSeparatorModify.Name = "tsSeparatorModify";
            this.tsSeparatorModify.Size = new System.Drawing.Size(6, 48);
            // 
            // butDel
            // 
            this.butDel.HotKey = System.Windows.Forms.Keys.F4;
            this.butDel.Image = global::DRADELIN.Properties.Resources.cross_48;
            this.butDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDel.Name = "butDel";
            this.butDel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butDel.Size = new System.Drawing.Size(45, 45);
            this.butDel.Text = "删  除";
            this.butDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butDel.ToolTipText = "删除【F4】";
            // 
            // tsSeparatorDel
            // 
            this.tsSeparatorDel.Name = "tsSeparatorDel";
            this.tsSeparatorDel.Size = new System.Drawing.Size(6, 48);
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
            this.butExit.ToolTipText = "退出界面【Esc】";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 48);
            this.panel1.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tRemark);
            this.groupBox1.Location = new System.Drawing.Point(511, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(447, 95);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "备注：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.String;
            this.tRemark.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tRemark.ForeColor = System.Drawing.Color.Black;
            this.tRemark.HotKey = System.Windows.Forms.Keys.None;
            this.tRemark.Location = new System.Drawing.Point(9, 17);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(428, 70);
            this.tRemark.TabIndex = 0;
            // 
            // labAddDate
            // 
            this.labAddDate.AutoSize = true;
            this.labAddDate.Location = new System.Drawing.Point(368, 81);
            this.labAddDate.Name = "labAddDate";
            this.labAddDate.Size = new System.Drawing.Size(53, 12);
            this.labAddDate.TabIndex = 45;
            this.labAddDate.Text = "添加日期";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(43, 81);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 42;
            this.label25.Text = "添加人：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(297, 81);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 44;
            this.label24.Text = "添加日期：";
            // 
            // labAddPsn
            // 
            this.labAddPsn.AutoSize = true;
            this.labAddPsn.Location = new System.Drawing.Point(103, 81);
            this.labAddPsn.Name = "labAddPsn";
            this.labAddPsn.Size = new System.Drawing.Size(41, 12);
            this.labAddPsn.TabIndex = 43;
            this.labAddPsn.Text = "添加人";
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new System.Drawing.Point(102, 6);
            this.labNo.Name = "labNo";
            this.labNo.Size = new System.Drawing.Size(53, 12);
            this.labNo.TabIndex = 47;
            this.labNo.Text = "付款单号";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 46;
            this.label5.Text = "付款单号：";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.labPriceAmount);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.labActPsn);
            this.panel5.Controls.Add(this.labAddPsn);
            this.panel5.Controls.Add(this.groupBox1);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.labActDate);
            this.panel5.Controls.Add(this.label25);
            this.panel5.Controls.Add(this.likProvider);
            this.panel5.Controls.Add(this.labAddDate);
            this.panel5.Controls.Add(this.labNo);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.label18);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 48);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1016, 105);
            this.panel5.TabIndex = 56;
            // 
            // labPriceAmount
            // 
            this.labPriceAmount.AutoSize = true;
            this.labPriceAmount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPriceAmount.ForeColor = System.Drawing.Color.Red;
            this.labPriceAmount.Location = new System.Drawing.Point(367, 57);
            this.labPriceAmount.Name = "labPriceAmount";
            this.labPriceAmount.Size = new System.Drawing.Size(33, 12);
            this.labPriceAmount.TabIndex = 54;
            this.labPriceAmount.Text = "0.00";
            this.labPriceAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(429, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 55;
            this.label7.Text = "元";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(297, 57);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 53;
            this.label14.Text = "付款总额：";
            // 
            // labActPsn
            // 
            this.labActPsn.AutoSize = true;
            this.labActPsn.Location = new System.Drawing.Point(368, 31);
            this.labActPsn.Name = "labActPsn";
            this.labActPsn.Size = new System.Drawing.Size(41, 12);
            this.labActPsn.TabIndex = 59;
            this.labActPsn.Text = "付款人";
            // 
            // labActDate
            // 
            this.labActDate.AutoSize = true;
            this.labActDate.Location = new System.Drawing.Point(102, 57);
            this.labActDate.Name = "labActDate";
            this.labActDate.Size = new System.Drawing.Size(53, 12);
            this.labActDate.TabIndex = 58;
            this.labActDate.Text = "付款日期";
            // 
            // likProvider
            // 
            this.likProvider.AutoSize = true;
            this.likProvider.Location = new System.Drawing.Point(102, 31);
            this.likProvider.Name = "likProvider";
            this.likProvider.Size = new System.Drawing.Size(41, 12);
            this.likProvider.TabIndex = 57;
            this.likProvider.TabStop = true;
            this.likProvider.Text = "供应商";
            this.likProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.likProvider.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.likProvider_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 48;
            this.label4.Text = "付款日期：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 52;
            this.label1.Text = "供应商：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(309, 31);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 50;
            this.label18.Text = "付款人：";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgvList);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 153);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1016, 359);
            this.panel3.TabIndex = 58;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.CanExportExcel = true;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNo,
            this.cSaleOrderNo,
            this.cSaleActPsnName,
            this.cSaleCostActDate,
            this.cPurchaseCostTypeName,
            this.cSaleCostActMoney,
            this.cHavePayMoney,
            this.cActMoney,
            this.cPayTypeText,
            this.cSaleOrderID,
            this.cSaleCostID,
            this.cId});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvList.Size = new System.Drawing.Size(1016, 359);
            this.dgvList.TabIndex = 1;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "SaleCostFNo";
            this.cNo.HeaderText = "销售费用单号";
            this.cNo.InitTag = "-100";
            this.cNo.InitValue = "";
            this.cNo.IsAmountValue = false;
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNo.TextType = VELRODEX.Core.TextType.String;
            // 
            // cSaleOrderNo
            // 
            this.cSaleOrderNo.DataPropertyName = "SaleOrderNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cSaleOrderNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cSaleOrderNo.HeaderText = "销售单号";
            this.cSaleOrderNo.InitTag = "-100";
            this.cSaleOrderNo.InitValue = "";
            this.cSaleOrderNo.IsAmountValue = false;
            this.cSaleOrderNo.IsSystemColumn = false;
            this.cSaleOrderNo.Name = "cSaleOrderNo";
            this.cSaleOrderNo.ReadOnly = true;
            this.cSaleOrderNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cSaleOrderNo.TextType = VELRODEX.Core.TextType.String;
            // 
            // cSaleActPsnName
            // 
            this.cSaleActPsnName.AllowNull = true;
            this.cSaleActPsnName.DataPropertyName = "SaleCostActPsnName";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cSaleActPsnName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cSaleActPsnName.HeaderText = "售货人";
            this.cSaleActPsnName.InitTag = null;
            this.cSaleActPsnName.InitValue = null;
            this.cSaleActPsnName.IsAmountValue = false;
            this.cSaleActPsnName.IsSystemColumn = false;
            this.cSaleActPsnName.MaxInputLength = 255;
            this.cSaleActPsnName.Name = "cSaleActPsnName";
            this.cSaleActPsnName.ReadOnly = true;
            this.cSaleActPsnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleActPsnName.TextType = VELRODEX.Core.TextType.String;
            this.cSaleActPsnName.Width = 140;
            // 
            // cSaleCostActDate
            // 
            this.cSaleCostActDate.AllowNull = true;
            this.cSaleCostActDate.DataPropertyName = "SaleCostActDate";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Format = "d";
            this.cSaleCostActDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.cSaleCostActDate.HeaderText = "费用日期";
            this.cSaleCostActDate.InitTag = null;
            this.cSaleCostActDate.InitValue = null;
            this.cSaleCostActDate.IsAmountValue = false;
            this.cSaleCostActDate.IsSystemColumn = false;
            this.cSaleCostActDate.MaxInputLength = 255;
            this.cSaleCostActDate.Name = "cSaleCostActDate";
            this.cSaleCostActDate.ReadOnly = true;
            this.cSaleCostActDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleCostActDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cPurchaseCostTypeName
            // 
            this.cPurchaseCostTypeName.AllowNull = true;
            this.cPurchaseCostTypeName.DataPropertyName = "PurchaseCostTypeName";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cPurchaseCostTypeName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cPurchaseCostTypeName.HeaderText = "费用类型";
            this.cPurchaseCostTypeName.InitTag = null;
            this.cPurchaseCostTypeName.InitValue = null;
            this.cPurchaseCostTypeName.IsAmountValue = false;
            this.cPurchaseCostTypeName.IsSystemColumn = false;
            this.cPurchaseCostTypeName.MaxInputLength = 255;
            this.cPurchaseCostTypeName.Name = "cPurchaseCostTypeName";
            this.cPurchaseCostTypeName.ReadOnly = true;
            this.cPurchaseCostTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPurchaseCostTypeName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cSaleCostActMoney
            // 
            this.cSaleCostActMoney.AllowNull = true;
            this.cSaleCostActMoney.DataPropertyName = "SaleCostActMoney";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Format = "f";
            this.cSaleCostActMoney.DefaultCellStyle = dataGridViewCellStyle8;
            this.cSaleCostActMoney.HeaderText = "费用总额";
            this.cSaleCostActMoney.InitTag = null;
            this.cSaleCostActMoney.InitValue = null;
            this.cSaleCostActMoney.IsAmountValue = false;
            this.cSaleCostActMoney.IsSystemColumn = false;
            this.cSaleCostActMoney.MaxInputLength = 255;
            this.cSaleCostActMoney.Name = "cSaleCostActMoney";
            this.cSaleCostActMoney.ReadOnly = true;
            this.cSaleCostActMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleCostActMoney.TextType = VELRODEX.Core.TextType.Double;
            // 
            // cHavePayMoney
            // 
            this.cHavePayMoney.AllowNull = true;
            this.cHavePayMoney.DataPropertyName = "HavePayMoney";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Format = "f";
            this.cHavePayMoney.DefaultCellStyle = dataGridViewCellStyle9;
            this.cHavePayMoney.HeaderText = "之前已付";
            this.cHavePayMoney.InitTag = null;
            this.cHavePayMoney.InitValue = null;
            this.cHavePayMoney.IsAmountValue = false;
            this.cHavePayMoney.IsSystemColumn = false;
            this.cHavePayMoney.MaxInputLength = 255;
            this.cHavePayMoney.Name = "cHavePayMoney";
            this.cHavePayMoney.ReadOnly = true;
            this.cHavePayMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cHavePayMoney.TextType = VELRODEX.Core.TextType.Double;
            // 
            // cActMoney
            // 
            this.cActMoney.AllowNull = true;
            this.cActMoney.DataPropertyName = "ActMoney";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Format = "f";
            this.cActMoney.DefaultCellStyle = dataGridViewCellStyle10;
            this.cActMoney.HeaderText = "现付款";
            this.cActMoney.InitTag = null;
            this.cActMoney.InitValue = null;
            this.cActMoney.IsAmountValue = false;
            this.cActMoney.IsSystemColumn = false;
            this.cActMoney.MaxInputLength = 255;
            this.cActMoney.Name = "cActMoney";
            this.cActMoney.ReadOnly = true;
            this.cActMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cActMoney.TextType = VELRODEX.Core.TextType.Double;
            // 
            // cPayTypeText
            // 
            this.cPayTypeText.AllowNull = true;
            this.cPayTypeText.DataPropertyName = "PayTypeText";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cPayTypeText.DefaultCellStyle = dataGridViewCellStyle11;
            this.cPayTypeText.HeaderText = "付款类型";
            this.cPayTypeText.InitTag = null;
            this.cPayTypeText.InitValue = null;
            this.cPayTypeText.IsAmountValue = false;
            this.cPayTypeText.IsSystemColumn = false;
            this.cPayTypeText.MaxInputLength = 255;
            this.cPayTypeText.Name = "cPayTypeText";
            this.cPayTypeText.ReadOnly = true;
            this.cPayTypeText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPayTypeText.TextType = VELRODEX.Core.TextType.String;
            // 
            // cSaleOrderID
            // 
            this.cSaleOrderID.AllowNull = true;
            this.cSaleOrderID.DataPropertyName = "SaleOrderID";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cSaleOrderID.DefaultCellStyle = dataGridViewCellStyle12;
            this.cSaleOrderID.HeaderText = "SaleOrderID";
            this.cSaleOrderID.InitTag = null;
            this.cSaleOrderID.InitValue = null;
            this.cSaleOrderID.IsAmountValue = false;
            this.cSaleOrderID.IsSystemColumn = false;
            this.cSaleOrderID.MaxInputLength = 255;
            this.cSaleOrderID.Name = "cSaleOrderID";
            this.cSaleOrderID.ReadOnly = true;
            this.cSaleOrderID.TextType = VELRODEX.Core.TextType.String;
            this.cSaleOrderID.Visible = false;
            // 
            // cSaleCostID
            // 
            this.cSaleCostID.AllowNull = true;
            this.cSaleCostID.DataPropertyName = "SourceBillID";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cSaleCostID.DefaultCellStyle = dataGridViewCellStyle13;
            this.cSaleCostID.HeaderText = "SaleCostID";
            this.cSaleCostID.InitTag = null;
            this.cSaleCostID.InitValue = null;
            this.cSaleCostID.IsAmountValue = false;
            this.cSaleCostID.IsSystemColumn = false;
            this.cSaleCostID.MaxInputLength = 255;
            this.cSaleCostID.Name = "cSaleCostID";
            this.cSaleCostID.ReadOnly = true;
            this.cSaleCostID.TextType = VELRODEX.Core.TextType.String;
            this.cSaleCostID.Visible = false;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "ID";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle14;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsAmountValue = false;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.ReadOnly = true;
            this.cId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cId.TextType = VELRODEX.Core.TextType.String;
            this.cId.Visible = false;
            // 
            // tsbAtta
            // 
            this.tsbAtta.HotKey = System.Windows.Forms.Keys.None;
            this.tsbAtta.Image = global::DRADELIN.Properties.Resources.attachment;
            this.tsbAtta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAtta.Name = "tsbAtta";
            this.tsbAtta.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tsbAtta.Size = new System.Drawing.Size(45, 45);
            this.tsbAtta.Text = "附  件";
            this.tsbAtta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAtta.Click += new System.EventHandler(this.tsbAtta_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 48);
            // 
            // PayCostInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 512);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel1);
            this.Name = "PayCostInfo";
            this.Text = "销售费用付款信息";
            this.Load += new System.EventHandler(this.PayMoneyInfo_Load);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
