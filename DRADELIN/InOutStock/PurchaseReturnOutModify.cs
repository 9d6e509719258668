/*
 * Creates or edits a purchase-return out-stock bill. For a new bill the grid is filled from the
 * lines of a purchase return; for an edit it is filled from the saved out-stock lines. The user
 * then sets out quantities, and submitting saves the header and lines through one command list.
 * Each row's quantity is capped by the return quantity less what is already out, and by the stock
 * read for the chosen date. The header amount is the sum of each row's return amount scaled by its
 * quantity. InitUI fills the grid before Load attaches the cell and date handlers; later date
 * changes and return-bill messages refresh stock, and the cell handler then clamps quantities,
 * while SubmitData validates with that handler locked and then inserts or updates the bill.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.BLL;
using VELRODEX.Model;
using DRADELIN.Global;
using DRADELIN.ClassLib;
using DRADELIN.SystemSet;

namespace DRADELIN.InOutStock
{
    /// <summary>
    /// 进货退货出库修改
    /// </summary>
    public class PurchaseReturnOutModify : VELRODEX.Core.ControlLib.FormEx.ModifyForm
    {
        /// <summary>
        /// When true, dgvList_CellValueChanged returns at once. The handler sets it while writing
        /// its own clamped quantity so that write does not re-enter, and CheckInputData sets it
        /// while refreshing stock so validation does not quietly lower quantities.
        /// </summary>
        private bool _lockCellValueChangedEvt;          //锁定CELL值改变事件

        /// <summary>
        /// Opens a new out-stock bill for the given purchase return. The ID is stored after
        /// InitializeComponent and before InitUI because ShowPurchaseReturnInfo, called from
        /// InitUI, reads it to load the lines; the double is truncated to int.
        /// </summary>
        public PurchaseReturnOutModify(double purchaseReturnID)
        {
            InitializeComponent();
            this._purchaseReturnID = (int)purchaseReturnID;
            this.InitUI();
        }

        /// <summary>
        /// Opens a saved out-stock bill by its ID. This constructor leaves _purchaseReturnID at its
        /// -100 initializer, and ShowInfo then replaces it with the bill's source return ID.
        /// </summary>
        public PurchaseReturnOutModify(int id)
        {
            InitializeComponent();
            this._ID = id;
            this.InitUI();
        }

        /// <summary>
        /// Sets the title and the bill-number panel by mode, fills the handler combo, then loads
        /// the grid: the saved bill when _ID is above 0, otherwise the purchase return lines. It
        /// runs from the constructors, before Load attaches the grid and date handlers, so nothing
        /// here triggers clamping or stock queries.
        /// </summary>
        protected override void InitUI()
        {
            if (this._ID > 0)
            {
                this.SetWindowTitle("进货退货出库修改");
                this.panelNo.Visible = true;
            }
            else
            {
                this.SetWindowTitle("进货退货出库");
                this.panelNo.Visible = false;
            }


            this.cId.IsSystemColumn = true;
            this.cGoodsNo.IsSystemColumn = true;
            this.cGoodsID.IsSystemColumn = true;
            this.cStockPriceAmount.IsSystemColumn = true;
            this.cSaleOrderDetailID.IsSystemColumn = true;
            this.cSaleOrderDetailNo.IsSystemColumn = true;
            this.cQualityName.IsSystemColumn = true;
            this.cQuantity.IsSystemColumn = true;
            this.dgvList.HaveGoodsColumn = true;

            this.cOutStockQuantity.InitValue = "0";
            this.cQuantity.InitValue = "0";
            this.cStockQuantity.InitValue = "0";
            this.cStockPriceAmount.InitValue = "0";
            this.cRemark.InitValue = "";
            this.cPriceCount.IsSystemColumn = true;
            this.cPriceCount.InitValue = "0";
            // The handler list is bound and the login user is picked first; SetDefaultActPsn then
            // overrides that choice when a default stock person is configured, so the configured
            // default wins.
            this.cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetDataWithOutLock());
            this.cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);
            this.SetDefaultActPsn();
            if (this._ID > 0)
            {
                this.ShowInfo();
                // A saved bill keeps its out date, so only a new bill can change the date and
                // re-query stock.
                this.datActDate.Enabled = false;
            }
            else
            {
                this.ShowPurchaseReturnInfo();
            }
        }

        #region 各种判断
        //判断是否可以删除
        protected override void CanDel()
        {

        }
        #endregion

        #region 控件事件处理

        /// <summary>
        /// 销售出库单修改
        /// </summary>
        private void SaleOutModify_Load(object sender, EventArgs e)
        {
            // The handlers are attached only here, after InitUI has filled the rows, the date and
            // MinDate, so those writes neither clamp quantities nor query stock; the total is
            // computed once explicitly first.
            this.UpdateOutPriceAmount();
            this.dgvList.CellValueChanged += new DataGridViewCellEventHandler(dgvList_CellValueChanged);
            // Stock is read after the cell handler is attached, so any row whose quantity exceeds
            // its stock is lowered through dgvList_CellValueChanged, which also refreshes the
            // total.
            this.GetGoodsStockQuantity();
            this.datActDate.ValueChanged += new EventHandler(datActDate_ValueChanged);
            ControlStyle setStyle = new ControlStyle(this);
            setStyle.SetStyle();
        }
        #endregion

        #region 可重载的基本方法

        /// <summary>
        /// 可重载
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="obj"></param>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.UpdatePurchaseReturnInfo)
            {
                // A null argument refreshes the form for any return bill. Otherwise only a message
                // for this form's return bill reloads the lines and the stock. A saved bill being
                // edited keeps its own lines.
                if (this._ID <= 0 && (obj == null || (int)obj == this._purchaseReturnID))
                {
                    // ShowPurchaseReturnInfo rebuilds every row first, discarding entered
                    // quantities, and stock is then read for the new rows; without the lock each
                    // stock write passes through the cell handler and clamps the fresh default
                    // quantities.
                    this.ShowPurchaseReturnInfo();
                    this.GetGoodsStockQuantity();
                }
            }
        }
        #endregion

        #region 特有方法
        /// <summary>
        /// Fills each row's stock quantity and stock amount as of the out date. With no valid date,
        /// or for a row without a valid goods ID, the cells get 0. It is called on load, on date
        /// change, on return-bill messages and from CheckInputData; unless the lock is set, each
        /// stock write reaches dgvList_CellValueChanged, which may lower the row's quantity.
        /// </summary>
        private void GetGoodsStockQuantity()
        {
            if (this.datActDate.ValueIsEffect() == false)
            {
                for (int i = 0; i < this.dgvList.Rows.Count; i++)
                {
                    this.dgvList.Rows[i].Cells[this.cStockQuantity.Name].Value = "0";
                    this.dgvList.Rows[i].Cells[this.cStockPriceAmount.Name].Value = "0";
                }
                return;
            }
            // One query object serves the whole refresh, fixed to the day part of the out date.
            // The warehouse for every row comes from labStockName.Tag, which is set from the saved
            // bill or from the return's first line.
            BossDateTime date = new BossDateTime(this.datActDate.Value.Date);
            GoodsStockQueryBLL stockQuery = new GoodsStockQueryBLL(date);
            double stock = 0;
            double priceAmount = 0;
            for (int i = 0; i < this.dgvList.Rows.Count; i++)
            {
                if (this.cGoodsID.ValueIsEffect(i))
                {
                    int goodsID = Convert.ToInt32(this.dgvList.Rows[i].Cells[cGoodsID.Name].Value);
                    // The quality ID is kept in the quality cell's Tag; its Value holds only the
                    // name.
                    int qualityid = Convert.ToInt32(this.dgvList.Rows[i].Cells[this.cQualityName.Name].Tag);
                    int stockid = Convert.ToInt32(labStockName.Tag);
                    // Stock is read as of the chosen date for the goods, the quality and the
                    // bill's warehouse, before the row's saved detail (0 on a new bill), so a
                    // saved line does not count against itself.
                    stockQuery.GetStockQuanlityAndPriceAmount(goodsID, qualityid, stockid, Convert.ToInt32(this.dgvList.Rows[i].Cells[cId.Name].Value), out stock, out priceAmount);
                    if (this._ID <= 0)
                    {
                        this.dgvList.Rows[i].Cells[this.cStockQuantity.Name].Value = stock;
                        this.dgvList.Rows[i].Cells[this.cStockPriceAmount.Name].Value = priceAmount;
                    }
                    else
                    {
                        // In edit mode the queried stock replaces whatever the cell already
                        // holds, so repeated refreshes give the same result.
                        this.dgvList.Rows[i].Cells[this.cStockQuantity.Name].Value = stock;
                        // The stock value follows the same rule as the quantity above: it is
                        // replaced on every refresh.
                        this.dgvList.Rows[i].Cells[this.cStockPriceAmount.Name].Value = priceAmount;
                    }
                }
                else
                {
                    this.dgvList.Rows[i].Cells[this.cStockQuantity.Name].Value = "0";
                    this.dgvList.Rows[i].Cells[this.cStockPriceAmount.Name].Value = "0";
                }
            }
        }

        /// <summary>
        /// 显示修改信息
        /// </summary>
        protected override void ShowInfo()
        {
            // Loads a saved bill for editing and closes the form through NoDataAndClose when the
            // bill no longer exists. Header labels keep IDs in their Tag properties; GetInputData
            // and GetInputDetailData read those Tags back when saving.
            V_PurchaseReturnOutStockBLL bll = new V_PurchaseReturnOutStockBLL();
            V_PurchaseReturnOutStockModel model = bll.GetModelByID(this._ID);
            if (model == null)
            {
                this.NoDataAndClose(); return;
            }
            this.labNo.Text = model.FNo;

            // The return ID must come from the bill here, since the int constructor leaves it at
            // -100. GetMsg filtering, saving and the header's SourceBillID all depend on it.
            this._purchaseReturnID = model.SourceBillID;
            this.labPurchaseReturnNo.Text = model.SourceBillNo;
            this.labPurchaseReturnNo.Tag = model.SourceBillID;
            // Setting the date here happens before Load attaches datActDate_ValueChanged, so no
            // stock query runs yet; Load reads stock afterwards.
            this.datActDate.Text = model.ActDate.ShortDate();
            this.cbActPsn.SelectItemAtModifyInfo(model.ActPsnID, model.ActPsnName);
            this.labProviderName.Text = model.ItemName;
            this.labProviderName.Tag = model.ItemID;

            this.labStockName.Text = model.StockName;
            this.labStockName.Tag = model.StockID;

            this.labReturnDate.Text = model.PurchaseReturnActDate.ShortDate();

            this.tRemark.Text = model.Remark;
            V_PurchaseReturnOutStockDetailBLL detailBll = new V_PurchaseReturnOutStockDetailBLL();
            // Lines are fetched by bill number, with quotes doubled by EscapeSqlValue so the
            // number fits inside the quoted literal. A null result returns early and leaves the
            // grid untouched.
            V_PurchaseReturnOutStockDetailModel[] detailModels = detailBll.GetModel(detailBll.GetData("FNo='" + EscapeSqlValue(model.FNo) + "'"));
            if (detailModels == null)
                return;

            dgvList.Rows.Clear();
            V_PurchaseReturnDetailBLL returnDetailBll = new V_PurchaseReturnDetailBLL();
            V_PurchaseReturnDetailModel returnDetailModel = null;
            for (int i = 0; i < detailModels.Length; i++)
            {
                dgvList.Rows.Add();

                this.dgvList.Rows[i].Cells[this.cGoodsNo.Name].Value = detailModels[i].GoodsNo;
                this.dgvList.Rows[i].Cells[this.cGoodsName.Name].Value = detailModels[i].GoodsName;
                this.dgvList.Rows[i].Cells[this.cBarcode.Name].Value = detailModels[i].Barcode;
                this.dgvList.Rows[i].Cells[this.cBrandName.Name].Value = detailModels[i].BrandName;
                this.dgvList.Rows[i].Cells[this.cItemNo.Name].Value = detailModels[i].ItemNo;
                this.dgvList.Rows[i].Cells[this.cMaterials.Name].Value = detailModels[i].Materials;
                this.dgvList.Rows[i].Cells[this.cModel.Name].Value = detailModels[i].FModel;
                this.dgvList.Rows[i].Cells[this.cSerialNumberName.Name].Value = detailModels[i].SerialNumberName;
                this.dgvList.Rows[i].Cells[this.cSpecifications.Name].Value = detailModels[i].Specifications;
                this.dgvList.Rows[i].Cells[this.cUnitName.Name].Value = detailModels[i].UnitName;
                this.dgvList.Rows[i].Cells[this.cVersion.Name].Value = detailModels[i].FVersion;
                this.dgvList.Rows[i].Cells[this.cOriginName.Name].Value = detailModels[i].OriginName;
                this.dgvList.Rows[i].Cells[this.cColorName.Name].Value = detailModels[i].ColorName;
                this.dgvList.Rows[i].Cells[this.cGoodsID.Name].Value = detailModels[i].GoodsID.ToString();
                // On a loaded line the source detail columns hold the return line it came from;
                // the saved row is matched by cId when updated.
                this.dgvList.Rows[i].Cells[this.cSaleOrderDetailID.Name].Value = detailModels[i].SourceBillDetailID.ToString();
                // Every loaded line gets the return bill's number as its source number, the same
                // value ShowPurchaseReturnInfo puts in this column for a new bill.
                this.dgvList.Rows[i].Cells[this.cSaleOrderDetailNo.Name].Value = model.SourceBillNo;
                this.dgvList.Rows[i].Cells[this.cReturnQuantity.Name].Value = detailModels[i].PurchaseReturnQuantity;
                this.dgvList.Rows[i].Cells[this.cQuantity.Name].Value = detailModels[i].Quantity;

                returnDetailModel = returnDetailBll.GetModelByID(detailModels[i].SourceBillDetailID);
                if (returnDetailModel != null)
                {
                    // The already-out count excludes this line's own saved quantity, so the caps
                    // in IsAvailabilityRow and the cell handler let the line keep or raise it.
                    // Example: a return line of 10 with 7 out in total, 3 of them on this line,
                    // shows 4, and the cap becomes 10 - 4 = 6.
                    this.dgvList.Rows[i].Cells[this.cOutStockQuantity.Name].Value = returnDetailModel.HaveOutStockQuantity - detailModels[i].Quantity;
                    this.dgvList.Rows[i].Cells[this.cPurchaseGoodsTypeName.Name].Value = returnDetailModel.SaleGoodsTypeText;
                }
                else
                {
                    // Without its return line, the row shows 0 already out and takes the goods
                    // type text from the out-stock line instead.
                    this.dgvList.Rows[i].Cells[this.cOutStockQuantity.Name].Value = 0;
                    this.dgvList.Rows[i].Cells[this.cPurchaseGoodsTypeName.Name].Value = detailModels[i].PurchaseGoodsTypeText;
                }
                // The line's saved amount is scaled back to the whole return quantity, so that
                // cPriceCount / cReturnQuantity yields the unit price, as for a new bill. Example:
                // 30 saved for 3 units on a return of 10 gives 100.
                this.dgvList.Rows[i].Cells[this.cPriceCount.Name].Value = DataManager.GetRound(detailModels[i].PriceCount / detailModels[i].Quantity * detailModels[i].PurchaseReturnQuantity);
                this.dgvList.Rows[i].Cells[this.cQualityName.Name].Value = detailModels[i].QualityName;
                this.dgvList.Rows[i].Cells[this.cQualityName.Name].Tag = detailModels[i].QualityID.ToString();
                // The saved detail ID goes into cId. GetInputDetailData reads it back, and
                // UpdateOutStockBill updates the line when it is above 0 and inserts it otherwise.
                this.dgvList.Rows[i].Cells[this.cId.Name].Value = detailModels[i].ID.ToString();
            }
            this.CanDel();
        }

        /// <summary>
        /// 获取保存的销售出库基本信息
        /// </summary>
        /// <returns>销售出库基本信息</returns>
        private InOutStockModel GetInputData()
        {
            // Builds the header from the labels and controls. The add fields and a new bill number
            // are filled only for a new bill; for an edit, UpdateOutStockBill sets ID and FNo
            // afterwards. The update user and time are set in both modes.
            InOutStockModel model = new InOutStockModel();
            model.BillType = BillTypes.PurchaseReturnOutStock.ToString();
            model.ItemID = Convert.ToInt32(this.labProviderName.Tag);
            model.ItemName = this.labProviderName.Text;
            model.SourceBillID = Convert.ToInt32(this._purchaseReturnID);
            model.SourceBillNo = this.labPurchaseReturnNo.Text;
            model.StockID = Convert.ToInt32(this.labStockName.Tag);
            model.StockName = this.labStockName.Text;
            model.ActDate = new BossDateTime(this.datActDate.Value.Date);
            model.ActPsnID = Convert.ToInt32(this.cbActPsn.Value);
            model.ActPsnName = this.cbActPsn.Text;
            model.Remark = this.tRemark.Text;

            if (this._ID <= 0)
            {
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
                model.AddTime = BossDateTime.Now;
                // A new number is drawn on each call for a new bill; InsertOutStockBill calls this
                // once and reuses mainModel.FNo for every line.
                model.FNo = PublicMethods.GetNewNo(DBTables.InOutStock, BillTypes.PurchaseReturnOutStock);
                model.IsDel = 0;
            }
            model.UpdateTime = BossDateTime.Now;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;

            // The header amount is read back from the label, so it is only as current as the last
            // UpdateOutPriceAmount run.
            model.PriceAmount = this.labOutStockMoney.Text.Round();
            return model;
        }

        #region 单据中的金额
        /// <summary>
        /// 销售金额
        /// </summary>
        protected void UpdateOutPriceAmount()
        {
            #region
            // Sums the out amount over rows that pass IsAvailabilityRow: each row's return amount
            // divided by its return quantity, times the rounded out quantity. Example: 100 over a
            // return of 10 with 3 going out adds 30. The sum is rounded once and written to
            // labOutStockMoney, which GetInputData saves.
            double priceAmount = 0;
            double quantity = 0;
            double price = 0;
            //计算出出库的金额
            for (int i = 0; i < this.dgvList.Rows.Count; i++)
            {
                if (Is.OK == this.IsAvailabilityRow(i))
                {
                    quantity = DataManager.GetRound(Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cQuantity.Name].Value));
                    price = Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cPriceCount.Name].Value) / Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cReturnQuantity.Name].Value) * quantity;
                    priceAmount += price;
                }
            }
            #endregion

            this.labOutStockMoney.Text = priceAmount.Round().ToString();
        }
        #endregion

        /// <summary>
        /// 获取某行出库单明细数据
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private InOutStockDetailModel GetInputDetailData(string fNo, string inOutTypeName, int addOrMinus, int rowIndex)
        {
            // Builds one out-stock line from grid row rowIndex, the header controls, and the
            // in/out type name and sign that the caller looked up once. A cId of 0 yields ID 0,
            // which marks the line as new.
            InOutStockDetailModel model = new InOutStockDetailModel();
            DataGridViewRow row = this.dgvList.Rows[rowIndex];
            model.ID = Convert.ToInt32(row.Cells[cId.Name].Value.ToString());
            model.FNo = fNo;
            model.BillType = BillTypes.PurchaseReturnOutStock.ToString();
            model.SourceBillDetailID = Convert.ToInt32(row.Cells[cSaleOrderDetailID.Name].Value.ToString());
            model.SourceBillDetailNo = row.Cells[cSaleOrderDetailNo.Name].Value.ToString();
            model.Quantity = Convert.ToDecimal(row.Cells[cQuantity.Name].Value.ToString());
            model.QualityID = Convert.ToInt32(row.Cells[cQualityName.Name].Tag.ToString());
            model.QualityName = row.Cells[cQualityName.Name].Value.ToString();
            model.StockID = Convert.ToInt32(this.labStockName.Tag);
            model.StockName = this.labStockName.Text;
            model.SinglePrice = 0;
            // The unit price is the return amount over the return quantity, rounded, and stays 0
            // when the return quantity is not above 0, so no division by zero occurs. The line
            // amount multiplies that rounded price by the quantity, while UpdateOutPriceAmount
            // rounds only the final total, so the two sums can differ by rounding.
            if (Convert.ToDecimal(row.Cells[cReturnQuantity.Name].Value) > 0)
            {
                model.SinglePrice = (Convert.ToDecimal(row.Cells[cPriceCount.Name].Value) / Convert.ToDecimal(row.Cells[cReturnQuantity.Name].Value)).Round();
            }
            model.PriceCount = model.SinglePrice * model.Quantity;
            model.GoodsID = Convert.ToInt32(row.Cells[cGoodsID.Name].Value.ToString());
            model.InOutType = inOutTypeName;
            model.AddOrMinus = addOrMinus;
            model.Remark = row.Cells[this.cRemark.Name].Value.ToString();
            model.ActPsnID = Convert.ToInt32(this.cbActPsn.Value);
            model.ActPsnName = this.cbActPsn.Text;
            model.ItemID = Convert.ToInt32(this.labProviderName.Tag.ToString());
            model.ActDate = new BossDateTime(this.datActDate.Value.Date);
            model.AddTime = BossDateTime.Now;
            model.IsRed = 0;
            model.IsDel = 0;
            return model;
        }

        /// <summary>
        /// 显示进货退货单的基本信息
        /// </summary>
        private void ShowPurchaseReturnInfo()
        {
            // Loads a purchase return and turns each of its lines into a grid row for a new
            // out-stock bill, closing the form if the return is gone. GetMsg also calls it, so it
            // clears and rebuilds every row each time.
            V_PurchaseReturnBLL bll = new V_PurchaseReturnBLL();
            V_PurchaseReturnModel model = bll.GetModelByID(this._purchaseReturnID);
            if (model == null)
            {
                this.NoDataAndClose(); return;
            }
            this.labPurchaseReturnNo.Text = model.FNo;
            this.labProviderName.Text = model.ProviderName;
            this.labProviderName.Tag = model.ProviderID;
            this.labReturnDate.Text = model.ActDate.ShortDate();
            // The out date cannot be set earlier than the return date.
            this.datActDate.MinDate = model.ActDate.Value;

            //明细
            this.dgvList.Rows.Clear();
            V_PurchaseReturnDetailBLL detailBll = new V_PurchaseReturnDetailBLL();
            V_PurchaseReturnDetailModel[] detailModels = detailBll.GetModel(detailBll.GetData("FNo='" + EscapeSqlValue(model.FNo) + "'"));
            if (detailModels == null)
                return;

            // The warehouse is taken from the first return line and then used for every row's
            // stock query, every saved line and the header.
            this.labStockName.Tag = detailModels[0].StockID;
            this.labStockName.Text = detailModels[0].StockName;
            for (int i = 0; i < detailModels.Length; i++)
            {
                dgvList.Rows.Add();
                // Lines whose out-stock process has ended are made read-only; their default
                // quantity below is still return less already out.
                if (detailModels[i].OutStockProcess == (int)ProcessState.EndBill)
                    dgvList.Rows[i].ReadOnly = true;

                this.dgvList.Rows[i].Cells[this.cGoodsNo.Name].Value = detailModels[i].GoodsNo;
                this.dgvList.Rows[i].Cells[this.cGoodsName.Name].Value = detailModels[i].GoodsName;
                this.dgvList.Rows[i].Cells[this.cBarcode.Name].Value = detailModels[i].Barcode;
                this.dgvList.Rows[i].Cells[this.cBrandName.Name].Value = detailModels[i].BrandName;
                this.dgvList.Rows[i].Cells[this.cItemNo.Name].Value = detailModels[i].ItemNo;
                this.dgvList.Rows[i].Cells[this.cMaterials.Name].Value = detailModels[i].Materials;
                this.dgvList.Rows[i].Cells[this.cModel.Name].Value = detailModels[i].FModel;
                // The return line's quantity is the divisor for the unit price in
                // UpdateOutPriceAmount, CheckInputData and GetInputDetailData.
                this.dgvList.Rows[i].Cells[this.cReturnQuantity.Name].Value = detailModels[i].Quantity;
                this.dgvList.Rows[i].Cells[this.cSerialNumberName.Name].Value = detailModels[i].SerialNumberName;
                this.dgvList.Rows[i].Cells[this.cSpecifications.Name].Value = detailModels[i].Specifications;
                this.dgvList.Rows[i].Cells[this.cUnitName.Name].Value = detailModels[i].UnitName;
                this.dgvList.Rows[i].Cells[this.cVersion.Name].Value = detailModels[i].FVersion;
                this.dgvList.Rows[i].Cells[this.cOriginName.Name].Value = detailModels[i].OriginName;
                this.dgvList.Rows[i].Cells[this.cColorName.Name].Value = detailModels[i].ColorName;
                this.dgvList.Rows[i].Cells[this.cOutStockQuantity.Name].Value = detailModels[i].HaveOutStockQuantity.ToString();
                this.dgvList.Rows[i].Cells[this.cGoodsID.Name].Value = detailModels[i].GoodsID.ToString();
                // The source columns hold the return line's ID and bill number, which become the
                // out-stock line's SourceBillDetailID and SourceBillDetailNo.
                this.dgvList.Rows[i].Cells[this.cSaleOrderDetailID.Name].Value = detailModels[i].ID.ToString();
                this.dgvList.Rows[i].Cells[this.cSaleOrderDetailNo.Name].Value = detailModels[i].FNo.ToString();
                this.dgvList.Rows[i].Cells[this.cPurchaseGoodsTypeName.Name].Value = detailModels[i].SaleGoodsTypeText;
                // The default out quantity is what remains to ship: 10 returned with 4 already out
                // gives 6.
                this.dgvList.Rows[i].Cells[this.cQuantity.Name].Value = (detailModels[i].Quantity - detailModels[i].HaveOutStockQuantity).ToString();
                this.dgvList.Rows[i].Cells[this.cQualityName.Name].Value = detailModels[i].QualityName;
                this.dgvList.Rows[i].Cells[this.cQualityName.Name].Tag = detailModels[i].QualityID.ToString();
                // For a new bill the amount column holds the return line's whole amount, matching
                // the scaled value ShowInfo writes for a saved line.
                this.dgvList.Rows[i].Cells[this.cPriceCount.Name].Value = detailModels[i].PriceCount;
                this.dgvList.Rows[i].Cells[this.cRemark.Name].Value = "";
                // A cId of 0 marks the row as not yet saved, so UpdateOutStockBill inserts it.
                this.dgvList.Rows[i].Cells[this.cId.Name].Value = 0;
            }
        }

        /// <summary>
        /// 检查输入的数据是否符合条件
        /// </summary>
        /// <returns>验证是否通过</returns>
        protected override string CheckInputData()
        {
            // Returns the first error message, or an empty string when all checks pass; SubmitData
            // treats any non-empty result as failure. The checks run in order: date, handler, at
            // least one usable row, no repeated row, then for each usable row the stock amount,
            // the initial-stock date and the stock quantity.
            if (this.datActDate.ValueIsEffect() == false) return "请输入正确的日期";
            if (this.cbActPsn.ValueIsEffect() == false) return StringTable.InStockPsnIsNull;
            bool isOk = false;
            for (int i = 0; i < this.dgvList.Rows.Count; i++)
            {
                if (Is.OK == IsAvailabilityRow(i))
                {
                    isOk = true;
                    break;
                }
            }
            if (isOk == false)
                return "请填写明细数据!";
            if (this.dgvList.HaveRepeatRow() > -1) return "明细数据有重复！";

            // Stock is refreshed for the current date with the cell handler locked, so the refresh
            // does not lower quantities. A row whose quantity now exceeds its stock fails
            // IsAvailabilityRow and is left out of the checks below and of the save.
            this._lockCellValueChangedEvt = true;
            this.GetGoodsStockQuantity();
            this._lockCellValueChangedEvt = false;

            InOutStockDetailBLL inoutDetailBll = new InOutStockDetailBLL();
            BossDateTime date = new BossDateTime(this.datActDate.Value.Date);
            // A separate query object for the same date serves the stock-shortage check below.
            GoodsStockQueryBLL stockQuery = new GoodsStockQueryBLL(date);
            double priceAmount = 0;
            double stock = 0;
            int goodsID, qualityid, stockID;
            double quantity = 0;
            double price;
            for (int i = 0; i < this.dgvList.Rows.Count; i++)
            {
                if (Is.OK == IsAvailabilityRow(i))
                {
                    stock = Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cStockQuantity.Name].Value);
                    priceAmount = Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cStockPriceAmount.Name].Value);
                    goodsID = Convert.ToInt32(this.dgvList.Rows[i].Cells[this.cGoodsID.Name].Value);
                    qualityid = Convert.ToInt32(this.dgvList.Rows[i].Cells[this.cQualityName.Name].Tag);
                    stockID = Convert.ToInt32(labStockName.Tag);
                    quantity = DataManager.GetRound(Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cQuantity.Name].Value));
                    // The row's rounded out amount is return amount / return quantity × quantity,
                    // and it must not exceed the stock amount in cStockPriceAmount. Example: 100 /
                    // 10 × 3 = 30 against a stock amount of 25 fails.
                    price = DataManager.GetRound(Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cPriceCount.Name].Value) / Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cReturnQuantity.Name].Value) * quantity);
                    if (priceAmount < price)
                    {
                        return "库存金额不足！";
                    }
                    // Rejects a row whose out date is earlier than the initial stock for its
                    // goods, warehouse and quality. Row numbers in messages are 1-based.
                    if (inoutDetailBll.IsEarlierInitStock(goodsID, stockID, qualityid, date))
                    {
                        return string.Format(StringTable.ActDateEarlierInitDate, i + 1, this.dgvList.Rows[i].Cells[this.cGoodsNo.Name].Value);
                    }
                    stock = 0;
                    // stock is reset before the call and receives the actual stock that the
                    // shortage message reports.
                    if (stockQuery.StockIsNotEnough(goodsID, qualityid, stockID, quantity, Convert.ToInt32(this.dgvList.Rows[i].Cells[cId.Name].Value.ToString()), out stock))
                    {
                        return string.Format(StringTable.StockNotEnough, i + 1, this.dgvList.Rows[i].Cells[this.cGoodsNo.Name].Value, stock);
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// (新增)插入出库单信息
        /// </summary>
        private void InsertOutStockBill()
        {
            // Puts the header insert, then one line insert per usable row, into one command list.
            // PurchaseReturnOutStockInsert receives that list together with the return ID and the
            // bill number; rows failing IsAvailabilityRow are not saved.
            InOutStockModel mainModel = this.GetInputData();
            InOutStockBLL bll = new InOutStockBLL();
            OleDbCommandList cmdList = new OleDbCommandList();
            //主表更新
            cmdList.Add(bll.GetInsertCommand(mainModel));
            //明细表
            InOutStockDetailBLL inOutBll = new InOutStockDetailBLL();
            string inOutTypeName = "";
            int addOrMinus = -1;
            // The in/out type name and sign for purchase-return out-stock are looked up once and
            // stamped on every line.
            inOutBll.GetInOutType(InOutStockTypes.PurchaseReturnOutStock, out inOutTypeName, out addOrMinus);
            for (int i = 0; i < this.dgvList.Rows.Count; i++)
            {
                if (Is.OK == IsAvailabilityRow(i))
                {
                    cmdList.Add(inOutBll.GetInsertCommand(this.GetInputDetailData(mainModel.FNo, inOutTypeName, addOrMinus, i)));
                }
            }
            ExecuteInfo info = bll.PurchaseReturnOutStockInsert(cmdList, this._purchaseReturnID, mainModel.FNo);
            if (info.IsSuccessed)
            {
                GlobalData.MainForm.SendMsg(EventMsgs.UpdatePurchaseReturnOutStockInfo);
                // The new bill's ID is taken as the table's largest ID. It must be set before
                // CloseAndOpenInfoWindow, which opens the info window by _ID.
                this._ID = PublicMethods.GetMaxID(DBTables.InOutStock);
                this.CloseAndOpenInfoWindow();
            }
            else
            {
                // On failure the form stays open with its data, so the user can retry.
                this.ShowErrorMsg("新增失败！" + info.Message);
            }
        }

        /// <summary>
        /// (修改)修改出库单信息
        /// </summary>
        private void UpdateOutStockBill()
        {
            // Rewrites a saved bill. The header is updated by _ID using the displayed bill number;
            // then every line with that number is marked deleted, and lines with a saved ID are
            // updated while the rest are inserted.
            InOutStockModel mainModel = this.GetInputData();
            InOutStockBLL bll = new InOutStockBLL();
            OleDbCommandList cmdList = new OleDbCommandList();
            mainModel.ID = this._ID;
            mainModel.FNo = this.labNo.Text;
            cmdList.Add(bll.GetUpdateCommand(mainModel));
            //明细表
            InOutStockDetailBLL inOutBll = new InOutStockDetailBLL();
            string inOutTypeName = "";
            int addOrMinus = -1;
            inOutBll.GetInOutType(InOutStockTypes.PurchaseReturnOutStock, out inOutTypeName, out addOrMinus);
            // The delete mark is queued ahead of the line commands. Lines written afterwards carry
            // IsDel 0 from GetInputDetailData, while a saved line that no longer passes
            // IsAvailabilityRow gets no command and stays marked.
            cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStockDetail, string.Format(" FNo='{0}'", EscapeSqlValue(mainModel.FNo))));
            InOutStockDetailModel inoutDetail;
            for (int i = 0; i < this.dgvList.Rows.Count; i++)
            {
                if (Is.OK == IsAvailabilityRow(i))
                {
                    inoutDetail = this.GetInputDetailData(mainModel.FNo, inOutTypeName, addOrMinus, i);
                    if (inoutDetail.ID > 0)
                    {
                        cmdList.Add(inOutBll.GetUpdateCommand(inoutDetail));
                    }
                    else
                    {
                        cmdList.Add(inOutBll.GetInsertCommand(inoutDetail));
                    }
                }
            }
            // All commands go together with the return ID to PurchaseReturnOutStockUpdate.
            ExecuteInfo info = bll.PurchaseReturnOutStockUpdate(cmdList, this._purchaseReturnID, mainModel.FNo);
            if (info.IsSuccessed)
            {
                GlobalData.MainForm.SendMsg(EventMsgs.UpdatePurchaseReturnOutStockInfo);
                this.CloseAndOpenInfoWindow();
            }
            else
            {
                this.ShowErrorMsg("修改失败！" + info.Message);
            }
        }

        /// <summary>
        /// 关闭当前窗口并打开对应的浏览窗口
        /// </summary>
        private void CloseAndOpenInfoWindow()
        {
            // Closes this form, then opens the info window for _ID; after an insert, _ID has just
            // been set to the new bill.
            this.Close();
            GlobalData.MainForm.OpenWindow(new PurchaseReturnOutInfo(this._ID));
        }

        /// <summary>
        /// 判断dgvList中的某行是否可用
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private Is IsAvailabilityRow(int rowIndex)
        {
            // A row is usable when it has goods, a positive quantity, and valid stock and
            // already-out cells, and its quantity is within return less already out and within
            // stock. Example: return 10, 4 out, stock 5: a quantity of 5 passes, 6 fails on stock,
            // and 7 fails on the return limit. Totals, checks and saving all rely on it.
            if (this.cGoodsID.ValueIsEffect(rowIndex)
                && this.cQuantity.ValueIsEffect(rowIndex)
                && Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cQuantity.Name].Value) > 0
                && this.cStockQuantity.ValueIsEffect(rowIndex)
                && this.cOutStockQuantity.ValueIsEffect(rowIndex)
                )
            {
                double quantity = Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cQuantity.Name].Value);
                double receiveQuantity = Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cReturnQuantity.Name].Value);
                double outStockQuantity = Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cOutStockQuantity.Name].Value);
                receiveQuantity -= outStockQuantity;
                if (quantity > receiveQuantity) return Is.Error;
                double stockQuantity = Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cStockQuantity.Name].Value);
                if (quantity > stockQuantity) return Is.Error;
                return Is.OK;
            }
            return Is.Error;
        }

        private void SetDefaultActPsn()
        {
            // Selects the configured default stock person when one exists with an ID above 0;
            // otherwise the current selection stays.
            Sys_DefaultPsnBLL bll = new Sys_DefaultPsnBLL();
            Sys_DefaultPsnModel model = bll.GetModel(PsnWorkTypes.Stock);
            if (model != null && model.ID > 0)
            {
                this.cbActPsn.SelectByValue(model.PsnID);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal in the FNo
        /// filters; a'b becomes a''b, and null is returned as null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region 控件事件注册
        /// <summary>
        /// 可重载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SubmitData(object sender, EventArgs e)
        {
            // Moves focus off the grid, shows the wait screen, and stops with the message if
            // CheckInputData fails. Otherwise it inserts or updates depending on _ID, and then
            // recalculates the provider's return out-stock money, whether or not the save
            // succeeded.
            this.tRemark.Focus();
            SplashScreen.BeginDisplay(WaitTypes.Submit);
            string errInfo = this.CheckInputData();
            if (!string.IsNullOrEmpty(errInfo))
            {
                SplashScreen.EndDisplay();
                this.ShowErrorMsg(errInfo);
                return;
            }
            if (this._ID <= 0)
                this.InsertOutStockBill();
            else
                this.UpdateOutStockBill();
            // The provider ID comes from labProviderName.Tag, set by ShowInfo or
            // ShowPurchaseReturnInfo.
            ProvidersBLL pBll = new ProvidersBLL();
            pBll.UpdateReturnOutStockMoney(Convert.ToInt32(this.labProviderName.Tag));
            SplashScreen.EndDisplay();
        }

        /// <summary>
        /// 选择仓管员
        /// </summary>
        private void tsmDefActPsn_Click(object sender, EventArgs e)
        {
            // Lets the user choose the default stock person. On OK it is applied to the combo at
            // once, and the dialog is disposed either way.
            DefaultPsn dialog = new DefaultPsn(PsnWorkTypes.Stock);
            if (DialogResult.OK == dialog.ShowDialog(this))
            {
                //定义仓库管理员
                this.SetDefaultActPsn();
            }
            dialog.Dispose();
        }

        /// <summary>
        /// 销售日期变化时重新查库存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void datActDate_ValueChanged(object sender, EventArgs e)
        {
            // Re-reads stock for the new date without the lock, so rows whose quantity exceeds the
            // new stock are lowered by the cell handler and the total is recalculated.
            this.GetGoodsStockQuantity();
        }

        /// <summary>
        /// Clamps a row's quantity when its quantity or stock cell changes, then recomputes the
        /// total. The lock stops re-entry, since the handler's own write to cQuantity raises this
        /// event again.
        /// </summary>
        private void dgvList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this._lockCellValueChangedEvt)
                return;
            this._lockCellValueChangedEvt = true;
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == this.cQuantity.Index || e.ColumnIndex == this.cStockQuantity.Index)
                {
                    int rowIndex = e.RowIndex;
                    //检查数量项是否有效
                    if (this.cGoodsID.ValueIsEffect(rowIndex)
                    && this.cQuantity.ValueIsEffect(rowIndex)
                    && Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cQuantity.Name].Value) > 0
                    && this.cStockQuantity.ValueIsEffect(rowIndex)
                    && this.cOutStockQuantity.ValueIsEffect(rowIndex)
                    )
                    {
                        double quantity = Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cQuantity.Name].Value);
                        double receiveQuantity = Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cReturnQuantity.Name].Value);
                        double outStockQuantity = Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cOutStockQuantity.Name].Value);
                        receiveQuantity -= outStockQuantity;
                        // The quantity is clamped to what remains on the return line, then to
                        // stock. Example: 10 returned, 4 out, stock 5, entered 8: 8 becomes 6,
                        // then 5.
                        if (quantity == 0 || quantity > receiveQuantity) quantity = receiveQuantity;
                        double stockQuantity = Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cStockQuantity.Name].Value);
                        if (quantity > stockQuantity) quantity = stockQuantity;
                        this.dgvList.Rows[rowIndex].Cells[this.cQuantity.Name].Value = quantity;
                    }
                    // The total is recomputed for every change in these two columns, even when the
                    // row was not valid for clamping.
                    this.UpdateOutPriceAmount();
                }
            }
            this._lockCellValueChangedEvt = false;
        }
        #endregion

        #region Windows 设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when disposing, then lets the base form
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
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
            this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labProviderName = new System.Windows.Forms.Label();
            this.labOutStockMoney = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.labReturnDate = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labStockName = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labPurchaseReturnNo = new System.Windows.Forms.Label();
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
            this.cQualityName = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cStockQuantity = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cReturnQuantity = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cPriceCount = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cQuantity = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cUnitName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPurchaseGoodsTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOutStockQuantity = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOriginName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRemark = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cGoodsID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleOrderDetailID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleOrderDetailNo = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cStockPriceAmount = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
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
            this.groupBox1.Location = new System.Drawing.Point(598, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(433, 106);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "备注：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.T;
            this.tRemark.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tRemark.ForeColor = System.Drawing.Color.Black;
            this.tRemark.Location = new System.Drawing.Point(9, 16);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(416, 82);
            this.tRemark.TabIndex = 0;
            // 
            // datActDate
            // 
            this.datActDate.Location = new System.Drawing.Point(403, 4);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new System.Drawing.Size(115, 21);
            this.datActDate.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(65, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "出库人：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "进货退货单号：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(332, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "出库日期：";
            // 
            // panelNo
            // 
            this.panelNo.Controls.Add(this.labNo);
            this.panelNo.Controls.Add(this.label10);
            this.panelNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNo.Location = new System.Drawing.Point(0, 48);
            this.panelNo.Name = "panelNo";
            this.panelNo.Size = new System.Drawing.Size(1024, 25);
            this.panelNo.TabIndex = 1;
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new System.Drawing.Point(124, 10);
            this.labNo.Name = "labNo";
            this.labNo.Size = new System.Drawing.Size(53, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "出库单号";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(53, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "出库单号：";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.cbActPsn);
            this.panelTop.Controls.Add(this.label12);
            this.panelTop.Controls.Add(this.label8);
            this.panelTop.Controls.Add(this.labProviderName);
            this.panelTop.Controls.Add(this.label6);
            this.panelTop.Controls.Add(this.label7);
            this.panelTop.Controls.Add(this.labOutStockMoney);
            this.panelTop.Controls.Add(this.labReturnDate);
            this.panelTop.Controls.Add(this.datActDate);
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.groupBox1);
            this.panelTop.Controls.Add(this.labStockName);
            this.panelTop.Controls.Add(this.label5);
            this.panelTop.Controls.Add(this.labPurchaseReturnNo);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 73);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1024, 120);
            this.panelTop.TabIndex = 0;
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = false;
            this.cbActPsn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbActPsn.DisplayMember = "FName";
            this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new System.Drawing.Point(124, 6);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new System.Drawing.Size(142, 20);
            this.cbActPsn.TabIndex = 1;
            this.cbActPsn.ValueMember = "ID";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(53, 93);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 12;
            this.label12.Text = "出库金额：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(332, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 6;
            this.label8.Text = "退货日期：";
            // 
            // labProviderName
            // 
            this.labProviderName.AutoSize = true;
            this.labProviderName.Location = new System.Drawing.Point(124, 65);
            this.labProviderName.Name = "labProviderName";
            this.labProviderName.Size = new System.Drawing.Size(41, 12);
            this.labProviderName.TabIndex = 9;
            this.labProviderName.Text = "供应商";
            // 
            // labOutStockMoney
            // 
            this.labOutStockMoney.AutoSize = true;
            this.labOutStockMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labOutStockMoney.ForeColor = System.Drawing.Color.Red;
            this.labOutStockMoney.Location = new System.Drawing.Point(124, 93);
            this.labOutStockMoney.Name = "labOutStockMoney";
            this.labOutStockMoney.Size = new System.Drawing.Size(33, 12);
            this.labOutStockMoney.TabIndex = 13;
            this.labOutStockMoney.Text = "0.00";
            // 
            // labReturnDate
            // 
            this.labReturnDate.AutoSize = true;
            this.labReturnDate.Location = new System.Drawing.Point(403, 38);
            this.labReturnDate.Name = "labReturnDate";
            this.labReturnDate.Size = new System.Drawing.Size(53, 12);
            this.labReturnDate.TabIndex = 7;
            this.labReturnDate.Text = "退货日期";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(65, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "供应商：";
            // 
            // labStockName
            // 
            this.labStockName.AutoSize = true;
            this.labStockName.Location = new System.Drawing.Point(403, 65);
            this.labStockName.Name = "labStockName";
            this.labStockName.Size = new System.Drawing.Size(29, 12);
            this.labStockName.TabIndex = 11;
            this.labStockName.Text = "仓库";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(356, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "仓库：";
            // 
            // labPurchaseReturnNo
            // 
            this.labPurchaseReturnNo.AutoSize = true;
            this.labPurchaseReturnNo.Location = new System.Drawing.Point(124, 38);
            this.labPurchaseReturnNo.Name = "labPurchaseReturnNo";
            this.labPurchaseReturnNo.Size = new System.Drawing.Size(53, 12);
            this.labPurchaseReturnNo.TabIndex = 5;
            this.labPurchaseReturnNo.Text = "退货单号";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 193);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1024, 337);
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
            this.cQualityName,
            this.cStockQuantity,
            this.cReturnQuantity,
            this.cPriceCount,
            this.cQuantity,
            this.cUnitName,
            this.cPurchaseGoodsTypeName,
            this.cOutStockQuantity,
            this.cOriginName,
            this.cRemark,
            this.cGoodsID,
            this.cId,
            this.cSaleOrderDetailID,
            this.cSaleOrderDetailNo,
            this.cStockPriceAmount});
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
            this.dgvList.Size = new System.Drawing.Size(1024, 337);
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
            this.cGoodsNo.TextType = VELRODEX.Core.TextType.T;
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
            this.cGoodsName.TextType = VELRODEX.Core.TextType.T;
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
            this.cBrandName.TextType = VELRODEX.Core.TextType.T;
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
            this.cSerialNumberName.TextType = VELRODEX.Core.TextType.T;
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
            this.cBarcode.TextType = VELRODEX.Core.TextType.T;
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
            this.cItemNo.TextType = VELRODEX.Core.TextType.T;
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
            this.cModel.TextType = VELRODEX.Core.TextType.T;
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
            this.cSpecifications.TextType = VELRODEX.Core.TextType.T;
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
            this.cColorName.TextType = VELRODEX.Core.TextType.T;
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
            this.cMaterials.TextType = VELRODEX.Core.TextType.T;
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
            this.cVersion.TextType = VELRODEX.Core.TextType.T;
            this.cVersion.Width = 60;
            // 
            // cQualityName
            // 
            this.cQualityName.AllowNull = true;
            this.cQualityName.DataPropertyName = "GoodsQualityName";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cQualityName.DefaultCellStyle = dataGridViewCellStyle15;
            this.cQualityName.HeaderText = "质量";
            this.cQualityName.InitTag = "-100";
            this.cQualityName.InitValue = "";
            this.cQualityName.IsSystemColumn = false;
            this.cQualityName.MaxInputLength = 255;
            this.cQualityName.Name = "cQualityName";
            this.cQualityName.ReadOnly = true;
            this.cQualityName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQualityName.TextType = VELRODEX.Core.TextType.T;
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
            this.cStockQuantity.TextType = VELRODEX.Core.TextType.DecimalTextBox;
            this.cStockQuantity.Width = 50;
            // 
            // cReturnQuantity
            // 
            this.cReturnQuantity.AllowNull = true;
            this.cReturnQuantity.DataPropertyName = "ReturnQuantity";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Format = "f";
            this.cReturnQuantity.DefaultCellStyle = dataGridViewCellStyle17;
            this.cReturnQuantity.HeaderText = "退货数";
            this.cReturnQuantity.InitTag = "-100";
            this.cReturnQuantity.InitValue = "";
            this.cReturnQuantity.IsSystemColumn = false;
            this.cReturnQuantity.MaxInputLength = 255;
            this.cReturnQuantity.Name = "cReturnQuantity";
            this.cReturnQuantity.ReadOnly = true;
            this.cReturnQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cReturnQuantity.TextType = VELRODEX.Core.TextType.IntegerTextBox;
            this.cReturnQuantity.Width = 50;
            // 
            // cPriceCount
            // 
            this.cPriceCount.AllowNull = true;
            this.cPriceCount.DataPropertyName = "PriceCount";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Format = "f";
            this.cPriceCount.DefaultCellStyle = dataGridViewCellStyle18;
            this.cPriceCount.HeaderText = "退货金额";
            this.cPriceCount.InitTag = null;
            this.cPriceCount.InitValue = null;
            this.cPriceCount.IsSystemColumn = false;
            this.cPriceCount.MaxInputLength = 255;
            this.cPriceCount.Name = "cPriceCount";
            this.cPriceCount.ReadOnly = true;
            this.cPriceCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPriceCount.TextType = VELRODEX.Core.TextType.DoubleTextBox;
            this.cPriceCount.Width = 70;
            // 
            // cQuantity
            // 
            this.cQuantity.AllowNull = false;
            this.cQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle19.Format = "f";
            this.cQuantity.DefaultCellStyle = dataGridViewCellStyle19;
            this.cQuantity.HeaderText = "出库数";
            this.cQuantity.InitTag = "-100";
            this.cQuantity.InitValue = "";
            this.cQuantity.IsSystemColumn = false;
            this.cQuantity.MaxInputLength = 255;
            this.cQuantity.Name = "cQuantity";
            this.cQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQuantity.TextType = VELRODEX.Core.TextType.DecimalTextBox;
            this.cQuantity.Width = 50;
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
            this.cUnitName.TextType = VELRODEX.Core.TextType.T;
            this.cUnitName.Width = 50;
            // 
            // cPurchaseGoodsTypeName
            // 
            this.cPurchaseGoodsTypeName.AllowNull = true;
            this.cPurchaseGoodsTypeName.DataPropertyName = "PurchaseGoodsTypeName";
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            this.cPurchaseGoodsTypeName.DefaultCellStyle = dataGridViewCellStyle21;
            this.cPurchaseGoodsTypeName.HeaderText = "进货物品类型";
            this.cPurchaseGoodsTypeName.InitTag = null;
            this.cPurchaseGoodsTypeName.InitValue = null;
            this.cPurchaseGoodsTypeName.IsSystemColumn = false;
            this.cPurchaseGoodsTypeName.MaxInputLength = 255;
            this.cPurchaseGoodsTypeName.Name = "cPurchaseGoodsTypeName";
            this.cPurchaseGoodsTypeName.ReadOnly = true;
            this.cPurchaseGoodsTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPurchaseGoodsTypeName.TextType = VELRODEX.Core.TextType.E;
            // 
            // cOutStockQuantity
            // 
            this.cOutStockQuantity.AllowNull = true;
            this.cOutStockQuantity.DataPropertyName = "OutStockQuantity";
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
            this.cOutStockQuantity.TextType = VELRODEX.Core.TextType.DecimalTextBox;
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
            this.cOriginName.TextType = VELRODEX.Core.TextType.T;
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
            this.cRemark.TextType = VELRODEX.Core.TextType.T;
            this.cRemark.Width = 230;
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
            this.cGoodsID.TextType = VELRODEX.Core.TextType.E;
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
            this.cId.TextType = VELRODEX.Core.TextType.E;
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
            this.cSaleOrderDetailID.TextType = VELRODEX.Core.TextType.E;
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
            this.cSaleOrderDetailNo.ReadOnly = true;
            this.cSaleOrderDetailNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleOrderDetailNo.TextType = VELRODEX.Core.TextType.T;
            this.cSaleOrderDetailNo.Visible = false;
            // 
            // cStockPriceAmount
            // 
            this.cStockPriceAmount.AllowNull = true;
            this.cStockPriceAmount.DataPropertyName = "StockPriceAmount";
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle29.Format = "f";
            this.cStockPriceAmount.DefaultCellStyle = dataGridViewCellStyle29;
            this.cStockPriceAmount.HeaderText = "cStockPriceAmount";
            this.cStockPriceAmount.InitTag = null;
            this.cStockPriceAmount.InitValue = null;
            this.cStockPriceAmount.IsSystemColumn = false;
            this.cStockPriceAmount.MaxInputLength = 255;
            this.cStockPriceAmount.Name = "cStockPriceAmount";
            this.cStockPriceAmount.ReadOnly = true;
            this.cStockPriceAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cStockPriceAmount.TextType = VELRODEX.Core.TextType.DecimalTextBox;
            this.cStockPriceAmount.Visible = false;
            // 
            // PurchaseReturnOutModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 530);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelNo);
            this.Controls.Add(this.panel1);
            this.Name = "PurchaseReturnOutModify";
            this.Text = "进货退货出库";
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
        #endregion


        /// <summary>
        /// Message texts for CheckInputData. The formats take the 1-based row number, the goods
        /// number and, for a stock shortage, the actual stock that StockIsNotEnough reports.
        /// </summary>
        struct StringTable
        {
            public const string InStockPsnIsNull = "请选择出库人！";
            public const string ActDateEarlierInitDate = "第{0}行，物品 {1} 出库日期早于初始日期！";
            public const string StockNotEnough = "第{0}行，物品 {1} 库存不足或入库台账中可能出现负库存，实际库存为{2}！";
        }

        #region 控件定义
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The out date. Its day part drives every stock query, and once Load has attached the
        /// handler, changing it re-reads stock.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datActDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Grid of out-stock lines. Every access goes through the column Name, so the display order
        /// of columns does not affect the code.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify dgvList;
        private System.Windows.Forms.Panel panelNo;
        /// <summary>
        /// Shows the saved bill number; UpdateOutStockBill reads it back as the FNo for the header
        /// and the line filter.
        /// </summary>
        private System.Windows.Forms.Label labNo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labReturnDate;
        /// <summary>
        /// Text holds the return number saved as the header's SourceBillNo.
        /// </summary>
        private System.Windows.Forms.Label labPurchaseReturnNo;
        /// <summary>
        /// Handler combo; its Value and Text go to the header and to every line.
        /// </summary>
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbActPsn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem tsmDefActPsn;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        /// <summary>
        /// Text and Tag carry the provider name and ID for the header, the lines and the provider
        /// money update.
        /// </summary>
        private System.Windows.Forms.Label labProviderName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Holds the rounded total from UpdateOutPriceAmount, which GetInputData saves as the
        /// header amount.
        /// </summary>
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labOutStockMoney;
        /// <summary>
        /// Its Tag is the warehouse ID used for every row's stock query and every saved line.
        /// </summary>
        private System.Windows.Forms.Label labStockName;
        private System.Windows.Forms.Label label5;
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
        /// <summary>
        /// Value is the quality name and Tag the quality ID, which stock queries and saved lines
        /// use.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cQualityName;
        /// <summary>
        /// Stock as of the out date, filled by GetGoodsStockQuantity; a change here runs the
        /// quantity clamp.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cStockQuantity;
        /// <summary>
        /// The return line's quantity, used as the divisor for the unit price.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cReturnQuantity;
        /// <summary>
        /// Amount for the whole return quantity, so dividing by cReturnQuantity gives the unit
        /// price.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPriceCount;
        /// <summary>
        /// The out quantity; it and cRemark are the only columns the designer leaves editable.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUnitName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPurchaseGoodsTypeName;
        /// <summary>
        /// Quantity already out on the return line, excluding this bill's own line when editing.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOutStockQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOriginName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cRemark;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsID;
        /// <summary>
        /// Saved out-stock line ID, or 0 for a line not yet saved.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
        /// <summary>
        /// Return line ID, saved as SourceBillDetailID.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleOrderDetailID;
        /// <summary>
        /// Return bill number, saved as SourceBillDetailNo.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleOrderDetailNo;
        /// <summary>
        /// Stock amount as of the out date; CheckInputData rejects a row whose out amount exceeds
        /// it.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cStockPriceAmount;
        #endregion

        /// <summary>
        /// 保存单子来至的ID
        /// </summary>
        private int _purchaseReturnID = -100;
    }
}
