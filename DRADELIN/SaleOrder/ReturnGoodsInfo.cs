/*
 * Shows one sales return record read-only, with its header figures and its detail lines. The id
 * constructor builds the controls, stores the id and calls InitUI. InitUI flags the grid columns
 * and then calls ShowInfo, which loads the return view model and its detail rows through the BLL
 * classes. ShowInfo also enables or disables the toolbar buttons from the in-stock progress value.
 * The toolbar and link labels open related windows, using ids that ShowInfo keeps in the labels'
 * Tag properties. Delete goes through SaleOrderReturnBLL, and on success the deleted id is posted
 * to the main form before this form closes.
 */
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Model;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DRADELIN.ClassLib;
using DRADELIN.Global;

namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// 功能：显示指定退货单信息
    /// </summary>
    public class ReturnGoodsInfo : VELRODEX.Core.ControlLib.FormEx.ModifyForm
    {
        #region 构造函数
        /// <summary>
        /// Builds no controls and loads nothing, so every designer field stays null on an instance
        /// made this way.
        /// </summary>
        public ReturnGoodsInfo(bool forGetClassName)
        {
            // no need
        }

        /// <summary>
        /// InitializeComponent must run first because InitUI writes to the controls, and _ID must
        /// be set before InitUI because InitUI checks it.
        /// </summary>
        public ReturnGoodsInfo(int id)
        {
            InitializeComponent();

            _ID = id;
            InitUI();
        }
        #endregion

        #region 初始化界面
        /// <summary>
        /// Column flags are set here, before ShowInfo adds any rows and before it calls
        /// AmountCurPageData at the end.
        /// </summary>
        protected override void InitUI()
        {
            cGoodsID.IsSystemColumn = true;
            cId.IsSystemColumn = true;
            cGoodsName.IsSystemColumn = true;
            dgvList.HaveGoodsColumn = true;

            ////金额格式设
            cSaleQuantity.IsAmountValue = true;
            cOutStockQuantity.IsAmountValue = true;
            cReturnQuantity.IsAmountValue = true;
            cFinalMoney.IsAmountValue = true;
            cPriceAmount.IsAmountValue = true;
            cHaveInStockQuantity.IsAmountValue = true;

            // These are placeholders; when the record is found, ShowInfo overwrites both with the
            // stored updater name and update date.
            labAddDate.Text = BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;

            // A non-positive id skips ShowInfo and also skips the payment check below.
            if (_ID <= 0)
            {
                NoDataAndClose();
                return;
            }
            ShowInfo();

            // Reads the text that ShowInfo just wrote, so it must come after ShowInfo. For
            // example, HavePayMoney 0 gives "0", the group is disabled, and its caption becomes
            // "退货退款【未付款】". If ShowInfo returned early, the designer text "0.00" also converts to
            // 0.
            if (Convert.ToDecimal(labHavePayMoney.Text) == 0)
            {
                groupReturnMoney.Enabled = false;
                groupReturnMoney.Text += "【未付款】";
            }
        }
        #endregion

        /// <summary>
        /// CanDel is empty in this class; ControlStyle then styles the form that has already been
        /// built.
        /// </summary>
        private void ReturnGoodsInfo_Load(object sender, EventArgs e)
        {
            CanDel();

            ControlStyle aControlStyle = new ControlStyle(this);
            aControlStyle.SetStyle();
        }

        #region 读接口
        /// <summary>
        /// Fills the form from the view model looked up by _ID; when no model is found it calls
        /// NoDataAndClose and leaves every label at its designer text.
        /// </summary>
        protected override void ShowInfo()
        {
            var aBll = new V_SaleReturnBLL();
            V_SaleReturnModel aModel = aBll.GetModelByID(_ID);

            if (aModel == null)
            {
                NoDataAndClose();
                return;
            }

            labNo.Text = aModel.FNo;     
            // Appends the return number to the form caption, giving "销售退货信息-" followed by FNo.
            string aTitle = Text + "-" + aModel.FNo;
            SetWindowTitle(aTitle);

            labActDate.Text = aModel.ActDate.ShortDate();
            labActPsn.Text = aModel.ActPsnName;
            likSaleOrderNo.Text = aModel.SaleOrderNo;
            // The sale order id is kept in Tag; likSaleOrderNo_Click and tsbAddCost_Click read it
            // back with an (int) cast.
            likSaleOrderNo.Tag = aModel.SaleOrderID;
            labSaleDate.Text = aModel.SaleOrderActDate.ShortDate();
            labSalerName.Text = aModel.SaleOrderActPsnName;
            likMemberNo.Text = aModel.MemberNo;
            // The member id is kept in Tag and read back with Convert.ToInt32 in
            // likMemberNo_Click.
            likMemberNo.Tag = aModel.MemberID;
            labMemberName.Text = aModel.MemberName;
            labHavePayMoney.Text = aModel.HavePayMoney.ToString();
            labAddPoints.Text = aModel.SaleOrderActPoints.ToString();
            labMinusPoints.Text = aModel.MinusPoints.ToString();
            labSelectGoodsMoney.Text = aModel.ShouldReturnMoney.ToString();
            labInAccountMoney.Text = aModel.ReturnInAccountMoney.ToString();
            labReturnCash.Text = aModel.ReturnCash.ToString();
            labReturnMoney.Text = aModel.ReturnMoney.ToString();
            likOutStockNo.Text = aModel.SaleOutStockNo;
            // The out-stock id is kept in Tag and read back with an (int) cast in
            // likOutStockNo_Click.
            likOutStockNo.Tag = aModel.SaleOutStockID;
            labOutStockDate.Text = aModel.OutStockActDate.ShortDate();
            labOutStockPsn.Text = aModel.OutStockActPsnName;
            labOutStockMoney.Text = DataManager.GetRound(aModel.OutStockMoney).ToString();
            tRemark.Text = aModel.Remark;
            // Replaces the login user and today's date that InitUI put in these labels.
            labAddPsn.Text = aModel.UpdateUserName;
            labAddDate.Text = aModel.UpdateTime.ShortDate();

            // M2 如果已经入库,始终不能修改
            if (aModel.InStockProcess == 2)
            {
                // Process 2 locks both modify and in-stock. Process 1 passes this check, so those
                // two buttons stay enabled, but delete is still disabled by the next check.
                butModify.Enabled = false;
                butInStock.Enabled = false;
            }

            // 入库情况下不允许删除
            if (aModel.InStockProcess != 0)
            {
                // Any non-zero process disables delete, so delete is only available at 0.
                butDel.Enabled = false;
            }

            ////////////
            var aDetailBll = new V_SaleReturnDetailBLL();  
            // Clearing first keeps the grid row index equal to the loop index i used below.
            dgvList.Rows.Clear();
            // The detail query is a filter on FNo. Single quotes are doubled, so O'K becomes
            // 'O''K', and a null FNo becomes an empty string.
            DataTable aDataTable = aDetailBll.GetData("FNo='" + (aModel.FNo ?? "").Replace("'", "''") + "'");
            if (aDataTable != null && aDataTable.Rows.Count > 0)
            {
                // The loop is bounded by the table's row count, and it indexes these models with
                // the same i, one model per table row in order.
                var aModels = aDetailBll.GetModel(aDataTable);
                var aBll2 = new ImmediateStockBLL();  

                for (int i = 0; i < aDataTable.Rows.Count; i++)
                {
                    // The grid refuses user-added rows, so the row just added lands at index i.
                    dgvList.Rows.Add();
                    dgvList.Rows[i].Cells[cGoodsNo.Name].Value = aModels[i].GoodsNo;
                    dgvList.Rows[i].Cells[cGoodsName.Name].Value = aModels[i].GoodsName;
                    dgvList.Rows[i].Cells[cBrandName.Name].Value = aModels[i].BrandName;
                    dgvList.Rows[i].Cells[cSerialNumberName.Name].Value = aModels[i].SerialNumberName;
                    dgvList.Rows[i].Cells[cBarcode.Name].Value = aModels[i].Barcode;
                    dgvList.Rows[i].Cells[cGoodsType.Name].Value = aModels[i].GoodsTypeName;
                    dgvList.Rows[i].Cells[cItemNo.Name].Value = aModels[i].ItemNo;
                    dgvList.Rows[i].Cells[cModel.Name].Value = aModels[i].FModel;
                    dgvList.Rows[i].Cells[cSpecifications.Name].Value = aModels[i].Specifications;
                    dgvList.Rows[i].Cells[cColorName.Name].Value = aModels[i].ColorName;
                    dgvList.Rows[i].Cells[cMaterials.Name].Value = aModels[i].Materials;
                    dgvList.Rows[i].Cells[cVersion.Name].Value = aModels[i].FVersion;
                    dgvList.Rows[i].Cells[cUnitName.Name].Value = aModels[i].UnitName;
                    dgvList.Rows[i].Cells[cOriginName.Name].Value = aModels[i].OriginName;
                    dgvList.Rows[i].Cells[cQualityName.Name].Value = aModels[i].OutStockQualityName;
                    // The cell shows the quality name, and its Tag holds the matching quality id;
                    // the same name/id pairing is used for sale type and return quality.
                    dgvList.Rows[i].Cells[cQualityName.Name].Tag = aModels[i].OutStockQualityID;
                    dgvList.Rows[i].Cells[cSaleGoodsType.Name].Value = aModels[i].SaleGoodsTypeText;
                    dgvList.Rows[i].Cells[cSaleGoodsType.Name].Tag = aModels[i].SaleGoodsTypeID;
                    dgvList.Rows[i].Cells[cSaleQuantity.Name].Value = aModels[i].SaleQuantity;
                    dgvList.Rows[i].Cells[cOutStockQuantity.Name].Value = aModels[i].OutStockQuantity;
                    // The values are written by column name, not through DataPropertyName. The
                    // refund column takes the rounded ReturnMoneyCount, and the final money column
                    // takes the rounded SalePriceCount.
                    dgvList.Rows[i].Cells[cPriceAmount.Name].Value = DataManager.GetRound(aModels[i].ReturnMoneyCount);
                    dgvList.Rows[i].Cells[cReturnQuantity.Name].Value = aModels[i].ReturnQuantity;
                    dgvList.Rows[i].Cells[cFinalMoney.Name].Value = DataManager.GetRound(aModels[i].SalePriceCount);
                    dgvList.Rows[i].Cells[cReturnQuality.Name].Value = aModels[i].ReturnGoodsQualityName;
                    dgvList.Rows[i].Cells[cReturnQuality.Name].Tag = aModels[i].ReturnGoodsQualityID;
                    dgvList.Rows[i].Cells[cHaveInStockQuantity.Name].Value = aModels[i].InStockQuantity;
                    dgvList.Rows[i].Cells[cRemark.Name].Value = aModels[i].Remark;
                    // The hidden cId and cGoodsID columns carry the detail row id and the goods
                    // id.
                    dgvList.Rows[i].Cells[cId.Name].Value = aModels[i].ID;
                    dgvList.Rows[i].Cells[cGoodsID.Name].Value = aModels[i].GoodsID;
                }
            }

            // Runs even when no detail rows were found, so it always sees the freshly cleared
            // grid.
            dgvList.AmountCurPageData();
        }
        #endregion

        #region 删除时的判断“外”需要调用的功能方法
        /// <summary>
        /// Intentionally empty; the delete button state is decided in ShowInfo instead.
        /// </summary>
        protected override void CanDel()
        {
        }
        #endregion

        #region 销售单----必须要改写的方法
        /// <summary>
        /// Nothing on this form is edited, so input validation always passes with an empty message.
        /// </summary>
        protected override string CheckInputData()
        {
            return "";
        }
        #endregion

        #region 删除
        /// <summary>
        /// Returns silently for an unset id. Otherwise it asks for confirmation, then deletes with
        /// the login user's id and name.
        /// </summary>
        public override void DelData(object sender, EventArgs e)
        {
            if (_ID < 1)
                return;

            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.Delete);

                SaleOrderReturnBLL aBll = new SaleOrderReturnBLL();  
                var aExecuteInfo = aBll.Delete(_ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName); 
                // The splash closes before the result is checked, so it is gone on both the
                // failure and success paths.
                SplashScreen.EndDisplay();

                // On failure the form stays open and shows the message returned by the BLL.
                if (!aExecuteInfo.IsSuccessed)
                {
                    ShowErrorMsg("删除失败！" + aExecuteInfo.Message);
                    return;
                }

                // Posts the deleted return id to the main form under SaleReturnDel, then closes.
                GlobalData.MainForm.SendMsg(EventMsgs.SaleReturnDel, _ID);
                Close();
            }
        }
        #endregion
        
        #region 入库
        /// <summary>
        /// This form closes first, then the in-stock window opens with this return's id passed as a
        /// double.
        /// </summary>
        private void butInStock_Click(object sender, EventArgs e)
        {
            Close();
            GlobalData.MainForm.OpenWindow(new DRADELIN.InOutStock.SaleReturnInModify((double)_ID));
        }
        #endregion  

        #region 销售退货修改
        /// <summary>
        /// Same close-then-open order, passing the id to the modify window.
        /// </summary>
        private void butModify_Click(object sender, EventArgs e)
        {
            Close();
            GlobalData.MainForm.OpenWindow(new ReturnGoodsModify(_ID)); 
        }
        #endregion

        /// <summary>
        /// Unboxes the sale order id that ShowInfo stored in Tag.
        /// </summary>
        private void likSaleOrderNo_Click(object sender, EventArgs e)
        {
            ////销售查询
            GlobalData.MainForm.OpenWindow(new Info((int)likSaleOrderNo.Tag));
        }

        /// <summary>
        /// Convert.ToInt32 turns the stored member id into the int the dialog takes.
        /// </summary>
        private void likMemberNo_Click(object sender, EventArgs e)
        {
            // 弹出会员查看界面
            OpenDialog.MemberDlg(Convert.ToInt32(likMemberNo.Tag));
        }

        /// <summary>
        /// Opens the out-stock info window for the id stored by ShowInfo.
        /// </summary>
        private void likOutStockNo_Click(object sender, EventArgs e)
        {
            ////出库单
            GlobalData.MainForm.OpenWindow(new DRADELIN.InOutStock.SaleOutInfo((int)likOutStockNo.Tag));
        }

        /// <summary>
        /// Opens the cost form as a dialog for the related sale order, with 0 as its second
        /// argument.
        /// </summary>
        private void tsbAddCost_Click(object sender, EventArgs e)
        {
            var aForm = new SaleCostModify((int)likSaleOrderNo.Tag, 0);
            GlobalData.MainForm.OpenDailog(aForm);
        }

        /// <summary>
        /// Attachments are keyed by this form's full type name and the return id; the caption joins
        /// the form text and the return number.
        /// </summary>
        private void tsbAtta_Click(object sender, EventArgs e)
        {
            GlobalData.MainForm.OpenWindow(new DRADELIN.CommonData.AttachmentForm(Text + "：" + labNo.Text + "，相关附件", this.GetType().FullName, _ID));
        }

        #region 设计器生成的代码

        /// <summary>
        /// Container for the designer components that need disposing along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the container only on an explicit dispose, then always defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 48-pixel toolbar, a 229-pixel header panel and a read-only grid that fills
        /// the rest. It also wires the Load handler and the click handlers used above.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butModify = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.tsSeparatorModify = new System.Windows.Forms.ToolStripSeparator();
            this.butDel = new VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton();
            this.tsSeparatorDel = new System.Windows.Forms.ToolStripSeparator();
            this.butInStock = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAddCost = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panelTop = new System.Windows.Forms.Panel();
            this.labNote = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.labOutStockPsn = new System.Windows.Forms.Label();
            this.labOutStockDate = new System.Windows.Forms.Label();
            this.likOutStockNo = new System.Windows.Forms.LinkLabel();
            this.likSaleOrderNo = new System.Windows.Forms.LinkLabel();
            this.likMemberNo = new System.Windows.Forms.LinkLabel();
            this.groupReturnMoney = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.labAddPoints = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.labSelectGoodsMoney = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.labReturnMoney = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.label17 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labInAccountMoney = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.labMinusPoints = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.labReturnCash = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.label77 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labActDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labActPsn = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.labHavePayMoney = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.labOutStockMoney = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.labMemberName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.labSalerName = new System.Windows.Forms.Label();
            this.labSaleDate = new System.Windows.Forms.Label();
            this.labNo = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.labAddDate = new System.Windows.Forms.Label();
            this.labAddPsn = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.cGoodsNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cGoodsName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBrandName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSerialNumberName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBarcode = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cGoodsType = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cItemNo = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cModel = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSpecifications = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cColorName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMaterials = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cVersion = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUnitName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOriginName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleQuantity = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cQualityName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleGoodsType = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cFinalMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOutStockQuantity = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cReturnQuantity = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cReturnQuality = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPriceAmount = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cHaveInStockQuantity = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cRemark = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cGoodsID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.tsbAtta = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.groupReturnMoney.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 48);
            this.panel1.TabIndex = 5;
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
            this.butInStock,
            this.toolStripSeparator1,
            this.tsbAddCost,
            this.toolStripSeparator2,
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
            this.butModify.Image = DRADELIN.Properties.Resources.Edit;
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
            this.butDel.Image = DRADELIN.Properties.Resources.cross_48;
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
            // butInStock
            // 
            this.butInStock.HotKey = System.Windows.Forms.Keys.None;
            this.butInStock.Image = DRADELIN.Properties.Resources.InStock;
            this.butInStock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butInStock.Name = "butInStock";
            this.butInStock.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butInStock.Size = new System.Drawing.Size(45, 45);
            this.butInStock.Text = "入  库";
            this.butInStock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butInStock.Click += new System.EventHandler(this.butInStock_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // tsbAddCost
            // 
            this.tsbAddCost.HotKey = System.Windows.Forms.Keys.None;
            this.tsbAddCost.Image = DRADELIN.Properties.Resources.Coins;
            this.tsbAddCost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddCost.Name = "tsbAddCost";
            this.tsbAddCost.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tsbAddCost.Size = new System.Drawing.Size(57, 45);
            this.tsbAddCost.Text = "新增费用";
            this.tsbAddCost.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAddCost.Click += new System.EventHandler(this.tsbAddCost_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butExit.ToolTipText = "退出界面【Esc】";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labNote);
            this.panelTop.Controls.Add(this.label21);
            this.panelTop.Controls.Add(this.label19);
            this.panelTop.Controls.Add(this.label13);
            this.panelTop.Controls.Add(this.labOutStockPsn);
            this.panelTop.Controls.Add(this.labOutStockDate);
            this.panelTop.Controls.Add(this.likOutStockNo);
            this.panelTop.Controls.Add(this.likSaleOrderNo);
            this.panelTop.Controls.Add(this.likMemberNo);
            this.panelTop.Controls.Add(this.groupReturnMoney);
            this.panelTop.Controls.Add(this.label10);
            this.panelTop.Controls.Add(this.label9);
            this.panelTop.Controls.Add(this.labActDate);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.label12);
            this.panelTop.Controls.Add(this.label11);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.labActPsn);
            this.panelTop.Controls.Add(this.label18);
            this.panelTop.Controls.Add(this.labHavePayMoney);
            this.panelTop.Controls.Add(this.labOutStockMoney);
            this.panelTop.Controls.Add(this.labMemberName);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Controls.Add(this.label16);
            this.panelTop.Controls.Add(this.groupBox1);
            this.panelTop.Controls.Add(this.labSalerName);
            this.panelTop.Controls.Add(this.labSaleDate);
            this.panelTop.Controls.Add(this.labNo);
            this.panelTop.Controls.Add(this.label7);
            this.panelTop.Controls.Add(this.label25);
            this.panelTop.Controls.Add(this.labAddDate);
            this.panelTop.Controls.Add(this.labAddPsn);
            this.panelTop.Controls.Add(this.label24);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 48);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1016, 229);
            this.panelTop.TabIndex = 0;
            // 
            // labNote
            // 
            this.labNote.AutoSize = true;
            this.labNote.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNote.ForeColor = System.Drawing.Color.Red;
            this.labNote.Location = new System.Drawing.Point(634, 39);
            this.labNote.Name = "labNote";
            this.labNote.Size = new System.Drawing.Size(239, 12);
            this.labNote.TabIndex = 34;
            this.labNote.Text = "提示：要修改此单据必须先删除入库数据";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(30, 66);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 14;
            this.label21.Text = "出库单号：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(343, 66);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 18;
            this.label19.Text = "出库人：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(194, 66);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 16;
            this.label13.Text = "出库日期：";
            // 
            // labOutStockPsn
            // 
            this.labOutStockPsn.AutoSize = true;
            this.labOutStockPsn.Location = new System.Drawing.Point(400, 66);
            this.labOutStockPsn.Name = "labOutStockPsn";
            this.labOutStockPsn.Size = new System.Drawing.Size(41, 12);
            this.labOutStockPsn.TabIndex = 19;
            this.labOutStockPsn.Text = "出库人";
            // 
            // labOutStockDate
            // 
            this.labOutStockDate.AutoSize = true;
            this.labOutStockDate.Location = new System.Drawing.Point(263, 66);
            this.labOutStockDate.Name = "labOutStockDate";
            this.labOutStockDate.Size = new System.Drawing.Size(53, 12);
            this.labOutStockDate.TabIndex = 17;
            this.labOutStockDate.Text = "出库日期";
            // 
            // likOutStockNo
            // 
            this.likOutStockNo.AutoSize = true;
            this.likOutStockNo.Location = new System.Drawing.Point(101, 66);
            this.likOutStockNo.Name = "likOutStockNo";
            this.likOutStockNo.Size = new System.Drawing.Size(53, 12);
            this.likOutStockNo.TabIndex = 15;
            this.likOutStockNo.TabStop = true;
            this.likOutStockNo.Text = "出库单号";
            this.likOutStockNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.likOutStockNo.Click += new System.EventHandler(this.likOutStockNo_Click);
            // 
            // likSaleOrderNo
            // 
            this.likSaleOrderNo.AutoSize = true;
            this.likSaleOrderNo.Location = new System.Drawing.Point(101, 39);
            this.likSaleOrderNo.Name = "likSaleOrderNo";
            this.likSaleOrderNo.Size = new System.Drawing.Size(53, 12);
            this.likSaleOrderNo.TabIndex = 7;
            this.likSaleOrderNo.TabStop = true;
            this.likSaleOrderNo.Text = "销售单号";
            this.likSaleOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.likSaleOrderNo.Click += new System.EventHandler(this.likSaleOrderNo_Click);
            // 
            // likMemberNo
            // 
            this.likMemberNo.AutoSize = true;
            this.likMemberNo.Location = new System.Drawing.Point(703, 66);
            this.likMemberNo.Name = "likMemberNo";
            this.likMemberNo.Size = new System.Drawing.Size(53, 12);
            this.likMemberNo.TabIndex = 3;
            this.likMemberNo.TabStop = true;
            this.likMemberNo.Text = "会员编号";
            this.likMemberNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.likMemberNo.Click += new System.EventHandler(this.likMemberNo_Click);
            // 
            // groupReturnMoney
            // 
            this.groupReturnMoney.Controls.Add(this.label14);
            this.groupReturnMoney.Controls.Add(this.labAddPoints);
            this.groupReturnMoney.Controls.Add(this.labSelectGoodsMoney);
            this.groupReturnMoney.Controls.Add(this.labReturnMoney);
            this.groupReturnMoney.Controls.Add(this.label17);
            this.groupReturnMoney.Controls.Add(this.label5);
            this.groupReturnMoney.Controls.Add(this.labInAccountMoney);
            this.groupReturnMoney.Controls.Add(this.label6);
            this.groupReturnMoney.Controls.Add(this.label3);
            this.groupReturnMoney.Controls.Add(this.label8);
            this.groupReturnMoney.Controls.Add(this.label15);
            this.groupReturnMoney.Controls.Add(this.labMinusPoints);
            this.groupReturnMoney.Controls.Add(this.labReturnCash);
            this.groupReturnMoney.Controls.Add(this.label77);
            this.groupReturnMoney.Location = new System.Drawing.Point(23, 116);
            this.groupReturnMoney.Name = "groupReturnMoney";
            this.groupReturnMoney.Size = new System.Drawing.Size(542, 75);
            this.groupReturnMoney.TabIndex = 31;
            this.groupReturnMoney.TabStop = false;
            this.groupReturnMoney.Text = "退货退款";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(30, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "所得积分：";
            // 
            // labAddPoints
            // 
            this.labAddPoints.AutoSize = true;
            this.labAddPoints.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labAddPoints.ForeColor = System.Drawing.Color.Red;
            this.labAddPoints.Location = new System.Drawing.Point(98, 24);
            this.labAddPoints.Name = "labAddPoints";
            this.labAddPoints.Size = new System.Drawing.Size(33, 12);
            this.labAddPoints.TabIndex = 1;
            this.labAddPoints.Text = "0.00";
            // 
            // labSelectGoodsMoney
            // 
            this.labSelectGoodsMoney.AutoSize = true;
            this.labSelectGoodsMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labSelectGoodsMoney.ForeColor = System.Drawing.Color.Red;
            this.labSelectGoodsMoney.Location = new System.Drawing.Point(470, 24);
            this.labSelectGoodsMoney.Name = "labSelectGoodsMoney";
            this.labSelectGoodsMoney.Size = new System.Drawing.Size(33, 12);
            this.labSelectGoodsMoney.TabIndex = 5;
            this.labSelectGoodsMoney.Text = "0.00";
            // 
            // labReturnMoney
            // 
            this.labReturnMoney.AutoSize = true;
            this.labReturnMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labReturnMoney.ForeColor = System.Drawing.Color.Red;
            this.labReturnMoney.Location = new System.Drawing.Point(470, 52);
            this.labReturnMoney.Name = "labReturnMoney";
            this.labReturnMoney.Size = new System.Drawing.Size(33, 12);
            this.labReturnMoney.TabIndex = 13;
            this.labReturnMoney.Text = "0.00";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(402, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 4;
            this.label17.Text = "应退金额：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(402, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "退款金额：";
            // 
            // labInAccountMoney
            // 
            this.labInAccountMoney.AutoSize = true;
            this.labInAccountMoney.Location = new System.Drawing.Point(98, 52);
            this.labInAccountMoney.Name = "labInAccountMoney";
            this.labInAccountMoney.Size = new System.Drawing.Size(29, 12);
            this.labInAccountMoney.TabIndex = 7;
            this.labInAccountMoney.Text = "0.00";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(32, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "退入帐户：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(156, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "元";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(356, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 11;
            this.label8.Text = "元";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(209, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 2;
            this.label15.Text = "扣减积分：";
            // 
            // labMinusPoints
            // 
            this.labMinusPoints.AutoSize = true;
            this.labMinusPoints.Location = new System.Drawing.Point(280, 24);
            this.labMinusPoints.Name = "labMinusPoints";
            this.labMinusPoints.Size = new System.Drawing.Size(29, 12);
            this.labMinusPoints.TabIndex = 3;
            this.labMinusPoints.Text = "0.00";
            // 
            // labReturnCash
            // 
            this.labReturnCash.AutoSize = true;
            this.labReturnCash.Location = new System.Drawing.Point(280, 52);
            this.labReturnCash.Name = "labReturnCash";
            this.labReturnCash.Size = new System.Drawing.Size(29, 12);
            this.labReturnCash.TabIndex = 10;
            this.labReturnCash.Text = "0.00";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(209, 52);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(65, 12);
            this.label77.TabIndex = 9;
            this.label77.Text = "退回现金：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(30, 39);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "销售单号：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(194, 90);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 24;
            this.label9.Text = "退货日期：";
            // 
            // labActDate
            // 
            this.labActDate.AutoSize = true;
            this.labActDate.Location = new System.Drawing.Point(263, 90);
            this.labActDate.Name = "labActDate";
            this.labActDate.Size = new System.Drawing.Size(53, 12);
            this.labActDate.TabIndex = 25;
            this.labActDate.Text = "退货日期";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(634, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "会员编号：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(493, 39);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 12;
            this.label12.Text = "付款总额：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(493, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 20;
            this.label11.Text = "出库总额：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(818, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "会员名称：";
            // 
            // labActPsn
            // 
            this.labActPsn.AutoSize = true;
            this.labActPsn.Location = new System.Drawing.Point(101, 90);
            this.labActPsn.Name = "labActPsn";
            this.labActPsn.Size = new System.Drawing.Size(41, 12);
            this.labActPsn.TabIndex = 23;
            this.labActPsn.Text = "退货人";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(42, 90);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 22;
            this.label18.Text = "退货人：";
            // 
            // labHavePayMoney
            // 
            this.labHavePayMoney.AutoSize = true;
            this.labHavePayMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labHavePayMoney.ForeColor = System.Drawing.Color.Red;
            this.labHavePayMoney.Location = new System.Drawing.Point(561, 39);
            this.labHavePayMoney.Name = "labHavePayMoney";
            this.labHavePayMoney.Size = new System.Drawing.Size(33, 12);
            this.labHavePayMoney.TabIndex = 13;
            this.labHavePayMoney.Text = "0.00";
            // 
            // labOutStockMoney
            // 
            this.labOutStockMoney.AutoSize = true;
            this.labOutStockMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labOutStockMoney.ForeColor = System.Drawing.Color.Red;
            this.labOutStockMoney.Location = new System.Drawing.Point(561, 66);
            this.labOutStockMoney.Name = "labOutStockMoney";
            this.labOutStockMoney.Size = new System.Drawing.Size(33, 12);
            this.labOutStockMoney.TabIndex = 21;
            this.labOutStockMoney.Text = "0.00";
            // 
            // labMemberName
            // 
            this.labMemberName.AutoSize = true;
            this.labMemberName.Location = new System.Drawing.Point(887, 66);
            this.labMemberName.Name = "labMemberName";
            this.labMemberName.Size = new System.Drawing.Size(53, 12);
            this.labMemberName.TabIndex = 5;
            this.labMemberName.Text = "会员名称";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(343, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "销售员：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(194, 39);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 8;
            this.label16.Text = "销售日期：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tRemark);
            this.groupBox1.Location = new System.Drawing.Point(636, 90);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(368, 127);
            this.groupBox1.TabIndex = 30;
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
            this.tRemark.Location = new System.Drawing.Point(8, 19);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(352, 100);
            this.tRemark.TabIndex = 0;
            // 
            // labSalerName
            // 
            this.labSalerName.AutoSize = true;
            this.labSalerName.Location = new System.Drawing.Point(400, 39);
            this.labSalerName.Name = "labSalerName";
            this.labSalerName.Size = new System.Drawing.Size(41, 12);
            this.labSalerName.TabIndex = 11;
            this.labSalerName.Text = "销售员";
            // 
            // labSaleDate
            // 
            this.labSaleDate.AutoSize = true;
            this.labSaleDate.Location = new System.Drawing.Point(263, 39);
            this.labSaleDate.Name = "labSaleDate";
            this.labSaleDate.Size = new System.Drawing.Size(53, 12);
            this.labSaleDate.TabIndex = 9;
            this.labSaleDate.Text = "销售日期";
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new System.Drawing.Point(101, 14);
            this.labNo.Name = "labNo";
            this.labNo.Size = new System.Drawing.Size(53, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "退货单号";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "退货单号：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(42, 205);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 26;
            this.label25.Text = "添加人：";
            // 
            // labAddDate
            // 
            this.labAddDate.AutoSize = true;
            this.labAddDate.Location = new System.Drawing.Point(286, 205);
            this.labAddDate.Name = "labAddDate";
            this.labAddDate.Size = new System.Drawing.Size(53, 12);
            this.labAddDate.TabIndex = 29;
            this.labAddDate.Text = "添加日期";
            // 
            // labAddPsn
            // 
            this.labAddPsn.AutoSize = true;
            this.labAddPsn.Location = new System.Drawing.Point(101, 205);
            this.labAddPsn.Name = "labAddPsn";
            this.labAddPsn.Size = new System.Drawing.Size(41, 12);
            this.labAddPsn.TabIndex = 27;
            this.labAddPsn.Text = "添加人";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(218, 205);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 28;
            this.label24.Text = "添加日期：";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgvList);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 277);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1016, 229);
            this.panel3.TabIndex = 7;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToSetColumnInfo = true;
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
            this.cGoodsNo,
            this.cGoodsName,
            this.cBrandName,
            this.cSerialNumberName,
            this.cBarcode,
            this.cGoodsType,
            this.cItemNo,
            this.cModel,
            this.cSpecifications,
            this.cColorName,
            this.cMaterials,
            this.cVersion,
            this.cUnitName,
            this.cOriginName,
            this.cSaleQuantity,
            this.cQualityName,
            this.cSaleGoodsType,
            this.cFinalMoney,
            this.cOutStockQuantity,
            this.cReturnQuantity,
            this.cReturnQuality,
            this.cPriceAmount,
            this.cHaveInStockQuantity,
            this.cRemark,
            this.cId,
            this.cGoodsID});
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
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(1016, 229);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            // 
            // cGoodsNo
            // 
            this.cGoodsNo.DataPropertyName = "GoodsNo";
            this.cGoodsNo.Frozen = true;
            this.cGoodsNo.HeaderText = "物品编号";
            this.cGoodsNo.InitTag = "-100";
            this.cGoodsNo.InitValue = "";
            this.cGoodsNo.IsAmountValue = false;
            this.cGoodsNo.IsSystemColumn = false;
            this.cGoodsNo.Name = "cGoodsNo";
            this.cGoodsNo.ReadOnly = true;
            this.cGoodsNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsNo.TextType = VELRODEX.Core.TextType.String;
            this.cGoodsNo.Width = 80;
            // 
            // cGoodsName
            // 
            this.cGoodsName.AllowNull = true;
            this.cGoodsName.DataPropertyName = "GoodsName";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cGoodsName.DefaultCellStyle = dataGridViewCellStyle4;
            this.cGoodsName.FillWeight = 120F;
            this.cGoodsName.Frozen = true;
            this.cGoodsName.HeaderText = "物品名称";
            this.cGoodsName.InitTag = null;
            this.cGoodsName.InitValue = null;
            this.cGoodsName.IsAmountValue = false;
            this.cGoodsName.IsSystemColumn = false;
            this.cGoodsName.MaxInputLength = 255;
            this.cGoodsName.Name = "cGoodsName";
            this.cGoodsName.ReadOnly = true;
            this.cGoodsName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsName.TextType = VELRODEX.Core.TextType.String;
            this.cGoodsName.Width = 120;
            // 
            // cBrandName
            // 
            this.cBrandName.AllowNull = true;
            this.cBrandName.DataPropertyName = "BrandName";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cBrandName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cBrandName.HeaderText = "品牌";
            this.cBrandName.InitTag = null;
            this.cBrandName.InitValue = null;
            this.cBrandName.IsAmountValue = false;
            this.cBrandName.IsSystemColumn = false;
            this.cBrandName.MaxInputLength = 255;
            this.cBrandName.Name = "cBrandName";
            this.cBrandName.ReadOnly = true;
            this.cBrandName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBrandName.TextType = VELRODEX.Core.TextType.String;
            this.cBrandName.Width = 80;
            // 
            // cSerialNumberName
            // 
            this.cSerialNumberName.AllowNull = true;
            this.cSerialNumberName.DataPropertyName = "SerialNumberName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cSerialNumberName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cSerialNumberName.HeaderText = "系列";
            this.cSerialNumberName.InitTag = null;
            this.cSerialNumberName.InitValue = null;
            this.cSerialNumberName.IsAmountValue = false;
            this.cSerialNumberName.IsSystemColumn = false;
            this.cSerialNumberName.MaxInputLength = 255;
            this.cSerialNumberName.Name = "cSerialNumberName";
            this.cSerialNumberName.ReadOnly = true;
            this.cSerialNumberName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSerialNumberName.TextType = VELRODEX.Core.TextType.String;
            this.cSerialNumberName.Width = 80;
            // 
            // cBarcode
            // 
            this.cBarcode.AllowNull = true;
            this.cBarcode.DataPropertyName = "Barcode";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cBarcode.DefaultCellStyle = dataGridViewCellStyle7;
            this.cBarcode.HeaderText = "条码";
            this.cBarcode.InitTag = null;
            this.cBarcode.InitValue = null;
            this.cBarcode.IsAmountValue = false;
            this.cBarcode.IsSystemColumn = false;
            this.cBarcode.MaxInputLength = 255;
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.ReadOnly = true;
            this.cBarcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cBarcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBarcode.TextType = VELRODEX.Core.TextType.String;
            // 
            // cGoodsType
            // 
            this.cGoodsType.AllowNull = true;
            this.cGoodsType.DataPropertyName = "GoodsTypeName";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cGoodsType.DefaultCellStyle = dataGridViewCellStyle8;
            this.cGoodsType.HeaderText = "物品类别";
            this.cGoodsType.InitTag = null;
            this.cGoodsType.InitValue = null;
            this.cGoodsType.IsAmountValue = false;
            this.cGoodsType.IsSystemColumn = false;
            this.cGoodsType.MaxInputLength = 255;
            this.cGoodsType.Name = "cGoodsType";
            this.cGoodsType.ReadOnly = true;
            this.cGoodsType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsType.TextType = VELRODEX.Core.TextType.String;
            this.cGoodsType.Visible = false;
            // 
            // cItemNo
            // 
            this.cItemNo.AllowNull = true;
            this.cItemNo.DataPropertyName = "ItemNo";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cItemNo.DefaultCellStyle = dataGridViewCellStyle9;
            this.cItemNo.HeaderText = "货号";
            this.cItemNo.InitTag = null;
            this.cItemNo.InitValue = null;
            this.cItemNo.IsAmountValue = false;
            this.cItemNo.IsSystemColumn = false;
            this.cItemNo.MaxInputLength = 255;
            this.cItemNo.Name = "cItemNo";
            this.cItemNo.ReadOnly = true;
            this.cItemNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cItemNo.TextType = VELRODEX.Core.TextType.String;
            this.cItemNo.Width = 80;
            // 
            // cModel
            // 
            this.cModel.AllowNull = true;
            this.cModel.DataPropertyName = "FModel";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cModel.DefaultCellStyle = dataGridViewCellStyle10;
            this.cModel.HeaderText = "型号";
            this.cModel.InitTag = null;
            this.cModel.InitValue = null;
            this.cModel.IsAmountValue = false;
            this.cModel.IsSystemColumn = false;
            this.cModel.MaxInputLength = 255;
            this.cModel.Name = "cModel";
            this.cModel.ReadOnly = true;
            this.cModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cModel.TextType = VELRODEX.Core.TextType.String;
            this.cModel.Width = 80;
            // 
            // cSpecifications
            // 
            this.cSpecifications.AllowNull = true;
            this.cSpecifications.DataPropertyName = "Specifications";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cSpecifications.DefaultCellStyle = dataGridViewCellStyle11;
            this.cSpecifications.HeaderText = "规格";
            this.cSpecifications.InitTag = null;
            this.cSpecifications.InitValue = null;
            this.cSpecifications.IsAmountValue = false;
            this.cSpecifications.IsSystemColumn = false;
            this.cSpecifications.MaxInputLength = 255;
            this.cSpecifications.Name = "cSpecifications";
            this.cSpecifications.ReadOnly = true;
            this.cSpecifications.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSpecifications.TextType = VELRODEX.Core.TextType.String;
            this.cSpecifications.Width = 80;
            // 
            // cColorName
            // 
            this.cColorName.AllowNull = true;
            this.cColorName.DataPropertyName = "ColorName";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cColorName.DefaultCellStyle = dataGridViewCellStyle12;
            this.cColorName.HeaderText = "颜色";
            this.cColorName.InitTag = null;
            this.cColorName.InitValue = null;
            this.cColorName.IsAmountValue = false;
            this.cColorName.IsSystemColumn = false;
            this.cColorName.MaxInputLength = 255;
            this.cColorName.Name = "cColorName";
            this.cColorName.ReadOnly = true;
            this.cColorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cColorName.TextType = VELRODEX.Core.TextType.String;
            this.cColorName.Width = 60;
            // 
            // cMaterials
            // 
            this.cMaterials.AllowNull = true;
            this.cMaterials.DataPropertyName = "Materials";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cMaterials.DefaultCellStyle = dataGridViewCellStyle13;
            this.cMaterials.HeaderText = "材料";
            this.cMaterials.InitTag = null;
            this.cMaterials.InitValue = null;
            this.cMaterials.IsAmountValue = false;
            this.cMaterials.IsSystemColumn = false;
            this.cMaterials.MaxInputLength = 255;
            this.cMaterials.Name = "cMaterials";
            this.cMaterials.ReadOnly = true;
            this.cMaterials.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMaterials.TextType = VELRODEX.Core.TextType.String;
            this.cMaterials.Width = 80;
            // 
            // cVersion
            // 
            this.cVersion.AllowNull = true;
            this.cVersion.DataPropertyName = "FVersion";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cVersion.DefaultCellStyle = dataGridViewCellStyle14;
            this.cVersion.HeaderText = "版本";
            this.cVersion.InitTag = null;
            this.cVersion.InitValue = null;
            this.cVersion.IsAmountValue = false;
            this.cVersion.IsSystemColumn = false;
            this.cVersion.MaxInputLength = 255;
            this.cVersion.Name = "cVersion";
            this.cVersion.ReadOnly = true;
            this.cVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cVersion.TextType = VELRODEX.Core.TextType.String;
            this.cVersion.Width = 60;
            // 
            // cUnitName
            // 
            this.cUnitName.AllowNull = true;
            this.cUnitName.DataPropertyName = "UnitName";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cUnitName.DefaultCellStyle = dataGridViewCellStyle15;
            this.cUnitName.HeaderText = "单位";
            this.cUnitName.InitTag = null;
            this.cUnitName.InitValue = null;
            this.cUnitName.IsAmountValue = false;
            this.cUnitName.IsSystemColumn = false;
            this.cUnitName.MaxInputLength = 255;
            this.cUnitName.Name = "cUnitName";
            this.cUnitName.ReadOnly = true;
            this.cUnitName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUnitName.TextType = VELRODEX.Core.TextType.String;
            this.cUnitName.Width = 50;
            // 
            // cOriginName
            // 
            this.cOriginName.AllowNull = true;
            this.cOriginName.DataPropertyName = "OriginName";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.cOriginName.DefaultCellStyle = dataGridViewCellStyle16;
            this.cOriginName.HeaderText = "产地";
            this.cOriginName.InitTag = null;
            this.cOriginName.InitValue = null;
            this.cOriginName.IsAmountValue = false;
            this.cOriginName.IsSystemColumn = false;
            this.cOriginName.MaxInputLength = 255;
            this.cOriginName.Name = "cOriginName";
            this.cOriginName.ReadOnly = true;
            this.cOriginName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cOriginName.TextType = VELRODEX.Core.TextType.String;
            this.cOriginName.Width = 56;
            // 
            // cSaleQuantity
            // 
            this.cSaleQuantity.AllowNull = true;
            this.cSaleQuantity.DataPropertyName = "SaleQuantity";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Format = "f";
            this.cSaleQuantity.DefaultCellStyle = dataGridViewCellStyle17;
            this.cSaleQuantity.HeaderText = "购买数";
            this.cSaleQuantity.InitTag = "-100";
            this.cSaleQuantity.InitValue = "";
            this.cSaleQuantity.IsAmountValue = false;
            this.cSaleQuantity.IsSystemColumn = false;
            this.cSaleQuantity.MaxInputLength = 255;
            this.cSaleQuantity.Name = "cSaleQuantity";
            this.cSaleQuantity.ReadOnly = true;
            this.cSaleQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cSaleQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleQuantity.TextType = VELRODEX.Core.TextType.PositiveDecimal;
            this.cSaleQuantity.Width = 50;
            // 
            // cQualityName
            // 
            this.cQualityName.AllowNull = true;
            this.cQualityName.DataPropertyName = "QualityName";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            this.cQualityName.DefaultCellStyle = dataGridViewCellStyle18;
            this.cQualityName.HeaderText = "售出质量";
            this.cQualityName.InitTag = null;
            this.cQualityName.InitValue = null;
            this.cQualityName.IsAmountValue = false;
            this.cQualityName.IsSystemColumn = false;
            this.cQualityName.MaxInputLength = 255;
            this.cQualityName.Name = "cQualityName";
            this.cQualityName.ReadOnly = true;
            this.cQualityName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQualityName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cSaleGoodsType
            // 
            this.cSaleGoodsType.AllowNull = true;
            this.cSaleGoodsType.DataPropertyName = "SaleGoodsTypeText";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.cSaleGoodsType.DefaultCellStyle = dataGridViewCellStyle19;
            this.cSaleGoodsType.FillWeight = 80F;
            this.cSaleGoodsType.HeaderText = "售出类型";
            this.cSaleGoodsType.InitTag = null;
            this.cSaleGoodsType.InitValue = null;
            this.cSaleGoodsType.IsAmountValue = false;
            this.cSaleGoodsType.IsSystemColumn = false;
            this.cSaleGoodsType.MaxInputLength = 255;
            this.cSaleGoodsType.Name = "cSaleGoodsType";
            this.cSaleGoodsType.ReadOnly = true;
            this.cSaleGoodsType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cSaleGoodsType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleGoodsType.TextType = VELRODEX.Core.TextType.String;
            this.cSaleGoodsType.Width = 80;
            // 
            // cFinalMoney
            // 
            this.cFinalMoney.AllowNull = true;
            this.cFinalMoney.DataPropertyName = "FinalMoney";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Format = "f";
            this.cFinalMoney.DefaultCellStyle = dataGridViewCellStyle20;
            this.cFinalMoney.HeaderText = "最终金额";
            this.cFinalMoney.InitTag = null;
            this.cFinalMoney.InitValue = null;
            this.cFinalMoney.IsAmountValue = false;
            this.cFinalMoney.IsSystemColumn = false;
            this.cFinalMoney.MaxInputLength = 255;
            this.cFinalMoney.Name = "cFinalMoney";
            this.cFinalMoney.ReadOnly = true;
            this.cFinalMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cFinalMoney.TextType = VELRODEX.Core.TextType.NonNegativeDecimal;
            this.cFinalMoney.Width = 80;
            // 
            // cOutStockQuantity
            // 
            this.cOutStockQuantity.AllowNull = true;
            this.cOutStockQuantity.DataPropertyName = "OutStockQuantity";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.Format = "f";
            this.cOutStockQuantity.DefaultCellStyle = dataGridViewCellStyle21;
            this.cOutStockQuantity.HeaderText = "出库数";
            this.cOutStockQuantity.InitTag = null;
            this.cOutStockQuantity.InitValue = null;
            this.cOutStockQuantity.IsAmountValue = false;
            this.cOutStockQuantity.IsSystemColumn = false;
            this.cOutStockQuantity.MaxInputLength = 255;
            this.cOutStockQuantity.Name = "cOutStockQuantity";
            this.cOutStockQuantity.ReadOnly = true;
            this.cOutStockQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cOutStockQuantity.TextType = VELRODEX.Core.TextType.Decimal;
            this.cOutStockQuantity.Width = 50;
            // 
            // cReturnQuantity
            // 
            this.cReturnQuantity.AllowNull = true;
            this.cReturnQuantity.DataPropertyName = "ReturnQuantity";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.Format = "f";
            this.cReturnQuantity.DefaultCellStyle = dataGridViewCellStyle22;
            this.cReturnQuantity.HeaderText = "退回数";
            this.cReturnQuantity.InitTag = null;
            this.cReturnQuantity.InitValue = null;
            this.cReturnQuantity.IsAmountValue = false;
            this.cReturnQuantity.IsSystemColumn = false;
            this.cReturnQuantity.MaxInputLength = 255;
            this.cReturnQuantity.Name = "cReturnQuantity";
            this.cReturnQuantity.ReadOnly = true;
            this.cReturnQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cReturnQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cReturnQuantity.TextType = VELRODEX.Core.TextType.NonNegativeDecimal;
            this.cReturnQuantity.Width = 50;
            // 
            // cReturnQuality
            // 
            this.cReturnQuality.AllowNull = true;
            this.cReturnQuality.DataPropertyName = "ReturnQuality";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            this.cReturnQuality.DefaultCellStyle = dataGridViewCellStyle23;
            this.cReturnQuality.HeaderText = "退回质量";
            this.cReturnQuality.InitTag = null;
            this.cReturnQuality.InitValue = null;
            this.cReturnQuality.IsAmountValue = false;
            this.cReturnQuality.IsSystemColumn = false;
            this.cReturnQuality.MaxInputLength = 255;
            this.cReturnQuality.Name = "cReturnQuality";
            this.cReturnQuality.ReadOnly = true;
            this.cReturnQuality.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cReturnQuality.TextType = VELRODEX.Core.TextType.String;
            // 
            // cPriceAmount
            // 
            this.cPriceAmount.AllowNull = true;
            this.cPriceAmount.DataPropertyName = "PriceAmount";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.Format = "f";
            this.cPriceAmount.DefaultCellStyle = dataGridViewCellStyle24;
            this.cPriceAmount.HeaderText = "应退金额";
            this.cPriceAmount.InitTag = null;
            this.cPriceAmount.InitValue = null;
            this.cPriceAmount.IsAmountValue = false;
            this.cPriceAmount.IsSystemColumn = false;
            this.cPriceAmount.MaxInputLength = 255;
            this.cPriceAmount.Name = "cPriceAmount";
            this.cPriceAmount.ReadOnly = true;
            this.cPriceAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPriceAmount.TextType = VELRODEX.Core.TextType.NonNegativeDecimal;
            this.cPriceAmount.Width = 80;
            // 
            // cHaveInStockQuantity
            // 
            this.cHaveInStockQuantity.AllowNull = true;
            this.cHaveInStockQuantity.DataPropertyName = "InStockQuantity";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.Format = "f";
            this.cHaveInStockQuantity.DefaultCellStyle = dataGridViewCellStyle25;
            this.cHaveInStockQuantity.HeaderText = "已入库";
            this.cHaveInStockQuantity.InitTag = "-100";
            this.cHaveInStockQuantity.InitValue = "";
            this.cHaveInStockQuantity.IsAmountValue = false;
            this.cHaveInStockQuantity.IsSystemColumn = false;
            this.cHaveInStockQuantity.MaxInputLength = 255;
            this.cHaveInStockQuantity.Name = "cHaveInStockQuantity";
            this.cHaveInStockQuantity.ReadOnly = true;
            this.cHaveInStockQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cHaveInStockQuantity.TextType = VELRODEX.Core.TextType.NonNegativeDecimal;
            this.cHaveInStockQuantity.Visible = false;
            this.cHaveInStockQuantity.Width = 50;
            // 
            // cRemark
            // 
            this.cRemark.AllowNull = true;
            this.cRemark.DataPropertyName = "Remark";
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.White;
            this.cRemark.DefaultCellStyle = dataGridViewCellStyle26;
            this.cRemark.HeaderText = "备注";
            this.cRemark.InitTag = "-100";
            this.cRemark.InitValue = "";
            this.cRemark.IsAmountValue = false;
            this.cRemark.IsSystemColumn = false;
            this.cRemark.MaxInputLength = 255;
            this.cRemark.Name = "cRemark";
            this.cRemark.ReadOnly = true;
            this.cRemark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cRemark.TextType = VELRODEX.Core.TextType.String;
            this.cRemark.Width = 220;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "ID";
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle27;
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
            // cGoodsID
            // 
            this.cGoodsID.AllowNull = true;
            this.cGoodsID.DataPropertyName = "GoodsID";
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.White;
            this.cGoodsID.DefaultCellStyle = dataGridViewCellStyle28;
            this.cGoodsID.HeaderText = "cGoodsID";
            this.cGoodsID.InitTag = null;
            this.cGoodsID.InitValue = null;
            this.cGoodsID.IsAmountValue = false;
            this.cGoodsID.IsSystemColumn = false;
            this.cGoodsID.MaxInputLength = 255;
            this.cGoodsID.Name = "cGoodsID";
            this.cGoodsID.ReadOnly = true;
            this.cGoodsID.TextType = VELRODEX.Core.TextType.String;
            this.cGoodsID.Visible = false;
            // 
            // tsbAtta
            // 
            this.tsbAtta.HotKey = System.Windows.Forms.Keys.None;
            this.tsbAtta.Image = DRADELIN.Properties.Resources.attachment;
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
            // ReturnGoodsInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 506);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panel1);
            this.Name = "ReturnGoodsInfo";
            this.Text = "销售退货信息";
            this.Load += new System.EventHandler(this.ReturnGoodsInfo_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.groupReturnMoney.ResumeLayout(false);
            this.groupReturnMoney.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butModify;
        private System.Windows.Forms.ToolStripSeparator tsSeparatorModify;
        private VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton butDel;
        private System.Windows.Forms.ToolStripSeparator tsSeparatorDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label labAddDate;
        private System.Windows.Forms.Label labAddPsn;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Filled row by row in ShowInfo rather than by data binding; the grid is read-only and has
        /// no user add or delete.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private System.Windows.Forms.Label labNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupReturnMoney;
        private System.Windows.Forms.Label label14;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labAddPoints;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labSelectGoodsMoney;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labReturnMoney;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label5;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labInAccountMoney;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label15;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labMinusPoints;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labReturnCash;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labActDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labActPsn;
        private System.Windows.Forms.Label label18;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labHavePayMoney;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labOutStockMoney;
        private System.Windows.Forms.Label labMemberName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox1;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private System.Windows.Forms.Label labSalerName;
        private System.Windows.Forms.Label labSaleDate;
        /// <summary>
        /// Disabled together with butModify when the in-stock process reaches 2.
        /// </summary>
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butInStock;
        /// <summary>
        /// The link labels double as id holders through Tag; their click handlers depend on
        /// ShowInfo having run.
        /// </summary>
        private System.Windows.Forms.LinkLabel likMemberNo;
        private System.Windows.Forms.LinkLabel likSaleOrderNo;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label labOutStockPsn;
        private System.Windows.Forms.Label labOutStockDate;
        private System.Windows.Forms.LinkLabel likOutStockNo;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cGoodsNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBrandName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSerialNumberName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBarcode;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsType;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cItemNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cModel;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSpecifications;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cColorName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMaterials;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cVersion;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUnitName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOriginName;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cSaleQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cQualityName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleGoodsType;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cFinalMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOutStockQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cReturnQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cReturnQuality;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPriceAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cHaveInStockQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cRemark;
        /// <summary>
        /// Hidden column holding the detail row id, marked as a system column in InitUI.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
        /// <summary>
        /// Hidden column holding the goods id, also marked as a system column in InitUI.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsID;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton tsbAddCost;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label labNote;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton tsbAtta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;

        #endregion
    }
}
