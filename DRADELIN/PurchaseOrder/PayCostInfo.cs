/*
 * Shows one saved purchase-cost payment as a read-only form: a header with number, supplier,
 * payer, date, total and remark, plus a grid of the cost bills it pays. The int constructor builds
 * the controls, stores the record id and calls InitUI, which fills the header and grid through
 * ShowInfo only when the id is positive. Clicking a supplier link or a bill or order cell opens
 * that record's dialog, using ids kept in the link's Tag and in hidden grid columns. Deleting
 * removes the payment, recalculates the supplier's paid-cost total and notifies the main form.
 * Modify closes this view and opens the edit form for the same id.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRADELIN.PurchaseOrder
{
    /// <summary>
    /// 应付款日期信息
    /// </summary>
    public class PayCostInfo : VELRODEX.Core.ControlLib.FormEx.ModifyForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the modify, delete, attachment and exit buttons; it is created with the components
        /// container, so Dispose releases it.
        /// </summary>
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
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Read-only grid; each column's DataPropertyName must match a column of the table that
        /// ShowInfo binds.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cPurchaseOrderNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPurchaseActPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPurchaseCostActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPurchaseCostTypeName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPurchaseCostActMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cHavePayMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPayTypeText;
        /// <summary>
        /// Hidden id columns; the cell-click handler reads the order and cost-bill ids from them by
        /// column Name.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPurchaseOrderID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPurchaseCostID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labPriceAmount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labActPsn;
        private System.Windows.Forms.Label labActDate;
        /// <summary>
        /// Shows the supplier name, and its Tag holds the supplier id that the link-click handler
        /// opens.
        /// </summary>
        private System.Windows.Forms.LinkLabel likProvider;
        private System.Windows.Forms.Label label4;

        //添加进货费用单信息文件的显示
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton tsbAtta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;

        /// <summary>
        /// Builds no controls and runs no initialization, and the flag is never read.
        /// </summary>
        public PayCostInfo(bool forGetClassName)
        {
        }
        public PayCostInfo(int id)
        {
            // Must run first, because InitUI sets properties on the columns and labels created
            // here.
            InitializeComponent();
            // Stored before InitUI, which tests it to decide whether to load a record.
            _ID = id;
            this.InitUI();
        }
        
        protected override void InitUI()
        {
            // The designer leaves these flags false, so they are set here after the columns exist.
            this.cId.IsSystemColumn = true;
            this.cPurchaseOrderID.IsSystemColumn = true;
            this.cPurchaseCostID.IsSystemColumn = true;
            this.cPurchaseCostActMoney.IsAmountValue = true;
            this.cHavePayMoney.IsAmountValue = true;
            this.cActMoney.IsAmountValue = true;
            // Defaults for the added-by fields; ShowInfo replaces them with the record's update
            // user and time.
            this.labAddDate.Text = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Today;
            this.labAddPsn.Text = DRADELIN.Global.GlobalData.LoginUser.PsnName;
            if (_ID > 0)
            {
                this.ShowInfo();
            }
        }

        /// <summary>
        /// Applies the shared control styling to the whole form once it is loaded.
        /// </summary>
        private void PayMoneyInfo_Load(object sender, System.EventArgs e)
        {
            //样式
            DRADELIN.ClassLib.ControlStyle cs = new DRADELIN.ClassLib.ControlStyle(this);
            cs.SetStyle();
        }

        #region 显示数据
        /// <summary>
        /// If no model is found for _ID, the labels keep their defaults and the grid stays unbound,
        /// but CanDel still runs.
        /// </summary>
        protected override void ShowInfo()
        {
            //表头
            VELRODEX.BLL.V_PayPurchaseCostBLL payCostBLL = new VELRODEX.BLL.V_PayPurchaseCostBLL();
            VELRODEX.Model.V_PayPurchaseCostModel payCostModel = payCostBLL.GetModelByID(_ID);
            if (payCostModel != null)
            {
                //数据分解
                this.labNo.Text = payCostModel.FNo;
                // Example: a form caption of 进货费用付款信息 and FNo P001 give the title 进货费用付款信息-P001.
                string titleName = this.Text + "-" + payCostModel.FNo;
                this.SetWindowTitle(titleName);

                this.labActDate.Text = payCostModel.ActDate.ShortDate();
                this.labActPsn.Text = payCostModel.ActPsnName;

                //供应商
                this.likProvider.Text = payCostModel.ProviderName;
                // Kept here so the link handler can open the supplier without another lookup.
                this.likProvider.Tag = payCostModel.ProviderID;

                this.labPriceAmount.Text = payCostModel.ActMoneyAmount.ToString();
                this.tRemark.Text = payCostModel.Remark;
                this.labAddPsn.Text = payCostModel.UpdateUserName;
                this.labAddDate.Text = payCostModel.UpdateTime.ShortDate();

                //明细
                VELRODEX.BLL.V_PayPurchaseCostDetailBLL payCostDetailBLL = new VELRODEX.BLL.V_PayPurchaseCostDetailBLL();
                // Detail rows are filtered by the same FNo; a null number becomes empty and each
                // single quote is doubled, so A'B becomes FNo='A''B'.
                System.Data.DataTable dt = payCostDetailBLL.GetData("FNo='" + (payCostModel.FNo ?? "").Replace("'", "''") + "'");
                dgvList.DataBind(dt);
            }
            //是否可以删除
            this.CanDel();
        }
        #endregion

        #region 是否可以删除
        protected override void CanDel()
        {
        }
        #endregion

        protected override string CheckInputData()
        {
            string errMsg = "";
            return errMsg;
        }

        /// <summary>
        /// A value below 1 means no saved record, so nothing is deleted.
        /// </summary>
        public override void DelData(object sender, System.EventArgs e)
        {
            //如果是添加单据，则不能删除
            if (_ID < 1)
            {
                return;
            }
            DialogResult dr = this.ShowQuestionMsg("你确定要删除吗?");
            if (DialogResult.Yes == dr)
            {
                VELRODEX.Core.SplashScreen.BeginDisplay(VELRODEX.Core.WaitTypes.Delete);

                VELRODEX.BLL.PayPurchaseOrderBLL payOrderBLL = new VELRODEX.BLL.PayPurchaseOrderBLL();
                // Looked up before Delete, while the payment keyed by _ID still exists, because
                // the supplier total is updated afterward.
                int providerID =payOrderBLL.GetProviderID(_ID);//供应商ID
                VELRODEX.Core.ExecuteInfo executeInfo = payOrderBLL.Delete(_ID, this.labNo.Text,Global.GlobalData.LoginUser.UserID, Global.GlobalData.LoginUser.UserName);
                // On failure the splash is closed, the error is shown and the form stays open, so
                // the supplier total is not updated and no notice is sent.
                if (!executeInfo.IsSuccessed)
                {
                    VELRODEX.Core.SplashScreen.EndDisplay();
                    this.ShowErrorMsg("删除失败！" + executeInfo.Message);
                    return;
                }

                //付款总额，该方法放在了删除后
                VELRODEX.BLL.ProvidersBLL proBLL = new VELRODEX.BLL.ProvidersBLL();
                // Recalculates the supplier's paid-cost total for the paymentCost bill type now
                // that this payment is gone.
                proBLL.UpdatePayCostMoneyAmount(providerID, VELRODEX.Core.BillTypes.paymentCost);

                // Tells the main form that a cost payment changed; the splash is ended before the
                // window closes.
                Global.GlobalData.MainForm.SendMsg(VELRODEX.Core.EventMsgs.OrderForm_ModifyPayCost);//通知窗体
                VELRODEX.Core.SplashScreen.EndDisplay();
                this.Close();
            }
        }
        #region 修改
        private void butModify_Click(object sender, System.EventArgs e)
        {
            this.OpenModifyWindow();
        }
        /// <summary>
        /// _ID is a field, so it can still be read after Close to open the edit form for the same
        /// record.
        /// </summary>
        protected void OpenModifyWindow()
        {
            this.Close();
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new PayCostModify(_ID));
        }
        #endregion

        #region 打开供应商
        private void likProvider_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A Tag that is null, when no record was loaded, converts to 0.
            int providerID = Convert.ToInt32(likProvider.Tag);
            Global.OpenDialog.ProviderDlg(providerID);
        }
        #endregion

        #region 明细
        private void dgvList_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so header clicks open nothing.
            if (e.RowIndex > -1)
            {
                //订单
                if (e.ColumnIndex == cPurchaseOrderNo.Index)
                {
                    // The order id comes from the hidden PurchaseOrderID column of the clicked
                    // row.
                    int orderID = Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[cPurchaseOrderID.Name].Value);
                    DRADELIN.Global.OpenDialog.PurchaseOrderDlg(orderID);
                }
                //进货费用
                if (e.ColumnIndex == cNo.Index)
                {
                    // The cost bill id comes from the hidden column bound to SourceBillID.
                    int costID = Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[cPurchaseCostID.Name].Value);
                    DRADELIN.Global.OpenDialog.PurchaseCostDlg(costID);
                }
            }
        }
        #endregion

        #region 打开附件窗体
        private void tsbAtta_Click(object sender, EventArgs e)
        {
            // Attachments are keyed by this form's full type name and _ID; the caption joins the
            // form text and the payment number.
            Global.GlobalData.MainForm.OpenWindow(new DRADELIN.CommonData.AttachmentForm(this.Text + "：" + this.labNo.Text + "，相关附件", this.GetType().FullName, _ID));
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the items created with the container, such as the toolbar, so they
            // are disposed only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计生成代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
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
            this.cPurchaseOrderNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cPurchaseActPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPurchaseCostActDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPurchaseCostTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPurchaseCostActMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cHavePayMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPayTypeText = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPurchaseOrderID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPurchaseCostID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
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
            this.groupBox1.Location = new System.Drawing.Point(541, 7);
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
            this.tRemark.DataType = VELRODEX.Core.TextType.TextBox;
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
            this.labAddDate.Location = new System.Drawing.Point(354, 83);
            this.labAddDate.Name = "labAddDate";
            this.labAddDate.Size = new System.Drawing.Size(53, 12);
            this.labAddDate.TabIndex = 45;
            this.labAddDate.Text = "添加日期";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(52, 83);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 42;
            this.label25.Text = "添加人：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(283, 83);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 44;
            this.label24.Text = "添加日期：";
            // 
            // labAddPsn
            // 
            this.labAddPsn.AutoSize = true;
            this.labAddPsn.Location = new System.Drawing.Point(111, 83);
            this.labAddPsn.Name = "labAddPsn";
            this.labAddPsn.Size = new System.Drawing.Size(41, 12);
            this.labAddPsn.TabIndex = 43;
            this.labAddPsn.Text = "添加人";
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new System.Drawing.Point(111, 7);
            this.labNo.Name = "labNo";
            this.labNo.Size = new System.Drawing.Size(53, 12);
            this.labNo.TabIndex = 47;
            this.labNo.Text = "付款单号";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(40, 7);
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
            this.labPriceAmount.Location = new System.Drawing.Point(111, 59);
            this.labPriceAmount.Name = "labPriceAmount";
            this.labPriceAmount.Size = new System.Drawing.Size(33, 12);
            this.labPriceAmount.TabIndex = 54;
            this.labPriceAmount.Text = "0.00";
            this.labPriceAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(173, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 55;
            this.label7.Text = "元";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(41, 59);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 53;
            this.label14.Text = "付款总额：";
            // 
            // labActPsn
            // 
            this.labActPsn.AutoSize = true;
            this.labActPsn.Location = new System.Drawing.Point(354, 32);
            this.labActPsn.Name = "labActPsn";
            this.labActPsn.Size = new System.Drawing.Size(41, 12);
            this.labActPsn.TabIndex = 59;
            this.labActPsn.Text = "付款人";
            // 
            // labActDate
            // 
            this.labActDate.AutoSize = true;
            this.labActDate.Location = new System.Drawing.Point(354, 59);
            this.labActDate.Name = "labActDate";
            this.labActDate.Size = new System.Drawing.Size(53, 12);
            this.labActDate.TabIndex = 58;
            this.labActDate.Text = "付款日期";
            // 
            // likProvider
            // 
            this.likProvider.AutoSize = true;
            this.likProvider.Location = new System.Drawing.Point(111, 32);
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
            this.label4.Location = new System.Drawing.Point(283, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 48;
            this.label4.Text = "付款日期：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 52;
            this.label1.Text = "供应商：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(295, 32);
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
            this.cPurchaseOrderNo,
            this.cPurchaseActPsnName,
            this.cPurchaseCostActDate,
            this.cPurchaseCostTypeName,
            this.cPurchaseCostActMoney,
            this.cHavePayMoney,
            this.cActMoney,
            this.cPayTypeText,
            this.cPurchaseOrderID,
            this.cPurchaseCostID,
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
            this.cNo.DataPropertyName = "PurchaseCostFNo";
            this.cNo.HeaderText = "进货费用单号";
            this.cNo.InitTag = "-100";
            this.cNo.InitValue = "";
            this.cNo.IsAmountValue = false;
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNo.TextType = VELRODEX.Core.TextType.TextBox;
            // 
            // cPurchaseOrderNo
            // 
            this.cPurchaseOrderNo.DataPropertyName = "PurchaseOrderNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cPurchaseOrderNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cPurchaseOrderNo.HeaderText = "进货单号";
            this.cPurchaseOrderNo.InitTag = "-100";
            this.cPurchaseOrderNo.InitValue = "";
            this.cPurchaseOrderNo.IsAmountValue = false;
            this.cPurchaseOrderNo.IsSystemColumn = false;
            this.cPurchaseOrderNo.Name = "cPurchaseOrderNo";
            this.cPurchaseOrderNo.ReadOnly = true;
            this.cPurchaseOrderNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cPurchaseOrderNo.TextType = VELRODEX.Core.TextType.TextBox;
            // 
            // cPurchaseActPsnName
            // 
            this.cPurchaseActPsnName.AllowNull = true;
            this.cPurchaseActPsnName.DataPropertyName = "PurchaseCostActPsnName";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cPurchaseActPsnName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cPurchaseActPsnName.HeaderText = "进货人";
            this.cPurchaseActPsnName.InitTag = null;
            this.cPurchaseActPsnName.InitValue = null;
            this.cPurchaseActPsnName.IsAmountValue = false;
            this.cPurchaseActPsnName.IsSystemColumn = false;
            this.cPurchaseActPsnName.MaxInputLength = 255;
            this.cPurchaseActPsnName.Name = "cPurchaseActPsnName";
            this.cPurchaseActPsnName.ReadOnly = true;
            this.cPurchaseActPsnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPurchaseActPsnName.TextType = VELRODEX.Core.TextType.TextBox;
            this.cPurchaseActPsnName.Width = 140;
            // 
            // cPurchaseCostActDate
            // 
            this.cPurchaseCostActDate.AllowNull = true;
            this.cPurchaseCostActDate.DataPropertyName = "PurchaseCostActDate";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Format = "d";
            this.cPurchaseCostActDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.cPurchaseCostActDate.HeaderText = "费用日期";
            this.cPurchaseCostActDate.InitTag = null;
            this.cPurchaseCostActDate.InitValue = null;
            this.cPurchaseCostActDate.IsAmountValue = false;
            this.cPurchaseCostActDate.IsSystemColumn = false;
            this.cPurchaseCostActDate.MaxInputLength = 255;
            this.cPurchaseCostActDate.Name = "cPurchaseCostActDate";
            this.cPurchaseCostActDate.ReadOnly = true;
            this.cPurchaseCostActDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPurchaseCostActDate.TextType = VELRODEX.Core.TextType.DateEasy;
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
            this.cPurchaseCostTypeName.TextType = VELRODEX.Core.TextType.TextBox;
            // 
            // cPurchaseCostActMoney
            // 
            this.cPurchaseCostActMoney.AllowNull = true;
            this.cPurchaseCostActMoney.DataPropertyName = "PurchaseCostActMoney";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Format = "f";
            this.cPurchaseCostActMoney.DefaultCellStyle = dataGridViewCellStyle8;
            this.cPurchaseCostActMoney.HeaderText = "费用总额";
            this.cPurchaseCostActMoney.InitTag = null;
            this.cPurchaseCostActMoney.InitValue = null;
            this.cPurchaseCostActMoney.IsAmountValue = false;
            this.cPurchaseCostActMoney.IsSystemColumn = false;
            this.cPurchaseCostActMoney.MaxInputLength = 255;
            this.cPurchaseCostActMoney.Name = "cPurchaseCostActMoney";
            this.cPurchaseCostActMoney.ReadOnly = true;
            this.cPurchaseCostActMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPurchaseCostActMoney.TextType = VELRODEX.Core.TextType.Money;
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
            this.cHavePayMoney.TextType = VELRODEX.Core.TextType.Money;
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
            this.cActMoney.TextType = VELRODEX.Core.TextType.Money;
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
            this.cPayTypeText.TextType = VELRODEX.Core.TextType.TextBox;
            // 
            // cPurchaseOrderID
            // 
            this.cPurchaseOrderID.AllowNull = true;
            this.cPurchaseOrderID.DataPropertyName = "PurchaseOrderID";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cPurchaseOrderID.DefaultCellStyle = dataGridViewCellStyle12;
            this.cPurchaseOrderID.HeaderText = "PurchaseOrderID";
            this.cPurchaseOrderID.InitTag = null;
            this.cPurchaseOrderID.InitValue = null;
            this.cPurchaseOrderID.IsAmountValue = false;
            this.cPurchaseOrderID.IsSystemColumn = false;
            this.cPurchaseOrderID.MaxInputLength = 255;
            this.cPurchaseOrderID.Name = "cPurchaseOrderID";
            this.cPurchaseOrderID.ReadOnly = true;
            this.cPurchaseOrderID.TextType = VELRODEX.Core.TextType.TextBox;
            this.cPurchaseOrderID.Visible = false;
            // 
            // cPurchaseCostID
            // 
            this.cPurchaseCostID.AllowNull = true;
            this.cPurchaseCostID.DataPropertyName = "SourceBillID";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cPurchaseCostID.DefaultCellStyle = dataGridViewCellStyle13;
            this.cPurchaseCostID.HeaderText = "PurchaseCostID";
            this.cPurchaseCostID.InitTag = null;
            this.cPurchaseCostID.InitValue = null;
            this.cPurchaseCostID.IsAmountValue = false;
            this.cPurchaseCostID.IsSystemColumn = false;
            this.cPurchaseCostID.MaxInputLength = 255;
            this.cPurchaseCostID.Name = "cPurchaseCostID";
            this.cPurchaseCostID.ReadOnly = true;
            this.cPurchaseCostID.TextType = VELRODEX.Core.TextType.TextBox;
            this.cPurchaseCostID.Visible = false;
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
            this.cId.TextType = VELRODEX.Core.TextType.TextBox;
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
            this.Text = "进货费用付款信息";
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
        #endregion
    }
}
