/*
 * Edits a requisition-return bill in a Windows Forms window: either a new return built from an
 * existing requisition out-stock bill, or an existing return reloaded by its ID. InitUI fills the
 * grid either from the out-stock detail, presetting the quantity still to return, or from the
 * saved return detail. Both loaders also show the issued and already-returned quantities and lock
 * rows with nothing left to return. On submit, CheckInputData validates, GetInputData and
 * GetDetailData map the form onto PurchaseOrderModel and PurchaseOrderDetailModel, and SubmitData
 * runs the resulting command list. It then refreshes the requisition's return progress, broadcasts
 * a change message and swaps this window for the info window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using DRADELIN.Properties;
using DRADELIN.ControlLib;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Model;

namespace DRADELIN.StockManage
{
    /// <summary>
    /// Modify window for a requisition-return bill, stored through the purchase-order header and
    /// detail models with the bill type set to the return-request type. Which of the two
    /// constructors is used decides whether the window creates a new return or edits a saved one.
    /// </summary>
    public class OperateRequstReturnModify : ModifyForm
    {
        /// <summary>
        /// Source out-stock bill ID; -100 means none, and InitUI only loads out-stock data when the
        /// value is greater than zero. ShowInfo overwrites it with the saved bill's SourceBillID,
        /// so SubmitData and GetMsg use the same ID in both modes.
        /// </summary>
        private int _outStockID = -100;

        /// <summary>
        /// Edit mode: a positive id makes InitUI load the saved return bill through ShowInfo.
        /// </summary>
        public OperateRequstReturnModify(int id)
        {
            InitializeComponent();
            this._ID = id;
            this.InitUI();
        }

        /// <summary>
        /// Create mode: the double overload is how callers ask for a new return bound to an
        /// out-stock bill. The value is converted to int, so for example 42.0 becomes 42, and _ID
        /// keeps its inherited value.
        /// </summary>
        public OperateRequstReturnModify(double outStockID)
        {
            InitializeComponent();
            this._outStockID = Convert.ToInt32(outStockID);
            this.InitUI();
        }

        /// <summary>
        /// The order matters here. Grid defaults and the returner list are set up before either
        /// loader runs, so ShowInfo can select the saved returner in cbActPsn. Editing returns
        /// straight after ShowInfo, so out-stock rows are never loaded over a saved bill.
        /// </summary>
        protected override void InitUI()
        {
            if (this._ID > 0)
            {
                SetWindowTitle("物品领用归还单修改");
            }
            else
            {
                // A new bill has no number until SubmitData generates one, so the number panel is
                // hidden.
                panelNo.Visible = false;
            }
            // These five columns are flagged as system columns; what the flag does is decided by
            // the grid library.
            cGoodsID.IsSystemColumn = true;
            cGoodsNo.IsSystemColumn = true;
            cQuantity.IsSystemColumn = true;
            cOutStockDetailID.IsSystemColumn = true;
            cId.IsSystemColumn = true;
            dgvList.HaveGoodsColumn = true;
            // Sets the values a new grid row starts with. ID-like cells and tags use -100, the
            // same "none" marker used for _outStockID.
            this.InitCellsValue();
            this.ActPsnDataBind();
            if (this._ID > 0)
            {
                this.ShowInfo();
                return;
            }
            if (this._outStockID > 0)
            {
                this.ShowRequstOutStockInfo();
            }
        }

        private void OperateRequstReturnModify_Load(object sender, EventArgs e)
        {
            ControlStyle controlStyle = new ControlStyle(this);
            controlStyle.SetStyle();
        }

        private void ActPsnDataBind()
        {
            // Fills the returner drop-down from the person list and preselects the logged-in
            // user's person, so a new bill defaults to whoever is entering it.
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetDataWithOutLock());
            cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);
        }

        private void InitCellsValue()
        {
            // cGoodsNo is the uniqueness column for the grid; CheckInputData later rejects the
            // detail through HaveRepeatRow.
            dgvList.UniqueColumn = cGoodsNo;
            cGoodsNo.InitValue = "";
            cGoodsName.InitValue = "";
            cBrandName.InitValue = "";
            cSerialNumberName.InitValue = "";
            cSerialNumberName.InitTag = ((-100)).ToString();
            cBarcode.InitValue = "";
            cItemNo.InitValue = "";
            cModel.InitValue = "";
            cSpecifications.InitValue = "";
            cColorName.Name = "";
            cColorName.InitTag = (-100).ToString();
            cMaterials.InitValue = "";
            cQuantity.InitValue = "0";
            cUnitName.InitValue = "";
            cUnitName.InitTag = (-100).ToString();
            cRemark.InitValue = "";
            cVersion.InitValue = "";
            cOriginName.InitValue = "";
            cOriginName.InitTag = (-100).ToString();
            // A new row's cId defaults to -100, so GetDetailData yields ID <= 0 and SubmitData
            // inserts it rather than updating it.
            cId.InitValue = (-100).ToString();
            cColorName.InitValue = "";
            cColorName.InitTag = (-100).ToString();
            cGoodsType.InitValue = "";
            cGoodsType.InitTag = (-100).ToString();
            cGoodsID.InitValue = (-100).ToString();
            cGoodsID.InitTag = (-100).ToString();
        }

        /// <summary>
        /// Maps the header onto PurchaseOrderModel by reusing its fields. ContactPsn and
        /// ContactType carry the out-stock number and date, DeliveryAddress and DeliveryType carry
        /// the requisition ID and number, ProviderID/Name carry the requester, and PayTypeID/Text
        /// carry the user. Money totals are zero.
        /// </summary>
        private PurchaseOrderModel GetInputData()
        {
            PurchaseOrderModel purchaseOrderModel = new PurchaseOrderModel();
            purchaseOrderModel.ActDate = new BossDateTime(datActDate.Value.Date);
            purchaseOrderModel.ActPsnID = Convert.ToInt32(cbActPsn.Value);
            purchaseOrderModel.ActPsnName = cbActPsn.Text;
            purchaseOrderModel.SourceBillID = this._outStockID;
            purchaseOrderModel.ContactPsn = labOutStockNo.Text;
            purchaseOrderModel.ContactType = labOutStockDate.Text;
            // The label Tags were filled by ShowRequstOutStockInfo or ShowInfo; the casts below
            // expect int values in them.
            purchaseOrderModel.DeliveryAddress = labRequstNo.Tag.ToString();
            purchaseOrderModel.DeliveryType = labRequstNo.Text;
            purchaseOrderModel.BillType = BillTypes.领用归还申请.ToString();
            purchaseOrderModel.ProviderID = (int)labRequstPsnName.Tag;
            purchaseOrderModel.ProviderName = labRequstPsnName.Text;
            purchaseOrderModel.PayTypeID = (int)labUsePsnName.Tag;
            purchaseOrderModel.PayTypeText = labUsePsnName.Text;
            purchaseOrderModel.Remark = tRemark.Text;
            purchaseOrderModel.TotalMoney = 0m;
            // A new bill gets a freshly generated number plus zero progress and creator fields. An
            // edited bill keeps its ID and the number shown in labNo.
            if (this._ID <= 0)
            {
                // The number is only reserved later, when SubmitData appends RecordMaxNoCommand to
                // the same command list as the insert.
                purchaseOrderModel.FNo = VELRODEX.BLL.PublicMethods.GetNewNo(DBTables.领用归还单, BillTypes.领用归还申请);
                purchaseOrderModel.InStockProcess = 0;
                purchaseOrderModel.InStockProcessText = EnumManager.GetProcessesText(purchaseOrderModel.InStockProcess);
                purchaseOrderModel.PaymentProcess = 0;
                purchaseOrderModel.PaymentProcessText = EnumManager.GetProcessesText(purchaseOrderModel.PaymentProcess);
                purchaseOrderModel.IsDel = (int)Is.否;
                purchaseOrderModel.AddUserID = GlobalData.LoginUser.UserID;
                purchaseOrderModel.AddUserName = GlobalData.LoginUser.UserName;
                purchaseOrderModel.AddTime = BossDateTime.Now;
            }
            else
            {
                purchaseOrderModel.ID = this._ID;
                purchaseOrderModel.FNo = labNo.Text;
            }
            purchaseOrderModel.IsClose = (int)Is.否;
            purchaseOrderModel.IsCloseText = EnumManager.GetText(Is.否);
            purchaseOrderModel.UpdateUserID = GlobalData.LoginUser.UserID;
            purchaseOrderModel.UpdateUserName = GlobalData.LoginUser.UserName;
            purchaseOrderModel.UpdateTime = BossDateTime.Now;
            return purchaseOrderModel;
        }

        /// <summary>
        /// Builds one detail model from grid row rowIndex under bill number fNo, reading IDs from
        /// cell Tags and names from cell Values. Price fields are reused to carry quantities:
        /// LowPrice holds the issued quantity and HighPrice the already-returned quantity, while
        /// PlanArriveDate takes the requisition date label.
        /// </summary>
        private PurchaseOrderDetailModel GetDetailData(string fNo, int rowIndex)
        {
            PurchaseOrderDetailModel purchaseOrderDetailModel = new PurchaseOrderDetailModel();
            purchaseOrderDetailModel.FNo = fNo;
            DataGridViewRow dataGridViewRow = this.dgvList.Rows[rowIndex];
            purchaseOrderDetailModel.GoodsID = Convert.ToInt32(dataGridViewRow.Cells[this.cGoodsID.Name].Value);
            purchaseOrderDetailModel.GoodsNo = dataGridViewRow.Cells[this.cGoodsNo.Name].Value.ToString();
            purchaseOrderDetailModel.GoodsName = dataGridViewRow.Cells[this.cGoodsName.Name].Value.ToString();
            purchaseOrderDetailModel.GoodsTypeID = Convert.ToInt32(dataGridViewRow.Cells[this.cGoodsType.Name].Tag);
            purchaseOrderDetailModel.GoodsTypeName = dataGridViewRow.Cells[this.cGoodsType.Name].Value.ToString();
            purchaseOrderDetailModel.Barcode = dataGridViewRow.Cells[this.cBarcode.Name].Value.ToString();
            purchaseOrderDetailModel.BuyInReferPrice = 0m;
            purchaseOrderDetailModel.ItemNo = dataGridViewRow.Cells[this.cItemNo.Name].Value.ToString();
            purchaseOrderDetailModel.Materials = dataGridViewRow.Cells[this.cMaterials.Name].Value.ToString();
            purchaseOrderDetailModel.FModel = dataGridViewRow.Cells[this.cModel.Name].Value.ToString();
            purchaseOrderDetailModel.SerialNumberID = Convert.ToInt32(dataGridViewRow.Cells[this.cSerialNumberName.Name].Tag);
            purchaseOrderDetailModel.SerialNumberName = dataGridViewRow.Cells[this.cSerialNumberName.Name].Value.ToString();
            purchaseOrderDetailModel.Specifications = dataGridViewRow.Cells[this.cSpecifications.Name].Value.ToString();
            purchaseOrderDetailModel.UnitID = Convert.ToInt32(dataGridViewRow.Cells[this.cUnitName.Name].Tag);
            purchaseOrderDetailModel.UnitName = dataGridViewRow.Cells[this.cUnitName.Name].Value.ToString();
            purchaseOrderDetailModel.FVersion = dataGridViewRow.Cells[this.cVersion.Name].Value.ToString();
            purchaseOrderDetailModel.OriginID = Convert.ToInt32(dataGridViewRow.Cells[this.cOriginName.Name].Tag);
            purchaseOrderDetailModel.OriginName = dataGridViewRow.Cells[this.cOriginName.Name].Value.ToString();
            purchaseOrderDetailModel.ColorID = Convert.ToInt32(dataGridViewRow.Cells[this.cColorName.Name].Tag);
            purchaseOrderDetailModel.ColorName = dataGridViewRow.Cells[this.cColorName.Name].Value.ToString();
            purchaseOrderDetailModel.BrandID = Convert.ToInt32(dataGridViewRow.Cells[this.cBrandName.Name].Tag);
            purchaseOrderDetailModel.BrandName = dataGridViewRow.Cells[this.cBrandName.Name].Value.ToString();
            // cId decides insert versus update in SubmitData. Here ID > 0 means a detail row
            // already saved under this bill.
            purchaseOrderDetailModel.ID = Convert.ToInt32(dataGridViewRow.Cells[this.cId.Name].Value.ToString());
            // Links the return row to the out-stock detail row it returns. SubmitData stores this
            // link, and ShowInfo reads it back as SourceBillDetailID.
            purchaseOrderDetailModel.SourceBillDetailID = Convert.ToInt32(dataGridViewRow.Cells[this.cOutStockDetailID.Name].Value.ToString());
            purchaseOrderDetailModel.SinglePrice = 0m;
            purchaseOrderDetailModel.Quantity = Convert.ToDecimal(dataGridViewRow.Cells[this.cQuantity.Name].Value.ToString());
            purchaseOrderDetailModel.MoneyAmount = 0m;
            purchaseOrderDetailModel.PlanArriveDate = new BossDateTime(this.labRequstDate.Text);
            purchaseOrderDetailModel.PurchaseGoodsTypeID = 0;
            purchaseOrderDetailModel.PurchaseGoodsTypeText = "";
            purchaseOrderDetailModel.LowPrice = Convert.ToDecimal(dataGridViewRow.Cells[this.cOutStockQuantity.Name].Value);
            purchaseOrderDetailModel.HighPrice = Convert.ToDecimal(dataGridViewRow.Cells[this.cHaveReturnQuantity.Name].Value);
            purchaseOrderDetailModel.NewPrice = 0m;
            purchaseOrderDetailModel.Remark = dataGridViewRow.Cells[this.cRemark.Name].Value.ToString();
            purchaseOrderDetailModel.InStockProcess = 0;
            purchaseOrderDetailModel.InStockProcessText = EnumManager.GetProcessesText(purchaseOrderDetailModel.InStockProcess);
            purchaseOrderDetailModel.BillType = BillTypes.领用归还申请.ToString();
            purchaseOrderDetailModel.IsDel = (int)Is.否;
            return purchaseOrderDetailModel;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside the quoted literal of the filter
        /// strings built below; for example O'Neil becomes O''Neil. Null is passed through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads the out-stock bill header into the labels, then adds one grid row per out-stock
        /// detail line, ordered by goods number. A missing header closes the window through
        /// NoDataAndClose; a null detail result leaves the grid untouched.
        /// </summary>
        private void ShowRequstOutStockInfo()
        {
            V_OperateRequstOutStockBLL v_OperateRequstOutStockBLL = new V_OperateRequstOutStockBLL();
            V_OperateRequstOutStockModel modelByID = v_OperateRequstOutStockBLL.GetModelByID(this._outStockID);
            if (modelByID == null)
            {
                base.NoDataAndClose();
                return;
            }
            this.labOutStockNo.Text = modelByID.FNo;
            this.labOutStockNo.Tag = modelByID.ID;
            this.labOutStockDate.Text = modelByID.ActDate.ShortDate();
            this.labRequstNo.Text = modelByID.OperateRequstNo;
            this.labRequstNo.Tag = modelByID.OperateRequstID;
            this.labRequstDate.Text = modelByID.OperateRequstDate.ShortDate();
            this.labRequstPsnName.Text = modelByID.RequstPsnName;
            this.labRequstPsnName.Tag = modelByID.RequstPsnID;
            this.labUsePsnName.Text = modelByID.UsePsnName;
            this.labUsePsnName.Tag = modelByID.UsePsnID;
            V_OperateRequstOutStockDetailBLL v_OperateRequstOutStockDetailBLL = new V_OperateRequstOutStockDetailBLL();
            // Detail lines are selected by the out-stock bill's FNo, escaped through SqlText.
            V_OperateRequstOutStockDetailModel[] model = v_OperateRequstOutStockDetailBLL.GetModel(v_OperateRequstOutStockDetailBLL.GetData("FNo='" + SqlText(modelByID.FNo) + "'", "*", "GoodsNo"));
            if (model == null)
            {
                return;
            }
            PurchaseOrderBLL purchaseOrderBLL = new PurchaseOrderBLL();
            double num = 0.0;
            this.dgvList.Rows.Clear();
            for (int i = 0; i < model.Length; i++)
            {
                this.dgvList.Rows.Add();
                this.dgvList.Rows[i].Cells[this.cGoodsNo.Name].Value = model[i].GoodsNo;
                this.dgvList.Rows[i].Cells[this.cGoodsName.Name].Value = model[i].GoodsName;
                this.dgvList.Rows[i].Cells[this.cBarcode.Name].Value = model[i].Barcode;
                this.dgvList.Rows[i].Cells[this.cBrandName.Name].Value = model[i].BrandName;
                this.dgvList.Rows[i].Cells[this.cBrandName.Name].Tag = model[i].BrandID;
                this.dgvList.Rows[i].Cells[this.cGoodsID.Name].Value = model[i].GoodsID.ToString();
                this.dgvList.Rows[i].Cells[this.cItemNo.Name].Value = model[i].ItemNo;
                this.dgvList.Rows[i].Cells[this.cMaterials.Name].Value = model[i].Materials;
                this.dgvList.Rows[i].Cells[this.cModel.Name].Value = model[i].FModel;
                this.dgvList.Rows[i].Cells[this.cRemark.Name].Value = model[i].Remark;
                this.dgvList.Rows[i].Cells[this.cSerialNumberName.Name].Tag = model[i].SerialNumberID;
                this.dgvList.Rows[i].Cells[this.cSerialNumberName.Name].Value = model[i].SerialNumberName;
                this.dgvList.Rows[i].Cells[this.cSpecifications.Name].Value = model[i].Specifications;
                this.dgvList.Rows[i].Cells[this.cUnitName.Name].Tag = model[i].UnitID;
                this.dgvList.Rows[i].Cells[this.cUnitName.Name].Value = model[i].UnitName;
                this.dgvList.Rows[i].Cells[this.cVersion.Name].Value = model[i].FVersion;
                this.dgvList.Rows[i].Cells[this.cOriginName.Name].Tag = model[i].OriginID;
                this.dgvList.Rows[i].Cells[this.cOriginName.Name].Value = model[i].OriginName;
                this.dgvList.Rows[i].Cells[this.cColorName.Name].Value = model[i].ColorName;
                this.dgvList.Rows[i].Cells[this.cColorName.Name].Tag = model[i].ColorID.ToString();
                this.dgvList.Rows[i].Cells[this.cGoodsType.Name].Value = model[i].GoodsTypeName;
                this.dgvList.Rows[i].Cells[this.cGoodsType.Name].Tag = model[i].GoodsTypeID.ToString();
                this.dgvList.Rows[i].Cells[this.cOutStockQuantity.Name].Value = model[i].Quantity;
                // The quantity already returned against this out-stock detail line; this loader
                // passes 0 as the second argument.
                num = purchaseOrderBLL.GetRequstHaveReturnQuantity(model[i].ID, 0);
                this.dgvList.Rows[i].Cells[this.cHaveReturnQuantity.Name].Value = num;
                // A line with nothing left to return becomes read-only. For example, issued 5 and
                // returned 5 gives 5 <= 5, so the row is locked and its return quantity below is
                // 0.
                if (model[i].Quantity <= num)
                {
                    this.dgvList.Rows[i].ReadOnly = true;
                }
                // Presets the return quantity to what is still outstanding: issued 5, returned 2
                // gives 3.
                this.dgvList.Rows[i].Cells[this.cQuantity.Name].Value = model[i].Quantity - num;
                this.dgvList.Rows[i].Cells[this.cOutStockDetailID.Name].Value = model[i].ID;
            }
        }

        /// <summary>
        /// Reloads a saved return bill. It restores _outStockID and the header labels, looks up the
        /// requisition date from the requisition record when a row exists, then rebuilds the grid
        /// from the saved detail lines ordered by goods number.
        /// </summary>
        protected override void ShowInfo()
        {
            V_OperateRequstReturnBLL v_OperateRequstReturnBLL = new V_OperateRequstReturnBLL();
            V_OperateRequstReturnModel modelByID = v_OperateRequstReturnBLL.GetModelByID(this._ID);
            if (modelByID == null)
            {
                base.NoDataAndClose();
                return;
            }
            this._outStockID = modelByID.SourceBillID;
            this.labNo.Text = modelByID.FNo;
            string fullTitle = this.Text + "-" + modelByID.FNo;
            base.SetWindowTitle(fullTitle);
            this.labRequstNo.Text = modelByID.RequstNo;
            this.labRequstNo.Tag = modelByID.RequstID;
            this.labRequstPsnName.Text = modelByID.RequstPsnName;
            this.labRequstPsnName.Tag = modelByID.RequstPsnID;
            this.labUsePsnName.Text = modelByID.UsePsnName;
            this.labUsePsnName.Tag = modelByID.UsePsnID;
            SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
            // labRequstDate is only set when the lookup returns at least one row; otherwise the
            // label keeps its current text.
            DataTable dataByID = saleOrderBLL.GetDataByID(Convert.ToInt32(modelByID.RequstID));
            if (dataByID != null && dataByID.Rows.Count > 0)
            {
                this.labRequstDate.Text = new BossDateTime(dataByID.Rows[0]["ActDate"].ToString()).ShortDate();
            }
            this.labOutStockNo.Text = modelByID.OutStockNo;
            this.labOutStockNo.Tag = modelByID.SourceBillID;
            this.labOutStockDate.Text = modelByID.OutStockDate;
            this.datActDate.Text = modelByID.ActDate.ShortDate();
            this.cbActPsn.SelectItemAtModifyInfo(modelByID.ActPsnID, modelByID.ActPsnName);
            this.tRemark.Text = modelByID.Remark;
            InOutStockDetailBLL inOutStockDetailBLL = new InOutStockDetailBLL();
            PurchaseOrderBLL purchaseOrderBLL = new PurchaseOrderBLL();
            V_PurchaseOrderDetailBLL v_PurchaseOrderDetailBLL = new V_PurchaseOrderDetailBLL();
            V_PurchaseOrderDetailModel[] model = v_PurchaseOrderDetailBLL.GetModel(v_PurchaseOrderDetailBLL.GetData("FNo='" + SqlText(modelByID.FNo) + "'", "*", "GoodsNo"));
            // The grid is cleared before the null check, so a bill with no saved detail shows an
            // empty grid.
            this.dgvList.Rows.Clear();
            if (model == null)
            {
                return;
            }
            double num = 0.0;
            double num2 = 0.0;
            for (int i = 0; i < model.Length; i++)
            {
                this.dgvList.Rows.Add();
                this.dgvList.Rows[i].Cells[this.cGoodsNo.Name].Value = model[i].GoodsNo;
                this.dgvList.Rows[i].Cells[this.cGoodsName.Name].Value = model[i].GoodsName;
                this.dgvList.Rows[i].Cells[this.cBarcode.Name].Value = model[i].Barcode;
                this.dgvList.Rows[i].Cells[this.cBrandName.Name].Value = model[i].BrandName;
                this.dgvList.Rows[i].Cells[this.cBrandName.Name].Tag = model[i].BrandID;
                this.dgvList.Rows[i].Cells[this.cGoodsID.Name].Value = model[i].GoodsID.ToString();
                this.dgvList.Rows[i].Cells[this.cItemNo.Name].Value = model[i].ItemNo;
                this.dgvList.Rows[i].Cells[this.cMaterials.Name].Value = model[i].Materials;
                this.dgvList.Rows[i].Cells[this.cModel.Name].Value = model[i].FModel;
                this.dgvList.Rows[i].Cells[this.cRemark.Name].Value = model[i].Remark;
                this.dgvList.Rows[i].Cells[this.cSerialNumberName.Name].Tag = model[i].SerialNumberID;
                this.dgvList.Rows[i].Cells[this.cSerialNumberName.Name].Value = model[i].SerialNumberName;
                this.dgvList.Rows[i].Cells[this.cSpecifications.Name].Value = model[i].Specifications;
                this.dgvList.Rows[i].Cells[this.cUnitName.Name].Tag = model[i].UnitID;
                this.dgvList.Rows[i].Cells[this.cUnitName.Name].Value = model[i].UnitName;
                this.dgvList.Rows[i].Cells[this.cVersion.Name].Value = model[i].FVersion;
                this.dgvList.Rows[i].Cells[this.cOriginName.Name].Tag = model[i].OriginID;
                this.dgvList.Rows[i].Cells[this.cOriginName.Name].Value = model[i].OriginName;
                this.dgvList.Rows[i].Cells[this.cColorName.Name].Value = model[i].ColorName;
                this.dgvList.Rows[i].Cells[this.cColorName.Name].Tag = model[i].ColorID.ToString();
                this.dgvList.Rows[i].Cells[this.cGoodsType.Name].Value = model[i].GoodsTypeName;
                this.dgvList.Rows[i].Cells[this.cGoodsType.Name].Tag = model[i].GoodsTypeID.ToString();
                // The issued quantity comes from the linked out-stock detail line rather than from
                // the saved return row.
                num = inOutStockDetailBLL.GetQuantityByID(model[i].SourceBillDetailID);
                this.dgvList.Rows[i].Cells[this.cOutStockQuantity.Name].Value = num.ToString();
                // Unlike the out-stock loader, this call passes the return row's own ID as the
                // second argument.
                num2 = purchaseOrderBLL.GetRequstHaveReturnQuantity(model[i].SourceBillDetailID, model[i].ID);
                this.dgvList.Rows[i].Cells[this.cHaveReturnQuantity.Name].Value = num2;
                if (num <= num2)
                {
                    this.dgvList.Rows[i].ReadOnly = true;
                }
                // Shows the quantity saved on this return, not the outstanding remainder, and
                // keeps cId so SubmitData updates this row instead of inserting it.
                this.dgvList.Rows[i].Cells[this.cQuantity.Name].Value = model[i].Quantity;
                this.dgvList.Rows[i].Cells[this.cOutStockDetailID.Name].Value = model[i].SourceBillDetailID;
                this.dgvList.Rows[i].Cells[this.cId.Name].Value = model[i].ID;
                this.dgvList.Rows[i].Cells[this.cRemark.Name].Value = model[i].Remark;
            }
        }

        /// <summary>
        /// Overridden with an empty body, so this window adds no delete check of its own.
        /// </summary>
        protected override void CanDel()
        {
        }

        /// <summary>
        /// Reloads the out-stock rows when that message arrives with either a null payload or this
        /// window's _outStockID. Any other non-null payload is cast to int and compared, so a
        /// different bill leaves the grid alone.
        /// </summary>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.RequstOuStockInfo_Changed && (obj == null || (int)obj == this._outStockID))
            {
                this.ShowRequstOutStockInfo();
            }
        }

        /// <summary>
        /// Returns an empty string when the input is valid, otherwise the first error message
        /// found. The checks run in order: date, returner, per-row quantity limits, at least one
        /// usable row, then duplicate rows.
        /// </summary>
        protected override string CheckInputData()
        {
            if (!this.datActDate.ValueIsEffect())
            {
                return "请输入正确的日期";
            }
            if (!this.cbActPsn.ValueIsEffect())
            {
                return "请选择归还人！";
            }
            bool flag = false;
            for (int i = 0; i < this.dgvList.Rows.Count; i++)
            {
                // Only rows that pass IsAvailabilityRow are checked and counted toward flag.
                // Example: issued 5, already returned 2, entering 3 passes because 5 < 5 is false;
                // entering 4 fails because 5 < 6.
                if (Is.是 == this.IsAvailabilityRow(i))
                {
                    // A row is rejected when its return quantity plus the quantity already
                    // returned is greater than the issued quantity. The message uses 1-based row numbers.
                    if (Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cOutStockQuantity.Name].Value) < Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cQuantity.Name].Value) + Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cHaveReturnQuantity.Name].Value))
                    {
                        return string.Format("第{0}行，归还数大于领用数！", i + 1);
                    }
                    flag = true;
                }
            }
            if (!flag)
            {
                return "请填写明细数据!";
            }
            if (this.dgvList.HaveRepeatRow() > -1)
            {
                return "明细数据有重复！";
            }
            return "";
        }

        /// <summary>
        /// A row is usable only when both its goods ID cell and its quantity cell report an
        /// effective value; CheckInputData and SubmitData use this same test to pick rows.
        /// </summary>
        private Is IsAvailabilityRow(int rowIndex)
        {
            if (this.cGoodsID.ValueIsEffect(rowIndex) && this.cQuantity.ValueIsEffect(rowIndex))
            {
                return Is.是;
            }
            return Is.否;
        }

        /// <summary>
        /// Saves the bill. All commands are collected in one OleDbCommandList and sent through a
        /// single ExecuteNonQueryCmd call, and success or failure is judged from the returned
        /// ExecuteInfo.
        /// </summary>
        public override void SubmitData(object sender, EventArgs e)
        {
            // Moving focus off the grid ends any cell edit in progress, so the values read below
            // include the last entry.
            this.tRemark.Focus();
            SplashScreen.BeginDisplay(WaitTypes.SaveData);
            string text = this.CheckInputData();
            if (!string.IsNullOrEmpty(text))
            {
                base.ShowErrorMsg(text);
                return;
            }
            PurchaseOrderModel model = this.GetInputData();
            PurchaseOrderBLL purchaseOrderBLL = new PurchaseOrderBLL();
            SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
            PurchaseOrderDetailBLL purchaseOrderDetailBLL = new PurchaseOrderDetailBLL();
            PurchaseOrderDetailModel model2 = null;
            ExecuteInfo executeInfo = null;
            OleDbCommandList oleDbCommandList = new OleDbCommandList();
            if (this._ID > 0)
            {
                oleDbCommandList.Add(purchaseOrderBLL.GetUpdateCommand(model));
                // When editing, every saved detail line of this bill number is first marked
                // deleted. Each usable grid row is then written back: rows with a saved ID are
                // updated, rows without one are inserted.
                oleDbCommandList.Add(VELRODEX.BLL.PublicMethods.SetDataIsDelCommand(DBTables.领用归还单明细,
                    string.Format(" FNo='{0}'", SqlText(model.FNo))));
                for (int i = 0; i < this.dgvList.Rows.Count; i++)
                {
                    if (Is.是 == this.IsAvailabilityRow(i))
                    {
                        model2 = this.GetDetailData(model.FNo, i);
                        if (model2.ID > 0)
                        {
                            oleDbCommandList.Add(purchaseOrderDetailBLL.GetUpdateCommand(model2));
                        }
                        else
                        {
                            oleDbCommandList.Add(purchaseOrderDetailBLL.GetInsertCommand(model2));
                        }
                    }
                }
                executeInfo = VELRODEX.BLL.PublicMethods.ExecuteNonQueryCmd(oleDbCommandList);
                if (executeInfo.IsSuccessed)
                {
                    // Runs only after the commands succeed. It refreshes the return progress of
                    // the requisition whose ID is held in labRequstNo.Tag, then notifies other
                    // windows through the return-changed message.
                    saleOrderBLL.UpdateRequstHaveReturnProcess(Convert.ToInt32(this.labRequstNo.Tag));
                    GlobalData.MainForm.SendMsg(EventMsgs.RequstOutStockReturn_Changed, this._ID);
                    CloseAndOpenInfoWindow();
                }
                else
                {
                    ShowErrorMsg("修改失败！" + executeInfo.Message);
                }
            }
            else
            {
                // New bill: header insert, detail inserts for usable rows, and the
                // number-reservation command all travel in the same list.
                oleDbCommandList.Add(purchaseOrderBLL.GetInsertCommand(model));
                for (int i = 0; i < this.dgvList.Rows.Count; i++)
                {
                    if (Is.是 == this.IsAvailabilityRow(i))
                    {
                        oleDbCommandList.Add(purchaseOrderDetailBLL.GetInsertCommand(this.GetDetailData(model.FNo, i)));
                    }
                }
                oleDbCommandList.Add(VELRODEX.BLL.PublicMethods.RecordMaxNoCommand(DBTables.领用归还单, model.FNo, BillTypes.领用归还申请));
                executeInfo = VELRODEX.BLL.PublicMethods.ExecuteNonQueryCmd(oleDbCommandList);
                if (executeInfo.IsSuccessed)
                {
                    // The new bill's ID is read back as the table's maximum ID, which is what the
                    // info window and the broadcast use.
                    this._ID = VELRODEX.BLL.PublicMethods.GetMaxID(DBTables.领用归还单);
                    saleOrderBLL.UpdateRequstHaveReturnProcess(Convert.ToInt32(this.labRequstNo.Tag));
                    GlobalData.MainForm.SendMsg(EventMsgs.RequstOutStockReturn_Changed, this._ID);
                    CloseAndOpenInfoWindow();
                }
                else
                {
                    ShowErrorMsg("新增失败！" + executeInfo.Message);
                }
            }
            SplashScreen.EndDisplay();
        }

        /// <summary>
        /// Closes this window and opens the info window for _ID; the field stays readable after
        /// Close, so a newly saved bill opens under its new ID.
        /// </summary>
        private void CloseAndOpenInfoWindow()
        {
            Close();
            GlobalData.MainForm.OpenWindow(new OperateRequstReturnInfo(this._ID));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top toolbar with OK and Exit, an optional bill-number panel, the
        /// header panel of read-only labels plus returner, date and remark inputs, and the detail
        /// grid of 21 columns. Among the visible columns, only the return quantity and remark are
        /// not marked read-only; goods type, goods ID, cId and cOutStockDetailID are hidden.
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
            this.panel1 = new Panel();
            this.toptoolStrip = new ToolScriptOperation(this.components);
            this.butOk = new SubmitToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.butExit = new ExitToolStripButton();
            this.groupBox1 = new GroupBox();
            this.tRemark = new BossTextBox();
            this.cbActPsn = new BossComboBox();
            this.datActDate = new BossDateTimePicker();
            this.label6 = new Label();
            this.label7 = new Label();
            this.panelTop = new Panel();
            this.labOutStockDate = new Label();
            this.label11 = new Label();
            this.labOutStockNo = new Label();
            this.label8 = new Label();
            this.label18 = new Label();
            this.labRequstDate = new Label();
            this.label2 = new Label();
            this.labUsePsnName = new Label();
            this.label1 = new Label();
            this.labRequstNo = new Label();
            this.label4 = new Label();
            this.labRequstPsnName = new Label();
            this.panel5 = new Panel();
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
            this.cOutStockQuantity = new BossDataGridViewTextColumn();
            this.cQuantity = new BossDataGridViewTextColumn();
            this.cHaveReturnQuantity = new BaseDataGridViewTextColumn();
            this.cUnitName = new BaseDataGridViewTextColumn();
            this.cOriginName = new BaseDataGridViewTextColumn();
            this.cRemark = new BossDataGridViewTextColumn();
            this.cGoodsID = new BaseDataGridViewTextColumn();
            this.cId = new BaseDataGridViewTextColumn();
            this.cOutStockDetailID = new BaseDataGridViewTextColumn();
            this.label10 = new Label();
            this.labNo = new Label();
            this.panelNo = new Panel();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)this.dgvList).BeginInit();
            this.panelNo.SuspendLayout();
            this.SuspendLayout();
            // panel1
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1016, 48);
            this.panel1.TabIndex = 2;
            // toptoolStrip
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = DockStyle.Fill;
            this.toptoolStrip.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.toptoolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new Size(24, 24);
            this.toptoolStrip.Items.AddRange(new ToolStripItem[] {
                this.butOk,
                this.toolStripSeparator1,
                this.butExit});
            this.toptoolStrip.Location = new Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = ToolStripRenderMode.System;
            this.toptoolStrip.Size = new Size(1016, 48);
            this.toptoolStrip.TabIndex = 0;
            // butOk
            this.butOk.Image = Resources.ok;
            this.butOk.ImageTransparentColor = Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new Padding(0, 5, 0, 0);
            this.butOk.Size = new Size(45, 45);
            this.butOk.Text = "确  定";
            this.butOk.TextImageRelation = TextImageRelation.ImageAboveText;
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 48);
            // butExit
            this.butExit.Image = Resources.exit;
            this.butExit.ImageTransparentColor = Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new Padding(0, 5, 0, 0);
            this.butExit.Size = new Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = TextImageRelation.ImageAboveText;
            // groupBox1
            this.groupBox1.Controls.Add(this.tRemark);
            this.groupBox1.Location = new Point(596, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(411, 97);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "备注：";
            // tRemark
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = TextType.String;
            this.tRemark.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tRemark.ForeColor = Color.Black;
            this.tRemark.Location = new Point(8, 18);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new Size(396, 71);
            this.tRemark.TabIndex = 0;
            // cbActPsn
            this.cbActPsn.AllowNull = false;
            this.cbActPsn.BackColor = Color.FromArgb(255, 230, 230);
            this.cbActPsn.DisplayMember = "Name";
            this.cbActPsn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new Point(121, 82);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new Size(164, 20);
            this.cbActPsn.TabIndex = 5;
            this.cbActPsn.ValueMember = "ID";
            // datActDate
            this.datActDate.Location = new Point(421, 82);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new Size(130, 21);
            this.datActDate.TabIndex = 1;
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new Point(62, 86);
            this.label6.Name = "label6";
            this.label6.Size = new Size(53, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "归还人：";
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new Point(351, 86);
            this.label7.Name = "label7";
            this.label7.Size = new Size(65, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "归还日期：";
            // panelTop
            this.panelTop.Controls.Add(this.labOutStockDate);
            this.panelTop.Controls.Add(this.label11);
            this.panelTop.Controls.Add(this.labOutStockNo);
            this.panelTop.Controls.Add(this.label8);
            this.panelTop.Controls.Add(this.label18);
            this.panelTop.Controls.Add(this.labRequstDate);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.labUsePsnName);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.labRequstNo);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Controls.Add(this.labRequstPsnName);
            this.panelTop.Controls.Add(this.label7);
            this.panelTop.Controls.Add(this.groupBox1);
            this.panelTop.Controls.Add(this.cbActPsn);
            this.panelTop.Controls.Add(this.datActDate);
            this.panelTop.Controls.Add(this.label6);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 75);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(1016, 110);
            this.panelTop.TabIndex = 1;
            // labOutStockDate
            this.labOutStockDate.AutoSize = true;
            this.labOutStockDate.Location = new Point(422, 58);
            this.labOutStockDate.Name = "labOutStockDate";
            this.labOutStockDate.Size = new Size(53, 12);
            this.labOutStockDate.TabIndex = 31;
            this.labOutStockDate.Text = "出库日期";
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new Point(351, 58);
            this.label11.Name = "label11";
            this.label11.Size = new Size(65, 12);
            this.label11.TabIndex = 30;
            this.label11.Text = "出库日期：";
            // labOutStockNo
            this.labOutStockNo.AutoSize = true;
            this.labOutStockNo.Location = new Point(120, 58);
            this.labOutStockNo.Name = "labOutStockNo";
            this.labOutStockNo.Size = new Size(53, 12);
            this.labOutStockNo.TabIndex = 29;
            this.labOutStockNo.Text = "出库单号";
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new Point(50, 58);
            this.label8.Name = "label8";
            this.label8.Size = new Size(65, 12);
            this.label8.TabIndex = 28;
            this.label8.Text = "出库单号：";
            // label18
            this.label18.AutoSize = true;
            this.label18.Location = new Point(351, 6);
            this.label18.Name = "label18";
            this.label18.Size = new Size(65, 12);
            this.label18.TabIndex = 26;
            this.label18.Text = "领用日期：";
            // labRequstDate
            this.labRequstDate.AutoSize = true;
            this.labRequstDate.Location = new Point(422, 6);
            this.labRequstDate.Name = "labRequstDate";
            this.labRequstDate.Size = new Size(53, 12);
            this.labRequstDate.TabIndex = 27;
            this.labRequstDate.Text = "领用日期";
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new Point(62, 32);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 25;
            this.label2.Text = "领用人：";
            // labUsePsnName
            this.labUsePsnName.AutoSize = true;
            this.labUsePsnName.Location = new Point(422, 32);
            this.labUsePsnName.Name = "labUsePsnName";
            this.labUsePsnName.Size = new Size(41, 12);
            this.labUsePsnName.TabIndex = 23;
            this.labUsePsnName.Text = "使用人";
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(363, 32);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 24;
            this.label1.Text = "使用人：";
            // labRequstNo
            this.labRequstNo.AutoSize = true;
            this.labRequstNo.Location = new Point(120, 6);
            this.labRequstNo.Name = "labRequstNo";
            this.labRequstNo.Size = new Size(53, 12);
            this.labRequstNo.TabIndex = 21;
            this.labRequstNo.Text = "领用单号";
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new Point(50, 6);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 20;
            this.label4.Text = "领用单号：";
            // labRequstPsnName
            this.labRequstPsnName.AutoSize = true;
            this.labRequstPsnName.Location = new Point(120, 32);
            this.labRequstPsnName.Name = "labRequstPsnName";
            this.labRequstPsnName.Size = new Size(41, 12);
            this.labRequstPsnName.TabIndex = 22;
            this.labRequstPsnName.Text = "领用人";
            // panel5
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(0, 185);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(1016, 380);
            this.panel5.TabIndex = 7;
            // dgvList
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.AllowUserToSetColumnInfo = true;
            this.dgvList.BackgroundColor = SystemColors.Window;
            this.dgvList.CanExportExcel = true;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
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
                this.cOutStockQuantity,
                this.cQuantity,
                this.cHaveReturnQuantity,
                this.cUnitName,
                this.cOriginName,
                this.cRemark,
                this.cGoodsID,
                this.cId,
                this.cOutStockDetailID});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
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
            this.dgvList.Size = new Size(1016, 380);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            // cGoodsNo
            this.cGoodsNo.AllowNull = true;
            this.cGoodsNo.DataPropertyName = "GoodsNo";
            dataGridViewCellStyle4.BackColor = Color.White;
            this.cGoodsNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cGoodsNo.Frozen = true;
            this.cGoodsNo.HeaderText = "物品编号";
            this.cGoodsNo.InitTag = "-100";
            this.cGoodsNo.InitValue = "";
            this.cGoodsNo.IsSystemColumn = false;
            this.cGoodsNo.MaxInputLength = 255;
            this.cGoodsNo.Name = "cGoodsNo";
            this.cGoodsNo.ReadOnly = true;
            this.cGoodsNo.Resizable = DataGridViewTriState.True;
            this.cGoodsNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cGoodsNo.TextType = TextType.String;
            this.cGoodsNo.Width = 80;
            // cGoodsName
            this.cGoodsName.AllowNull = true;
            this.cGoodsName.DataPropertyName = "GoodsName";
            dataGridViewCellStyle5.BackColor = Color.White;
            this.cGoodsName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cGoodsName.FillWeight = 120f;
            this.cGoodsName.Frozen = true;
            this.cGoodsName.HeaderText = "物品名称";
            this.cGoodsName.InitTag = "-100";
            this.cGoodsName.InitValue = "";
            this.cGoodsName.IsSystemColumn = false;
            this.cGoodsName.MaxInputLength = 255;
            this.cGoodsName.Name = "cGoodsName";
            this.cGoodsName.ReadOnly = true;
            this.cGoodsName.Resizable = DataGridViewTriState.True;
            this.cGoodsName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cGoodsName.TextType = TextType.String;
            this.cGoodsName.Width = 120;
            // cBrandName
            this.cBrandName.AllowNull = true;
            this.cBrandName.DataPropertyName = "BrandName";
            dataGridViewCellStyle6.BackColor = Color.White;
            this.cBrandName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cBrandName.HeaderText = "品牌";
            this.cBrandName.InitTag = null;
            this.cBrandName.InitValue = null;
            this.cBrandName.IsSystemColumn = false;
            this.cBrandName.MaxInputLength = 255;
            this.cBrandName.Name = "cBrandName";
            this.cBrandName.ReadOnly = true;
            this.cBrandName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cBrandName.TextType = TextType.String;
            this.cBrandName.Width = 80;
            // cSerialNumberName
            this.cSerialNumberName.AllowNull = true;
            this.cSerialNumberName.DataPropertyName = "SerialNumberName";
            dataGridViewCellStyle7.BackColor = Color.White;
            this.cSerialNumberName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cSerialNumberName.HeaderText = "系列";
            this.cSerialNumberName.InitTag = null;
            this.cSerialNumberName.InitValue = null;
            this.cSerialNumberName.IsSystemColumn = false;
            this.cSerialNumberName.MaxInputLength = 255;
            this.cSerialNumberName.Name = "cSerialNumberName";
            this.cSerialNumberName.ReadOnly = true;
            this.cSerialNumberName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cSerialNumberName.TextType = TextType.String;
            this.cSerialNumberName.Width = 80;
            // cBarcode
            this.cBarcode.AllowNull = true;
            this.cBarcode.DataPropertyName = "Barcode";
            dataGridViewCellStyle8.BackColor = Color.White;
            this.cBarcode.DefaultCellStyle = dataGridViewCellStyle8;
            this.cBarcode.HeaderText = "条码";
            this.cBarcode.InitTag = "-100";
            this.cBarcode.InitValue = "";
            this.cBarcode.IsSystemColumn = false;
            this.cBarcode.MaxInputLength = 255;
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.ReadOnly = true;
            this.cBarcode.Resizable = DataGridViewTriState.True;
            this.cBarcode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cBarcode.TextType = TextType.String;
            // cGoodsType
            this.cGoodsType.AllowNull = true;
            this.cGoodsType.DataPropertyName = "GoodsTypeName";
            dataGridViewCellStyle9.BackColor = Color.White;
            this.cGoodsType.DefaultCellStyle = dataGridViewCellStyle9;
            this.cGoodsType.HeaderText = "物品类别";
            this.cGoodsType.InitTag = null;
            this.cGoodsType.InitValue = null;
            this.cGoodsType.IsSystemColumn = false;
            this.cGoodsType.MaxInputLength = 255;
            this.cGoodsType.Name = "cGoodsType";
            this.cGoodsType.ReadOnly = true;
            this.cGoodsType.Resizable = DataGridViewTriState.True;
            this.cGoodsType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cGoodsType.TextType = TextType.String;
            this.cGoodsType.Visible = false;
            // cItemNo
            this.cItemNo.AllowNull = true;
            this.cItemNo.DataPropertyName = "ItemNo";
            dataGridViewCellStyle10.BackColor = Color.White;
            this.cItemNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.cItemNo.HeaderText = "货号";
            this.cItemNo.InitTag = null;
            this.cItemNo.InitValue = null;
            this.cItemNo.IsSystemColumn = false;
            this.cItemNo.MaxInputLength = 255;
            this.cItemNo.Name = "cItemNo";
            this.cItemNo.ReadOnly = true;
            this.cItemNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cItemNo.TextType = TextType.String;
            this.cItemNo.Width = 80;
            // cModel
            this.cModel.AllowNull = true;
            this.cModel.DataPropertyName = "FModel";
            dataGridViewCellStyle11.BackColor = Color.White;
            this.cModel.DefaultCellStyle = dataGridViewCellStyle11;
            this.cModel.HeaderText = "型号";
            this.cModel.InitTag = null;
            this.cModel.InitValue = null;
            this.cModel.IsSystemColumn = false;
            this.cModel.MaxInputLength = 255;
            this.cModel.Name = "cModel";
            this.cModel.ReadOnly = true;
            this.cModel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cModel.TextType = TextType.String;
            this.cModel.Width = 80;
            // cSpecifications
            this.cSpecifications.AllowNull = true;
            this.cSpecifications.DataPropertyName = "Specifications";
            dataGridViewCellStyle12.BackColor = Color.White;
            this.cSpecifications.DefaultCellStyle = dataGridViewCellStyle12;
            this.cSpecifications.HeaderText = "规格";
            this.cSpecifications.InitTag = null;
            this.cSpecifications.InitValue = null;
            this.cSpecifications.IsSystemColumn = false;
            this.cSpecifications.MaxInputLength = 255;
            this.cSpecifications.Name = "cSpecifications";
            this.cSpecifications.ReadOnly = true;
            this.cSpecifications.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cSpecifications.TextType = TextType.String;
            this.cSpecifications.Width = 80;
            // cColorName
            this.cColorName.AllowNull = true;
            this.cColorName.DataPropertyName = "ColorName";
            dataGridViewCellStyle13.BackColor = Color.White;
            this.cColorName.DefaultCellStyle = dataGridViewCellStyle13;
            this.cColorName.HeaderText = "颜色";
            this.cColorName.InitTag = null;
            this.cColorName.InitValue = null;
            this.cColorName.IsSystemColumn = false;
            this.cColorName.MaxInputLength = 255;
            this.cColorName.Name = "cColorName";
            this.cColorName.ReadOnly = true;
            this.cColorName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cColorName.TextType = TextType.String;
            this.cColorName.Width = 60;
            // cMaterials
            this.cMaterials.AllowNull = true;
            this.cMaterials.DataPropertyName = "Materials";
            dataGridViewCellStyle14.BackColor = Color.White;
            this.cMaterials.DefaultCellStyle = dataGridViewCellStyle14;
            this.cMaterials.HeaderText = "材料";
            this.cMaterials.InitTag = null;
            this.cMaterials.InitValue = null;
            this.cMaterials.IsSystemColumn = false;
            this.cMaterials.MaxInputLength = 255;
            this.cMaterials.Name = "cMaterials";
            this.cMaterials.ReadOnly = true;
            this.cMaterials.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cMaterials.TextType = TextType.String;
            this.cMaterials.Width = 80;
            // cVersion
            this.cVersion.AllowNull = true;
            this.cVersion.DataPropertyName = "FVersion";
            dataGridViewCellStyle15.BackColor = Color.White;
            this.cVersion.DefaultCellStyle = dataGridViewCellStyle15;
            this.cVersion.HeaderText = "版本";
            this.cVersion.InitTag = null;
            this.cVersion.InitValue = null;
            this.cVersion.IsSystemColumn = false;
            this.cVersion.MaxInputLength = 255;
            this.cVersion.Name = "cVersion";
            this.cVersion.ReadOnly = true;
            this.cVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cVersion.TextType = TextType.String;
            this.cVersion.Width = 60;
            // cOutStockQuantity
            this.cOutStockQuantity.AllowNull = true;
            this.cOutStockQuantity.DataPropertyName = "OutStockQuantity";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = Color.White;
            dataGridViewCellStyle16.ForeColor = Color.Black;
            dataGridViewCellStyle16.Format = "f";
            this.cOutStockQuantity.DefaultCellStyle = dataGridViewCellStyle16;
            this.cOutStockQuantity.HeaderText = "出库数";
            this.cOutStockQuantity.InitTag = "-100";
            this.cOutStockQuantity.InitValue = "";
            this.cOutStockQuantity.IsSystemColumn = false;
            this.cOutStockQuantity.MaxInputLength = 255;
            this.cOutStockQuantity.Name = "cOutStockQuantity";
            this.cOutStockQuantity.ReadOnly = true;
            this.cOutStockQuantity.Resizable = DataGridViewTriState.True;
            this.cOutStockQuantity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cOutStockQuantity.TextType = TextType.Number;
            this.cOutStockQuantity.Width = 60;
            // cQuantity
            this.cQuantity.AllowNull = false;
            this.cQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = Color.FromArgb(255, 192, 192);
            dataGridViewCellStyle17.ForeColor = Color.Black;
            dataGridViewCellStyle17.Format = "f";
            this.cQuantity.DefaultCellStyle = dataGridViewCellStyle17;
            this.cQuantity.HeaderText = "归还数";
            this.cQuantity.InitTag = "-100";
            this.cQuantity.InitValue = "";
            this.cQuantity.IsSystemColumn = false;
            this.cQuantity.MaxInputLength = 255;
            this.cQuantity.Name = "cQuantity";
            this.cQuantity.Resizable = DataGridViewTriState.True;
            this.cQuantity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cQuantity.TextType = TextType.PositiveNumber;
            this.cQuantity.Width = 60;
            // cHaveReturnQuantity
            this.cHaveReturnQuantity.AllowNull = true;
            this.cHaveReturnQuantity.DataPropertyName = "HaveReturnQuantity";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = Color.White;
            dataGridViewCellStyle18.Format = "f";
            this.cHaveReturnQuantity.DefaultCellStyle = dataGridViewCellStyle18;
            this.cHaveReturnQuantity.HeaderText = "已归还";
            this.cHaveReturnQuantity.InitTag = null;
            this.cHaveReturnQuantity.InitValue = null;
            this.cHaveReturnQuantity.IsSystemColumn = false;
            this.cHaveReturnQuantity.MaxInputLength = 255;
            this.cHaveReturnQuantity.Name = "cHaveReturnQuantity";
            this.cHaveReturnQuantity.ReadOnly = true;
            this.cHaveReturnQuantity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cHaveReturnQuantity.TextType = TextType.Number;
            this.cHaveReturnQuantity.Width = 60;
            // cUnitName
            this.cUnitName.AllowNull = true;
            this.cUnitName.DataPropertyName = "UnitName";
            dataGridViewCellStyle19.BackColor = Color.White;
            this.cUnitName.DefaultCellStyle = dataGridViewCellStyle19;
            this.cUnitName.HeaderText = "单位";
            this.cUnitName.InitTag = null;
            this.cUnitName.InitValue = null;
            this.cUnitName.IsSystemColumn = false;
            this.cUnitName.MaxInputLength = 255;
            this.cUnitName.Name = "cUnitName";
            this.cUnitName.ReadOnly = true;
            this.cUnitName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cUnitName.TextType = TextType.String;
            this.cUnitName.Width = 50;
            // cOriginName
            this.cOriginName.AllowNull = true;
            this.cOriginName.DataPropertyName = "OriginName";
            dataGridViewCellStyle20.BackColor = Color.White;
            this.cOriginName.DefaultCellStyle = dataGridViewCellStyle20;
            this.cOriginName.HeaderText = "产地";
            this.cOriginName.InitTag = null;
            this.cOriginName.InitValue = null;
            this.cOriginName.IsSystemColumn = false;
            this.cOriginName.MaxInputLength = 255;
            this.cOriginName.Name = "cOriginName";
            this.cOriginName.ReadOnly = true;
            this.cOriginName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cOriginName.TextType = TextType.String;
            this.cOriginName.Width = 56;
            // cRemark
            this.cRemark.AllowNull = true;
            this.cRemark.DataPropertyName = "Remark";
            dataGridViewCellStyle21.BackColor = Color.White;
            this.cRemark.DefaultCellStyle = dataGridViewCellStyle21;
            this.cRemark.HeaderText = "备注";
            this.cRemark.InitTag = "-100";
            this.cRemark.InitValue = "";
            this.cRemark.IsSystemColumn = false;
            this.cRemark.MaxInputLength = 255;
            this.cRemark.Name = "cRemark";
            this.cRemark.Resizable = DataGridViewTriState.True;
            this.cRemark.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cRemark.TextType = TextType.String;
            this.cRemark.Width = 250;
            // cGoodsID
            this.cGoodsID.AllowNull = true;
            this.cGoodsID.DataPropertyName = "GoodsID";
            dataGridViewCellStyle22.BackColor = Color.White;
            this.cGoodsID.DefaultCellStyle = dataGridViewCellStyle22;
            this.cGoodsID.HeaderText = "cGoodsID";
            this.cGoodsID.InitTag = null;
            this.cGoodsID.InitValue = null;
            this.cGoodsID.IsSystemColumn = false;
            this.cGoodsID.MaxInputLength = 255;
            this.cGoodsID.Name = "cGoodsID";
            this.cGoodsID.ReadOnly = true;
            this.cGoodsID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cGoodsID.TextType = TextType.Int;
            this.cGoodsID.Visible = false;
            // cId
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "ID";
            dataGridViewCellStyle23.BackColor = Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle23;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cId.TextType = TextType.Int;
            this.cId.Visible = false;
            // cOutStockDetailID
            this.cOutStockDetailID.AllowNull = true;
            this.cOutStockDetailID.DataPropertyName = "OutStockDetailID";
            dataGridViewCellStyle24.BackColor = Color.White;
            this.cOutStockDetailID.DefaultCellStyle = dataGridViewCellStyle24;
            this.cOutStockDetailID.HeaderText = "cOutStockDetailID";
            this.cOutStockDetailID.InitTag = null;
            this.cOutStockDetailID.InitValue = null;
            this.cOutStockDetailID.IsSystemColumn = false;
            this.cOutStockDetailID.MaxInputLength = 255;
            this.cOutStockDetailID.Name = "cOutStockDetailID";
            this.cOutStockDetailID.TextType = TextType.Int;
            this.cOutStockDetailID.Visible = false;
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new Point(50, 9);
            this.label10.Name = "label10";
            this.label10.Size = new Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "归还单号：";
            // labNo
            this.labNo.AutoSize = true;
            this.labNo.Location = new Point(120, 9);
            this.labNo.Name = "labNo";
            this.labNo.Size = new Size(53, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "归还单号";
            // panelNo
            this.panelNo.Controls.Add(this.labNo);
            this.panelNo.Controls.Add(this.label10);
            this.panelNo.Dock = DockStyle.Top;
            this.panelNo.Location = new Point(0, 48);
            this.panelNo.Name = "panelNo";
            this.panelNo.Size = new Size(1016, 27);
            this.panelNo.TabIndex = 0;
            // OperateRequstReturnModify
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1016, 565);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelNo);
            this.Controls.Add(this.panel1);
            this.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Name = "OperateRequstReturnModify";
            this.Text = "领用归还";
            this.Load += new EventHandler(this.OperateRequstReturnModify_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)this.dgvList).EndInit();
            this.panelNo.ResumeLayout(false);
            this.panelNo.PerformLayout();
            this.ResumeLayout(false);
        }

        private IContainer components;
        private Panel panel1;
        private ToolScriptOperation toptoolStrip;
        private SubmitToolStripButton butOk;
        private ToolStripSeparator toolStripSeparator1;
        private ExitToolStripButton butExit;
        private GroupBox groupBox1;
        private BossTextBox tRemark;
        private BossComboBox cbActPsn;
        private BossDateTimePicker datActDate;
        private Label label6;
        private Label label7;
        /// <summary>
        /// Detail grid. Users cannot add or delete rows, so its rows come only from
        /// ShowRequstOutStockInfo or ShowInfo.
        /// </summary>
        private BossDataGridViewForModify dgvList;
        private Panel panelTop;
        private Panel panel5;
        private Label label10;
        /// <summary>
        /// Shows the saved bill number; GetInputData reuses this text as FNo when editing.
        /// </summary>
        private Label labNo;
        private Panel panelNo;
        private Label label2;
        /// <summary>
        /// Tag holds the user's person ID, which GetInputData casts to int.
        /// </summary>
        private Label labUsePsnName;
        private Label label1;
        /// <summary>
        /// Tag holds the requisition ID used by GetInputData and by SubmitData's return-progress
        /// update.
        /// </summary>
        private Label labRequstNo;
        private Label label4;
        /// <summary>
        /// Tag holds the requester's person ID, which GetInputData casts to int.
        /// </summary>
        private Label labRequstPsnName;
        private Label label18;
        private Label labRequstDate;
        /// <summary>
        /// Text is the out-stock number; Tag holds the out-stock bill ID.
        /// </summary>
        private Label labOutStockNo;
        private Label label8;
        private Label labOutStockDate;
        private Label label11;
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
        /// <summary>
        /// Issued quantity per row; the upper limit in CheckInputData.
        /// </summary>
        private BossDataGridViewTextColumn cOutStockQuantity;
        /// <summary>
        /// The only editable quantity column: the amount being returned in this bill.
        /// </summary>
        private BossDataGridViewTextColumn cQuantity;
        /// <summary>
        /// Quantity already returned, which CheckInputData adds to the return quantity before
        /// comparing with the issued quantity.
        /// </summary>
        private BaseDataGridViewTextColumn cHaveReturnQuantity;
        private BaseDataGridViewTextColumn cUnitName;
        private BaseDataGridViewTextColumn cOriginName;
        private BossDataGridViewTextColumn cRemark;
        private BaseDataGridViewTextColumn cGoodsID;
        /// <summary>
        /// Hidden saved detail ID; a value above zero means update, otherwise insert.
        /// </summary>
        private BaseDataGridViewTextColumn cId;
        /// <summary>
        /// Hidden link to the source out-stock detail line, saved as SourceBillDetailID.
        /// </summary>
        private BaseDataGridViewTextColumn cOutStockDetailID;
    }
}
