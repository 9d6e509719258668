/*
 * Provides the form for entering or editing an opening-stock record: the user picks a warehouse, a
 * person and a date, fills a grid of goods with price, quantity and quality, and submits. The
 * constructors run InitUI, which binds the lookup lists and, when a positive record ID was given,
 * loads the header and detail rows; the grid and combo handlers are attached later, in the Load
 * handler. Goods reach the grid through AddSelectGoods, whether they come from the goods dialog,
 * the find box or rows passed to GetInportGoodsData. An edit of quantity or price refreshes the
 * row amount and the total label through CaculateTotalPrice. SubmitData validates with
 * CheckInputData, packs the valid rows into parallel arrays, calls insert or update, then closes
 * this form and opens the info window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Model;
using DRADELIN.Goods;
using DRADELIN.QueryLib;
using DRADELIN.Global;
using DRADELIN.ControlLib;
using DRADELIN.ClassLib;

namespace DRADELIN.StockManage
{
    /// <summary>
    /// 库存货物进仓步骤
    /// </summary>
    public partial class InitStockModify : ModifyForm
    {

        #region StringTable
        /// <summary>
        /// Message texts returned by CheckInputData and shown to the user.
        /// </summary>
        private struct StringTable
        {
            public const string StockIsNull = "请选择仓库！";
            public const string QualityIsNull = "请选择质量！";
            public const string ActPsnIsNull = "请选择初始人！";
            /// <summary>
            /// {0} is the 1-based grid row number and {1} is that row's goods number.
            /// </summary>
            public const string ExistEarlierData = "第{0}行物品 {1} 已经有出入库，或者在这日期后已经有初始化！";

        }
        #endregion


        /// <summary>
        /// Leaves _ID as the base class set it, so InitUI opens the form in new-record mode
        /// whenever that value is not positive.
        /// </summary>
        public InitStockModify()
        {
            InitializeComponent();
            InitUI();
        }


        /// <summary>
        /// 修改时所用
        /// </summary>
        /// <param name="id"></param>
        public InitStockModify(int id)
        {
            InitializeComponent();
            // _ID must be assigned before InitUI runs, because InitUI reads it to choose the
            // window title and to decide whether to load the existing record.
            _ID = id;
            InitUI();
        }
        /// <summary>
        /// Runs from the constructors, before Load, so the values that ShowInfo writes into cells
        /// do not reach dgvList_CellValueChanged; the amounts shown for an existing record come
        /// from the stored detail data.
        /// </summary>
        protected override void InitUI()
        {
            #region Params
            // These columns are flagged as system columns and given start values for new rows;
            // rows are later read by these columns' names.
            dgvList.UniqueColumn = cGoodsID;
            cId.IsSystemColumn = true;
            cGoodsNo.IsSystemColumn = true;
            cGoodsID.IsSystemColumn = true;
            cSinglePrice.IsSystemColumn = true;
            cQuality.IsSystemColumn = true;
            cQuantity.IsSystemColumn = true;
            dgvList.HaveGoodsColumn = true;
            cId.InitValue = "0";
            cGoodsID.InitValue = "0";
            cQuantity.InitValue = "0";
            cSinglePrice.InitValue = "0";
            cPriceAmount.InitValue = "0";
            cRemark.InitValue = "";
            #endregion




            SetButtonToolTip(butAddGoods, "F12");

            // The quality list is bound twice: once to the grid column's combo, which edits a
            // single row, and once to the batch combo above the grid, which sets every row.
            cQuality.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            CommonDataBLL commBLL = new CommonDataBLL(CommonDataTypes.Quality);
            cQuality.ComboBox.DataBindWithValueAndFName(commBLL.GetDataWithOutLock());
            cbQuality.DataBindWithValueAndFNameNoDefault(commBLL.GetDataWithOutLock());

            //绑定仓库
            cbStock.DataBindWithIDAndFName(new StockBLL().GetDataWithOutLock());
            //绑定人员
            ActPsnDataBind();

            // A new record has no number to show, so the number panel is hidden and nothing is
            // loaded.
            if (_ID <= 0)
            {
                SetWindowTitle("库存初始化");
                panelNo.Visible = false;
                return;
            }
            else
                SetWindowTitle("库存初始化修改");

            // Edit mode only: fills the header fields and the detail rows from the stored record.
            ShowInfo();
        }

        /// <summary>
        /// Binds the person list, then selects the logged-in user's person; SetDefaultActPsn runs
        /// afterwards, so a configured default person, when one exists, replaces that selection.
        /// </summary>
        private void ActPsnDataBind()
        {
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetDataWithOutLock());
            //设置默认值
            cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);
            //设置经办人默认值
            SetDefaultActPsn();
        }

        private void SetDefaultActPsn()
        {
            // Only a model with a positive ID counts as a configured default; otherwise the
            // logged-in user's selection stays.
            Sys_DefaultPsnModel model = new Sys_DefaultPsnBLL().GetModel(PsnWorkTypes.PricingPsn);
            if (model != null && model.ID > 0)
            {
                cbActPsn.SelectByValue(model.PsnID);
            }
        }

        protected override void CanDel()
        {

        }

        /// <summary>
        /// The handlers are attached here rather than in InitUI, so rows loaded while the form is
        /// constructed do not trigger amount recalculation or the batch-quality copy.
        /// </summary>
        private void InitStockModify_Load(object sender, EventArgs e)
        {
            dgvList.CellValueChanged += new DataGridViewCellEventHandler(dgvList_CellValueChanged);
            cbQuality.SelectedIndexChanged += new EventHandler(cbGoodsQuality_SelectedIndexChanged);
            findGoods.GetSelectGoodsModel += new GetSelectGoodsModel(AddSelectGoods);
            findGoods.OpenFindGoodsDlg += new EventHandler(OpenFindGoodsDlg);

            ControlStyle ctls = new ControlStyle(this);
            ctls.SetStyle();

        }

        /// <summary>
        /// 设置批量质量
        /// </summary>
        private void cbGoodsQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The quality's display text goes into each cell's Value and its ID into the cell's
            // Tag; CheckInputData and SubmitData read the ID from Tag.
            string FName = cbQuality.Text;
            string FNo = cbQuality.Value;
            // Applies to every row, including rows that still have no goods or quantity.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                dgvList.Rows[i].Cells[cQuality.Name].Value = FName;
                dgvList.Rows[i].Cells[cQuality.Name].Tag = FNo;
            }
            CaculateTotalPrice();
        }

        /// <summary>
        /// 计算总价
        /// </summary>
        private void CaculateTotalPrice()
        {
            // Adds the amount cell of valid rows only. For example, valid rows of 7.5 and 12 plus
            // an incomplete row give 19.5, rounded by DataManager.GetRound for the label.
            double sum = 0;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (IsAvailabilityRow(i) == Is.Yes)
                {
                    sum += Convert.ToDouble(dgvList.Rows[i].Cells[cPriceAmount.Name].Value);
                }
            }
            labTotalMoney.Text = DataManager.GetRound(sum).ToString();
        }

        /// <summary>
        /// 显示库存入库信息
        /// </summary>
        protected override void ShowInfo()
        {
            V_InOutStockBLL stockBLL = new V_InOutStockBLL();
            // A missing record makes the form report no data and close instead of showing empty
            // fields.
            V_InOutStockModel model = stockBLL.GetModelByID(_ID);
            if (model == null)
            {
                NoDataAndClose();
                return;
            }

            // labNo must be set before ShowDetailInfo runs, because the detail query filters on
            // this label's text.
            labNo.Text = model.FNo;
            string title = this.Text + "-" + model.FNo;
            SetWindowTitle(title);

            cbStock.SelectItemAtModifyInfo(model.StockID, model.StockName);
            cbActPsn.SelectItemAtModifyInfo(model.ActPsnID, model.ActPsnName);

            datActDate.Text = (model.ActDate.ShortDate());
            tRemark.Text = model.Remark;



            // The total is computed only after the detail rows exist, since it sums their amount
            // cells.
            ShowDetailInfo();
            CaculateTotalPrice();
        }


        /// <summary>
        /// 绑定详细的数据
        /// </summary>
        private void ShowDetailInfo()
        {
            V_InStockDetailBLL inStockDetailBLL = new V_InStockDetailBLL();
            // Clears the grid first, so each load starts from an empty grid and loop index i
            // always matches the newly added row.
            dgvList.Rows.Clear();
            // Single quotes in the number are doubled so that the value stays inside the quoted
            // SQL literal.
            string sql = "FNo='" + labNo.Text.Replace("'", "''") + "'";
            DataTable table = inStockDetailBLL.GetData(sql, "*", "GoodsNo");
            V_InStockDetailModel[] inStockDetailModel = inStockDetailBLL.GetModel(table);
            // A null result leaves the grid empty.
            if (inStockDetailModel == null) return;
            for (int i = 0; i < inStockDetailModel.Length; i++)
            {
                dgvList.Rows.Add();
                dgvList.Rows[i].Cells[cGoodsNo.Name].Value = inStockDetailModel[i].GoodsNo;
                dgvList.Rows[i].Cells[cGoodsName.Name].Value = inStockDetailModel[i].GoodsName;
                dgvList.Rows[i].Cells[cBarcode.Name].Value = inStockDetailModel[i].Barcode;

                // The reference price is not stored with the detail, so loaded rows show 0 in that
                // column.
                dgvList.Rows[i].Cells[cBuyInReferPrice.Name].Value = 0;
                
                dgvList.Rows[i].Cells[cGoodsID.Name].Value = inStockDetailModel[i].GoodsID;

                dgvList.Rows[i].Cells[cSinglePrice.Name].Value = inStockDetailModel[i].SinglePrice;

                dgvList.Rows[i].Cells[cItemNo.Name].Value = inStockDetailModel[i].ItemNo;
                dgvList.Rows[i].Cells[cMaterials.Name].Value = inStockDetailModel[i].Materials;
                dgvList.Rows[i].Cells[cModel.Name].Value = inStockDetailModel[i].FModel;
                
                dgvList.Rows[i].Cells[cQuantity.Name].Value = inStockDetailModel[i].Quantity;
                // As with the batch combo, Value holds the quality name and Tag holds its ID.
                dgvList.Rows[i].Cells[cQuality.Name].Value = inStockDetailModel[i].QualityName;
                dgvList.Rows[i].Cells[cQuality.Name].Tag = inStockDetailModel[i].QualityID;
                dgvList.Rows[i].Cells[cRemark.Name].Value = inStockDetailModel[i].Remark;

                dgvList.Rows[i].Cells[cSerialNumberName.Name].Tag = inStockDetailModel[i].SerialNumberID;
                dgvList.Rows[i].Cells[cSerialNumberName.Name].Value = inStockDetailModel[i].SerialNumberName;

                dgvList.Rows[i].Cells[cSpecifications.Name].Value = inStockDetailModel[i].Specifications;
                dgvList.Rows[i].Cells[cUnitName.Name].Tag = inStockDetailModel[i].UnitID;
                dgvList.Rows[i].Cells[cUnitName.Name].Value = inStockDetailModel[i].UnitName;

                dgvList.Rows[i].Cells[cVersion.Name].Value = inStockDetailModel[i].FVersion;
                dgvList.Rows[i].Cells[cOriginName.Name].Tag = inStockDetailModel[i].OriginID;
                dgvList.Rows[i].Cells[cOriginName.Name].Value = inStockDetailModel[i].OriginName;

                // The existing detail ID is kept in the hidden cId column and later passed to
                // IsInitedOrHaveEarlierData.
                dgvList.Rows[i].Cells[cId.Name].Value = inStockDetailModel[i].ID;
                dgvList.Rows[i].Cells[cColorName.Name].Value = inStockDetailModel[i].ColorName;

                dgvList.Rows[i].Cells[cColorName.Name].Tag = inStockDetailModel[i].ColorID;

                dgvList.Rows[i].Cells[cGoodsType.Name].Value = inStockDetailModel[i].GoodsTypeName;
                dgvList.Rows[i].Cells[cGoodsType.Name].Tag = inStockDetailModel[i].GoodsTypeID;

                // The stored amount is used directly rather than recalculated from price and
                // quantity.
                dgvList.Rows[i].Cells[cPriceAmount.Name].Value = inStockDetailModel[i].MoneyAmount;

            }
        }





        /// <summary>
        /// 检查数值合法性
        /// </summary>
        /// <returns></returns>
        protected override string CheckInputData()
        {
            // Checks run in order and the first failure's message is returned; an empty string
            // means the input passed.
            if (!datActDate.ValueIsEffect())
            {
                return "请输入正确的日期";
            }
            if (!cbStock.ValueIsEffect())
            {
                return StringTable.StockIsNull;
            }

            if (!cbActPsn.ValueIsEffect())
            {
                return StringTable.ActPsnIsNull;
            }

            // Two valid rows may not share both goods ID and quality ID. For example, if rows 1
            // and 3 hold the same goods and quality, the result is "第 1 行与第 3 行的值重复！", with
            // 1-based row numbers.
            for (int rowIndex = 0; rowIndex < dgvList.Rows.Count; rowIndex++)
            {
                if (Is.Yes == IsAvailabilityRow(rowIndex))
                {
                    int goodsID = Convert.ToInt32(dgvList.Rows[rowIndex].Cells[cGoodsID.Name].Value);
                    int qualityID = Convert.ToInt32(dgvList.Rows[rowIndex].Cells[cQuality.Name].Tag);
                    // Only rows after rowIndex are compared, so each pair is checked once.
                    for (int i = rowIndex + 1; i < dgvList.Rows.Count; i++)
                    {
                        if (goodsID == Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value) &&
                            qualityID == Convert.ToInt32(dgvList.Rows[i].Cells[cQuality.Name].Tag))
                        {
                            return string.Format("第 {0} 行与第 {1} 行的值重复！", rowIndex + 1, i + 1);
                        }
                    }
                }
            }

            bool haveGoods = false;
            int stockID = Convert.ToInt32(cbStock.Value);
            InitStockBLL initBLL = new InitStockBLL();
            // Only the date part of the picker value is used, matching the date that SubmitData
            // passes.
            BossDateTime actDate = new BossDateTime(datActDate.Value.Date);
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    haveGoods = true;

                    // Each valid row is checked against stored data by its detail ID, the date,
                    // the goods, the selected warehouse and the quality ID; the first conflict
                    // stops validation.
                    if (initBLL.IsInitedOrHaveEarlierData(Convert.ToInt32(dgvList.Rows[i].Cells[cId.Name].Value), actDate, Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value), stockID, Convert.ToInt32(dgvList.Rows[i].Cells[cQuality.Name].Tag)))
                        return string.Format(StringTable.ExistEarlierData, i + 1, dgvList.Rows[i].Cells[cGoodsNo.Name].Value.ToString());
                    
                }
            }
            // Checked last, so a grid with no valid rows passes the earlier checks and fails here.
            if (!haveGoods)
            {
                return "请填写明细数据!";
            }

            return "";
        }

        /// <summary>
        /// 判断当前行是否有效
        /// </summary>
        private Is IsAvailabilityRow(int rowIndex)
        {
            // A row counts only when its goods ID, quantity and quality all pass their column's
            // ValueIsEffect test; totals, validation and submission all use this test.
            if (cGoodsID.ValueIsEffect(rowIndex) && cQuantity.ValueIsEffect(rowIndex) && cQuality.ValueIsEffect(rowIndex))
            {
                return Is.Yes;
            }
            return Is.No;
        }

        /// <summary>
        /// 计算金额
        /// </summary>
        private void dgvList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only quantity and price edits matter, and only for real rows (index above -1) where
            // quantity, price and goods ID are present and quantity and price pass ValueIsEffect.
            if (e.ColumnIndex == cQuantity.Index || e.ColumnIndex == cSinglePrice.Index)
            {
                if (e.RowIndex > -1 && dgvList.Rows[e.RowIndex].Cells[cQuantity.Name].Value != null
                    && dgvList.Rows[e.RowIndex].Cells[cSinglePrice.Name].Value != null && dgvList.Rows[e.RowIndex].Cells[cGoodsID.Name].Value != null
                    && cQuantity.ValueIsEffect(e.RowIndex) && cSinglePrice.ValueIsEffect(e.RowIndex))
                {

                    // The amount is quantity times price, rounded, then stored as text; for
                    // example 3 × 2.5 gives 7.5, and the total label is refreshed after it.
                    dgvList.Rows[e.RowIndex].Cells[cPriceAmount.Name].Value = DataManager.GetRound((Convert.ToDouble(dgvList.Rows[e.RowIndex].Cells[cQuantity.Name].Value) * Convert.ToDouble(dgvList.Rows[e.RowIndex].Cells[cSinglePrice.Name].Value))).ToString();

                    CaculateTotalPrice();
                }
            }
        }

        /// <summary>
        /// 提交数据
        /// </summary>
        public override void SubmitData(object sender, EventArgs e)
        {
            // Moving focus off the grid first lets a cell that is still being edited be committed
            // before the values are read.
            tRemark.Focus();
            SplashScreen.BeginDisplay(WaitTypes.Query);

            // On a failed check the splash screen is closed before the message is shown, and
            // nothing is saved.
            string checkMsg = CheckInputData();
            if (!string.IsNullOrEmpty(checkMsg))
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(checkMsg);
                return;
            }

            //获得有效条数，初始化数组
            int rowNum = 0;
            // The first pass counts valid rows to size the arrays; the second pass fills them in
            // the same row order, so position k in each array describes the same row.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i)) { rowNum++; }
            }
            int[] goodsID = new int[rowNum];

            double[] singlePrice = new double[rowNum];
            double[] quantity = new double[rowNum];

            int[] qualityID = new int[rowNum];

            string[] remark = new string[rowNum];


            int index = 0;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    goodsID[index] = Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value.ToString());
                    singlePrice[index] = Convert.ToDouble(dgvList.Rows[i].Cells[cSinglePrice.Name].Value.ToString());
                    quantity[index] = Convert.ToDouble(dgvList.Rows[i].Cells[cQuantity.Name].Value.ToString());
                    // The quality ID comes from the cell's Tag, not from its displayed text.
                    qualityID[index] = Convert.ToInt32(dgvList.Rows[i].Cells[cQuality.Name].Tag.ToString());
                    remark[index] = dgvList.Rows[i].Cells[cRemark.Name].Value.ToString();
                    index++;
                }
            }

            InitStockBLL initBLL = new InitStockBLL();
            VELRODEX.Core.ExecuteInfo exeinfo = null;

            BossDateTime actDate = new BossDateTime(datActDate.Value.Date);

            // A positive _ID means edit mode: the existing number in labNo is passed to Update;
            // otherwise Insert is called.
            if (_ID > 0)
            {
                exeinfo = initBLL.Update(labNo.Text, Convert.ToInt32(cbStock.Value), Convert.ToInt32(cbActPsn.Value), cbActPsn.Text, actDate, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName, tRemark.Text, goodsID, singlePrice, quantity, qualityID, remark);
                if (exeinfo.IsSuccessed)
                {
                    GlobalData.MainForm.SendMsg(EventMsgs.RefreshStockQuantity);//刷新仓库存
                    // After success, _ID is taken from PublicMethods.GetMaxID for the in-stock
                    // table, and that ID is the one the info window opens with.
                    _ID = PublicMethods.GetMaxID(DBTables.InStock);
                    CloseAndOpenInfoWindow();
                }
                else
                {
                    ShowErrorMsg("修改失败！" + exeinfo.Message);
                }

            }
            else
            {
                exeinfo = initBLL.Insert(Convert.ToInt32(cbStock.Value), Convert.ToInt32(cbActPsn.Value), cbActPsn.Text, actDate, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName, tRemark.Text, goodsID, singlePrice, quantity, qualityID, remark);

                if (exeinfo.IsSuccessed)
                {
                    GlobalData.MainForm.SendMsg(EventMsgs.RefreshStockQuantity);//刷新仓库存
                    _ID = PublicMethods.GetMaxID(DBTables.InStock);
                    CloseAndOpenInfoWindow();
                }
                else
                {
                    ShowErrorMsg("新增失败！" + exeinfo.Message);
                }
            }
            // Also reached after a failed save, so the splash screen closes on both outcomes.
            SplashScreen.EndDisplay();
        }
        /// <summary>
        /// 关闭窗口并且打开信息
        /// </summary>
        private void CloseAndOpenInfoWindow()
        {
            // The form closes before the info window for the saved record is opened.
            Close();
            GlobalData.MainForm.OpenWindow(new InitStockInfo(_ID));
        }






        private void butAddGoods_Click(object sender, EventArgs e)
        {
            // Clearing the find text means the dialog opens without a goods-number filter.
            findGoods.Text = "";
            OpenFindGoodsDlg(sender, e);
        }
        /// <summary>
        /// 打开查找货物信息窗口
        /// </summary>
        private void OpenFindGoodsDlg(object sender, EventArgs e)
        {
            // Ends and refreshes any cell edit, so rows added by the dialog do not disturb a
            // half-typed value.
            dgvList.EndEdit();
            dgvList.RefreshEdit();
            Q_Goods q = new Q_Goods();
            q.IsShowLock = false;
            // When the find box has text, the dialog query starts filtered by that goods number.
            if (!string.IsNullOrWhiteSpace(findGoods.Text))
            {
                q.GoodsNo = findGoods.Text;
            }
            List list = new List(string.Empty, q);
            // Each goods item picked in the dialog is added as a new grid row through
            // AddSelectGoods.
            list.GetSelectGoodsModel += new GetSelectGoodsModel(AddSelectGoods);
            GlobalData.MainForm.OpenDailog(list);
            // After OpenDailog returns, focus moves to the first row whose quantity fails
            // ValueIsEffect and editing starts there; no row is focused when every quantity
            // passes.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (!cQuantity.ValueIsEffect(i))
                {
                    this.ActiveControl = dgvList;
                    this.dgvList.CurrentCell = dgvList.Rows[i].Cells[cQuantity.Name];
                    dgvList.BeginEdit(true);
                    break;
                }
            }


        }



        /// <summary>
        /// Receives rows from the import window; each needs GoodsID, CurNum, CurMoney and
        /// QualityName fields. Rows whose goods cannot be loaded are skipped.
        /// </summary>
        private void GetInportGoodsData(System.Data.DataTable inportData)
        {
            V_GoodsBLL goodsBLL = new V_GoodsBLL();
            for (int i = 0; i < inportData.Rows.Count; i++)
            {
                V_GoodsModel vModel = goodsBLL.GetModelByID(Convert.ToInt32(inportData.Rows[i]["GoodsID"].ToString()));
                if (vModel != null && AddSelectGoods(vModel))
                {
                    // AddSelectGoods appends, so the new row is always the last one in the grid.
                    int index = this.dgvList.Rows.Count - 1;
                    DataGridViewRow row = dgvList.Rows[index];
                    row.Cells[cQuantity.Name].Value = DataManager.GetRound(inportData.Rows[i]["CurNum"].ToString());

                    double Quantity = Convert.ToDouble(inportData.Rows[i]["CurNum"].ToString());
                    // Unit price is CurMoney divided by CurNum, rounded to 4 places; for example
                    // 10 over 4 gives 2.5. When CurNum is 0 or less, the price set by
                    // AddSelectGoods from the reference price stays.
                    if (Quantity > 0)
                        row.Cells[cSinglePrice.Name].Value = DataManager.GetRound(Convert.ToDouble(inportData.Rows[i]["CurMoney"].ToString()) / Quantity, 4);

                    // The amount is set here as price times quantity without rounding; the label
                    // total is computed once, after the loop.
                    row.Cells[cPriceAmount.Name].Value = Convert.ToDouble(row.Cells[cSinglePrice.Name].Value) * Convert.ToDouble(row.Cells[cQuantity.Name].Value);

                    // The grid column's combo is used as a lookup by name; the row's quality is
                    // filled only when the lookup value differs from "-100", otherwise it is left
                    // for the user.
                    cQuality.ComboBox.SelectByText(inportData.Rows[i]["QualityName"].ToString());
                    if (cQuality.ComboBox.Value != "-100")
                    {
                        row.Cells[cQuality.Name].Value = cQuality.ComboBox.Text;
                        row.Cells[cQuality.Name].Tag = cQuality.ComboBox.Value;
                    }


                }
            }
            CaculateTotalPrice();
        }
        /// <summary>
        /// 添加所选的货物
        /// </summary>
        /// <param name="v_GoodsModel"></param>
        private bool AddSelectGoods(V_GoodsModel v_GoodsModel)
        {
            // A null model adds nothing and returns false, so callers skip the follow-up steps.
            if (v_GoodsModel == null) { return false; }
            dgvList.Rows.Add();
            int index = this.dgvList.Rows.Count - 1;
            DataGridViewRow row = dgvList.Rows[index];
            row.Cells[cGoodsNo.Name].Value = v_GoodsModel.FNo;
            row.Cells[cGoodsName.Name].Value = v_GoodsModel.FName;
            row.Cells[cBrandName.Name].Value = v_GoodsModel.BrandName;
            row.Cells[cSerialNumberName.Name].Value = v_GoodsModel.SerialNumberName;
            row.Cells[cBarcode.Name].Value = v_GoodsModel.Barcode;
            
            
            row.Cells[cGoodsType.Name].Value = v_GoodsModel.GoodsTypeName;            
            row.Cells[cItemNo.Name].Value = v_GoodsModel.ItemNo;            
            row.Cells[cModel.Name].Value = v_GoodsModel.FModel;            
            row.Cells[cSpecifications.Name].Value = v_GoodsModel.Specifications;            
            row.Cells[cColorName.Name].Value = v_GoodsModel.ColorName;            
            row.Cells[cMaterials.Name].Value = v_GoodsModel.Materials;            
            row.Cells[cVersion.Name].Value = v_GoodsModel.FVersion;
            
            row.Cells[cBuyInReferPrice.Name].Value = v_GoodsModel.BuyInReferPrice;
            


            // The unit price starts as the goods' reference price; quantity and quality are left
            // for the user or the calling code.
            row.Cells[cSinglePrice.Name].Value = v_GoodsModel.BuyInReferPrice;
            row.Cells[cUnitName.Name].Value = v_GoodsModel.UnitName;
            row.Cells[cGoodsID.Name].Value = v_GoodsModel.ID;
            // New rows get -100 as the detail ID, and CheckInputData passes that value to
            // IsInitedOrHaveEarlierData.
            row.Cells[cId.Name].Value = (-100).ToString();
            findGoods.Text = "";
            return true;
        }
        /// <summary>
        /// 删除货物
        /// </summary>
        private void butDelGoods_Click(object sender, EventArgs e)
        {
            // The index advances only when a row is kept; after a removal the next row moves into
            // the same index, so incrementing would skip it.
            int rowIndex = 0;
            while (rowIndex < dgvList.Rows.Count)
            {
                if ((dgvList.Rows[rowIndex].Cells[cChecked.Name] as BossDataGridViewCheckBoxCell).Checked)
                {
                    dgvList.Rows.RemoveAt(rowIndex);
                }
                else
                {
                    rowIndex++;
                }
            }
            // Clears the check boxes and then recalculates the total without the removed rows.
            cChecked.SetSelectAllFalse();
            CaculateTotalPrice();
        }
        /// <summary>
        /// 打开导入窗口
        /// </summary>
        private void butInportGoods_Click(object sender, EventArgs e)
        {
            
            // The import window is shown modally; its data comes back through GetInportGoodsData.
            InitStockInportGoods infoWindow = new InitStockInportGoods();
            infoWindow.GetInportGoodsData += new ControlLib.GetInportGoodsData(GetInportGoodsData);
            infoWindow.ShowDialog(this);

        }





        private void butNoOrBarcode_Click(object sender, EventArgs e)
        {

        }

    }
}
