/*
 * Edits one sales return that is tied to a single sale out-stock bill. The constructor taking a
 * double starts a new return from an out-stock ID, and the constructor taking an int reopens a
 * saved return by its own ID; InitUI then fills the header labels and the goods grid from the
 * matching view model. Changing a return quantity caps it at what can still be returned, then
 * recomputes the refund as the smaller of the goods value and the amount paid. SubmitData checks
 * the input and writes the header and detail rows through one command list. It then posts member
 * points, account money, member totals and an optional automatic in-stock bill, and finally
 * reopens the return in its info window. Much of the state sits in _ID, _saleOutStockID and the
 * labels' Text and Tag values, which GetInputData reads back, so a display method must have filled
 * them before any save.
 */
namespace DRADELIN.SaleOrder
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using VELRODEX.BLL;
    using VELRODEX.Core;
    using VELRODEX.Core.ControlLib.ComboBoxEx;
    using VELRODEX.Core.ControlLib.DateTimeEx;
    using VELRODEX.Core.ControlLib.DgvEx;
    using VELRODEX.Core.ControlLib.FormEx;
    using VELRODEX.Core.ControlLib.LabelEx;
    using VELRODEX.Core.ControlLib.TextBoxEx;
    using VELRODEX.Core.ControlLib.ToolStripEx;
    using VELRODEX.Model;
    using DRADELIN;
    using DRADELIN.ClassLib;
    using DRADELIN.ControlLib;
    using DRADELIN.Global;
    using DRADELIN.SystemSet;

    /// <summary>
    /// Relies on ModifyForm for _ID, SetWindowTitle, NoDataAndClose and ShowErrorMsg, and overrides
    /// its InitUI, ShowInfo, CheckInputData, CanDel and SubmitData; an _ID above zero means an
    /// existing return is being edited, and anything else means a new one.
    /// </summary>
    public class ReturnGoodsModify : ModifyForm
    {
        private IContainer components;
        private Panel panel1;
        private ToolScriptOperation toptoolStrip;
        private SubmitToolStripButton butOk;
        private ToolStripSeparator toolStripSeparator1;
        private ExitToolStripButton butExit;
        private Panel panelNo;
        private Label labNo;
        private Label label7;
        private Panel panel3;
        private BossDateTimePicker datActDate;
        private Label labActDate;
        private BossComboBox cbActPsn;
        private Label label18;
        private GroupBox groupBox1;
        private BossTextBox tRemark;
        /// <summary>
        /// Goods grid with one row per out-stock detail line; the hidden columns carry the IDs and
        /// quantities that GetDetailData and GetInStockDetailData read back when saving.
        /// </summary>
        private BossDataGridViewForModify dgvList;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem tsmDefActPsn;
        private Panel panel5;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Tag holds the member ID; GetInputData, SubmitData, GetInOutStockModelData and
        /// GetInStockDetailData all convert it with Convert.ToInt32.
        /// </summary>
        private Label labMemberNo;
        private Label label1;
        private Label labMemberName;
        private Label label2;
        private Label label10;
        /// <summary>
        /// Tag holds the sale order ID that GetInputData writes into the return header.
        /// </summary>
        private Label labSaleOrderNo;
        private Label label16;
        private Label labSaleDate;
        private Label label6;
        private Label label5;
        /// <summary>
        /// Shows the cash refund plus the account refund, rounded; ReturnMoneyChange and
        /// CalculateReturnMoney both write it.
        /// </summary>
        private DoubleLabel labReturnMoney;
        /// <summary>
        /// Points to deduct from the member; it starts out as all the points the sale order earned,
        /// and AddMinusPoints posts whatever value is here.
        /// </summary>
        private BossTextBox tMinusPoints;
        /// <summary>
        /// Part of the refund paid back as cash; its TextChanged event updates labReturnMoney.
        /// </summary>
        private BossTextBox tReturnCash;
        /// <summary>
        /// Part of the refund credited to the member account; MoneyReturnInAccount posts it, and
        /// its TextChanged event updates labReturnMoney.
        /// </summary>
        private BossTextBox tInAccountMoney;
        private Label labMinusPoints;
        private Label label77;
        private Label label8;
        private Label label3;
        private Label label11;
        private DoubleLabel labOutStockMoney;
        private Label label17;
        private Label label12;
        private Label label14;
        /// <summary>
        /// Refund due: the smaller of the selected goods value and the amount paid; both
        /// double-click handlers copy it into one of the two refund boxes.
        /// </summary>
        private DoubleLabel labSelectGoodsMoney;
        /// <summary>
        /// Amount paid on the sale order; when it is zero, InitUI disables the refund group and
        /// CalculateReturnMoney leaves the totals unchanged.
        /// </summary>
        private DoubleLabel labHavePayMoney;
        private DoubleLabel labAddPoints;
        /// <summary>
        /// Holds the points and refund inputs; InitUI disables the whole group when nothing has
        /// been paid.
        /// </summary>
        private GroupBox groupReturnMoney;
        private Label label9;
        private Label labSalerName;
        private Label label21;
        /// <summary>
        /// Tag holds the sale out-stock ID saved as SaleOutStockID on the return.
        /// </summary>
        private Label labOutStockNo;
        private Label label19;
        private Label label15;
        private Label labOutStockPsn;
        private Label labOutStockDate;
        private BossDataGridViewTextColumn cGoodsNo;
        private BossDataGridViewTextColumn cGoodsName;
        private BaseDataGridViewTextColumn cBrandName;
        private BaseDataGridViewTextColumn cSerialNumberName;
        private BossDataGridViewTextColumn cBarcode;
        private BaseDataGridViewTextColumn cGoodsType;
        private BaseDataGridViewTextColumn cItemNo;
        private BaseDataGridViewTextColumn cModel;
        private BaseDataGridViewTextColumn cSpecifications;
        private BaseDataGridViewTextColumn cColorName;
        private BaseDataGridViewTextColumn cMaterials;
        private BaseDataGridViewTextColumn cVersion;
        private BaseDataGridViewTextColumn cOriginName;
        private BossDataGridViewTextColumn cQuality;
        private BossDataGridViewTextColumn cSaleGoodsType;
        private BossDataGridViewTextColumn cOutStockQuantity;
        /// <summary>
        /// Rounded money for the whole out-stock line; dividing it by cOutStockQuantity gives the
        /// unit price used for refund amounts.
        /// </summary>
        private BossDataGridViewTextColumn cSaleOutStockMoney;
        /// <summary>
        /// The only quantity the user edits; dgvList_CellValueChanged caps it at the out-stock
        /// quantity minus the quantity already returned.
        /// </summary>
        private BossDataGridViewTextColumn cReturnQuantity;
        /// <summary>
        /// Quantity already returned on other returns for the same out-stock line; in edit mode
        /// ShowInfo removes this return's own quantity from it.
        /// </summary>
        private BossDataGridViewTextColumn cHaveReturnQuantity;
        private BaseDataGridViewTextColumn cUnitName;
        /// <summary>
        /// Return-quality combo column; the cell's Tag holds the quality ID that GetDetailData
        /// reads, and the cell's Value holds the name.
        /// </summary>
        private BossComboBoxColumn cReturnQuality;
        private BossDataGridViewTextColumn cRemark;
        private BaseDataGridViewTextColumn cGoodsID;
        /// <summary>
        /// ID of the saved return detail row; SubmitData updates a row when this is above zero and
        /// inserts it otherwise.
        /// </summary>
        private BaseDataGridViewTextColumn cId;
        /// <summary>
        /// Holds the sale out-stock detail ID of the row; GetInStockDetailData looks rows up by it
        /// to find the goods ID.
        /// </summary>
        private BossDataGridViewTextColumn cInOutStockDetailID;
        private BossDataGridViewTextColumn cInStockQuantity;
        private ToolTip toolTip1;
        /// <summary>
        /// Chooses whether, and into which stock and quality, the return is booked automatically;
        /// AutoInStock reads its StockID, StockName, GoodsQualityID and GoodsQualityName.
        /// </summary>
        private AutoInOutStock autoInOutStock;

        #region 变量集

        /// <summary>
        /// -100 means no out-stock bill has been loaded yet; the double constructor sets it, and
        /// ShowInfo copies it from the saved return so that GetMsg can match change messages.
        /// </summary>
        private int _saleOutStockID = -100;
        #endregion

        #region Init

        /// <summary>
        /// Opens an existing return; passing an int picks this overload over the double one, which
        /// starts a new return instead.
        /// </summary>
        public ReturnGoodsModify(int saleReturnID)
        {
            // Controls must exist before InitUI touches them, and _ID or _saleOutStockID must be
            // set before InitUI, because InitUI uses them to choose the title and the loading
            // path.
            this.InitializeComponent();
            this._ID = saleReturnID;
            this.InitUI();
        }

        /// <summary>
        /// Starts a new return for a sale out-stock bill; the parameter is a double only so it
        /// differs from the int overload, and the cast truncates it, so 12.0 becomes 12.
        /// </summary>
        public ReturnGoodsModify(double saleOutStockID)
        {
            this.InitializeComponent();
            this._saleOutStockID = (int)saleOutStockID;
            this.InitUI();
        }

        /// <summary>
        /// Sets up the columns, combos and tooltips first, then loads data by one of two paths, and
        /// only after that binds the auto in-stock control and checks the paid amount, because that
        /// check reads a label the load has just filled.
        /// </summary>
        protected override void InitUI()
        {
            // A positive _ID means edit mode, which shows the return number panel; a new return
            // has no number until it is saved.
            if (this._ID > 0)
            {
                this.SetWindowTitle(StringTable.MoidfyTitle);
                this.panelNo.Visible = true;
            }
            else
            {
                this.SetWindowTitle(StringTable.AddTitle);
                this.panelNo.Visible = false;
            }
            // These flags are set before dgvList.InitColumnInfo runs further down.
            this.cGoodsID.IsSystemColumn = true;
            this.cSaleGoodsType.IsSystemColumn = true;
            this.cQuality.IsSystemColumn = true;
            this.cReturnQuantity.IsSystemColumn = true;
            this.cGoodsNo.IsSystemColumn = true;
            this.cId.IsSystemColumn = true;
            this.cInStockQuantity.IsSystemColumn = true;
            this.cInOutStockDetailID.IsSystemColumn = true;
            this.cReturnQuality.IsSystemColumn = true;

            this.dgvList.HaveGoodsColumn = true;
            ((ComboBox)this.cReturnQuality.ComboBox).DropDownStyle = ComboBoxStyle.DropDownList;
            // Return-quality choices come from the common quality data, with values and names, and
            // the list style stops the user from typing free text.
            this.cReturnQuality.ComboBox.DataBindWithValueAndFName(new CommonDataBLL(CommonDataTypes.QualityName).GetDataWithOutLock());
            this.labSelectGoodsMoney.Text = "0";
            this.labReturnMoney.Text = "0";

            // Initial cell values are set before any row is added, so rows created by Rows.Add in
            // the show methods pick them up.
            this.InitCellsValue();

            this.ActPsnDataBind();

            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 10;
            this.toolTip1.ReshowDelay = 10;
            this.toolTip1.ShowAlways = true;
            // Both refund boxes get the same tooltip, which points the user to the double-click
            // handlers that copy the refund due into one box.
            this.toolTip1.SetToolTip(this.tInAccountMoney, "双击自动填充");
            this.toolTip1.SetToolTip(this.tReturnCash, "双击自动填充");

            this.dgvList.InitColumnInfo();

            // The out-stock path is checked first; for an edit, _saleOutStockID is still -100
            // here, so ShowInfo runs and sets it afterwards.
            if (this._saleOutStockID > 0)
            {
                this.ShowSaleOutStockInfo();
            }
            else if (this._ID > 0)
            {
                this.ShowInfo();
            }
            this.autoInOutStock.DataBind();
            this.autoInOutStock.ShowInfo(BillTypes.SaleReturn);
            // Parses the label the load path just filled; if neither path ran, the designer text
            // "0.00" gives zero and the refund inputs are locked.
            if (Convert.ToDecimal(this.labHavePayMoney.Text) == 0)
            {
                this.groupReturnMoney.Enabled = false;
                this.groupReturnMoney.Text += "【未付款】";
            }
        }

        /// <summary>
        /// The grid handler is attached here, not in InitUI, because Load fires after the
        /// constructor; the rows filled during InitUI therefore never trigger the quantity capping
        /// or the money recalculation.
        /// </summary>
        private void ReturnGoodsModify_Load(object sender, EventArgs e)
        {
            this.dgvList.CellValueChanged += new DataGridViewCellEventHandler(this.dgvList_CellValueChanged);
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }
        /// <summary>
        /// Reloads the out-stock data when a SaleOutStockChange message names this bill or names
        /// none; the reload clears the grid, so any unsaved edits to return quantities are lost,
        /// and obj must be a boxed int for the cast to work.
        /// </summary>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.SaleOutStockChange)
            {
                if (obj == null || (int)obj == this._saleOutStockID)
                {
                    this.ShowSaleOutStockInfo();
                }
            }
        }
        #endregion

        #region 数据绑定相关

        /// <summary>
        /// Binds the person list, selects the logged-in user, and then lets SetDefaultActPsn apply
        /// any default saved for this form type, so that default replaces the login user.
        /// </summary>
        private void ActPsnDataBind()
        {
            this.cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetDataWithOutLock());
            this.cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);
            this.SetDefaultActPsn();
        }
        #endregion

        #region 界面功能

        /// <summary>
        /// The default is keyed by this form's type, so every instance of this form shares one
        /// default handler.
        /// </summary>
        private void SetDefaultActPsn()
        {
            SetDefaultObject.SetDefaultPsn(this.cbActPsn, this.GetType());
        }
        /// <summary>
        /// Sets the unique column and the starting cell values for new rows; after these
        /// assignments cId and cGoodsID start at -100, and the three quantity columns and
        /// cInOutStockDetailID start at 0.
        /// </summary>
        private void InitCellsValue()
        {
            this.dgvList.UniqueColumn = this.cGoodsID;
            this.cReturnQuantity.InitValue = "0";
            this.cHaveReturnQuantity.InitValue = "0";
            this.cInStockQuantity.InitValue = "0";
            this.cInOutStockDetailID.InitValue = "0";
            this.cId.InitValue = "0";
            this.cSaleGoodsType.InitTag = (-100).ToString();
            this.cSerialNumberName.InitTag = (-100).ToString();
            this.cColorName.InitTag = (-100).ToString();
            this.cUnitName.InitTag = (-100).ToString();
            this.cOriginName.InitTag = (-100).ToString();
            this.cId.InitValue = (-100).ToString();
            this.cColorName.InitTag = (-100).ToString();
            this.cGoodsType.InitTag = (-100).ToString();
            this.cGoodsID.InitValue = (-100).ToString();
        }
        #endregion

        #region 数据模型相关

        /// <summary>
        /// Builds the return header entirely from what the controls show, so ShowSaleOutStockInfo
        /// or ShowInfo must have filled the labels and Tags first; Convert.ToInt32 on a null Tag
        /// gives 0, while non-numeric label text throws.
        /// </summary>
        private SaleOrderReturnModel GetInputData()
        {
            SaleOrderReturnModel model = new SaleOrderReturnModel();
            model.ActDate = new BossDateTime(this.datActDate.Value.Date);
            model.ActPsnID = Convert.ToInt32(this.cbActPsn.Value);
            model.ActPsnName = this.cbActPsn.Text;
            model.SaleOrderID = Convert.ToInt32(this.labSaleOrderNo.Tag);
            model.SaleOrderNo = this.labSaleOrderNo.Text;
            model.SaleOrderActDate = new BossDateTime(labSaleDate.Text);
            model.SaleOrderActPoints = Convert.ToDecimal(this.labAddPoints.Text);
            model.SaleOrderActPsnID = Convert.ToInt32(this.labSalerName.Tag);
            model.SaleOrderActPsnName = this.labSalerName.Text;
            model.MemberID = Convert.ToInt32(this.labMemberNo.Tag);
            model.MemberNo = this.labMemberNo.Text;
            model.MemberName = this.labMemberName.Text;
            model.HavePayMoney = Convert.ToDecimal(this.labHavePayMoney.Text);
            model.InStockMoney = 0;
            // Convert.ToDecimal throws on text that is not a number; CheckInputData checks these
            // boxes with ValueIsEffect before SubmitData reaches this point.
            model.MinusPoints = Convert.ToDecimal(this.tMinusPoints.Text);
            model.OutStockMoney = Convert.ToDecimal(this.labOutStockMoney.Text);
            model.SaleOutStockID = Convert.ToInt32(this.labOutStockNo.Tag);
            model.SaleOutStockNo = this.labOutStockNo.Text;
            model.ShouldReturnMoney = Convert.ToDecimal(this.labSelectGoodsMoney.Text);
            model.ReturnCash = Convert.ToDecimal(this.tReturnCash.Text);
            model.ReturnInAccountMoney = Convert.ToDecimal(this.tInAccountMoney.Text);
            // The stored refund is cash plus account, so 30 in cash and 50 to the account gives
            // 80, no matter what the refund-due label shows.
            model.ReturnMoney = model.ReturnCash + model.ReturnInAccountMoney;
            model.Remark = this.tRemark.Text;
            // A new return gets a fresh number, add-user details and an in-stock status of not
            // processed; an edit keeps its ID and the number shown in labNo.
            if (this._ID <= 0)
            {
                model.FNo = PublicMethods.GetNewNo(DBTables.SaleReturnOrder);
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
                model.AddTime = BossDateTime.Now;
                model.InStockProcess = (int)Processes.NoProcess;
                model.InStockProcessText = EnumManager.GetProcessesText(model.InStockProcess);
            }
            else
            {
                model.ID = this._ID;
                model.FNo = this.labNo.Text;
            }
            model.IsDel = (int)Is.No;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            model.UpdateTime = BossDateTime.Now;
            return model;
        }
        /// <summary>
        /// Builds one return detail record from a grid row; fNo ties it to the header, and the row
        /// should already have passed IsAvailabilityRow.
        /// </summary>
        private SaleOrderReturnDetailModel GetDetailData(string fNo, int rowIndex)
        {
            SaleOrderReturnDetailModel model = new SaleOrderReturnDetailModel();
            model.FNo = fNo;
            DataGridViewRow row = this.dgvList.Rows[rowIndex];
            model.ID = Convert.ToInt32(row.Cells[this.cId.Name].Value.ToString());
            model.ReturnQuantity = Convert.ToDecimal(row.Cells[this.cReturnQuantity.Name].Value.ToString());
            // Refund for the row is the unit price times the return quantity; for example, 90 over
            // 3 units with 2 returned gives 60, and an out-stock quantity of zero makes the
            // decimal division throw DivideByZeroException.
            model.ReturnMoneyCount = Convert.ToDecimal(row.Cells[this.cSaleOutStockMoney.Name].Value.ToString()) / Convert.ToDecimal(row.Cells[this.cOutStockQuantity.Name].Value.ToString()) * model.ReturnQuantity;
            model.SaleOutStockDetailID = Convert.ToInt32(row.Cells[this.cInOutStockDetailID.Name].Value.ToString());
            // The quality ID comes from the cell's Tag, not its displayed Value, so whatever sets
            // the combo must keep the Tag in step.
            model.ReturnGoodsQualityID = Convert.ToInt32(row.Cells[this.cReturnQuality.Name].Tag.ToString());
            model.ReturnGoodsQualityName = row.Cells[this.cReturnQuality.Name].Value.ToString();
            model.Remark = row.Cells[this.cRemark.Name].Value.ToString();
            model.InStockQuantity = Convert.ToDecimal(row.Cells[this.cInStockQuantity.Name].Value.ToString());
            // In-stock status follows from comparing quantities: 0 in stock is not processed, 2 of
            // 2 is finished, and 1 of 2 is in process.
            if (model.InStockQuantity == 0)
            {
                model.InStockProcess = (int)Processes.NoProcess;
            }
            else if (model.InStockQuantity == model.ReturnQuantity)
            {
                model.InStockProcess = (int)Processes.FinishProcess;
            }
            else
            {
                model.InStockProcess = (int)Processes.InProcess;
            }
            model.InStockProcessText = EnumManager.GetProcessesText(model.InStockProcess);
            model.HaveReturnMoney = 0;
            model.IsDel = (int)Is.No;
            return model;
        }
        #endregion

        #region 界面相关

        /// <summary>
        /// Fills the form for a new return from the sale out-stock view: header labels first, then
        /// the refund defaults and points, then one grid row per out-stock detail line.
        /// </summary>
        protected void ShowSaleOutStockInfo()
        {
            V_SaleOutStockBLL bll = new V_SaleOutStockBLL();
            V_SaleOutStockModel model = bll.GetModelByID(this._saleOutStockID);
            // The bill may no longer exist, for example when GetMsg reloads after a change, so the
            // form closes instead of showing empty data.
            if (model == null)
            {
                this.NoDataAndClose();
                return;
            }

            this.labSaleOrderNo.Text = model.SaleOrderNo;
            this.labSaleOrderNo.Tag = model.SaleOrderID;
            this.labSaleDate.Text = model.SaleDate.ShortDate();
            // The return date cannot be earlier than the sale date.
            this.datActDate.MinDate = model.SaleDate.Value;
            this.labSalerName.Text = model.SaleOrderActPsnName;
            this.labSalerName.Tag = model.SaleOrderActPsnID;
            this.labMemberNo.Text = model.MemberNo;
            this.labMemberNo.Tag = model.MemberID;
            this.labMemberName.Text = model.MemberName;
            this.labOutStockNo.Text = model.FNo;
            this.labOutStockNo.Tag = model.ID;
            this.labOutStockDate.Text = model.ActDate.ShortDate();
            this.labOutStockPsn.Text = model.ActPsnName;
            this.labOutStockPsn.Tag = model.ActPsnID;
            this.labHavePayMoney.Text = DataManager.GetRound(model.SaleOrderHavePayMoney).ToString();
            this.labOutStockMoney.Text = DataManager.GetRound(model.SaleOutStockMoney).ToString();
            // Refund due starts as the smaller of paid and out-stock money; paid 80 against
            // out-stock 100 gives 80, and paid 120 against 100 gives 100.
            if (model.SaleOrderHavePayMoney > model.SaleOutStockMoney)
            {
                this.labSelectGoodsMoney.Text = this.labOutStockMoney.Text;
            }
            else
            {
                this.labSelectGoodsMoney.Text = this.labHavePayMoney.Text;
            }
            // The whole refund due goes to the member account by default, and the cash box keeps
            // its current value.
            this.tInAccountMoney.Text = this.labSelectGoodsMoney.Text;
            this.labReturnMoney.Text = this.labSelectGoodsMoney.Text;

            SaleOrderBLL soBLL = new SaleOrderBLL();
            this.labAddPoints.Text = DataManager.GetRound(soBLL.GetAddPoints(model.SaleOrderID)).ToString();
            // By default every point the sale order earned is deducted again.
            this.tMinusPoints.Text = this.labAddPoints.Text;

            V_SaleOutStockDetailBLL detailBLL = new V_SaleOutStockDetailBLL();
            this.dgvList.Rows.Clear();
            // The bill number is put into the filter with its quotes doubled by EscapeSqlText; if
            // the query returns null, the grid stays empty.
            V_SaleOutStockDetailModel[] details = detailBLL.GetModel(detailBLL.GetData("FNo='" + EscapeSqlText(model.FNo) + "'"));
            if (details == null)
            {
                return;
            }
            SaleOrderReturnBLL returnBll = new SaleOrderReturnBLL();
            for (int i = 0; i < details.Length; i++)
            {
                // Rows.Add gives row index i because the grid was cleared just before this loop.
                this.dgvList.Rows.Add();
                this.dgvList.Rows[i].Cells[this.cGoodsNo.Name].Value = details[i].GoodsNo;
                this.dgvList.Rows[i].Cells[this.cGoodsName.Name].Value = details[i].GoodsName;
                this.dgvList.Rows[i].Cells[this.cBarcode.Name].Value = details[i].Barcode;
                this.dgvList.Rows[i].Cells[this.cBrandName.Name].Value = details[i].BrandName;
                this.dgvList.Rows[i].Cells[this.cBrandName.Name].Tag = details[i].BrandID;
                this.dgvList.Rows[i].Cells[this.cGoodsID.Name].Value = details[i].GoodsID.ToString();
                this.dgvList.Rows[i].Cells[this.cItemNo.Name].Value = details[i].ItemNo;
                this.dgvList.Rows[i].Cells[this.cMaterials.Name].Value = details[i].Materials;
                this.dgvList.Rows[i].Cells[this.cModel.Name].Value = details[i].FModel;
                this.dgvList.Rows[i].Cells[this.cRemark.Name].Value = details[i].Remark;
                this.dgvList.Rows[i].Cells[this.cSerialNumberName.Name].Tag = details[i].SerialNumberID;
                this.dgvList.Rows[i].Cells[this.cSerialNumberName.Name].Value = details[i].SerialNumberName;
                this.dgvList.Rows[i].Cells[this.cSpecifications.Name].Value = details[i].Specifications;
                this.dgvList.Rows[i].Cells[this.cUnitName.Name].Tag = details[i].UnitID;
                this.dgvList.Rows[i].Cells[this.cUnitName.Name].Value = details[i].UnitName;
                this.dgvList.Rows[i].Cells[this.cVersion.Name].Value = details[i].FVersion;
                this.dgvList.Rows[i].Cells[this.cOriginName.Name].Tag = details[i].OriginID;
                this.dgvList.Rows[i].Cells[this.cOriginName.Name].Value = details[i].OriginName;
                this.dgvList.Rows[i].Cells[this.cColorName.Name].Value = details[i].ColorName;
                this.dgvList.Rows[i].Cells[this.cColorName.Name].Tag = details[i].ColorID.ToString();
                this.dgvList.Rows[i].Cells[this.cGoodsType.Name].Value = details[i].GoodsTypeName;
                this.dgvList.Rows[i].Cells[this.cGoodsType.Name].Tag = details[i].GoodsTypeID.ToString();
                // Line money is the final sale price times the out-stock quantity, rounded by
                // DataManager.GetRound.
                this.dgvList.Rows[i].Cells[this.cSaleOutStockMoney.Name].Value = DataManager.GetRound(details[i].SaleOutFinalPrice * details[i].OutStockQuantity);
                this.dgvList.Rows[i].Cells[this.cOutStockQuantity.Name].Value = details[i].Quantity;
                // Counts what earlier returns have already taken from this out-stock line.
                this.dgvList.Rows[i].Cells[this.cHaveReturnQuantity.Name].Value = returnBll.GetSaleOutStockHaveReturnQuantity(details[i].ID);
                // Defaults the return to everything still returnable: for 5 out and 2 already
                // returned, the row shows 3. When GetMsg calls this method after Load, this
                // assignment also runs dgvList_CellValueChanged.
                this.dgvList.Rows[i].Cells[this.cReturnQuantity.Name].Value = details[i].Quantity - Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cHaveReturnQuantity.Name].Value);
                // A line that has been fully returned is locked, so its quantity cannot be edited.
                if (details[i].Quantity <= Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cHaveReturnQuantity.Name].Value))
                {
                    this.dgvList.Rows[i].ReadOnly = true;
                }
                this.dgvList.Rows[i].Cells[this.cSaleGoodsType.Name].Value = details[i].SaleGoodsTypeText;
                this.dgvList.Rows[i].Cells[this.cSaleGoodsType.Name].Tag = details[i].SaleGoodsTypeID.ToString();
                this.dgvList.Rows[i].Cells[this.cQuality.Name].Value = details[i].QualityName;
                this.dgvList.Rows[i].Cells[this.cQuality.Name].Tag = details[i].QualityID;
                this.dgvList.Rows[i].Cells[this.cReturnQuality.Name].Value = details[i].QualityName;
                this.dgvList.Rows[i].Cells[this.cReturnQuality.Name].Tag = details[i].QualityID;
                this.dgvList.Rows[i].Cells[this.cInOutStockDetailID.Name].Value = details[i].ID.ToString();

                // Runs after each row is added and totals every valid row added so far, so after
                // the last row the refund labels cover the whole grid; it also resets the cash box
                // to 0.
                CalculateReturnMoney();
            }
        }

        /// <summary>
        /// Fills the form from a saved return: the saved header amounts are shown as they were
        /// stored, and the grid is rebuilt from the saved detail rows.
        /// </summary>
        protected override void ShowInfo()
        {
            V_SaleReturnBLL bll = new V_SaleReturnBLL();
            V_SaleReturnModel model = bll.GetModelByID(this._ID);
            if (model == null)
            {
                this.NoDataAndClose();
                return;
            }

            this.labNo.Text = model.FNo;
            string title = this.Text + "-" + model.FNo;
            this.SetWindowTitle(title);

            // Stored so that GetMsg recognises change messages for this return's out-stock bill.
            this._saleOutStockID = model.SaleOutStockID;

            this.datActDate.Value = model.ActDate.Value;
            this.cbActPsn.SelectItemAtModifyInfo(model.ActPsnID, model.ActPsnName);
            this.labSaleOrderNo.Tag = model.SaleOrderID;
            this.labSaleOrderNo.Text = model.SaleOrderNo;
            this.labSaleDate.Text = model.SaleOrderActDate.ShortDate();
            // The earliest allowed date is the sale order date, just as when the return was
            // created.
            this.datActDate.MinDate = model.SaleOrderActDate.Value;
            this.labSalerName.Tag = model.SaleOrderActPsnID;
            this.labSalerName.Text = model.SaleOrderActPsnName;
            this.labMemberNo.Tag = model.MemberID;
            this.labMemberNo.Text = model.MemberNo;
            this.labMemberName.Text = model.MemberName;
            this.labOutStockNo.Text = model.SaleOutStockNo;
            this.labOutStockNo.Tag = model.SaleOutStockID;
            this.labOutStockDate.Text = model.OutStockActDate.ShortDate();
            this.labOutStockPsn.Text = model.OutStockActPsnName;
            this.labOutStockPsn.Tag = model.OutStockActPsnID;
            this.labOutStockMoney.Text = model.OutStockMoney.ToString();
            this.labHavePayMoney.Text = model.HavePayMoney.ToString();
            this.labAddPoints.Text = model.SaleOrderActPoints.ToString();
            this.tMinusPoints.Text = model.MinusPoints.ToString();
            // These saved amounts are shown as they were stored and are not recalculated, so they
            // stay until the user edits a return quantity.
            this.labSelectGoodsMoney.Text = model.ShouldReturnMoney.ToString();
            this.tInAccountMoney.Text = model.ReturnInAccountMoney.ToString();
            this.tReturnCash.Text = model.ReturnCash.ToString();
            this.labReturnMoney.Text = model.ReturnMoney.ToString();
            this.tRemark.Text = model.Remark;

            V_SaleReturnDetailBLL detailBLL = new V_SaleReturnDetailBLL();
            this.dgvList.Rows.Clear();
            DataTable dt = detailBLL.GetData("FNo='" + EscapeSqlText(model.FNo) + "'");

            // A return with no saved detail rows leaves the grid empty, and CheckInputData will
            // then reject a save.
            if (dt != null && dt.Rows.Count > 0)
            {
                V_SaleReturnDetailModel[] details = detailBLL.GetModel(dt);
                ImmediateStockBLL stkBLL = new ImmediateStockBLL();
                SaleOrderReturnBLL returnBll = new SaleOrderReturnBLL();
                // The loop counts DataTable rows and indexes the model array with the same i, so
                // GetModel must return one model per row in the same order.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.dgvList.Rows.Add();
                    this.dgvList.Rows[i].Cells[this.cGoodsNo.Name].Value = details[i].GoodsNo;
                    this.dgvList.Rows[i].Cells[this.cGoodsName.Name].Value = details[i].GoodsName;
                    this.dgvList.Rows[i].Cells[this.cBarcode.Name].Value = details[i].Barcode;
                    this.dgvList.Rows[i].Cells[this.cBrandName.Name].Value = details[i].BrandName;
                    this.dgvList.Rows[i].Cells[this.cBrandName.Name].Tag = details[i].BrandID;
                    this.dgvList.Rows[i].Cells[this.cGoodsID.Name].Value = details[i].GoodsID.ToString();
                    this.dgvList.Rows[i].Cells[this.cItemNo.Name].Value = details[i].ItemNo;
                    this.dgvList.Rows[i].Cells[this.cMaterials.Name].Value = details[i].Materials;
                    this.dgvList.Rows[i].Cells[this.cModel.Name].Value = details[i].FModel;
                    this.dgvList.Rows[i].Cells[this.cRemark.Name].Value = details[i].Remark;
                    this.dgvList.Rows[i].Cells[this.cSerialNumberName.Name].Tag = details[i].SerialNumberID;
                    this.dgvList.Rows[i].Cells[this.cSerialNumberName.Name].Value = details[i].SerialNumberName;
                    this.dgvList.Rows[i].Cells[this.cSpecifications.Name].Value = details[i].Specifications;
                    this.dgvList.Rows[i].Cells[this.cUnitName.Name].Tag = details[i].UnitID;
                    this.dgvList.Rows[i].Cells[this.cUnitName.Name].Value = details[i].UnitName;
                    this.dgvList.Rows[i].Cells[this.cVersion.Name].Value = details[i].FVersion;
                    this.dgvList.Rows[i].Cells[this.cOriginName.Name].Tag = details[i].OriginID;
                    this.dgvList.Rows[i].Cells[this.cOriginName.Name].Value = details[i].OriginName;
                    this.dgvList.Rows[i].Cells[this.cColorName.Name].Value = details[i].ColorName;
                    this.dgvList.Rows[i].Cells[this.cColorName.Name].Tag = details[i].ColorID.ToString();
                    this.dgvList.Rows[i].Cells[this.cGoodsType.Name].Value = details[i].GoodsTypeName;
                    this.dgvList.Rows[i].Cells[this.cGoodsType.Name].Tag = details[i].GoodsTypeID.ToString();
                    this.dgvList.Rows[i].Cells[this.cSaleOutStockMoney.Name].Value = DataManager.GetRound(details[i].SaleFinalPrice * details[i].OutStockQuantity);
                    this.dgvList.Rows[i].Cells[this.cOutStockQuantity.Name].Value = details[i].OutStockQuantity;
                    // In edit mode the quantity shown is the quantity saved on this return.
                    this.dgvList.Rows[i].Cells[this.cReturnQuantity.Name].Value = details[i].ReturnQuantity;
                    this.dgvList.Rows[i].Cells[this.cSaleGoodsType.Name].Value = details[i].SaleGoodsTypeText;
                    this.dgvList.Rows[i].Cells[this.cSaleGoodsType.Name].Tag = details[i].SaleGoodsTypeID.ToString();
                    // Takes this return's own quantity out of the total returned: with 5 returned
                    // in all and 2 on this return, the row shows 3, so this return can be raised
                    // up to the out-stock quantity minus 3.
                    this.dgvList.Rows[i].Cells[this.cHaveReturnQuantity.Name].Value = returnBll.GetSaleOutStockHaveReturnQuantity(details[i].SaleOutStockDetailID) - details[i].ReturnQuantity;
                    this.dgvList.Rows[i].Cells[this.cQuality.Name].Value = details[i].OutStockQualityName;
                    this.dgvList.Rows[i].Cells[this.cQuality.Name].Tag = details[i].OutStockQualityID;
                    this.dgvList.Rows[i].Cells[this.cReturnQuality.Name].Value = details[i].ReturnGoodsQualityName;
                    this.dgvList.Rows[i].Cells[this.cReturnQuality.Name].Tag = details[i].ReturnGoodsQualityID;
                    // Both IDs are restored so that SubmitData updates the existing detail row and
                    // AutoInStock can find the goods ID again.
                    this.dgvList.Rows[i].Cells[this.cInOutStockDetailID.Name].Value = details[i].SaleOutStockDetailID.ToString();
                    this.dgvList.Rows[i].Cells[this.cId.Name].Value = details[i].ID.ToString();
                }
            }
        }
        #endregion

        #region 界面方法

        /// <summary>
        /// Recomputes the refund from the grid: each valid row adds the unit price times its return
        /// quantity, and the total is capped at the paid amount. For example, rows of 100/4×1 = 25
        /// and 60/3×2 = 40 total 65; with 50 paid, the refund due is 50.
        /// </summary>
        private void CalculateReturnMoney()
        {
            double havePayMoney = Convert.ToDouble(this.labHavePayMoney.Text);
            // With nothing paid, there is nothing to refund, and the labels keep their current
            // values.
            if (havePayMoney <= 0)
            {
                return;
            }

            double returnGoodsMoney = 0;
            for (int i = 0; i < this.dgvList.Rows.Count; i++)
            {
                // Rows that fail IsAvailabilityRow add nothing, so rows with no quantity, an
                // over-limit quantity or no return quality are left out.
                if (Is.Yse == this.IsAvailabilityRow(i))
                {
                    double oneUnitGoodsMoney = Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cSaleOutStockMoney.Name].Value) / Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cOutStockQuantity.Name].Value);
                    returnGoodsMoney += oneUnitGoodsMoney * Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cReturnQuantity.Name].Value);
                }
            }
            // Both sides are rounded before they are compared, so a tiny floating-point difference
            // cannot pick the wrong side.
            returnGoodsMoney = DataManager.GetRound(returnGoodsMoney);
            havePayMoney = DataManager.GetRound(havePayMoney);
            if (havePayMoney < returnGoodsMoney)
            {
                this.labSelectGoodsMoney.Text = havePayMoney.ToString();
            }
            else
            {
                this.labSelectGoodsMoney.Text = returnGoodsMoney.ToString();
            }
            // Resets the split so that everything goes to the account; these writes fire both
            // TextChanged handlers, and the next line sets the total label directly.
            this.tInAccountMoney.Text = this.labSelectGoodsMoney.Text;
            this.tReturnCash.Text = "0";

            this.labReturnMoney.Text = this.labSelectGoodsMoney.Text;
        }
        #endregion

        #region 数据合法性判断、异常提示
        /// <summary>
        /// Returns the first problem it finds as a message, or an empty string when the input is
        /// usable; SubmitData shows that message and stops.
        /// </summary>
        protected override string CheckInputData()
        {
            if (!this.datActDate.ValueIsEffect())
            {
                return "请输入正确的日期";
            }
            if (!this.cbActPsn.ValueIsEffect())
            {
                return StringTable.ActPsnIsNull;
            }
            if (!this.tMinusPoints.ValueIsEffect())
            {
                return "‘扣减积分’数值和误！";
            }
            if (!this.tInAccountMoney.ValueIsEffect())
            {
                return "‘退入帐户’数值和误！";
            }
            if (!this.tReturnCash.ValueIsEffect())
            {
                return "‘退回现金’数值和误！";
            }
            // The auto in-stock control checks its own settings, and its message is passed up
            // unchanged.
            string autoStockException = this.autoInOutStock.CheckInputData();
            if (!string.IsNullOrWhiteSpace(autoStockException))
            {
                return autoStockException;
            }

            // At least one row must pass IsAvailabilityRow with a positive quantity, so a return
            // made only of zero lines is rejected.
            bool selectedGoods = false;
            for (int i = 0; i < this.dgvList.Rows.Count; i++)
            {
                if (Is.Yse == this.IsAvailabilityRow(i) && Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cReturnQuantity.Name].Value) > 0)
                {
                    selectedGoods = true;
                    break;
                }
            }
            if (!selectedGoods)
            {
                return "请填写明细数据!";
            }
            return "";
        }
        /// <summary>
        /// Empty override, so this form adds nothing to the base class's CanDel.
        /// </summary>
        protected override void CanDel()
        {
        }
        /// <summary>
        /// Caps an edited return quantity and recalculates the refund; a value above what remains
        /// is replaced, for example 5 out with 2 returned and 4 typed becomes 3.
        /// </summary>
        private void dgvList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1
                && e.ColumnIndex == this.cReturnQuantity.Index
                && this.cReturnQuantity.ValueIsEffect(e.RowIndex)
                && this.cGoodsID.ValueIsEffect(e.RowIndex)
                && e.ColumnIndex == this.cReturnQuantity.Index)
            {
                double outStockQuantity = Convert.ToDouble(this.dgvList.Rows[e.RowIndex].Cells[this.cOutStockQuantity.Name].Value.ToString());
                double returnQuantity1 = Convert.ToDouble(this.dgvList.Rows[e.RowIndex].Cells[this.cHaveReturnQuantity.Name].Value.ToString());
                double returnQuantity2 = Convert.ToDouble(this.dgvList.Rows[e.RowIndex].Cells[this.cReturnQuantity.Name].Value.ToString());
                if (outStockQuantity - returnQuantity1 < returnQuantity2)
                {
                    // Writing the capped value raises this event again; on that second pass 3 is
                    // within the limit, so it only recalculates.
                    this.dgvList.Rows[e.RowIndex].Cells[this.cReturnQuantity.Name].Value = outStockQuantity - returnQuantity1;
                }

                this.CalculateReturnMoney();
            }
        }
        /// <summary>
        /// Decides whether a row takes part in totals and saving: it needs a return quantity, a
        /// return quality and a goods ID, with a quantity above zero and no more than what remains.
        /// With 5 out and 2 returned, 3 passes, while 4 and 0 fail.
        /// </summary>
        private Is IsAvailabilityRow(int rowIndex)
        {
            if (this.cReturnQuantity.ValueIsEffect(rowIndex)
                && this.cReturnQuality.ValueIsEffect(rowIndex)
                && this.cGoodsID.ValueIsEffect(rowIndex))
            {
                double outStockQuantity = Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cOutStockQuantity.Name].Value.ToString());
                double returnQuantity1 = Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cHaveReturnQuantity.Name].Value.ToString());
                double returnQuantity2 = Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cReturnQuantity.Name].Value.ToString());
                if (returnQuantity2 > 0)
                {
                    if (outStockQuantity - returnQuantity1 >= returnQuantity2)
                    {
                        return Is.Yse;
                    }
                }
            }
            return Is.No;
        }
        #endregion

        /// <summary>
        /// Saves the return and its side effects in order: validation, member lookup, header and
        /// details in one command list, points, account money, member totals, a change message, the
        /// auto in-stock bill, and finally the switch to the info window.
        /// </summary>
        public override void SubmitData(object sender, EventArgs e)
        {
            // Moving focus to the remark box takes it off the grid and the refund boxes, so a
            // value still being edited is committed before it is read.
            this.tRemark.Focus();
            SplashScreen.BeginDisplay(WaitTypes.WaitSendData);
            string exMsg = this.CheckInputData();
            if (!string.IsNullOrEmpty(exMsg))
            {
                this.ShowErrorMsg(exMsg);
                return;
            }

            // The member is loaded before anything is written, because the points and account
            // postings need its number, name and type.
            MembersBLL memberBLL = new MembersBLL();
            MembersModel memberModel = memberBLL.GetModelByID(Convert.ToInt32(this.labMemberNo.Tag));
            if (memberModel == null)
            {
                this.ShowErrorMsg("未找到会员相关信息！");
                return;
            }
            SaleOrderReturnModel saleOrderReturnModel = this.GetInputData();
            SaleOrderReturnBLL bll = new SaleOrderReturnBLL();
            SaleOrderReturnDetailBLL detailBLL = new SaleOrderReturnDetailBLL();
            SaleOrderReturnDetailModel detailModel;
            ExecuteInfo exInfo = null;
            OleDbCommandList commandList = new OleDbCommandList();

            //修改
            if (this._ID > 0)
            {
                commandList.Add(bll.GetUpdateCommand(saleOrderReturnModel));
                commandList.Add(PublicMethods.SetDataIsDelCommand(DBTables.SaleReturnOrderDetail, " FNo='" + EscapeSqlText(saleOrderReturnModel.FNo) + "'"));
                for (int i = 0; i < this.dgvList.Rows.Count; i++)
                {
                    if (Is.Yse == this.IsAvailabilityRow(i))
                    {
                        detailModel = this.GetDetailData(saleOrderReturnModel.FNo, i);
                        // A row loaded by ShowInfo carries its saved ID and is updated, which sets
                        // IsDel back to No; a row without one is inserted.
                        if (detailModel.ID > 0)
                        {
                            commandList.Add(detailBLL.GetUpdateCommand(detailModel));
                        }
                        else
                        {
                            commandList.Add(detailBLL.GetInsertCommand(detailModel));
                        }
                    }
                }

                // The whole command list goes to Update together with the return's ID; if it
                // fails, the error is shown and nothing after this point runs.
                exInfo = bll.Update(commandList, this._ID);
                if (!exInfo.IsSuccessed)
                {
                    this.ShowErrorMsg("修改失败！" + exInfo.Message);
                    return;
                }
            }
            else //新建
            {
                // New: the header and valid rows are inserted together, and Insert hands back the
                // new ID through _ID.
                commandList.Add(bll.GetInsertCommand(saleOrderReturnModel));
                for (int i = 0; i < this.dgvList.Rows.Count; i++)
                {
                    if (Is.Yse == this.IsAvailabilityRow(i))
                    {
                        commandList.Add(detailBLL.GetInsertCommand(this.GetDetailData(saleOrderReturnModel.FNo, i)));
                    }
                }
                exInfo = bll.Insert(commandList, saleOrderReturnModel.FNo, out this._ID);
                // The new ID is copied into the model because AutoInStock and
                // GetInOutStockModelData use it as the source bill ID.
                saleOrderReturnModel.ID = this._ID;

                if (!exInfo.IsSuccessed)
                {
                    this.ShowErrorMsg("新增失败！" + exInfo.Message);
                    return;
                }
            }
            // Points and account money are posted only after the return exists, because both use
            // _ID as their source bill ID; they are separate calls, outside the command list
            // above.
            this.AddMinusPoints(saleOrderReturnModel.FNo, memberModel);
            this.MoneyReturnInAccount(saleOrderReturnModel.FNo, memberModel);

            // Refreshes the member's stored totals after the return and refund have been written.
            memberBLL.UpdateBackStockMoneyAmount(memberModel.ID);
            memberBLL.UpdateBackPaySaleMoneyAmount(memberModel.ID);

            GlobalData.MainForm.SendMsg(EventMsgs.MemberChange, this._ID);
            // AutoInStock shows its own error message, and the form closes and reopens the return
            // either way.
            exInfo = this.AutoInStock(saleOrderReturnModel);
            SplashScreen.EndDisplay();
            CloseAndOpenInfoWindow();
        }

        /// <summary>
        /// Builds the in-stock bill header for the automatic booking: the member is the item, the
        /// return is the source bill, and the price amount is the refund due.
        /// </summary>
        private InOutStockModel GetInOutStockModelData(SaleOrderReturnModel saleOrderReturnModel)
        {
            InOutStockModel model = new InOutStockModel();
            model.StockID = this.autoInOutStock.StockID;
            model.StockName = this.autoInOutStock.StockName;
            model.BillType = BillTypes.SaleReturn.ToString();
            model.ItemID = Convert.ToInt32(this.labMemberNo.Tag);
            model.ItemNo = this.labMemberNo.Text;
            model.ItemName = this.labMemberName.Text;

            model.SourceBillID = saleOrderReturnModel.ID;
            model.SourceBillNo = saleOrderReturnModel.FNo;

            model.ActPsnID = Convert.ToInt32(this.cbActPsn.Value);
            model.ActPsnName = this.cbActPsn.Text;

            model.ActDate = new BossDateTime(this.datActDate.Value.Date);
            model.Remark = this.tRemark.Text;

            model.FNo = PublicMethods.GetNewNo(DBTables.InOutStock, BillTypes.SaleReturn);
            model.AddUserID = GlobalData.LoginUser.UserID;
            model.AddUserName = GlobalData.LoginUser.UserName;
            model.AddTime = BossDateTime.Now;

            model.PriceAmount = saleOrderReturnModel.ShouldReturnMoney;

            model.IsDel = (int)Is.No;
            model.UpdateTime = BossDateTime.Now;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;

            return model;
        }

        /// <summary>
        /// Builds one in-stock detail line from a saved return detail; quantity and money come from
        /// the return line, while stock and quality come from the auto in-stock control, not from
        /// the row's return quality.
        /// </summary>
        private InOutStockDetailModel GetInStockDetailData(string fNo, string inOutTypeName, int addOrMinus, SaleOrderReturnDetailModel saleOrderReturnDetailModel)
        {
            InOutStockDetailModel model = new InOutStockDetailModel();
            model.InOutStockDetailID = 0;
            model.FNo = fNo;
            model.BillType = BillTypes.SaleReturn.ToString();
            model.SourceBillDetailID = saleOrderReturnDetailModel.ID;
            model.SourceBillDetailNo = saleOrderReturnDetailModel.FNo;
            model.Quantity = saleOrderReturnDetailModel.ReturnQuantity;
            model.QualityID = this.autoInOutStock.GoodsQualityID;
            model.QualityName = this.autoInOutStock.GoodsQualityName;
            // Unit price is money divided by quantity, for example 60 over 2 gives 30; a zero
            // quantity gives 0, so there is no division.
            if (saleOrderReturnDetailModel.ReturnQuantity == 0)
            {
                model.SinglePrice = 0;
            }
            else
            {
                model.SinglePrice = DataManager.Round(saleOrderReturnDetailModel.ReturnMoneyCount / saleOrderReturnDetailModel.ReturnQuantity);
            }
            model.PriceCount = saleOrderReturnDetailModel.ReturnMoneyCount;
            // The goods ID is not stored on the return detail, so the grid row with the same sale
            // out-stock detail ID supplies it; with no match, GoodsID keeps its default.
            for (int i = 0; i < this.dgvList.Rows.Count; i++)
            {
                if (int.Parse(this.dgvList.Rows[i].Cells[this.cInOutStockDetailID.Name].Value.ToString()) == saleOrderReturnDetailModel.SaleOutStockDetailID)
                {
                    model.GoodsID = int.Parse(this.dgvList.Rows[i].Cells[this.cGoodsID.Name].Value.ToString());
                    break;
                }
            }

            model.StockID = this.autoInOutStock.StockID;
            model.StockName = this.autoInOutStock.StockName;
            model.InOutType = InOutStockTypes.销售退货入库.ToString();
            model.AddOrMinus = addOrMinus;
            model.ActPsnID = Convert.ToInt32(this.cbActPsn.Value);
            model.ActPsnName = this.cbActPsn.Text;

            model.ItemID = Convert.ToInt32(this.labMemberNo.Tag.ToString());

            model.ActDate = new BossDateTime(this.datActDate.Value.Date);
            model.AddTime = BossDateTime.Now;

            model.IsDel = (int)Is.No;
            return model;
        }

        /// <summary>
        /// Books the saved return lines into stock as a separate bill when the auto in-stock
        /// control is enabled; it returns a default ExecuteInfo when disabled, or the result of
        /// SaleReurnInStockInsert otherwise.
        /// </summary>
        private ExecuteInfo AutoInStock(SaleOrderReturnModel saleOrderReturnModel)
        {
            if (!this.autoInOutStock.IsAutoInOutStock)
            {
                return new ExecuteInfo();
            }

            InOutStockModel inStockModel = GetInOutStockModelData(saleOrderReturnModel);
            InOutStockBLL inOutStockBLL = new InOutStockBLL();

            //生成编号
            inStockModel.FNo = PublicMethods.GetNewNo(DBTables.InOutStock, BillTypes.SaleReturn);

            OleDbCommandList commandList = new OleDbCommandList();

            //插入主表
            commandList.Add(inOutStockBLL.GetInsertCommand(inStockModel));
            string inOutType = "";
            int addOrMinus = -1;

            InOutStockTypeBLL stBll = new InOutStockTypeBLL();
            // Looks up the in-out type name and the sign for a sale-return in-stock; the -1 set
            // above is replaced here.
            stBll.GetInOutType(InOutStockTypes.销售退货入库, out inOutType, out addOrMinus);

            //插入明细表

            InOutStockDetailBLL inStockDetailBll = new InOutStockDetailBLL();
            SaleOrderReturnDetailBLL bll = new SaleOrderReturnDetailBLL();
            // Reads the detail rows back from the database by the return number, so the in-stock
            // lines use the saved IDs, including the IDs that new rows received on insert.
            SaleOrderReturnDetailModel[] eds = bll.GetModel(bll.GetData("FNo='" + EscapeSqlText(saleOrderReturnModel.FNo) + "'"));
            for (int i = 0; i < eds.Length; i++)
            {
                commandList.Add(inStockDetailBll.GetInsertCommand(this.GetInStockDetailData(inStockModel.FNo, inOutType, addOrMinus, eds[i])));
            }

            //保存到数据库
            ExecuteInfo exInfo = inOutStockBLL.SaleReurnInStockInsert(commandList, saleOrderReturnModel.ID, inStockModel.FNo);
            // On success the member's in-stock amount is refreshed and other windows are told that
            // stock changed; on failure only an error is shown.
            if (exInfo.IsSuccessed)
            {
                MembersBLL membersBLL = new MembersBLL();
                membersBLL.UpdateInStockMoneyAmount(Convert.ToInt32(this.labMemberNo.Tag));
                GlobalData.MainForm.SendMsg(EventMsgs.StockChange);
            }
            else
            {
                this.ShowErrorMsg("新增失败！" + exInfo.Message);
            }

            return exInfo;
        }

        /// <summary>
        /// Creates, updates or soft-deletes the points deduction for this return. A new record is
        /// written only for a deduction above zero, and a saved record whose deduction drops to
        /// zero or below is marked deleted.
        /// </summary>
        private void AddMinusPoints(string saleOrderReturnNo, MembersModel membersModel)
        {
            if (!this.tMinusPoints.ValueIsEffect())
            {
                return;
            }
            MemberPointBLL mpBLL = new MemberPointBLL();
            MemberPointModel model = null;
            if (this._ID > 0)
            {
                // Edit mode reuses the points record linked to this return, so saving again does
                // not create a second deduction.
                model = mpBLL.GetModelBySourceBillID(this._ID, MemberPointTypes.销售退货单.ToString());
            }
            if (model == null)
            {
                model = new MemberPointModel();
            }
            model.ActDate = new BossDateTime(this.datActDate.Value.Date);
            model.AddPoints = 0;
            model.MemberID = membersModel.ID;
            model.MemberNo = membersModel.FNo;
            model.MemberName = membersModel.FName;
            model.MemberTypeID = membersModel.MemberTypeID;
            model.MemberTypeName = membersModel.MemberTypeName;
            model.MinusPoints = Convert.ToDecimal(this.tMinusPoints.Text);
            // Posted as a negative change, so deducting 30 points records -30.
            model.ActPoints = 0 - model.MinusPoints;
            model.IsDel = (int)Is.No;
            model.Remark = "退货退款积分扣减";
            model.SourceBillID = this._ID;
            model.SourceBillNo = saleOrderReturnNo;
            model.UpdateTime = BossDateTime.Now;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            // With no saved record and no positive deduction, nothing is written.
            if (model.ID <= 0 && model.MinusPoints > 0)
            {
                model.FNo = PublicMethods.GetNewNo(DBTables.MemberPointSource);
                model.AddTime = new BossDateTime();
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
                model.BillType = MemberPointTypes.销售退货单.ToString();
                MemberPointTypeBLL bll1 = new MemberPointTypeBLL();
                model.BillTypeText = bll1.GetTextByValue(model.BillType);
                mpBLL.Insert(model);
            }
            else if (model.ID > 0)
            {
                if (model.MinusPoints <= 0)
                {
                    model.IsDel = (int)Is.Yse;
                }
                mpBLL.Update(model);
            }

        }

        /// <summary>
        /// Creates, updates or soft-deletes the account credit for this return, following the same
        /// rules as AddMinusPoints: new only when above zero, marked deleted when an existing
        /// credit drops to zero or below.
        /// </summary>
        private void MoneyReturnInAccount(string saleOrderReturnNo, MembersModel membersModel)
        {
            if (!this.tInAccountMoney.ValueIsEffect())
            {
                return;
            }
            MemberAccountBLL bll = new MemberAccountBLL();
            MemberAccountModel model = null;
            if (this._ID > 0)
            {
                model = bll.GetModelBySourceBillID(this._ID, MemberAccountBillTypes.销售退货单.ToString());
            }

            if (model == null)
            {
                model = new MemberAccountModel();
            }
            model.ActDate = new BossDateTime(this.datActDate.Value.Date);
            // The account amount is both the change and the amount added, so 50 entered gives
            // ActMoney 50 and AddMoney 50, with nothing subtracted.
            model.ActMoney = Convert.ToDecimal(this.tInAccountMoney.Text);
            model.AddMoney = model.ActMoney;
            model.MinusMoney = 0;
            model.MemberID = membersModel.ID;
            model.MemberNo = membersModel.FNo;
            model.MemberName = membersModel.FName;
            model.MemberTypeID = membersModel.MemberTypeID;
            model.MemberTypeName = membersModel.MemberTypeName;
            model.Remark = "退款入帐户";
            model.SourceBillID = this._ID;
            model.SourceBillNo = saleOrderReturnNo;
            model.IsDel = (int)Is.No;
            model.UpdateTime = BossDateTime.Now;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;

            if (model.ID <= 0 && model.AddMoney > 0)
            {
                model.AddTime = BossDateTime.Now;
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
                model.BillType = MemberAccountBillTypes.销售退货单.ToString();
                MemberAccountDataTypeBLL mBll = new MemberAccountDataTypeBLL();
                model.BillTypeText = mBll.GetTextByValue(model.BillType);
                model.FNo = PublicMethods.GetNewNo(DBTables.MemberAccount);
                bll.Insert(model);
            }
            else if (model.ID > 0)
            {
                if (model.AddMoney <= 0)
                {
                    model.IsDel = (int)Is.Yse;
                }
                bll.Update(model);
            }
        }

        /// <summary>
        /// Uses _ID, which SubmitData has set by now for both new and edited returns, to open the
        /// info window.
        /// </summary>
        private void CloseAndOpenInfoWindow()
        {
            this.Close();
            GlobalData.MainForm.OpenWindow(new ReturnGoodsInfo(this._ID));
        }

        /// <summary>
        /// Lets the user choose a default person for this form; on OK the default is applied to the
        /// combo right away, and the dialog is disposed in either case.
        /// </summary>
        private void SetDefActPsn(object sender, EventArgs e)
        {
            DefaultObject frm = new DefaultObject(this.GetType(), DefaultObjectTypes.Employees);
            if (DialogResult.OK == frm.ShowDialog(this))
            {
                this.SetDefaultActPsn();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Updates the total refund label whenever a refund box changes; text that is not a number
        /// counts as zero, so 50 to the account with "abc" as cash shows 50.
        /// </summary>
        private void ReturnMoneyChange()
        {
            double inAccount = 0;
            double returnCash = 0;
            if (DataManager.IsNumber(tInAccountMoney.Text))
            {
                inAccount = Convert.ToDouble(tInAccountMoney.Text);
            }
            if (DataManager.IsNumber(tReturnCash.Text))
            {
                returnCash = Convert.ToDouble(tReturnCash.Text);
            }
            this.labReturnMoney.Text = DataManager.GetRound(inAccount + returnCash).ToString();
        }
        private void tInAccountMoney_TextChanged(object sender, EventArgs e)
        {
            ReturnMoneyChange();
        }

        private void tReturnCash_TextChanged(object sender, EventArgs e)
        {
            ReturnMoneyChange();
        }

        /// <summary>
        /// Sends the whole refund due to the account and sets cash to zero.
        /// </summary>
        private void tInAccountMoney_DoubleClick(object sender, EventArgs e)
        {
            this.tInAccountMoney.Text = this.labSelectGoodsMoney.Text;
            this.tReturnCash.Text = "0";
        }

        /// <summary>
        /// Sends the whole refund due back as cash and sets the account amount to zero.
        /// </summary>
        private void tReturnCash_DoubleClick(object sender, EventArgs e)
        {
            this.tInAccountMoney.Text = "0";
            this.tReturnCash.Text = this.labSelectGoodsMoney.Text;
        }

        /// <summary>
        /// Doubles single quotes so a bill number can sit inside a quoted filter, for example a'b
        /// becomes a''b; null becomes an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Disposes the designer container, which owns the toolbar and tooltip, before the base
        /// form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: toolbar, header panel, refund group, remark box and grid columns. It
        /// wires the Load, settings menu and refund box events; the grid's HaveGoodsColumn and
        /// UniqueColumn set here are later overridden by InitUI and InitCellsValue.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.toptoolStrip = new ToolScriptOperation(this.components);
            this.butOk = new SubmitToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.tsmDefActPsn = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.butExit = new ExitToolStripButton();
            this.panelNo = new Panel();
            this.labNo = new Label();
            this.label7 = new Label();
            this.panel3 = new Panel();
            this.groupReturnMoney = new GroupBox();
            this.label14 = new Label();
            this.tMinusPoints = new BossTextBox();
            this.labAddPoints = new DoubleLabel();
            this.tReturnCash = new BossTextBox();
            this.labSelectGoodsMoney = new DoubleLabel();
            this.labReturnMoney = new DoubleLabel();
            this.label17 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.tInAccountMoney = new BossTextBox();
            this.label3 = new Label();
            this.label8 = new Label();
            this.labMinusPoints = new Label();
            this.label77 = new Label();
            this.label21 = new Label();
            this.datActDate = new BossDateTimePicker();
            this.label1 = new Label();
            this.labActDate = new Label();
            this.label10 = new Label();
            this.labMemberNo = new Label();
            this.labMemberName = new Label();
            this.label2 = new Label();
            this.labOutStockMoney = new DoubleLabel();
            this.label12 = new Label();
            this.label18 = new Label();
            this.label11 = new Label();
            this.cbActPsn = new BossComboBox();
            this.labHavePayMoney = new DoubleLabel();
            this.labOutStockNo = new Label();
            this.labSaleOrderNo = new Label();
            this.label19 = new Label();
            this.label15 = new Label();
            this.label9 = new Label();
            this.label16 = new Label();
            this.labOutStockPsn = new Label();
            this.groupBox1 = new GroupBox();
            this.tRemark = new BossTextBox();
            this.labOutStockDate = new Label();
            this.labSalerName = new Label();
            this.labSaleDate = new Label();
            this.panel5 = new Panel();
            this.toolTip1 = new ToolTip(this.components);
            this.dgvList = new BossDataGridViewForModify();
            this.cGoodsNo = new BossDataGridViewTextColumn();
            this.cGoodsName = new BossDataGridViewTextColumn();
            this.cBrandName = new BaseDataGridViewTextColumn();
            this.cSerialNumberName = new BaseDataGridViewTextColumn();
            this.cBarcode = new BossDataGridViewTextColumn();
            this.cGoodsType = new BaseDataGridViewTextColumn();
            this.cItemNo = new BaseDataGridViewTextColumn();
            this.cModel = new BaseDataGridViewTextColumn();
            this.cSpecifications = new BaseDataGridViewTextColumn();
            this.cColorName = new BaseDataGridViewTextColumn();
            this.cMaterials = new BaseDataGridViewTextColumn();
            this.cVersion = new BaseDataGridViewTextColumn();
            this.cOriginName = new BaseDataGridViewTextColumn();
            this.cQuality = new BossDataGridViewTextColumn();
            this.cSaleGoodsType = new BossDataGridViewTextColumn();
            this.cOutStockQuantity = new BossDataGridViewTextColumn();
            this.cSaleOutStockMoney = new BossDataGridViewTextColumn();
            this.cReturnQuantity = new BossDataGridViewTextColumn();
            this.cHaveReturnQuantity = new BossDataGridViewTextColumn();
            this.cUnitName = new BaseDataGridViewTextColumn();
            this.cReturnQuality = new BossComboBoxColumn();
            this.cRemark = new BossDataGridViewTextColumn();
            this.cGoodsID = new BaseDataGridViewTextColumn();
            this.cId = new BaseDataGridViewTextColumn();
            this.cInOutStockDetailID = new BossDataGridViewTextColumn();
            this.cInStockQuantity = new BossDataGridViewTextColumn();
            this.autoInOutStock = new AutoInOutStock();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panelNo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupReturnMoney.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)this.dgvList).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1012, 48);
            this.panel1.TabIndex = 2;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = DockStyle.Fill;
            this.toptoolStrip.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new Size(24, 24);
            this.toptoolStrip.Items.AddRange(new ToolStripItem[] {
                this.butOk,
                this.toolStripSeparator3,
                this.toolStripDropDownButton1,
                this.toolStripSeparator1,
                this.butExit});
            this.toptoolStrip.Location = new Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = ToolStripRenderMode.System;
            this.toptoolStrip.Size = new Size(1012, 48);
            this.toptoolStrip.TabIndex = 0;
            this.toptoolStrip.Text = "toolScriptOperation1";
            // 
            // butOk
            // 
            this.butOk.AutoSize = false;
            this.butOk.HotKey = Keys.F10;
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new Padding(0, 5, 0, 0);
            this.butOk.Size = new Size(45, 47);
            this.butOk.Text = "确  定";
            this.butOk.TextImageRelation = TextImageRelation.ImageAboveText;
            this.butOk.ToolTipText = "确定【F10】";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 48);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsmDefActPsn});
            this.toolStripDropDownButton1.Image = global::DRADELIN.Properties.Resources.iSet;
            this.toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new Size(54, 45);
            this.toolStripDropDownButton1.Text = "设  置";
            this.toolStripDropDownButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // tsmDefActPsn
            // 
            this.tsmDefActPsn.Name = "tsmDefActPsn";
            this.tsmDefActPsn.Size = new Size(130, 22);
            this.tsmDefActPsn.Text = "默认退货人";
            this.tsmDefActPsn.Click += new EventHandler(this.SetDefActPsn);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.AutoSize = false;
            this.butExit.HotKey = Keys.Escape;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new Padding(0, 5, 0, 0);
            this.butExit.Size = new Size(45, 47);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.butExit.ToolTipText = "退出界面【Esc】";
            // 
            // panelNo
            // 
            this.panelNo.Controls.Add(this.labNo);
            this.panelNo.Controls.Add(this.label7);
            this.panelNo.Dock = DockStyle.Top;
            this.panelNo.Location = new Point(0, 48);
            this.panelNo.Name = "panelNo";
            this.panelNo.Size = new Size(1012, 25);
            this.panelNo.TabIndex = 0;
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new Point(96, 10);
            this.labNo.Name = "labNo";
            this.labNo.Size = new Size(53, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "退货单号";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(27, 10);
            this.label7.Name = "label7";
            this.label7.Size = new Size(65, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "退货单号：";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.autoInOutStock);
            this.panel3.Controls.Add(this.groupReturnMoney);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.datActDate);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.labActDate);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.labMemberNo);
            this.panel3.Controls.Add(this.labMemberName);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.labOutStockMoney);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.cbActPsn);
            this.panel3.Controls.Add(this.labHavePayMoney);
            this.panel3.Controls.Add(this.labOutStockNo);
            this.panel3.Controls.Add(this.labSaleOrderNo);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.labOutStockPsn);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.labOutStockDate);
            this.panel3.Controls.Add(this.labSalerName);
            this.panel3.Controls.Add(this.labSaleDate);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 73);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1012, 209);
            this.panel3.TabIndex = 1;
            // 
            // groupReturnMoney
            // 
            this.groupReturnMoney.Controls.Add(this.label14);
            this.groupReturnMoney.Controls.Add(this.tMinusPoints);
            this.groupReturnMoney.Controls.Add(this.labAddPoints);
            this.groupReturnMoney.Controls.Add(this.tReturnCash);
            this.groupReturnMoney.Controls.Add(this.labSelectGoodsMoney);
            this.groupReturnMoney.Controls.Add(this.labReturnMoney);
            this.groupReturnMoney.Controls.Add(this.label17);
            this.groupReturnMoney.Controls.Add(this.label5);
            this.groupReturnMoney.Controls.Add(this.label6);
            this.groupReturnMoney.Controls.Add(this.tInAccountMoney);
            this.groupReturnMoney.Controls.Add(this.label3);
            this.groupReturnMoney.Controls.Add(this.label8);
            this.groupReturnMoney.Controls.Add(this.labMinusPoints);
            this.groupReturnMoney.Controls.Add(this.label77);
            this.groupReturnMoney.Location = new Point(12, 122);
            this.groupReturnMoney.Name = "groupReturnMoney";
            this.groupReturnMoney.Size = new Size(614, 75);
            this.groupReturnMoney.TabIndex = 0;
            this.groupReturnMoney.TabStop = false;
            this.groupReturnMoney.Text = "退货退款";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(30, 24);
            this.label14.Name = "label14";
            this.label14.Size = new Size(65, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "所得积分：";
            // 
            // tMinusPoints
            // 
            this.tMinusPoints.AllowNull = false;
            this.tMinusPoints.BackColor = Color.FromArgb(255, 230, 230);
            this.tMinusPoints.ChageEnterToTab = true;
            this.tMinusPoints.DataType = TextType.Double;
            this.tMinusPoints.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.tMinusPoints.ForeColor = Color.Blue;
            this.tMinusPoints.HotKey = Keys.None;
            this.tMinusPoints.Location = new Point(330, 20);
            this.tMinusPoints.MaxLength = 50;
            this.tMinusPoints.Name = "tMinusPoints";
            this.tMinusPoints.Size = new Size(73, 21);
            this.tMinusPoints.TabIndex = 3;
            this.tMinusPoints.Text = "0";
            this.tMinusPoints.TextAlign = HorizontalAlignment.Right;
            // 
            // labAddPoints
            // 
            this.labAddPoints.AutoSize = true;
            this.labAddPoints.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labAddPoints.ForeColor = Color.Red;
            this.labAddPoints.Location = new Point(98, 24);
            this.labAddPoints.Name = "labAddPoints";
            this.labAddPoints.Size = new Size(33, 12);
            this.labAddPoints.TabIndex = 1;
            this.labAddPoints.Text = "0.00";
            // 
            // tReturnCash
            // 
            this.tReturnCash.AllowNull = false;
            this.tReturnCash.BackColor = Color.FromArgb(255, 230, 230);
            this.tReturnCash.ChageEnterToTab = true;
            this.tReturnCash.DataType = TextType.Double;
            this.tReturnCash.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.tReturnCash.ForeColor = Color.Blue;
            this.tReturnCash.HotKey = Keys.None;
            this.tReturnCash.Location = new Point(330, 49);
            this.tReturnCash.MaxLength = 50;
            this.tReturnCash.Name = "tReturnCash";
            this.tReturnCash.Size = new Size(73, 21);
            this.tReturnCash.TabIndex = 8;
            this.tReturnCash.Text = "0";
            this.tReturnCash.TextAlign = HorizontalAlignment.Right;
            this.tReturnCash.TextChanged += new EventHandler(this.tReturnCash_TextChanged);
            this.tReturnCash.DoubleClick += new EventHandler(this.tReturnCash_DoubleClick);
            // 
            // labSelectGoodsMoney
            // 
            this.labSelectGoodsMoney.AutoSize = true;
            this.labSelectGoodsMoney.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labSelectGoodsMoney.ForeColor = Color.Red;
            this.labSelectGoodsMoney.Location = new Point(550, 24);
            this.labSelectGoodsMoney.Name = "labSelectGoodsMoney";
            this.labSelectGoodsMoney.Size = new Size(33, 12);
            this.labSelectGoodsMoney.TabIndex = 11;
            this.labSelectGoodsMoney.Text = "0.00";
            // 
            // labReturnMoney
            // 
            this.labReturnMoney.AutoSize = true;
            this.labReturnMoney.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labReturnMoney.ForeColor = Color.Red;
            this.labReturnMoney.Location = new Point(550, 53);
            this.labReturnMoney.Name = "labReturnMoney";
            this.labReturnMoney.Size = new Size(33, 12);
            this.labReturnMoney.TabIndex = 13;
            this.labReturnMoney.Text = "0.00";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(482, 24);
            this.label17.Name = "label17";
            this.label17.Size = new Size(65, 12);
            this.label17.TabIndex = 10;
            this.label17.Text = "应退金额：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(482, 53);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "退款金额：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(32, 53);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "退入帐户：";
            // 
            // tInAccountMoney
            // 
            this.tInAccountMoney.AllowNull = false;
            this.tInAccountMoney.BackColor = Color.FromArgb(255, 230, 230);
            this.tInAccountMoney.ChageEnterToTab = true;
            this.tInAccountMoney.DataType = TextType.Double;
            this.tInAccountMoney.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.tInAccountMoney.ForeColor = Color.Blue;
            this.tInAccountMoney.HotKey = Keys.None;
            this.tInAccountMoney.Location = new Point(102, 49);
            this.tInAccountMoney.MaxLength = 50;
            this.tInAccountMoney.Name = "tInAccountMoney";
            this.tInAccountMoney.Size = new Size(73, 21);
            this.tInAccountMoney.TabIndex = 5;
            this.tInAccountMoney.Text = "0";
            this.tInAccountMoney.TextAlign = HorizontalAlignment.Right;
            this.tInAccountMoney.TextChanged += new EventHandler(this.tInAccountMoney_TextChanged);
            this.tInAccountMoney.DoubleClick += new EventHandler(this.tInAccountMoney_DoubleClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(181, 53);
            this.label3.Name = "label3";
            this.label3.Size = new Size(17, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "元";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(409, 53);
            this.label8.Name = "label8";
            this.label8.Size = new Size(17, 12);
            this.label8.TabIndex = 9;
            this.label8.Text = "元";
            // 
            // labMinusPoints
            // 
            this.labMinusPoints.AutoSize = true;
            this.labMinusPoints.Location = new Point(262, 24);
            this.labMinusPoints.Name = "labMinusPoints";
            this.labMinusPoints.Size = new Size(65, 12);
            this.labMinusPoints.TabIndex = 2;
            this.labMinusPoints.Text = "扣减积分：";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new Point(262, 53);
            this.label77.Name = "label77";
            this.label77.Size = new Size(65, 12);
            this.label77.TabIndex = 7;
            this.label77.Text = "退回现金：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(27, 34);
            this.label21.Name = "label21";
            this.label21.Size = new Size(65, 12);
            this.label21.TabIndex = 13;
            this.label21.Text = "出库单号：";
            // 
            // datActDate
            // 
            this.datActDate.Location = new Point(396, 61);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new Size(119, 21);
            this.datActDate.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(27, 96);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "会员编号：";
            // 
            // labActDate
            // 
            this.labActDate.AutoSize = true;
            this.labActDate.Location = new Point(326, 65);
            this.labActDate.Name = "labActDate";
            this.labActDate.Size = new Size(65, 12);
            this.labActDate.TabIndex = 23;
            this.labActDate.Text = "退货日期：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(27, 7);
            this.label10.Name = "label10";
            this.label10.Size = new Size(65, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "销售单号：";
            // 
            // labMemberNo
            // 
            this.labMemberNo.AutoSize = true;
            this.labMemberNo.Location = new Point(97, 96);
            this.labMemberNo.Name = "labMemberNo";
            this.labMemberNo.Size = new Size(53, 12);
            this.labMemberNo.TabIndex = 10;
            this.labMemberNo.Text = "会员编号";
            // 
            // labMemberName
            // 
            this.labMemberName.AutoSize = true;
            this.labMemberName.Location = new Point(263, 96);
            this.labMemberName.Name = "labMemberName";
            this.labMemberName.Size = new Size(53, 12);
            this.labMemberName.TabIndex = 12;
            this.labMemberName.Text = "会员名称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(195, 96);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "会员名称：";
            // 
            // labOutStockMoney
            // 
            this.labOutStockMoney.AutoSize = true;
            this.labOutStockMoney.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labOutStockMoney.ForeColor = Color.Red;
            this.labOutStockMoney.Location = new Point(560, 34);
            this.labOutStockMoney.Name = "labOutStockMoney";
            this.labOutStockMoney.Size = new Size(33, 12);
            this.labOutStockMoney.TabIndex = 20;
            this.labOutStockMoney.Text = "0.00";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(492, 7);
            this.label12.Name = "label12";
            this.label12.Size = new Size(65, 12);
            this.label12.TabIndex = 7;
            this.label12.Text = "付款总额：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(39, 64);
            this.label18.Name = "label18";
            this.label18.Size = new Size(53, 12);
            this.label18.TabIndex = 21;
            this.label18.Text = "退货人：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(492, 34);
            this.label11.Name = "label11";
            this.label11.Size = new Size(65, 12);
            this.label11.TabIndex = 19;
            this.label11.Text = "出库总额：";
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = false;
            this.cbActPsn.BackColor = Color.FromArgb(255, 230, 230);
            this.cbActPsn.DisplayMember = "FName";
            this.cbActPsn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbActPsn.DropDownWidth = 180;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new Point(96, 61);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new Size(146, 20);
            this.cbActPsn.TabIndex = 22;
            this.cbActPsn.ValueMember = "ID";
            // 
            // labHavePayMoney
            // 
            this.labHavePayMoney.AutoSize = true;
            this.labHavePayMoney.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labHavePayMoney.ForeColor = Color.Red;
            this.labHavePayMoney.Location = new Point(560, 7);
            this.labHavePayMoney.Name = "labHavePayMoney";
            this.labHavePayMoney.Size = new Size(33, 12);
            this.labHavePayMoney.TabIndex = 8;
            this.labHavePayMoney.Text = "0.00";
            // 
            // labOutStockNo
            // 
            this.labOutStockNo.AutoSize = true;
            this.labOutStockNo.Location = new Point(96, 34);
            this.labOutStockNo.Name = "labOutStockNo";
            this.labOutStockNo.Size = new Size(53, 12);
            this.labOutStockNo.TabIndex = 14;
            this.labOutStockNo.Text = "出库单号";
            // 
            // labSaleOrderNo
            // 
            this.labSaleOrderNo.AutoSize = true;
            this.labSaleOrderNo.Location = new Point(96, 7);
            this.labSaleOrderNo.Name = "labSaleOrderNo";
            this.labSaleOrderNo.Size = new Size(53, 12);
            this.labSaleOrderNo.TabIndex = 2;
            this.labSaleOrderNo.Text = "销售单号";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(327, 34);
            this.label19.Name = "label19";
            this.label19.Size = new Size(53, 12);
            this.label19.TabIndex = 17;
            this.label19.Text = "出库人：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(180, 34);
            this.label15.Name = "label15";
            this.label15.Size = new Size(65, 12);
            this.label15.TabIndex = 15;
            this.label15.Text = "出库日期：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(327, 7);
            this.label9.Name = "label9";
            this.label9.Size = new Size(53, 12);
            this.label9.TabIndex = 5;
            this.label9.Text = "销售员：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(180, 7);
            this.label16.Name = "label16";
            this.label16.Size = new Size(65, 12);
            this.label16.TabIndex = 3;
            this.label16.Text = "销售日期：";
            // 
            // labOutStockPsn
            // 
            this.labOutStockPsn.AutoSize = true;
            this.labOutStockPsn.Location = new Point(383, 34);
            this.labOutStockPsn.Name = "labOutStockPsn";
            this.labOutStockPsn.Size = new Size(41, 12);
            this.labOutStockPsn.TabIndex = 18;
            this.labOutStockPsn.Text = "出库人";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tRemark);
            this.groupBox1.Location = new Point(638, 75);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(366, 122);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "备注：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = TextType.String;
            this.tRemark.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tRemark.ForeColor = Color.Black;
            this.tRemark.HotKey = Keys.None;
            this.tRemark.Location = new Point(8, 21);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new Size(351, 92);
            this.tRemark.TabIndex = 0;
            // 
            // labOutStockDate
            // 
            this.labOutStockDate.AutoSize = true;
            this.labOutStockDate.Location = new Point(248, 34);
            this.labOutStockDate.Name = "labOutStockDate";
            this.labOutStockDate.Size = new Size(53, 12);
            this.labOutStockDate.TabIndex = 16;
            this.labOutStockDate.Text = "出库日期";
            // 
            // labSalerName
            // 
            this.labSalerName.AutoSize = true;
            this.labSalerName.Location = new Point(383, 7);
            this.labSalerName.Name = "labSalerName";
            this.labSalerName.Size = new Size(41, 12);
            this.labSalerName.TabIndex = 6;
            this.labSalerName.Text = "销售员";
            // 
            // labSaleDate
            // 
            this.labSaleDate.AutoSize = true;
            this.labSaleDate.Location = new Point(248, 7);
            this.labSaleDate.Name = "labSaleDate";
            this.labSaleDate.Size = new Size(53, 12);
            this.labSaleDate.TabIndex = 4;
            this.labSaleDate.Text = "销售日期";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(0, 282);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(1012, 335);
            this.panel5.TabIndex = 2;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.AllowUserToSetColumnInfo = true;
            this.dgvList.BackgroundColor = SystemColors.Window;
            this.dgvList.CanExportExcel = true;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new DataGridViewColumn[] {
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
                this.cOriginName,
                this.cQuality,
                this.cSaleGoodsType,
                this.cOutStockQuantity,
                this.cSaleOutStockMoney,
                this.cReturnQuantity,
                this.cHaveReturnQuantity,
                this.cUnitName,
                this.cReturnQuality,
                this.cRemark,
                this.cGoodsID,
                this.cId,
                this.cInOutStockDetailID,
                this.cInStockQuantity});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Desktop;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = DockStyle.Fill;
            this.dgvList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvList.Size = new Size(1012, 335);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            // 
            // cGoodsNo
            // 
            this.cGoodsNo.AllowNull = false;
            this.cGoodsNo.DataPropertyName = "GoodsNo";
            dataGridViewCellStyle4.BackColor = Color.FromArgb(255, 192, 192);
            this.cGoodsNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cGoodsNo.Frozen = true;
            this.cGoodsNo.HeaderText = "物品编号";
            this.cGoodsNo.InitTag = "-100";
            this.cGoodsNo.InitValue = "";
            this.cGoodsNo.IsAmountValue = false;
            this.cGoodsNo.IsSystemColumn = false;
            this.cGoodsNo.MaxInputLength = 255;
            this.cGoodsNo.Name = "cGoodsNo";
            this.cGoodsNo.ReadOnly = true;
            this.cGoodsNo.Resizable = DataGridViewTriState.True;
            this.cGoodsNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cGoodsNo.TextType = TextType.String;
            this.cGoodsNo.Width = 80;
            // 
            // cGoodsName
            // 
            this.cGoodsName.AllowNull = false;
            this.cGoodsName.DataPropertyName = "GoodsName";
            dataGridViewCellStyle5.BackColor = Color.FromArgb(255, 192, 192);
            this.cGoodsName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cGoodsName.FillWeight = 120F;
            this.cGoodsName.Frozen = true;
            this.cGoodsName.HeaderText = "物品名称";
            this.cGoodsName.InitTag = "-100";
            this.cGoodsName.InitValue = "";
            this.cGoodsName.IsAmountValue = false;
            this.cGoodsName.IsSystemColumn = false;
            this.cGoodsName.MaxInputLength = 255;
            this.cGoodsName.Name = "cGoodsName";
            this.cGoodsName.ReadOnly = true;
            this.cGoodsName.Resizable = DataGridViewTriState.True;
            this.cGoodsName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cGoodsName.TextType = TextType.String;
            this.cGoodsName.Width = 120;
            // 
            // cBrandName
            // 
            this.cBrandName.AllowNull = true;
            this.cBrandName.DataPropertyName = "BrandName";
            dataGridViewCellStyle6.BackColor = Color.White;
            this.cBrandName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cBrandName.HeaderText = "品牌";
            this.cBrandName.InitTag = null;
            this.cBrandName.InitValue = null;
            this.cBrandName.IsAmountValue = false;
            this.cBrandName.IsSystemColumn = false;
            this.cBrandName.MaxInputLength = 255;
            this.cBrandName.Name = "cBrandName";
            this.cBrandName.ReadOnly = true;
            this.cBrandName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cBrandName.TextType = TextType.String;
            this.cBrandName.Width = 80;
            // 
            // cSerialNumberName
            // 
            this.cSerialNumberName.AllowNull = true;
            this.cSerialNumberName.DataPropertyName = "SerialNumberName";
            dataGridViewCellStyle7.BackColor = Color.White;
            this.cSerialNumberName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cSerialNumberName.HeaderText = "系列";
            this.cSerialNumberName.InitTag = null;
            this.cSerialNumberName.InitValue = null;
            this.cSerialNumberName.IsAmountValue = false;
            this.cSerialNumberName.IsSystemColumn = false;
            this.cSerialNumberName.MaxInputLength = 255;
            this.cSerialNumberName.Name = "cSerialNumberName";
            this.cSerialNumberName.ReadOnly = true;
            this.cSerialNumberName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cSerialNumberName.TextType = TextType.String;
            this.cSerialNumberName.Width = 80;
            // 
            // cBarcode
            // 
            this.cBarcode.AllowNull = true;
            this.cBarcode.DataPropertyName = "Barcode";
            dataGridViewCellStyle8.BackColor = Color.White;
            this.cBarcode.DefaultCellStyle = dataGridViewCellStyle8;
            this.cBarcode.HeaderText = "条码";
            this.cBarcode.InitTag = "-100";
            this.cBarcode.InitValue = "";
            this.cBarcode.IsAmountValue = false;
            this.cBarcode.IsSystemColumn = false;
            this.cBarcode.MaxInputLength = 255;
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.ReadOnly = true;
            this.cBarcode.Resizable = DataGridViewTriState.True;
            this.cBarcode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cBarcode.TextType = TextType.String;
            // 
            // cGoodsType
            // 
            this.cGoodsType.AllowNull = true;
            this.cGoodsType.DataPropertyName = "GoodsTypeName";
            dataGridViewCellStyle9.BackColor = Color.White;
            this.cGoodsType.DefaultCellStyle = dataGridViewCellStyle9;
            this.cGoodsType.HeaderText = "物品类别";
            this.cGoodsType.InitTag = null;
            this.cGoodsType.InitValue = null;
            this.cGoodsType.IsAmountValue = false;
            this.cGoodsType.IsSystemColumn = false;
            this.cGoodsType.MaxInputLength = 255;
            this.cGoodsType.Name = "cGoodsType";
            this.cGoodsType.ReadOnly = true;
            this.cGoodsType.Resizable = DataGridViewTriState.True;
            this.cGoodsType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cGoodsType.TextType = TextType.String;
            this.cGoodsType.Visible = false;
            // 
            // cItemNo
            // 
            this.cItemNo.AllowNull = true;
            this.cItemNo.DataPropertyName = "ItemNo";
            dataGridViewCellStyle10.BackColor = Color.White;
            this.cItemNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.cItemNo.HeaderText = "货号";
            this.cItemNo.InitTag = null;
            this.cItemNo.InitValue = null;
            this.cItemNo.IsAmountValue = false;
            this.cItemNo.IsSystemColumn = false;
            this.cItemNo.MaxInputLength = 255;
            this.cItemNo.Name = "cItemNo";
            this.cItemNo.ReadOnly = true;
            this.cItemNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cItemNo.TextType = TextType.String;
            this.cItemNo.Width = 80;
            // 
            // cModel
            // 
            this.cModel.AllowNull = true;
            this.cModel.DataPropertyName = "FModel";
            dataGridViewCellStyle11.BackColor = Color.White;
            this.cModel.DefaultCellStyle = dataGridViewCellStyle11;
            this.cModel.HeaderText = "型号";
            this.cModel.InitTag = null;
            this.cModel.InitValue = null;
            this.cModel.IsAmountValue = false;
            this.cModel.IsSystemColumn = false;
            this.cModel.MaxInputLength = 255;
            this.cModel.Name = "cModel";
            this.cModel.ReadOnly = true;
            this.cModel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cModel.TextType = TextType.String;
            this.cModel.Width = 80;
            // 
            // cSpecifications
            // 
            this.cSpecifications.AllowNull = true;
            this.cSpecifications.DataPropertyName = "Specifications";
            dataGridViewCellStyle12.BackColor = Color.White;
            this.cSpecifications.DefaultCellStyle = dataGridViewCellStyle12;
            this.cSpecifications.HeaderText = "规格";
            this.cSpecifications.InitTag = null;
            this.cSpecifications.InitValue = null;
            this.cSpecifications.IsAmountValue = false;
            this.cSpecifications.IsSystemColumn = false;
            this.cSpecifications.MaxInputLength = 255;
            this.cSpecifications.Name = "cSpecifications";
            this.cSpecifications.ReadOnly = true;
            this.cSpecifications.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cSpecifications.TextType = TextType.String;
            this.cSpecifications.Width = 80;
            // 
            // cColorName
            // 
            this.cColorName.AllowNull = true;
            this.cColorName.DataPropertyName = "ColorName";
            dataGridViewCellStyle13.BackColor = Color.White;
            this.cColorName.DefaultCellStyle = dataGridViewCellStyle13;
            this.cColorName.HeaderText = "颜色";
            this.cColorName.InitTag = null;
            this.cColorName.InitValue = null;
            this.cColorName.IsAmountValue = false;
            this.cColorName.IsSystemColumn = false;
            this.cColorName.MaxInputLength = 255;
            this.cColorName.Name = "cColorName";
            this.cColorName.ReadOnly = true;
            this.cColorName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cColorName.TextType = TextType.String;
            this.cColorName.Width = 60;
            // 
            // cMaterials
            // 
            this.cMaterials.AllowNull = true;
            this.cMaterials.DataPropertyName = "Materials";
            dataGridViewCellStyle14.BackColor = Color.White;
            this.cMaterials.DefaultCellStyle = dataGridViewCellStyle14;
            this.cMaterials.HeaderText = "材料";
            this.cMaterials.InitTag = null;
            this.cMaterials.InitValue = null;
            this.cMaterials.IsAmountValue = false;
            this.cMaterials.IsSystemColumn = false;
            this.cMaterials.MaxInputLength = 255;
            this.cMaterials.Name = "cMaterials";
            this.cMaterials.ReadOnly = true;
            this.cMaterials.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cMaterials.TextType = TextType.String;
            this.cMaterials.Width = 80;
            // 
            // cVersion
            // 
            this.cVersion.AllowNull = true;
            this.cVersion.DataPropertyName = "FVersion";
            dataGridViewCellStyle15.BackColor = Color.White;
            this.cVersion.DefaultCellStyle = dataGridViewCellStyle15;
            this.cVersion.HeaderText = "版本";
            this.cVersion.InitTag = null;
            this.cVersion.InitValue = null;
            this.cVersion.IsAmountValue = false;
            this.cVersion.IsSystemColumn = false;
            this.cVersion.MaxInputLength = 255;
            this.cVersion.Name = "cVersion";
            this.cVersion.ReadOnly = true;
            this.cVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cVersion.TextType = TextType.String;
            this.cVersion.Width = 60;
            // 
            // cOriginName
            // 
            this.cOriginName.AllowNull = true;
            this.cOriginName.DataPropertyName = "OriginName";
            dataGridViewCellStyle16.BackColor = Color.White;
            this.cOriginName.DefaultCellStyle = dataGridViewCellStyle16;
            this.cOriginName.HeaderText = "产地";
            this.cOriginName.InitTag = null;
            this.cOriginName.InitValue = null;
            this.cOriginName.IsAmountValue = false;
            this.cOriginName.IsSystemColumn = false;
            this.cOriginName.MaxInputLength = 255;
            this.cOriginName.Name = "cOriginName";
            this.cOriginName.ReadOnly = true;
            this.cOriginName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cOriginName.TextType = TextType.String;
            this.cOriginName.Width = 56;
            // 
            // cQuality
            // 
            this.cQuality.AllowNull = true;
            this.cQuality.DataPropertyName = "Quality";
            dataGridViewCellStyle17.BackColor = Color.White;
            this.cQuality.DefaultCellStyle = dataGridViewCellStyle17;
            this.cQuality.HeaderText = "售出质量";
            this.cQuality.InitTag = "-100";
            this.cQuality.InitValue = "";
            this.cQuality.IsAmountValue = false;
            this.cQuality.IsSystemColumn = false;
            this.cQuality.MaxInputLength = 255;
            this.cQuality.Name = "cQuality";
            this.cQuality.ReadOnly = true;
            this.cQuality.Resizable = DataGridViewTriState.True;
            this.cQuality.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cQuality.TextType = TextType.String;
            this.cQuality.Width = 80;
            // 
            // cSaleGoodsType
            // 
            this.cSaleGoodsType.AllowNull = true;
            this.cSaleGoodsType.DataPropertyName = "SaleGoodsTypeText";
            dataGridViewCellStyle18.BackColor = Color.White;
            this.cSaleGoodsType.DefaultCellStyle = dataGridViewCellStyle18;
            this.cSaleGoodsType.FillWeight = 80F;
            this.cSaleGoodsType.HeaderText = "售出类型";
            this.cSaleGoodsType.InitTag = "-100";
            this.cSaleGoodsType.InitValue = "";
            this.cSaleGoodsType.IsAmountValue = false;
            this.cSaleGoodsType.IsSystemColumn = false;
            this.cSaleGoodsType.MaxInputLength = 255;
            this.cSaleGoodsType.Name = "cSaleGoodsType";
            this.cSaleGoodsType.ReadOnly = true;
            this.cSaleGoodsType.Resizable = DataGridViewTriState.True;
            this.cSaleGoodsType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cSaleGoodsType.TextType = TextType.String;
            this.cSaleGoodsType.Width = 80;
            // 
            // cOutStockQuantity
            // 
            this.cOutStockQuantity.AllowNull = true;
            this.cOutStockQuantity.DataPropertyName = "OutStockQuantity";
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.BackColor = Color.White;
            dataGridViewCellStyle19.Format = "f";
            this.cOutStockQuantity.DefaultCellStyle = dataGridViewCellStyle19;
            this.cOutStockQuantity.HeaderText = "出库数";
            this.cOutStockQuantity.InitTag = "-100";
            this.cOutStockQuantity.InitValue = "";
            this.cOutStockQuantity.IsAmountValue = false;
            this.cOutStockQuantity.IsSystemColumn = false;
            this.cOutStockQuantity.MaxInputLength = 255;
            this.cOutStockQuantity.Name = "cOutStockQuantity";
            this.cOutStockQuantity.ReadOnly = true;
            this.cOutStockQuantity.Resizable = DataGridViewTriState.True;
            this.cOutStockQuantity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cOutStockQuantity.TextType = TextType.Float;
            this.cOutStockQuantity.Width = 50;
            // 
            // cSaleOutStockMoney
            // 
            this.cSaleOutStockMoney.AllowNull = true;
            this.cSaleOutStockMoney.DataPropertyName = "SaleOutStockMoney";
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.BackColor = Color.White;
            dataGridViewCellStyle20.Format = "f";
            this.cSaleOutStockMoney.DefaultCellStyle = dataGridViewCellStyle20;
            this.cSaleOutStockMoney.HeaderText = "销售出库金额";
            this.cSaleOutStockMoney.InitTag = "-100";
            this.cSaleOutStockMoney.InitValue = "";
            this.cSaleOutStockMoney.IsAmountValue = false;
            this.cSaleOutStockMoney.IsSystemColumn = false;
            this.cSaleOutStockMoney.MaxInputLength = 255;
            this.cSaleOutStockMoney.Name = "cSaleOutStockMoney";
            this.cSaleOutStockMoney.ReadOnly = true;
            this.cSaleOutStockMoney.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cSaleOutStockMoney.TextType = TextType.Double;
            this.cSaleOutStockMoney.ToolTipText = "销售出库金额";
            this.cSaleOutStockMoney.Width = 90;
            // 
            // cReturnQuantity
            // 
            this.cReturnQuantity.AllowNull = false;
            this.cReturnQuantity.DataPropertyName = "OutStockQuantity";
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.BackColor = Color.FromArgb(255, 192, 192);
            dataGridViewCellStyle21.ForeColor = Color.Black;
            dataGridViewCellStyle21.Format = "f";
            this.cReturnQuantity.DefaultCellStyle = dataGridViewCellStyle21;
            this.cReturnQuantity.HeaderText = "退货数";
            this.cReturnQuantity.InitTag = "-100";
            this.cReturnQuantity.InitValue = "";
            this.cReturnQuantity.IsAmountValue = false;
            this.cReturnQuantity.IsSystemColumn = false;
            this.cReturnQuantity.MaxInputLength = 255;
            this.cReturnQuantity.Name = "cReturnQuantity";
            this.cReturnQuantity.Resizable = DataGridViewTriState.True;
            this.cReturnQuantity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cReturnQuantity.TextType = TextType.Double;
            this.cReturnQuantity.Width = 50;
            // 
            // cHaveReturnQuantity
            // 
            this.cHaveReturnQuantity.AllowNull = true;
            this.cHaveReturnQuantity.DataPropertyName = "HaveReturnQuantity";
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.BackColor = Color.White;
            dataGridViewCellStyle22.Format = "f";
            this.cHaveReturnQuantity.DefaultCellStyle = dataGridViewCellStyle22;
            this.cHaveReturnQuantity.HeaderText = "已退数";
            this.cHaveReturnQuantity.InitTag = "-100";
            this.cHaveReturnQuantity.InitValue = "";
            this.cHaveReturnQuantity.IsAmountValue = false;
            this.cHaveReturnQuantity.IsSystemColumn = false;
            this.cHaveReturnQuantity.MaxInputLength = 255;
            this.cHaveReturnQuantity.Name = "cHaveReturnQuantity";
            this.cHaveReturnQuantity.ReadOnly = true;
            this.cHaveReturnQuantity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cHaveReturnQuantity.TextType = TextType.Float;
            this.cHaveReturnQuantity.Width = 50;
            // 
            // cUnitName
            // 
            this.cUnitName.AllowNull = true;
            this.cUnitName.DataPropertyName = "UnitName";
            dataGridViewCellStyle23.BackColor = Color.White;
            this.cUnitName.DefaultCellStyle = dataGridViewCellStyle23;
            this.cUnitName.HeaderText = "单位";
            this.cUnitName.InitTag = null;
            this.cUnitName.InitValue = null;
            this.cUnitName.IsAmountValue = false;
            this.cUnitName.IsSystemColumn = false;
            this.cUnitName.MaxInputLength = 255;
            this.cUnitName.Name = "cUnitName";
            this.cUnitName.ReadOnly = true;
            this.cUnitName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cUnitName.TextType = TextType.String;
            this.cUnitName.Width = 50;
            // 
            // cReturnQuality
            // 
            this.cReturnQuality.AllowNull = false;
            this.cReturnQuality.DataPropertyName = "ReturnQuality";
            dataGridViewCellStyle24.BackColor = Color.FromArgb(255, 192, 192);
            this.cReturnQuality.DefaultCellStyle = dataGridViewCellStyle24;
            this.cReturnQuality.HeaderText = "退回质量";
            this.cReturnQuality.InitTag = "-100";
            this.cReturnQuality.InitValue = "";
            this.cReturnQuality.IsAmountValue = false;
            this.cReturnQuality.IsSystemColumn = false;
            this.cReturnQuality.MaxInputLength = 255;
            this.cReturnQuality.Name = "cReturnQuality";
            this.cReturnQuality.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cReturnQuality.TextType = TextType.Int;
            // 
            // cRemark
            // 
            this.cRemark.AllowNull = true;
            this.cRemark.DataPropertyName = "Remark";
            dataGridViewCellStyle25.BackColor = Color.White;
            this.cRemark.DefaultCellStyle = dataGridViewCellStyle25;
            this.cRemark.HeaderText = "备注";
            this.cRemark.InitTag = "-100";
            this.cRemark.InitValue = "";
            this.cRemark.IsAmountValue = false;
            this.cRemark.IsSystemColumn = false;
            this.cRemark.MaxInputLength = 255;
            this.cRemark.Name = "cRemark";
            this.cRemark.Resizable = DataGridViewTriState.True;
            this.cRemark.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cRemark.TextType = TextType.String;
            this.cRemark.Width = 250;
            // 
            // cGoodsID
            // 
            this.cGoodsID.AllowNull = true;
            this.cGoodsID.DataPropertyName = "GoodsID";
            dataGridViewCellStyle26.BackColor = Color.White;
            this.cGoodsID.DefaultCellStyle = dataGridViewCellStyle26;
            this.cGoodsID.HeaderText = "cGoodsID";
            this.cGoodsID.InitTag = null;
            this.cGoodsID.InitValue = null;
            this.cGoodsID.IsAmountValue = false;
            this.cGoodsID.IsSystemColumn = false;
            this.cGoodsID.MaxInputLength = 255;
            this.cGoodsID.Name = "cGoodsID";
            this.cGoodsID.ReadOnly = true;
            this.cGoodsID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cGoodsID.TextType = TextType.Int;
            this.cGoodsID.Visible = false;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "ID";
            dataGridViewCellStyle27.BackColor = Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle27;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsAmountValue = false;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cId.TextType = TextType.String;
            this.cId.Visible = false;
            // 
            // cInOutStockDetailID
            // 
            this.cInOutStockDetailID.AllowNull = true;
            dataGridViewCellStyle28.BackColor = Color.White;
            this.cInOutStockDetailID.DefaultCellStyle = dataGridViewCellStyle28;
            this.cInOutStockDetailID.HeaderText = "cInOutStockDetailID";
            this.cInOutStockDetailID.InitTag = "-100";
            this.cInOutStockDetailID.InitValue = "";
            this.cInOutStockDetailID.IsAmountValue = false;
            this.cInOutStockDetailID.IsSystemColumn = false;
            this.cInOutStockDetailID.MaxInputLength = 255;
            this.cInOutStockDetailID.Name = "cInOutStockDetailID";
            this.cInOutStockDetailID.Resizable = DataGridViewTriState.True;
            this.cInOutStockDetailID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cInOutStockDetailID.TextType = TextType.String;
            this.cInOutStockDetailID.Visible = false;
            // 
            // cInStockQuantity
            // 
            this.cInStockQuantity.AllowNull = true;
            this.cInStockQuantity.DataPropertyName = "InStockQuantity";
            dataGridViewCellStyle29.BackColor = Color.White;
            this.cInStockQuantity.DefaultCellStyle = dataGridViewCellStyle29;
            this.cInStockQuantity.HeaderText = "InStockQuantity";
            this.cInStockQuantity.InitTag = "-100";
            this.cInStockQuantity.InitValue = "";
            this.cInStockQuantity.IsAmountValue = false;
            this.cInStockQuantity.IsSystemColumn = false;
            this.cInStockQuantity.MaxInputLength = 255;
            this.cInStockQuantity.Name = "cInStockQuantity";
            this.cInStockQuantity.TextType = TextType.String;
            this.cInStockQuantity.Visible = false;
            // 
            // autoInOutStock
            // 
            this.autoInOutStock.Location = new Point(638, 7);
            this.autoInOutStock.Name = "autoInOutStock";
            this.autoInOutStock.Size = new Size(455, 62);
            this.autoInOutStock.TabIndex = 27;
            // 
            // ReturnGoodsModify
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1012, 617);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelNo);
            this.Controls.Add(this.panel1);
            this.Name = "ReturnGoodsModify";
            this.Text = "销售退货";
            this.Load += new EventHandler(this.ReturnGoodsModify_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panelNo.ResumeLayout(false);
            this.panelNo.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupReturnMoney.ResumeLayout(false);
            this.groupReturnMoney.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)this.dgvList).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fixed text for window titles and messages used by this form.
        /// </summary>
        private struct StringTable
        {
            public const string AddTitle = "销售退货";
            public const string MoidfyTitle = "销售退货修改";
            /// <summary>
            /// Message returned by CheckInputData when no valid person is selected.
            /// </summary>
            public const string ActPsnIsNull = "请选择退货人！";
            public const string MinusPointsIsWrong = "扣减积分有误！";
        }

    }
}
