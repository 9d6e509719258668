/*
 * A Windows Forms editor for an outbound stock bill raised against a sale order, used both to
 * create a new bill from the order and to edit a saved one. The int constructor opens a saved bill
 * by ID and the double constructor starts a new bill from a sale order ID; InitUI picks the path
 * by whether _ID is positive. Each grid row is one order line, whose stock quantity and stock
 * value are looked up for the chosen warehouse and date. SubmitData validates through
 * CheckInputData, which also refreshes those stock cells, then builds one OleDb command list,
 * header first and then detail rows, and hands it to a single save call. The fields _ID,
 * _saleOrderID and _oldStockID carry state between loading and saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Model;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.TextBoxEx;

namespace DRADELIN.InOutStock
{
    public class SaleOutModify : ModifyForm
    {
        /// <summary>
        /// Sale order this bill belongs to; -100 until the new-bill constructor or ShowInfo sets
        /// it. It selects the order to load, filters GetMsg broadcasts, becomes SourceBillID and is
        /// passed to both save calls.
        /// </summary>
        int _saleOrderID = -100;
        /// <summary>
        /// Message templates: {0} is the 1-based grid row, {1} the goods number cell, and {2} the
        /// stock quantity reported back by StockIsNotEnough.
        /// </summary>
        private struct StringTable
        {
            public const string InStockPsnIsNull = "请选择出库人！";
            public const string ActDateEarlierInitDate = "第{0}行，物品 {1} 出库日期早于初始日期！";
            public const string StockNotEnough = "第{0}行，物品 {1} 库存不足或入库台账中可能出现负库存，实际库存为{2}！";
        }
        /// <summary>
        /// Warehouse of the bill as loaded by ShowInfo, or -100 for a new bill. UpdateOutStockBill
        /// compares it with the current selection to decide how old detail rows are marked deleted.
        /// </summary>
        int _oldStockID = -100;


        /// <summary>
        /// 修改情况
        /// </summary>
        /// <param name="id"></param>
        public SaleOutModify(int id)
            : base()
        {
            // InitializeComponent must run before InitUI, which reads the grid columns and combo
            // boxes it creates.
            InitializeComponent();
            this._ID = id;
            InitUI();
        }
        /// <summary>
        /// 新增情况
        /// </summary>
        public SaleOutModify(double saleOrderID)
            : base()
        {
            InitializeComponent();
            // The fractional part is dropped by the cast. This path leaves _ID alone, and InitUI
            // treats the form as a new bill only while _ID is not positive.
            this._saleOrderID = (int)saleOrderID;
            InitUI();
        }


        #region InitUI
        /// <summary>
        /// The combo boxes are bound before the data is loaded, so ShowInfo can select the saved
        /// person. The person is chosen in three steps: the logged-in user, then any configured
        /// default outbound person, and in edit mode the person saved on the bill.
        /// </summary>
        protected override void InitUI()
        {
            if (_ID > 0)
            {
                SetWindowTitle("销售出库修改");
                panelNo.Visible = true;
            }
            else
            {
                panelNo.Visible = false;
            }
            cId.IsSystemColumn = true;
            cGoodsNo.IsSystemColumn = true;
            cGoodsID.IsSystemColumn = true;
            cPriceAmount.IsSystemColumn = true;
            cSaleOrderDetailID.IsSystemColumn = true;
            this.cQuality.IsSystemColumn = true;
            this.cQuantity.IsSystemColumn = true;
            cSaleOrderDetailNo.IsSystemColumn = true;
            cFinalPrice.IsSystemColumn = true;
            dgvList.HaveGoodsColumn = true;
            cSaleQuantity.InitValue = "0";
            cOutStockQuantity.InitValue = "0";
            this.cQuantity.InitValue = "0";
            this.cStockQuantity.InitValue = "0";
            cPriceAmount.InitValue = "0";
            cRemark.InitValue = "";
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetDataWithOutLock());
            cbActPsn.SelectByValue(Global.GlobalData.LoginUser.PsnID);
            SetDefaultActPsn();
            cbStock.DataBindWithIDAndFName(new StockBLL().GetDataWithOutLock());
            // When editing, warehouse and date are locked because they are the inputs to every
            // stock lookup for the saved rows.
            if (_ID > 0)
            {
                this.ShowInfo();
                this.cbStock.ReadOnly = true;
                datActDate.Enabled = false;
            }
            else
            {
                // For a new bill the rows come from the sale order, each suggesting the quantity
                // still left to ship.
                this.ShowSaleOrderInfo();
            }
        }

        /// <summary>
        /// Overridden with an empty body, so this form adds no delete check of its own.
        /// </summary>
        protected override void CanDel()
        {
        }
        #endregion

        /// <summary>
        /// The date handler is attached only here, so the date that ShowInfo sets during
        /// construction does not start a refresh. A single UpdateGoodsStockQuantity call then fills
        /// the stock columns once the form loads.
        /// </summary>
        private void SaleOutModify_Load(object sender, EventArgs e)
        {
            this.cbStock.SelectedIndexChanged += new EventHandler(cbStock_SelectedIndexChanged);
            this.datActDate.ValueChanged += new EventHandler(datActDate_ValueChanged);

            UpdateGoodsStockQuantity();

            DRADELIN.ClassLib.ControlStyle cs = new DRADELIN.ClassLib.ControlStyle(this);
            cs.SetStyle();
        }

        /// <summary>
        /// Only a new bill reacts to a stocked-out broadcast. A null payload matches any order;
        /// otherwise the payload must equal _saleOrderID. The order rows are reloaded, so the
        /// remaining quantities are recomputed from current shipped totals, and the stock columns
        /// are refreshed.
        /// </summary>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.Msg_SaleOrderIsStockOut)
            {
                if (this._ID <= 0 && (obj == null || (int)obj == this._saleOrderID))
                {
                    this.ShowSaleOrderInfo();
                    this.UpdateGoodsStockQuantity();
                }
            }
        }


        /// <summary>
        /// Fills cStockQuantity and cPriceAmount on every row. The lookup uses the selected
        /// warehouse as of the out date, with each row's goods, quality and detail ID (0 on rows
        /// not yet saved). Rows without goods or quality get "0", and the whole grid gets "0" when
        /// the warehouse or date is invalid. A wait cursor is shown for the duration.
        /// </summary>
        private void UpdateGoodsStockQuantity()
        {
            SplashScreen.BeginDisplay(WaitTypes.WaitCursor);
            if (cbStock.ValueIsEffect() && datActDate.ValueIsEffect())
            {
                BossDateTime saleDate = new BossDateTime(datActDate.Value.Date);
                GoodsStockQueryBLL bll = new GoodsStockQueryBLL(saleDate);
                double stockQuantity = 0;
                double stockPriceAmount = 0;
                int stockID = Convert.ToInt32(cbStock.Value);
                int goodsID;
                int qualityID;
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (this.cQuality.ValueIsEffect(i) && cGoodsID.ValueIsEffect(i))
                    {
                        goodsID = Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value);
                        // The quality ID lives in the cell Tag; the cell Value holds only the
                        // quality name.
                        qualityID = Convert.ToInt32(dgvList.Rows[i].Cells[cQuality.Name].Tag);

                        // The row's cId value is passed along, so a saved detail row is looked up
                        // with its own ID while new rows pass 0.
                        bll.GetStockQuanlityAndPriceAmount(goodsID, qualityID, stockID, Convert.ToInt32(dgvList.Rows[i].Cells[cId.Name].Value), out stockQuantity, out stockPriceAmount);

                        dgvList.Rows[i].Cells[cStockQuantity.Name].Value = stockQuantity;
                        dgvList.Rows[i].Cells[cPriceAmount.Name].Value = stockPriceAmount;
                    }
                    else
                    {
                        dgvList.Rows[i].Cells[cStockQuantity.Name].Value = "0";
                        dgvList.Rows[i].Cells[cPriceAmount.Name].Value = "0";
                    }
                }
            }
            else
            {
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    dgvList.Rows[i].Cells[cStockQuantity.Name].Value = "0";
                    dgvList.Rows[i].Cells[cPriceAmount.Name].Value = "0";
                }
            }
            SplashScreen.EndDisplay();
        }

        /// <summary>
        /// Loads a saved bill. If the bill is not found, the form reports no data and closes. The
        /// sale order ID and warehouse are kept in fields for GetMsg and saving, and the detail
        /// rows are read by the bill number FNo.
        /// </summary>
        protected override void ShowInfo()
        {
            V_SaleOutStockBLL bll = new V_SaleOutStockBLL();
            V_SaleOutStockModel model = bll.GetModelByID(this._ID);
            if (model == null)
            {
                base.NoDataAndClose();
                return;
            }

            // Without this, saving an edited bill would send the -100 sentinel as SourceBillID.
            this._saleOrderID = model.SaleOrderID;  //记录销售单ID
            _oldStockID = model.StockID;

            this.labNo.Text = model.FNo;
            this.labSaleOrderNo.Text = model.SaleOrderNo;
            this.labSaleOrderNo.Tag = model.SaleOrderID;
            this.datActDate.Text = model.ActDate.ShortDate();
            this.cbActPsn.SelectItemAtModifyInfo(model.ActPsnID, model.ActPsnName);
            this.labMemberNo.Text = model.MemberNo;
            this.labMemberNo.Tag = model.MemberID;
            this.labMemberName.Text = model.MemberName;
            this.labSaleDate.Text = model.SaleDate.ToString();
            this.tRemark.Text = model.Remark;


            V_SaleOutStockDetailBLL detailBll = new V_SaleOutStockDetailBLL();
            // The bill number is embedded in the filter text with its single quotes doubled by
            // SqlText.
            V_SaleOutStockDetailModel[] detailModels = detailBll.GetModel(detailBll.GetData("FNo='" + SqlText(model.FNo) + "'"));
            if (detailModels == null)
            {
                return;
            }
            dgvList.Rows.Clear();
            for (int i = 0; i < detailModels.Length; i++)
            {
                dgvList.Rows.Add();

                this.dgvList.Rows[i].Cells[cGoodsNo.Name].Value = detailModels[i].GoodsNo;
                this.dgvList.Rows[i].Cells[cGoodsName.Name].Value = detailModels[i].GoodsName;
                this.dgvList.Rows[i].Cells[cBarcode.Name].Value = detailModels[i].Barcode;
                this.dgvList.Rows[i].Cells[cBrandName.Name].Value = detailModels[i].BrandName;
                this.dgvList.Rows[i].Cells[cItemNo.Name].Value = detailModels[i].ItemNo;
                this.dgvList.Rows[i].Cells[cMaterials.Name].Value = detailModels[i].Materials;
                this.dgvList.Rows[i].Cells[cModel.Name].Value = detailModels[i].FModel;
                this.dgvList.Rows[i].Cells[cSaleQuantity.Name].Value = detailModels[i].SaleQuantity.ToString();
                this.dgvList.Rows[i].Cells[cSerialNumberName.Name].Value = detailModels[i].SerialNumberName;
                this.dgvList.Rows[i].Cells[cSpecifications.Name].Value = detailModels[i].Specifications;
                this.dgvList.Rows[i].Cells[cUnitName.Name].Value = detailModels[i].UnitName;
                this.dgvList.Rows[i].Cells[cVersion.Name].Value = detailModels[i].FVersion;
                this.dgvList.Rows[i].Cells[cOriginName.Name].Value = detailModels[i].OriginName;
                this.dgvList.Rows[i].Cells[cColorName.Name].Value = detailModels[i].ColorName;
                // Shows what other bills have already shipped on this order line: the total
                // shipped minus this bill's own quantity. Example: order 10, total shipped 7 of
                // which this bill shipped 3, so the cell shows 4.
                this.dgvList.Rows[i].Cells[cOutStockQuantity.Name].Value = (detailModels[i].OutStockQuantity - detailModels[i].Quantity).ToString();
                this.dgvList.Rows[i].Cells[cGoodsID.Name].Value = detailModels[i].GoodsID.ToString();
                this.dgvList.Rows[i].Cells[cSaleOrderDetailID.Name].Value = detailModels[i].SaleOrderDetailID.ToString();
                this.dgvList.Rows[i].Cells[cSaleOrderDetailNo.Name].Value = detailModels[i].SaleOrderNo.ToString();
                this.dgvList.Rows[i].Cells[cSaleGoodsTypeName.Name].Value = detailModels[i].SaleGoodsTypeText;
                this.dgvList.Rows[i].Cells[cSaleGoodsTypeName.Name].Tag = detailModels[i].SaleGoodsTypeID;

                // Remaining allowance for this bill is order quantity minus shipped-by-others,
                // floored at 0, and the row shows the smaller of that and the saved quantity.
                // Example: 10 − 4 = 6, min(3, 6) = 3. If the order line were now 3, 3 − 4 = −1 →
                // 0, so the row shows 0 and is skipped on save.
                double canOutStockQuantity = detailModels[i].SaleQuantity - (detailModels[i].OutStockQuantity - detailModels[i].Quantity);
                if (canOutStockQuantity < 0)
                {
                    canOutStockQuantity = 0;
                }
                if (canOutStockQuantity > detailModels[i].Quantity)
                {
                    this.dgvList.Rows[i].Cells[cQuantity.Name].Value = detailModels[i].Quantity;
                }
                else
                {
                    this.dgvList.Rows[i].Cells[cQuantity.Name].Value = canOutStockQuantity;
                }
                // Unit price is the line total divided by the saved quantity, rounded by
                // DataManager.GetRound.
                this.dgvList.Rows[i].Cells[cFinalPrice.Name].Value = DataManager.GetRound(detailModels[i].PriceCount / detailModels[i].Quantity);
                // Stock cells start at zero; the Load handler's UpdateGoodsStockQuantity fills the
                // real values.
                this.dgvList.Rows[i].Cells[cStockQuantity.Name].Value = 0;
                this.dgvList.Rows[i].Cells[cPriceAmount.Name].Value = 0;
                this.dgvList.Rows[i].Cells[cQuality.Name].Value = detailModels[i].QualityName;
                this.dgvList.Rows[i].Cells[cQuality.Name].Tag = detailModels[i].QualityID.ToString();
                this.dgvList.Rows[i].Cells[cRemark.Name].Value = detailModels[i].Remark;
                // Keeping the saved detail ID here lets UpdateOutStockBill choose update over
                // insert and lets stock lookups identify this row.
                this.dgvList.Rows[i].Cells[cId.Name].Value = detailModels[i].ID.ToString();
            }
        }

        /// <summary>
        /// Builds the bill header from the form. Creation fields and a newly generated bill number
        /// are set only when _ID is negative. The header amount is the sum, over rows accepted by
        /// IsAvailabilityRow, of stock value per unit times outbound quantity.
        /// </summary>
        private InOutStockModel GetInputData()
        {
            InOutStockModel model = new InOutStockModel();
            model.ID = this._ID;
            model.BillType = BillTypes.OutStock.ToString();
            model.ItemID = Convert.ToInt32(labMemberNo.Tag);
            model.ItemNo = labMemberNo.Text;
            model.ItemName = labMemberName.Text;
            model.SourceBillID = Convert.ToInt32(this._saleOrderID);
            model.SourceBillNo = labSaleOrderNo.Text;
            model.StockID = Convert.ToInt32(this.cbStock.Value);
            model.StockName = this.cbStock.Text;
            model.ActDate = new BossDateTime(datActDate.Value.Date);
            model.ActPsnID = Convert.ToInt32(this.cbActPsn.Value);
            model.ActPsnName = this.cbActPsn.Text;
            model.Remark = this.tRemark.Text;
            if (_ID < 0)
            {
                model.AddUserID = Global.GlobalData.LoginUser.UserID;
                model.AddUserName = Global.GlobalData.LoginUser.UserName;
                model.AddTime = BossDateTime.Now;

                // A new number is generated on every call for a new bill; InsertOutStockBill
                // passes the same model.FNo on to each detail row, so the header and details share
                // it.
                model.FNo = PublicMethods.GetNewNo(DBTables.InOutStock, BillTypes.OutStock);
                model.IsDel = 0;
            }
            decimal priceAmount = 0;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    // Example: stock 20 valued 400 gives 20 per unit; shipping 3 adds 60. The
                    // divisor is never zero here, because IsAvailabilityRow requires 0 < quantity
                    // ≤ stock quantity. The sum is kept in decimal and rounded once at the end.
                    priceAmount += Convert.ToDecimal(dgvList.Rows[i].Cells[cPriceAmount.Name].Value) / Convert.ToDecimal(dgvList.Rows[i].Cells[cStockQuantity.Name].Value) * Convert.ToDecimal(dgvList.Rows[i].Cells[cQuantity.Name].Value);
                }
            }
            model.PriceAmount = DataManager.Round(priceAmount);
            model.UpdateTime = BossDateTime.Now;
            model.UpdateUserID = Global.GlobalData.LoginUser.UserID;
            model.UpdateUserName = Global.GlobalData.LoginUser.UserName;
            return model;
        }

        /// <summary>
        /// Builds one detail record from grid row rowIndex. The caller supplies the bill number and
        /// the in/out type name and sign that InOutStockDetailBLL.GetInOutType returned. It is
        /// called only for rows that passed IsAvailabilityRow.
        /// </summary>
        private InOutStockDetailModel GetInputDetailData(string fNo, string inOutTypeName, int addOrMinus, int rowIndex)
        {
            InOutStockDetailModel model = new InOutStockDetailModel();
            DataGridViewRow row = this.dgvList.Rows[rowIndex];
            // ID 0 marks a row not yet saved; the update path inserts such rows and updates the
            // rest.
            model.ID = Convert.ToInt32(row.Cells[cId.Name].Value.ToString());
            model.FNo = fNo;
            model.BillType = BillTypes.OutStock.ToString();
            model.SourceBillDetailID = Convert.ToInt32(row.Cells[cSaleOrderDetailID.Name].Value.ToString());
            model.SourceBillDetailNo = row.Cells[cSaleOrderDetailNo.Name].Value.ToString();
            model.Quantity = Convert.ToDecimal(row.Cells[cQuantity.Name].Value.ToString());
            model.QualityID = Convert.ToInt32(row.Cells[cQuality.Name].Tag.ToString());
            model.QualityName = row.Cells[cQuality.Name].Value.ToString();
            model.StockID = Convert.ToInt32(this.cbStock.Value);
            model.StockName = this.cbStock.Text;
            // The unit price is the stock value divided by the stock quantity, rounded twice
            // through DataManager. PriceCount then multiplies that rounded price, so the header
            // amount, built from the unrounded ratio, need not equal the sum of the detail
            // PriceCount values.
            model.SinglePrice = DataManager.Round(DataManager.GetRound(
                Convert.ToDouble(row.Cells[cPriceAmount.Name].Value) / Convert.ToDouble(row.Cells[cStockQuantity.Name].Value)));
            model.PriceCount = model.SinglePrice * model.Quantity;
            model.GoodsID = Convert.ToInt32(row.Cells[cGoodsID.Name].Value.ToString());
            model.InOutType = inOutTypeName;
            model.AddOrMinus = addOrMinus;
            model.Remark = row.Cells[cRemark.Name].Value.ToString();
            model.ActPsnID = Convert.ToInt32(this.cbActPsn.Value);
            model.ActPsnName = this.cbActPsn.Text;
            // The member ID was placed in this label's Tag by ShowInfo or ShowSaleOrderInfo.
            model.ItemID = Convert.ToInt32(labMemberNo.Tag.ToString());

            model.ActDate = new BossDateTime(datActDate.Value.Date);
            model.AddTime = BossDateTime.Now;
            model.InOutStockDetailID = 0;
            model.IsDel = 0;
            return model;
        }

        /// <summary>
        /// Loads the sale order for a new bill and rebuilds the grid from its lines. If the order
        /// is missing, the form reports no data and closes. Each row suggests the order quantity
        /// minus what has already shipped, and every row gets detail ID 0 so all rows are saved as
        /// inserts.
        /// </summary>
        private void ShowSaleOrderInfo()
        {
            V_SaleOrderBLL bll = new V_SaleOrderBLL();
            V_SaleOrderModel model = bll.GetModelByID(this._saleOrderID);
            if (model == null)
            {
                base.NoDataAndClose();
                return;
            }

            this.labSaleOrderNo.Text = model.FNo;
            this.labMemberNo.Text = model.MemberNo;
            this.labMemberNo.Tag = model.MemberID.ToString();
            this.labMemberName.Text = model.MemberName;
            this.labSaleDate.Text = model.ActDate.ShortDate();
            this.dgvList.Rows.Clear();

            V_SaleOrderDetailBLL detailBll = new V_SaleOrderDetailBLL();
            V_SaleOrderDetailModel[] models = detailBll.GetModel(detailBll.GetData("FNo='" + SqlText(model.FNo) + "'"));
            if (models == null)
            {
                return;
            }
            for (int i = 0; i < models.Length; i++)
            {
                dgvList.Rows.Add();
                if (models[i].OutStockProcess == 2)
                {
                    this.dgvList.Rows[i].ReadOnly = true;
                }

                this.dgvList.Rows[i].Cells[cGoodsNo.Name].Value = models[i].GoodsNo;
                this.dgvList.Rows[i].Cells[cGoodsName.Name].Value = models[i].GoodsName;
                this.dgvList.Rows[i].Cells[cBarcode.Name].Value = models[i].Barcode;
                this.dgvList.Rows[i].Cells[cBrandName.Name].Value = models[i].BrandName;
                this.dgvList.Rows[i].Cells[cItemNo.Name].Value = models[i].ItemNo;
                this.dgvList.Rows[i].Cells[cMaterials.Name].Value = models[i].Materials;
                this.dgvList.Rows[i].Cells[cModel.Name].Value = models[i].FModel;
                this.dgvList.Rows[i].Cells[cSaleQuantity.Name].Value = models[i].Quantity.ToString();
                this.dgvList.Rows[i].Cells[cSerialNumberName.Name].Value = models[i].SerialNumberName;
                this.dgvList.Rows[i].Cells[cSpecifications.Name].Value = models[i].Specifications;
                this.dgvList.Rows[i].Cells[cUnitName.Name].Value = models[i].UnitName;
                this.dgvList.Rows[i].Cells[cVersion.Name].Value = models[i].FVersion;
                this.dgvList.Rows[i].Cells[cOriginName.Name].Value = models[i].OriginName;
                this.dgvList.Rows[i].Cells[cColorName.Name].Value = models[i].ColorName;
                this.dgvList.Rows[i].Cells[cOutStockQuantity.Name].Value = models[i].OutStockQuantity.ToString();
                this.dgvList.Rows[i].Cells[cGoodsID.Name].Value = models[i].GoodsID.ToString();
                this.dgvList.Rows[i].Cells[cSaleOrderDetailID.Name].Value = models[i].ID.ToString();
                this.dgvList.Rows[i].Cells[cSaleOrderDetailNo.Name].Value = models[i].FNo.ToString();
                this.dgvList.Rows[i].Cells[cSaleGoodsTypeName.Name].Value = models[i].SaleGoodsTypeText;
                this.dgvList.Rows[i].Cells[cSaleGoodsTypeName.Name].Tag = models[i].SaleGoodsTypeID;


                // Example: ordered 10, shipped 7, so the row suggests 3. A zero or negative result
                // fails the quantity > 0 test in IsAvailabilityRow, and the row is not saved.
                this.dgvList.Rows[i].Cells[cQuantity.Name].Value = (models[i].Quantity - models[i].OutStockQuantity).ToString();
                this.dgvList.Rows[i].Cells[cFinalPrice.Name].Value = DataManager.GetRound(models[i].PriceCount / models[i].Quantity);
                this.dgvList.Rows[i].Cells[cQuality.Name].Value = models[i].QualityName;
                this.dgvList.Rows[i].Cells[cQuality.Name].Tag = models[i].QualityID.ToString();
                this.dgvList.Rows[i].Cells[cPriceAmount.Name].Value = 0;
                this.dgvList.Rows[i].Cells[cRemark.Name].Value = "";
                // ID 0 makes every row an insert, and the same 0 goes to the stock lookups.
                this.dgvList.Rows[i].Cells[cId.Name].Value = 0;
            }
        }

        /// <summary>
        /// Returns an empty string when the input is acceptable, otherwise the first problem found.
        /// Date and person are checked first. Then each row accepted by IsAvailabilityRow is
        /// checked against the stock start date and sufficient stock, and its stock cells are
        /// refreshed. A second pass then reports over-sale or over-stock rows and requires at least
        /// one row, and duplicate rows are rejected last.
        /// </summary>
        protected override string CheckInputData()
        {
            if (!datActDate.ValueIsEffect())
            {
                return "请输入正确的日期";
            }
            if (!this.cbActPsn.ValueIsEffect())
            {
                return "请选择出库人！";
            }

            InOutStockDetailBLL detailBll = new InOutStockDetailBLL();
            //出库日期不能小于初始日期校验
            BossDateTime saleDate = new BossDateTime(datActDate.Value.Date);

            GoodsStockQueryBLL bll = new GoodsStockQueryBLL(saleDate);
            int stockID = Convert.ToInt32(this.cbStock.Value);
            double quantity;
            double stockQuantity = 0;
            double priceAmount = 0;
            int goodsID;
            int qualityID;
            for (int i = 0; i < this.dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    goodsID = Convert.ToInt32(this.dgvList.Rows[i].Cells[cGoodsID.Name].Value);
                    qualityID = Convert.ToInt32(this.dgvList.Rows[i].Cells[cQuality.Name].Tag);
                    // The entered quantity is rounded before the sufficiency check, so the check
                    // sees the same precision DataManager produces elsewhere.
                    quantity = DataManager.GetRound(Convert.ToDouble(dgvList.Rows[i].Cells[cQuantity.Name].Value));

                    if (detailBll.IsEarlierInitStock(goodsID, stockID, qualityID, saleDate))
                    {
                        return string.Format(StringTable.ActDateEarlierInitDate
                            , i + 1, this.dgvList.Rows[i].Cells[cGoodsNo.Name].Value);
                    }
                    // Reset before each row so the message never shows a value left from an
                    // earlier row.
                    stockQuantity = 0;
                    if (bll.StockIsNotEnough(goodsID, qualityID, stockID, quantity
                        , Convert.ToInt32(this.dgvList.Rows[i].Cells[cId.Name].Value.ToString()), out stockQuantity))
                    {
                        return string.Format(StringTable.StockNotEnough
                            , i + 1, this.dgvList.Rows[i].Cells[cGoodsNo.Name].Value, stockQuantity);
                    }

                    // The stock cells are re-read as of the out date so the prices computed in
                    // GetInputData and GetInputDetailData use values current at submission.
                    bll.GetStockQuanlityAndPriceAmount(goodsID, qualityID, stockID, Convert.ToInt32(dgvList.Rows[i].Cells[cId.Name].Value.ToString()), out stockQuantity, out priceAmount);

                    dgvList.Rows[i].Cells[cStockQuantity.Name].Value = stockQuantity;
                    dgvList.Rows[i].Cells[cPriceAmount.Name].Value = priceAmount;
                }
            }

            // This pass repeats the IsAvailabilityRow conditions, so rows that the earlier loop
            // skipped for going over the order or over stock are reported here with a row message
            // instead of being dropped quietly.
            bool haveItem = false;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (cGoodsID.ValueIsEffect(i) && cSaleQuantity.ValueIsEffect(i) && this.cQuantity.ValueIsEffect(i) && Convert.ToDouble(dgvList.Rows[i].Cells[cQuantity.Name].Value) > 0
                    && this.cStockQuantity.ValueIsEffect(i) && cOutStockQuantity.ValueIsEffect(i))
                {
                    double inputQuantity = Convert.ToDouble(dgvList.Rows[i].Cells[cQuantity.Name].Value);
                    double saleQuantity = Convert.ToDouble(dgvList.Rows[i].Cells[cSaleQuantity.Name].Value);
                    double outQuantity = Convert.ToDouble(dgvList.Rows[i].Cells[cOutStockQuantity.Name].Value);
                    // Example: order 10 with 4 shipped by other bills leaves 6, so entering 7
                    // gives the over-sale message.
                    saleQuantity = saleQuantity - outQuantity;
                    if (inputQuantity > saleQuantity)
                    {
                        return string.Format("第{0}行，出库数超过销售数！", (i + 1).ToString());
                    }
                    double canStockQuantity = Convert.ToDouble(dgvList.Rows[i].Cells[cStockQuantity.Name].Value);
                    if (inputQuantity > canStockQuantity)
                    {
                        return string.Format("第{0}行，出库数超过库存数！", (i + 1).ToString());
                    }
                    haveItem = true;
                }
            }
            if (!haveItem)
            {
                return "请填写明细数据!";
            }
            // A return value above -1 from HaveRepeatRow is treated as a duplicate.
            if (dgvList.HaveRepeatRow() > -1)
            {
                return "明细数据有重复！";
            }
            return "";
        }

        #region InsertData
        /// <summary>
        /// 新增出库信息
        /// </summary>
        private void InsertOutStockBill()
        {
            // Queues the header insert and then one detail insert per accepted row. The whole list
            // goes to SaleOutStockInsert together with the sale order ID and bill number. On
            // success, the largest ID in the Bill_OutStock table becomes _ID, the member's
            // outbound amount is updated, other windows are notified, and the saved bill opens in
            // its info window.
            InOutStockModel model = GetInputData();
            InOutStockBLL bll = new InOutStockBLL();
            OleDbCommandList list = new OleDbCommandList();

            OleDbCommand scom = bll.GetInsertCommand(model);
            list.Add(scom);

            //出库信息  

            InOutStockDetailBLL detailBll = new InOutStockDetailBLL();
            string inOutTypeName;
            int addOrMinus;
            // The type name and plus/minus sign are fetched once and applied to every detail row.
            detailBll.GetInOutType(InOutStockTypes.OutStock, out inOutTypeName, out addOrMinus);

            for (int i = 0; i < this.dgvList.Rows.Count; i++)
            {
                // Rows failing IsAvailabilityRow, for example those with quantity 0, are left out
                // without a message.
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    InOutStockDetailModel detailModel = GetInputDetailData(model.FNo, inOutTypeName, addOrMinus, i);
                    OleDbCommand detailCom = detailBll.GetInsertCommand(detailModel);
                    list.Add(detailCom);
                }
            }
            ExecuteInfo ei = bll.SaleOutStockInsert(list, _saleOrderID, model.FNo);
            if (ei.IsSuccessed)
            {
                _ID = PublicMethods.GetMaxID(DBTables.Bill_OutStock);
                //更新会员金额
                MembersBLL mbll = new MembersBLL();
                mbll.UpdateOutStockMoneyAmount(model.ItemID);

                Global.GlobalData.MainForm.SendMsg(EventMsgs.Msg_InOutStockIsModified, _ID);
                CloseAndOpenInfoWindow();
            }
            else
            {
                base.ShowErrorMsg("新增失败！" + ei.Message);
            }
        }
        #endregion


        #region UpdateData
        /// <summary>
        /// 修改出库信息
        /// </summary>
        private void UpdateOutStockBill()
        {
            // GetInputData sets no bill number for a saved bill, so the ID and FNo are taken from
            // the form. The header update goes first in the list.
            InOutStockModel model = GetInputData();
            InOutStockBLL bll = new InOutStockBLL();
            OleDbCommandList list = new OleDbCommandList();
            model.ID = this._ID;
            model.FNo = this.labNo.Text;
            //修改出库信息
            OleDbCommand scom = bll.GetUpdateCommand(model);
            list.Add(scom);

            //修改出库明细
            InOutStockDetailBLL detailBll = new InOutStockDetailBLL();
            string inOutTypeName;
            int addOrMinus;
            detailBll.GetInOutType(InOutStockTypes.OutStock, out inOutTypeName, out addOrMinus);
            ExecuteInfo ei = null;
            // If the warehouse is unchanged, the command that marks the old detail rows deleted
            // joins the same batch, ahead of the detail updates and inserts, each of which carries
            // IsDel 0. If the warehouse changed, the old rows are marked deleted and the quantity
            // and amount totals for this bill number are updated at once, before the batch. If
            // either step fails, the method stops with an error and nothing else runs.
            if (_oldStockID == this.cbStock.ValueToInt())
            {
                list.Add(VELRODEX.BLL.PublicMethods.SetDataIsDelCommand(DBTables.Bill_InOutStockDetail, " FNo='" + SqlText(model.FNo) + "'"));
            }
            else
            {
                ei = PublicMethods.SetDataIsDel(DBTables.Bill_InOutStockDetail, " FNo='" + SqlText(model.FNo) + "'");
                if (ei.IsSuccessed)
                {
                    ei = detailBll.UpdateQuantityAndPriceAmount(model.FNo);
                }
                if (!ei.IsSuccessed)
                {
                    base.ShowErrorMsg("修改失败！" + ei.Message);
                    return;
                }
            }
            for (int i = 0; i < this.dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    InOutStockDetailModel detailModel = GetInputDetailData(model.FNo, inOutTypeName, addOrMinus, i);
                    // Rows loaded from the saved bill keep their detail ID and are updated; rows
                    // with ID 0 are inserted.
                    if (detailModel.ID > 0)
                    {
                        OleDbCommand detailCom = detailBll.GetUpdateCommand(detailModel);
                        list.Add(detailCom);
                    }
                    else
                    {
                        OleDbCommand detailCom = detailBll.GetInsertCommand(detailModel);
                        list.Add(detailCom);
                    }
                }
            }

            // On success, the member amount, notification and window switch happen in the same
            // order as after an insert.
            ei = bll.SaleOutStockUpdate(list, _saleOrderID, model.FNo);
            if (ei.IsSuccessed)
            {
                //更新会员金额
                MembersBLL mbll = new MembersBLL();
                mbll.UpdateOutStockMoneyAmount(model.ItemID);

                Global.GlobalData.MainForm.SendMsg(EventMsgs.Msg_InOutStockIsModified, _ID);
                CloseAndOpenInfoWindow();
            }
            else
            {
                base.ShowErrorMsg("修改失败！" + ei.Message);
            }
        }
        #endregion

        /// <summary>
        /// Closes this editor, then opens the info window for the saved bill using _ID.
        /// </summary>
        private void CloseAndOpenInfoWindow()
        {
            this.Close();
            Global.GlobalData.MainForm.OpenWindow(new SaleOutInfo(_ID));
        }

        /// <summary>
        /// Null becomes an empty string and each single quote is doubled, so a value such as O'Neil
        /// is written as O''Neil inside the quoted filter text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// A row counts only if goods, order quantity, outbound quantity, stock quantity and
        /// shipped quantity cells all hold valid values, and 0 &lt; outbound ≤ order − shipped and
        /// outbound ≤ stock. Example: order 10, shipped 4, stock 5 and outbound 5 gives Yes;
        /// outbound 6 gives No because it exceeds stock. This rule picks which rows are priced,
        /// validated and saved.
        /// </summary>
        private Is IsAvailabilityRow(int rowIndex)
        {
            if (cGoodsID.ValueIsEffect(rowIndex) && cSaleQuantity.ValueIsEffect(rowIndex) && this.cQuantity.ValueIsEffect(rowIndex) && Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cQuantity.Name].Value) > 0
                 && this.cStockQuantity.ValueIsEffect(rowIndex) && cOutStockQuantity.ValueIsEffect(rowIndex))
            {
                double inputQuantity = Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cQuantity.Name].Value);
                double saleQuantity = Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cSaleQuantity.Name].Value);
                double outQuantity = Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cOutStockQuantity.Name].Value);
                saleQuantity = saleQuantity - outQuantity;
                if (inputQuantity > saleQuantity)
                {
                    return Is.No;
                }
                double canStockQuantity = Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cStockQuantity.Name].Value);
                if (inputQuantity > canStockQuantity)
                {
                    return Is.No;
                }
                return Is.Yes;
            }
            return Is.No;
        }


        #region 默认发货人

        /// <summary>
        /// The selection is changed only when a default record exists with a positive ID; otherwise
        /// the current person stays selected.
        /// </summary>
        private void SetDefaultActPsn()
        {
            Sys_DefaultPsnBLL bll = new Sys_DefaultPsnBLL();
            Sys_DefaultPsnModel model = bll.GetModel(PsnWorkTypes.OutStock);
            if (model != null && model.ID > 0)
            {
                this.cbActPsn.SelectByValue(model.PsnID);
            }
        }
        #endregion

        /// <summary>
        /// Focus moves to the remark box first, so the grid leaves any cell being edited before
        /// values are read. On a validation error the wait cursor is cleared before the message
        /// appears. Otherwise a non-positive _ID means insert, and a positive _ID means update.
        /// </summary>
        public override void SubmitData(object sender, EventArgs e)
        {
            this.tRemark.Focus();
            SplashScreen.BeginDisplay(WaitTypes.WaitCursor);

            string msg = CheckInputData();
            if (!string.IsNullOrEmpty(msg))
            {
                SplashScreen.EndDisplay();
                base.ShowErrorMsg(msg);
                return;
            }
            if (this._ID <= 0)
            {
                InsertOutStockBill();
            }
            else
            {
                UpdateOutStockBill();
            }
            SplashScreen.EndDisplay();
        }

        /// <summary>
        /// Opens the default-person dialog modally, reapplies the default only when it returns OK,
        /// and disposes it in both cases.
        /// </summary>
        private void tsmDefActPsn_Click(object sender, EventArgs e)
        {
            SystemSet.DefaultPsn dpForm = new DRADELIN.SystemSet.DefaultPsn(PsnWorkTypes.OutStock);
            if (DialogResult.OK == dpForm.ShowDialog(this))
            {
                this.SetDefaultActPsn();
            }
            dpForm.Dispose();
        }

        /// <summary>
        /// Changing the date changes the as-of stock, so the stock columns are reloaded.
        /// </summary>
        private void datActDate_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateGoodsStockQuantity();
        }

        /// <summary>
        /// Changing the warehouse changes which stock is queried, so the stock columns are
        /// reloaded.
        /// </summary>
        private void cbStock_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateGoodsStockQuantity();
        }



        #region 窗口设计器生成的代码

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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmDefActPsn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.datActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panelNo = new System.Windows.Forms.Panel();
            this.labNo = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.cbStock = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.labMemberName = new System.Windows.Forms.Label();
            this.labMemberNo = new System.Windows.Forms.Label();
            this.labSaleDate = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labSaleOrderNo = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify();
            this.cGoodsNo = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cGoodsName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBrandName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSerialNumberName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBarcode = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cItemNo = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cModel = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSpecifications = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cColorName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMaterials = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cVersion = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cFinalPrice = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cStockQuantity = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cSaleQuantity = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cQuantity = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cQuality = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cUnitName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleGoodsTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOutStockQuantity = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOriginName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRemark = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cGoodsID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleOrderDetailID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleOrderDetailNo = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPriceAmount = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelNo.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1024, 48);
            this.panel1.TabIndex = 2;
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
            this.toolStripDropDownButton1,
            this.toolStripSeparator2,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1024, 48);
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
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDefActPsn});
            this.toolStripDropDownButton1.Image = global::DRADELIN.Properties.Resources.iSet;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(54, 45);
            this.toolStripDropDownButton1.Text = "设  置";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsmDefActPsn
            // 
            this.tsmDefActPsn.Name = "tsmDefActPsn";
            this.tsmDefActPsn.Size = new System.Drawing.Size(130, 22);
            this.tsmDefActPsn.Text = "默认出库人";
            this.tsmDefActPsn.Click += new System.EventHandler(this.tsmDefActPsn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 48);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tRemark);
            this.groupBox1.Location = new System.Drawing.Point(676, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(411, 102);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "备注：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.Common;
            this.tRemark.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tRemark.ForeColor = System.Drawing.Color.Black;
            this.tRemark.Location = new System.Drawing.Point(8, 16);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(396, 79);
            this.tRemark.TabIndex = 0;
            // 
            // datActDate
            // 
            this.datActDate.Location = new System.Drawing.Point(108, 84);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new System.Drawing.Size(142, 21);
            this.datActDate.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(399, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "出库人：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "销售单号：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(40, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "出库日期：";
            // 
            // panelNo
            // 
            this.panelNo.Controls.Add(this.labNo);
            this.panelNo.Controls.Add(this.label10);
            this.panelNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNo.Location = new System.Drawing.Point(0, 48);
            this.panelNo.Name = "panelNo";
            this.panelNo.Size = new System.Drawing.Size(1024, 27);
            this.panelNo.TabIndex = 1;
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new System.Drawing.Point(108, 11);
            this.labNo.Name = "labNo";
            this.labNo.Size = new System.Drawing.Size(53, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "出库单号";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(40, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "出库单号：";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.cbStock);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Controls.Add(this.cbActPsn);
            this.panelTop.Controls.Add(this.label8);
            this.panelTop.Controls.Add(this.labMemberName);
            this.panelTop.Controls.Add(this.labMemberNo);
            this.panelTop.Controls.Add(this.label7);
            this.panelTop.Controls.Add(this.labSaleDate);
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.groupBox1);
            this.panelTop.Controls.Add(this.labSaleOrderNo);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.datActDate);
            this.panelTop.Controls.Add(this.label6);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 75);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1024, 112);
            this.panelTop.TabIndex = 0;
            // 
            // cbStock
            // 
            this.cbStock.AllowNull = false;
            this.cbStock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbStock.DisplayMember = "Name";
            this.cbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStock.FormattingEnabled = true;
            this.cbStock.Location = new System.Drawing.Point(108, 55);
            this.cbStock.Name = "cbStock";
            this.cbStock.ReadOnly = false;
            this.cbStock.Size = new System.Drawing.Size(205, 20);
            this.cbStock.TabIndex = 9;
            this.cbStock.ValueMember = "ID";
            this.cbStock.SelectedIndexChanged += new System.EventHandler(this.cbStock_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(64, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "仓库：";
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = false;
            this.cbActPsn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbActPsn.DisplayMember = "FName";
            this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new System.Drawing.Point(455, 55);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new System.Drawing.Size(160, 20);
            this.cbActPsn.TabIndex = 11;
            this.cbActPsn.ValueMember = "ID";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(387, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "销售日期：";
            // 
            // labMemberName
            // 
            this.labMemberName.AutoSize = true;
            this.labMemberName.Location = new System.Drawing.Point(455, 34);
            this.labMemberName.Name = "labMemberName";
            this.labMemberName.Size = new System.Drawing.Size(53, 12);
            this.labMemberName.TabIndex = 7;
            this.labMemberName.Text = "会员名称";
            // 
            // labMemberNo
            // 
            this.labMemberNo.AutoSize = true;
            this.labMemberNo.Location = new System.Drawing.Point(108, 34);
            this.labMemberNo.Name = "labMemberNo";
            this.labMemberNo.Size = new System.Drawing.Size(53, 12);
            this.labMemberNo.TabIndex = 5;
            this.labMemberNo.Text = "会员编号";
            // 
            // labSaleDate
            // 
            this.labSaleDate.AutoSize = true;
            this.labSaleDate.Location = new System.Drawing.Point(455, 7);
            this.labSaleDate.Name = "labSaleDate";
            this.labSaleDate.Size = new System.Drawing.Size(53, 12);
            this.labSaleDate.TabIndex = 3;
            this.labSaleDate.Text = "销售日期";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(387, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "会员名称：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "会员编号：";
            // 
            // labSaleOrderNo
            // 
            this.labSaleOrderNo.AutoSize = true;
            this.labSaleOrderNo.Location = new System.Drawing.Point(108, 7);
            this.labSaleOrderNo.Name = "labSaleOrderNo";
            this.labSaleOrderNo.Size = new System.Drawing.Size(53, 12);
            this.labSaleOrderNo.TabIndex = 1;
            this.labSaleOrderNo.Text = "销售单号";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 187);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1024, 343);
            this.panel2.TabIndex = 8;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvList.CanExportExcel = true;
            this.dgvList.AllowUserToSetColumnInfo = true;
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
            this.cItemNo,
            this.cModel,
            this.cSpecifications,
            this.cColorName,
            this.cMaterials,
            this.cVersion,
            this.cFinalPrice,
            this.cStockQuantity,
            this.cSaleQuantity,
            this.cQuantity,
            this.cQuality,
            this.cUnitName,
            this.cSaleGoodsTypeName,
            this.cOutStockQuantity,
            this.cOriginName,
            this.cRemark,
            this.cGoodsID,
            this.cId,
            this.cSaleOrderDetailID,
            this.cSaleOrderDetailNo,
            this.cPriceAmount});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvList.Size = new System.Drawing.Size(1024, 343);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            // 
            // cGoodsNo
            // 
            this.cGoodsNo.AllowNull = true;
            this.cGoodsNo.DataPropertyName = "GoodsNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cGoodsNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cGoodsNo.Frozen = true;
            this.cGoodsNo.HeaderText = "物品编号";
            this.cGoodsNo.InitTag = null;
            this.cGoodsNo.InitValue = null;
            this.cGoodsNo.IsSystemColumn = false;
            this.cGoodsNo.MaxInputLength = 255;
            this.cGoodsNo.Name = "cGoodsNo";
            this.cGoodsNo.ReadOnly = true;
            this.cGoodsNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsNo.TextType = VELRODEX.Core.TextType.Common;
            this.cGoodsNo.Width = 80;
            // 
            // cGoodsName
            // 
            this.cGoodsName.AllowNull = true;
            this.cGoodsName.DataPropertyName = "GoodsName";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cGoodsName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cGoodsName.Frozen = true;
            this.cGoodsName.HeaderText = "物品名称";
            this.cGoodsName.InitTag = null;
            this.cGoodsName.InitValue = null;
            this.cGoodsName.IsSystemColumn = false;
            this.cGoodsName.MaxInputLength = 255;
            this.cGoodsName.Name = "cGoodsName";
            this.cGoodsName.ReadOnly = true;
            this.cGoodsName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsName.TextType = VELRODEX.Core.TextType.Common;
            this.cGoodsName.Width = 120;
            // 
            // cBrandName
            // 
            this.cBrandName.AllowNull = true;
            this.cBrandName.DataPropertyName = "BrandName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cBrandName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cBrandName.HeaderText = "品牌";
            this.cBrandName.InitTag = null;
            this.cBrandName.InitValue = null;
            this.cBrandName.IsSystemColumn = false;
            this.cBrandName.MaxInputLength = 255;
            this.cBrandName.Name = "cBrandName";
            this.cBrandName.ReadOnly = true;
            this.cBrandName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBrandName.TextType = VELRODEX.Core.TextType.Common;
            this.cBrandName.Width = 60;
            // 
            // cSerialNumberName
            // 
            this.cSerialNumberName.AllowNull = true;
            this.cSerialNumberName.DataPropertyName = "SerialNumberName";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cSerialNumberName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cSerialNumberName.HeaderText = "系列";
            this.cSerialNumberName.InitTag = null;
            this.cSerialNumberName.InitValue = null;
            this.cSerialNumberName.IsSystemColumn = false;
            this.cSerialNumberName.MaxInputLength = 255;
            this.cSerialNumberName.Name = "cSerialNumberName";
            this.cSerialNumberName.ReadOnly = true;
            this.cSerialNumberName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSerialNumberName.TextType = VELRODEX.Core.TextType.Common;
            this.cSerialNumberName.Width = 60;
            // 
            // cBarcode
            // 
            this.cBarcode.AllowNull = true;
            this.cBarcode.DataPropertyName = "Barcode";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cBarcode.DefaultCellStyle = dataGridViewCellStyle8;
            this.cBarcode.HeaderText = "条码";
            this.cBarcode.InitTag = null;
            this.cBarcode.InitValue = null;
            this.cBarcode.IsSystemColumn = false;
            this.cBarcode.MaxInputLength = 255;
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.ReadOnly = true;
            this.cBarcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cBarcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBarcode.TextType = VELRODEX.Core.TextType.Common;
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
            this.cItemNo.IsSystemColumn = false;
            this.cItemNo.MaxInputLength = 255;
            this.cItemNo.Name = "cItemNo";
            this.cItemNo.ReadOnly = true;
            this.cItemNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cItemNo.TextType = VELRODEX.Core.TextType.Common;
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
            this.cModel.IsSystemColumn = false;
            this.cModel.MaxInputLength = 255;
            this.cModel.Name = "cModel";
            this.cModel.ReadOnly = true;
            this.cModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cModel.TextType = VELRODEX.Core.TextType.Common;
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
            this.cSpecifications.IsSystemColumn = false;
            this.cSpecifications.MaxInputLength = 255;
            this.cSpecifications.Name = "cSpecifications";
            this.cSpecifications.ReadOnly = true;
            this.cSpecifications.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSpecifications.TextType = VELRODEX.Core.TextType.Common;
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
            this.cColorName.IsSystemColumn = false;
            this.cColorName.MaxInputLength = 255;
            this.cColorName.Name = "cColorName";
            this.cColorName.ReadOnly = true;
            this.cColorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cColorName.TextType = VELRODEX.Core.TextType.Common;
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
            this.cMaterials.IsSystemColumn = false;
            this.cMaterials.MaxInputLength = 255;
            this.cMaterials.Name = "cMaterials";
            this.cMaterials.ReadOnly = true;
            this.cMaterials.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMaterials.TextType = VELRODEX.Core.TextType.Common;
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
            this.cVersion.IsSystemColumn = false;
            this.cVersion.MaxInputLength = 255;
            this.cVersion.Name = "cVersion";
            this.cVersion.ReadOnly = true;
            this.cVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cVersion.TextType = VELRODEX.Core.TextType.Common;
            this.cVersion.Width = 60;
            // 
            // cFinalPrice
            // 
            this.cFinalPrice.AllowNull = true;
            this.cFinalPrice.DataPropertyName = "FinalPrice";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Format = "f";
            this.cFinalPrice.DefaultCellStyle = dataGridViewCellStyle15;
            this.cFinalPrice.HeaderText = "单价";
            this.cFinalPrice.InitTag = null;
            this.cFinalPrice.InitValue = null;
            this.cFinalPrice.IsSystemColumn = false;
            this.cFinalPrice.MaxInputLength = 255;
            this.cFinalPrice.Name = "cFinalPrice";
            this.cFinalPrice.ReadOnly = true;
            this.cFinalPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cFinalPrice.TextType = VELRODEX.Core.TextType.Price;
            this.cFinalPrice.Visible = false;
            this.cFinalPrice.Width = 60;
            // 
            // cStockQuantity
            // 
            this.cStockQuantity.AllowNull = true;
            this.cStockQuantity.DataPropertyName = "StockQuantity";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Format = "f";
            this.cStockQuantity.DefaultCellStyle = dataGridViewCellStyle16;
            this.cStockQuantity.HeaderText = "库存";
            this.cStockQuantity.InitTag = "-100";
            this.cStockQuantity.InitValue = "";
            this.cStockQuantity.IsSystemColumn = false;
            this.cStockQuantity.MaxInputLength = 255;
            this.cStockQuantity.Name = "cStockQuantity";
            this.cStockQuantity.ReadOnly = true;
            this.cStockQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cStockQuantity.TextType = VELRODEX.Core.TextType.Price;
            this.cStockQuantity.Width = 50;
            // 
            // cSaleQuantity
            // 
            this.cSaleQuantity.AllowNull = true;
            this.cSaleQuantity.DataPropertyName = "SaleQuantity";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.Format = "f";
            this.cSaleQuantity.DefaultCellStyle = dataGridViewCellStyle17;
            this.cSaleQuantity.HeaderText = "销售数";
            this.cSaleQuantity.InitTag = null;
            this.cSaleQuantity.InitValue = null;
            this.cSaleQuantity.IsSystemColumn = false;
            this.cSaleQuantity.MaxInputLength = 255;
            this.cSaleQuantity.Name = "cSaleQuantity";
            this.cSaleQuantity.ReadOnly = true;
            this.cSaleQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cSaleQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleQuantity.TextType = VELRODEX.Core.TextType.Int;
            this.cSaleQuantity.Width = 50;
            // 
            // cQuantity
            // 
            this.cQuantity.AllowNull = false;
            this.cQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle18.Format = "f";
            this.cQuantity.DefaultCellStyle = dataGridViewCellStyle18;
            this.cQuantity.HeaderText = "出库数";
            this.cQuantity.InitTag = "-100";
            this.cQuantity.InitValue = "";
            this.cQuantity.IsSystemColumn = false;
            this.cQuantity.MaxInputLength = 255;
            this.cQuantity.Name = "cQuantity";
            this.cQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQuantity.TextType = VELRODEX.Core.TextType.Price;
            this.cQuantity.Width = 50;
            // 
            // cQuality
            // 
            this.cQuality.AllowNull = true;
            this.cQuality.DataPropertyName = "Quality";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.cQuality.DefaultCellStyle = dataGridViewCellStyle19;
            this.cQuality.HeaderText = "质量";
            this.cQuality.InitTag = "-100";
            this.cQuality.InitValue = "";
            this.cQuality.IsSystemColumn = false;
            this.cQuality.MaxInputLength = 255;
            this.cQuality.Name = "cQuality";
            this.cQuality.ReadOnly = true;
            this.cQuality.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cQuality.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQuality.TextType = VELRODEX.Core.TextType.Common;
            this.cQuality.Width = 80;
            // 
            // cUnitName
            // 
            this.cUnitName.AllowNull = true;
            this.cUnitName.DataPropertyName = "UnitName";
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            this.cUnitName.DefaultCellStyle = dataGridViewCellStyle20;
            this.cUnitName.HeaderText = "单位";
            this.cUnitName.InitTag = null;
            this.cUnitName.InitValue = null;
            this.cUnitName.IsSystemColumn = false;
            this.cUnitName.MaxInputLength = 255;
            this.cUnitName.Name = "cUnitName";
            this.cUnitName.ReadOnly = true;
            this.cUnitName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUnitName.TextType = VELRODEX.Core.TextType.Common;
            this.cUnitName.Width = 50;
            // 
            // cSaleGoodsTypeName
            // 
            this.cSaleGoodsTypeName.AllowNull = true;
            this.cSaleGoodsTypeName.DataPropertyName = "SaleGoodsTypeName";
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            this.cSaleGoodsTypeName.DefaultCellStyle = dataGridViewCellStyle21;
            this.cSaleGoodsTypeName.HeaderText = "销售物品类型";
            this.cSaleGoodsTypeName.InitTag = null;
            this.cSaleGoodsTypeName.InitValue = null;
            this.cSaleGoodsTypeName.IsSystemColumn = false;
            this.cSaleGoodsTypeName.MaxInputLength = 255;
            this.cSaleGoodsTypeName.Name = "cSaleGoodsTypeName";
            this.cSaleGoodsTypeName.ReadOnly = true;
            this.cSaleGoodsTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleGoodsTypeName.TextType = VELRODEX.Core.TextType.CanNullString;
            // 
            // cOutStockQuantity
            // 
            this.cOutStockQuantity.AllowNull = true;
            this.cOutStockQuantity.DataPropertyName = "InStockQuantity";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.Format = "f";
            this.cOutStockQuantity.DefaultCellStyle = dataGridViewCellStyle22;
            this.cOutStockQuantity.HeaderText = "已出库";
            this.cOutStockQuantity.InitTag = null;
            this.cOutStockQuantity.InitValue = null;
            this.cOutStockQuantity.IsSystemColumn = false;
            this.cOutStockQuantity.MaxInputLength = 255;
            this.cOutStockQuantity.Name = "cOutStockQuantity";
            this.cOutStockQuantity.ReadOnly = true;
            this.cOutStockQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cOutStockQuantity.TextType = VELRODEX.Core.TextType.Price;
            this.cOutStockQuantity.Width = 50;
            // 
            // cOriginName
            // 
            this.cOriginName.AllowNull = true;
            this.cOriginName.DataPropertyName = "OriginName";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            this.cOriginName.DefaultCellStyle = dataGridViewCellStyle23;
            this.cOriginName.HeaderText = "产地";
            this.cOriginName.InitTag = null;
            this.cOriginName.InitValue = null;
            this.cOriginName.IsSystemColumn = false;
            this.cOriginName.MaxInputLength = 255;
            this.cOriginName.Name = "cOriginName";
            this.cOriginName.ReadOnly = true;
            this.cOriginName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cOriginName.TextType = VELRODEX.Core.TextType.Common;
            this.cOriginName.Width = 56;
            // 
            // cRemark
            // 
            this.cRemark.AllowNull = true;
            this.cRemark.DataPropertyName = "Remark";
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.White;
            this.cRemark.DefaultCellStyle = dataGridViewCellStyle24;
            this.cRemark.HeaderText = "备注";
            this.cRemark.InitTag = null;
            this.cRemark.InitValue = null;
            this.cRemark.IsSystemColumn = false;
            this.cRemark.MaxInputLength = 255;
            this.cRemark.Name = "cRemark";
            this.cRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cRemark.TextType = VELRODEX.Core.TextType.Common;
            this.cRemark.Width = 250;
            // 
            // cGoodsID
            // 
            this.cGoodsID.AllowNull = true;
            this.cGoodsID.DataPropertyName = "GoodsID";
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.White;
            this.cGoodsID.DefaultCellStyle = dataGridViewCellStyle25;
            this.cGoodsID.HeaderText = "cGoodsID";
            this.cGoodsID.InitTag = null;
            this.cGoodsID.InitValue = null;
            this.cGoodsID.IsSystemColumn = false;
            this.cGoodsID.MaxInputLength = 255;
            this.cGoodsID.Name = "cGoodsID";
            this.cGoodsID.ReadOnly = true;
            this.cGoodsID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsID.TextType = VELRODEX.Core.TextType.CanNullString;
            this.cGoodsID.Visible = false;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "Id";
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle26;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.ReadOnly = true;
            this.cId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cId.TextType = VELRODEX.Core.TextType.CanNullString;
            this.cId.Visible = false;
            // 
            // cSaleOrderDetailID
            // 
            this.cSaleOrderDetailID.AllowNull = true;
            this.cSaleOrderDetailID.DataPropertyName = "SaleOrderDetailID";
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.White;
            this.cSaleOrderDetailID.DefaultCellStyle = dataGridViewCellStyle27;
            this.cSaleOrderDetailID.HeaderText = "cSaleOrderDetailID";
            this.cSaleOrderDetailID.InitTag = null;
            this.cSaleOrderDetailID.InitValue = null;
            this.cSaleOrderDetailID.IsSystemColumn = false;
            this.cSaleOrderDetailID.MaxInputLength = 255;
            this.cSaleOrderDetailID.Name = "cSaleOrderDetailID";
            this.cSaleOrderDetailID.ReadOnly = true;
            this.cSaleOrderDetailID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cSaleOrderDetailID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleOrderDetailID.TextType = VELRODEX.Core.TextType.CanNullString;
            this.cSaleOrderDetailID.Visible = false;
            // 
            // cSaleOrderDetailNo
            // 
            this.cSaleOrderDetailNo.AllowNull = true;
            this.cSaleOrderDetailNo.DataPropertyName = "SaleOrderDetailNo";
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.White;
            this.cSaleOrderDetailNo.DefaultCellStyle = dataGridViewCellStyle28;
            this.cSaleOrderDetailNo.HeaderText = "cSaleOrderDetailNo";
            this.cSaleOrderDetailNo.InitTag = null;
            this.cSaleOrderDetailNo.InitValue = null;
            this.cSaleOrderDetailNo.IsSystemColumn = false;
            this.cSaleOrderDetailNo.MaxInputLength = 255;
            this.cSaleOrderDetailNo.Name = "cSaleOrderDetailNo";
            this.cSaleOrderDetailNo.TextType = VELRODEX.Core.TextType.Common;
            this.cSaleOrderDetailNo.Visible = false;
            // 
            // cPriceAmount
            // 
            this.cPriceAmount.AllowNull = true;
            this.cPriceAmount.DataPropertyName = "PriceAmount";
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle29.Format = "f";
            this.cPriceAmount.DefaultCellStyle = dataGridViewCellStyle29;
            this.cPriceAmount.HeaderText = "PriceAmount";
            this.cPriceAmount.InitTag = null;
            this.cPriceAmount.InitValue = null;
            this.cPriceAmount.IsSystemColumn = false;
            this.cPriceAmount.MaxInputLength = 255;
            this.cPriceAmount.Name = "cPriceAmount";
            this.cPriceAmount.ReadOnly = true;
            this.cPriceAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPriceAmount.TextType = VELRODEX.Core.TextType.Price;
            this.cPriceAmount.Visible = false;
            // 
            // SaleOutModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 530);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelNo);
            this.Controls.Add(this.panel1);
            this.Name = "SaleOutModify";
            this.Text = "销售出库";
            this.Load += new System.EventHandler(this.SaleOutModify_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelNo.ResumeLayout(false);
            this.panelNo.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Out date; it sets the as-of date for stock lookups and the start-date check, and becomes
        /// ActDate on header and details.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datActDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify dgvList;
        private System.Windows.Forms.Panel panelNo;
        /// <summary>
        /// Shows the bill number, which UpdateOutStockBill reuses as the key for the header and the
        /// detail rows.
        /// </summary>
        private System.Windows.Forms.Label labNo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Text is the member number; Tag holds the member ID saved as ItemID.
        /// </summary>
        private System.Windows.Forms.Label labMemberNo;
        private System.Windows.Forms.Label labSaleDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labSaleOrderNo;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbActPsn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem tsmDefActPsn;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private System.Windows.Forms.Label labMemberName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Selected warehouse; its value is the stock ID used by every lookup and saved on the
        /// header and each detail row.
        /// </summary>
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbStock;
        private System.Windows.Forms.Label label4;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBrandName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSerialNumberName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBarcode;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cItemNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cModel;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSpecifications;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cColorName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMaterials;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cVersion;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cFinalPrice;
        /// <summary>
        /// Stock quantity as of the out date; it is the divisor with cPriceAmount when per-unit
        /// cost is computed.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cStockQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cQuantity;
        /// <summary>
        /// Value holds the quality name and Tag holds the quality ID.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cQuality;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUnitName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleGoodsTypeName;
        /// <summary>
        /// Quantity of the order line already shipped by other bills; it is subtracted from the
        /// order quantity to get the remaining allowance.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOutStockQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOriginName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cRemark;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsID;
        /// <summary>
        /// Saved detail ID, 0 for rows not yet saved.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleOrderDetailID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleOrderDetailNo;
        /// <summary>
        /// Total stock value for the row's goods, quality and warehouse; divided by cStockQuantity
        /// it gives the unit cost.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPriceAmount;
        #endregion
    }
}
