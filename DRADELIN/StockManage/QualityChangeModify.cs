/*
 * Edits a stock quality and price change record for a single warehouse. InitUI binds the
 * warehouse, person and quality lists and, when an id is given, loads that record's header and
 * detail rows. Rows enter the grid through AddSelectGoods, whether from the stock picker, the
 * barcode dialog or a spreadsheet import, and that call locks the warehouse and date once the
 * first row is added. SubmitData runs CheckInputData, which rejects bad rows and also rewrites
 * each row's stock quantity, total amount and old unit price from the stock as of the chosen date.
 * It then copies the rows into parallel arrays for QualityChangeBLL.Insert or Update.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ButtonEx;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Model;
using DRADELIN.ClassLib;
using DRADELIN.ControlLib;
using DRADELIN.Global;
using DRADELIN.Goods;
using DRADELIN.SystemSet;

namespace DRADELIN.StockManage
{
    /// <summary>
    /// 质量及价格变更窗体
    /// </summary>
    public partial class QualityChangeModify : ModifyForm
    {
        public QualityChangeModify()
        {
            InitializeComponent();
            InitUI();
        }

        public QualityChangeModify(int id)
        {
            InitializeComponent();
            // InitUI chooses between new and edit mode by reading _ID, so the id has to be
            // assigned before InitUI is called.
            this._ID = id;
            InitUI();
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        protected override void InitUI()
        {
            // Sets the goods ID column as the grid's unique column. HaveGoodsColumn and the
            // IsSystemColumn flags below are grid-library settings assigned here in code.
            dgvList.UniqueColumn = cGoodsID;
            cId.IsSystemColumn = true;
            cGoodsNo.IsSystemColumn = true;
            cGoodsID.IsSystemColumn = true;
            cOldQualityName.IsSystemColumn = true;
            cStockQuantity.IsSystemColumn = true;
            cChangeQuantity.IsSystemColumn = true;
            cPriceCount.IsSystemColumn = true;
            cNewSinglePrice.IsSystemColumn = true;
            cNewQualityName.IsSystemColumn = true;
            cOldSinglePrice.IsSystemColumn = true;
            dgvList.HaveGoodsColumn = true;

            // Initial values for new rows. Numeric cells start at "0" so that the Convert calls in
            // validation and submit have something to parse.
            cPriceCount.InitValue = "0";
            cId.InitValue = "0";
            cGoodsID.InitValue = "0";
            cStockQuantity.InitValue = "0";
            cChangeQuantity.InitValue = "0";
            cOldQualityName.InitValue = ""; //原质量Text
            // The old quality's ID is kept in the cell Tag, and its display name goes in Value.
            cOldQualityName.InitTag = (-100).ToString();  //原质量的value
            cOldSinglePrice.InitValue = "0";
            cNewSinglePrice.InitValue = "0";
            cRemark.InitValue = "";

            DataTable stockList = new StockBLL().GetDataWithOutLock();
            cbStock.DataBindWithIDAndFName(stockList);

            cNewQualityName.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            CommonDataBLL commonDataBLL = new CommonDataBLL(CommonDataTypes.Quality);
            DataTable quality = commonDataBLL.GetDataWithOutLock();
            // The same quality table feeds the per-row combo column and the batch combo.
            // SetDefaultQuality selects inside cbQuality, so it has to run after cbQuality has
            // been bound.
            cNewQualityName.ComboBox.DataBindWithValueAndFName(quality);
            cbQuality.DataBindWithValueAndFNameNoDefault(quality);
            SetDefaultQuality();

            SetButtonToolTip(butAddGoods, "F12");
            SetButtonToolTip(butNoOrBarcode,"Ctrl+T");

            ActPsnDataBind();

            // A new record hides the change-number panel because it has no number yet. An existing
            // record loads its header and its rows.
            if (_ID <= 0)
            {
                SetWindowTitle("物品质量及价格变更");
                panelNo.Visible = false;
            }
            else
            {
                SetWindowTitle("物品质量及价格变更修改");
                ShowInfo();
            }
        }

        /// <summary>
        /// 变更人绑定
        /// </summary>
        private void ActPsnDataBind()
        {
            DataTable dt = new PsnBLL().GetDataWithOutLock();
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(dt);
            // Preselects the logged-in user's person. If a default person is configured,
            // SetDefaultActPsn then replaces that choice.
            cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);
            SetDefaultActPsn();
        }

        /// <summary>
        /// 获取默认变更人
        /// </summary>
        private void SetDefaultActPsn()
        {
            Sys_DefaultPsnModel psnModel = new Sys_DefaultPsnBLL().GetModel(PsnWorkTypes.InOutStockManager);

            // Only a returned model with a positive ID overrides the selection. Otherwise the
            // login user stays selected.
            if (psnModel != null && psnModel.ID > 0)
            {
                cbActPsn.SelectByValue(psnModel.PsnID);
            }
        }

        /// <summary>
        /// 是否可以删除.
        /// </summary>
        protected override void CanDel()
        {
        }

        private void ChangeStockModify_Load(object sender, EventArgs e)
        {
            // The handlers are attached here and not in the constructor. Selection changes raised
            // while InitUI binds and sets defaults therefore never reach the batch-quality
            // handler.
            dgvList.CellValueChanged += dgvList_CellValueChanged;
            cbQuality.SelectedIndexChanged += cbGoodsQuality_SelectedIndexChanged;

            ControlStyle ctrSty = new ControlStyle(this);
            ctrSty.SetStyle();
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        protected override void ShowInfo()
        {
            V_QualityChangeBLL inStockBLL = new V_QualityChangeBLL();
            V_QualityChangeModel model = inStockBLL.GetModelByID(_ID);

            // If no record exists for _ID, the form reports that and closes, and the detail load
            // is skipped.
            if (model == null)
            {
                NoDataAndClose();
                return;
            }

            labNo.Text = model.FNo;
            String title = this.Text + "-" + model.FNo;
            SetWindowTitle(title);
            cbStock.SelectItemAtModifyInfo(model.StockID, model.StockName);
            datActDate.Text = model.ActDate.ShortDate();
            cbActPsn.SelectItemAtModifyInfo(model.ActPsnID, model.ActPsnName);
            tRemark.Text = model.Remark;

            // The warehouse and date are locked for a saved record, just as AddSelectGoods locks
            // them for new rows. Existing rows were measured against that warehouse and date.
            cbStock.ReadOnly = true;
            datActDate.Enabled = false;

            ShowDetailInfo();
        }

        /// <summary>
        /// 显示详细信息
        /// </summary>
        private void ShowDetailInfo()
        {
            V_QualityChangeDetailBLL detailBLL = new V_QualityChangeDetailBLL();
            // Clears the grid first, because rows are written by index i and each index has to
            // match the row that was just added.
            dgvList.Rows.Clear();
            // Loads the detail rows whose FNo equals the shown change number, ordered by goods
            // number. Single quotes are doubled so that the number stays inside the SQL string
            // literal.
            V_QualityChangeDetailModel[] models = detailBLL.GetModel(detailBLL.GetData("FNo='" + labNo.Text.Replace("'", "''") + "'", "*", "GoodsNo"));

            for (int i = 0; i < models.Length; i++)
            {
                dgvList.Rows.Add();
                dgvList.Rows[i].Cells[cGoodsNo.Name].Value = models[i].GoodsNo;
                dgvList.Rows[i].Cells[cGoodsName.Name].Value = models[i].GoodsName;
                dgvList.Rows[i].Cells[cBarcode.Name].Value = models[i].Barcode;
                dgvList.Rows[i].Cells[cGoodsID.Name].Value = models[i].GoodsID;
                dgvList.Rows[i].Cells[cItemNo.Name].Value = models[i].ItemNo;
                dgvList.Rows[i].Cells[cMaterials.Name].Value = models[i].Materials;
                dgvList.Rows[i].Cells[cModel.Name].Value = models[i].FModel;
                dgvList.Rows[i].Cells[cStockQuantity.Name].Value = models[i].LowPrice;
                dgvList.Rows[i].Cells[cChangeQuantity.Name].Value = models[i].Quantity;
                dgvList.Rows[i].Cells[cRemark.Name].Value = models[i].Remark;
                dgvList.Rows[i].Cells[cSerialNumberName.Name].Tag = models[i].SerialNumberID;
                dgvList.Rows[i].Cells[cSerialNumberName.Name].Value = models[i].SerialNumberName;
                dgvList.Rows[i].Cells[cSpecifications.Name].Value = models[i].Specifications;
                dgvList.Rows[i].Cells[cUnitName.Name].Tag = models[i].UnitID;
                dgvList.Rows[i].Cells[cUnitName.Name].Value = models[i].UnitName;
                dgvList.Rows[i].Cells[cVersion.Name].Value = models[i].FVersion;
                dgvList.Rows[i].Cells[cOriginName.Name].Tag = models[i].OriginID;
                dgvList.Rows[i].Cells[cOriginName.Name].Value = models[i].OriginName;
                dgvList.Rows[i].Cells[cId.Name].Value = models[i].InOutStockDetailID;
                dgvList.Rows[i].Cells[cColorName.Name].Value = models[i].ColorName;
                dgvList.Rows[i].Cells[cColorName.Name].Tag = models[i].ColorID;
                dgvList.Rows[i].Cells[cGoodsType.Name].Value = models[i].GoodsTypeName;
                dgvList.Rows[i].Cells[cGoodsType.Name].Tag = models[i].GoodsTypeID;
                dgvList.Rows[i].Cells[cNewQualityName.Name].Value = models[i].NewQualityName;
                dgvList.Rows[i].Cells[cNewQualityName.Name].Tag = models[i].NewQualityID;
                dgvList.Rows[i].Cells[cOldQualityName.Name].Value = models[i].OldQualityName;
                dgvList.Rows[i].Cells[cOldQualityName.Name].Tag = models[i].OldQualityID;
                dgvList.Rows[i].Cells[cNewSinglePrice.Name].Value = models[i].SinglePrice;
                dgvList.Rows[i].Cells[cOldSinglePrice.Name].Value = models[i].OldSinglePrice;
                // The hidden total amount is the old unit price multiplied by the value placed in
                // the stock column. For example, 2.5 × 40 gives 100.
                dgvList.Rows[i].Cells[cPriceCount.Name].Value = models[i].OldSinglePrice * models[i].LowPrice;
            }
        }

        /// <summary>
        /// 检查输入数据
        /// </summary>
        protected override String CheckInputData()
        {
            // Header checks come first and return the first message that applies. An empty string
            // means every check passed.
            if (!datActDate.ValueIsEffect())
            {
                return "请输入正确的日期";
            }

            if (!cbStock.ValueIsEffect())
            {
                return struStringTable.StockIsNull;
            }

            if (!cbActPsn.ValueIsEffect())
            {
                return struStringTable.ActPsnIsNull;
            }

            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    // A row counts as unchanged when the stock and change quantities are equal,
                    // the old and new quality names are equal, and the old and new prices are
                    // equal. For example, stock 10, change 10, quality A to A and price 2.5 to 2.5
                    // returns "row 1 not changed". object.Equals compares the stored objects, so
                    // values of different types never count as equal.
                    if (object.Equals(dgvList.Rows[i].Cells[cStockQuantity.Name].Value, dgvList.Rows[i].Cells[cChangeQuantity.Name].Value)
                        && object.Equals(dgvList.Rows[i].Cells[cOldQualityName.Name].Value, dgvList.Rows[i].Cells[cNewQualityName.Name].Value)
                        && object.Equals(dgvList.Rows[i].Cells[cOldSinglePrice.Name].Value, dgvList.Rows[i].Cells[cNewSinglePrice.Name].Value))
                    {
                        return String.Format("第 {0} 行数据未做变更！", i + 1);
                    }

                    int goodsID = Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value);
                    int oldQualityID = Convert.ToInt32(dgvList.Rows[i].Cells[cOldQualityName.Name].Tag);

                    // Each valid row is compared only with the rows after it. Two rows that share
                    // a goods ID and an old quality ID (Tag) are reported by their 1-based row
                    // numbers.
                    for (int j = i + 1; j < dgvList.Rows.Count; j++)
                    {
                        if (goodsID == Convert.ToInt32(dgvList.Rows[j].Cells[cGoodsID.Name].Value)
                            && oldQualityID == Convert.ToInt32(dgvList.Rows[j].Cells[cOldQualityName.Name].Tag))
                        {
                            return String.Format("第 {0} 行与第 {1} 行的值重复！", i + 1, j + 1);
                        }
                    }
                }
            }

            bool IsChange = false;
            // The second pass checks every row against stock as of the change date, read in this
            // warehouse.
            int stockID = Convert.ToInt32(cbStock.Value);
            InOutStockDetailBLL bll = new InOutStockDetailBLL();
            BossDateTime chkDate = new BossDateTime(datActDate.Value.Date);
            GoodsStockQueryBLL StockBll = new GoodsStockQueryBLL(chkDate);
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    IsChange = true;
                    int goodsID = Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value);
                    int qualityID = Convert.ToInt32(dgvList.Rows[i].Cells[cOldQualityName.Name].Tag);
                    double changeQuantity = DataManager.GetRound(Convert.ToDouble(dgvList.Rows[i].Cells[cChangeQuantity.Name].Value));

                    // A row is rejected when the business layer reports earlier initial-stock data
                    // for this goods, warehouse and quality at the chosen date.
                    if (bll.IsEarlierInitStock(goodsID, stockID, qualityID, chkDate))
                    {
                        return string.Format(struStringTable.ExistEarlierData, i + 1, dgvList.Rows[i].Cells[cGoodsNo.Name].Value.ToString());
                    }

                    double stockQuantity;
                    double stockPrice = 0;
                    // The cId value goes in as the detail ID. For a loaded row it is the stored
                    // InOutStockDetailID, and rows added in this form carry -100. The call returns
                    // both the quantity on hand and the total amount.
                    StockBll.GetStockQuanlityAndPriceAmount(goodsID, qualityID, stockID, Convert.ToInt32(dgvList.Rows[i].Cells[cId.Name].Value), out stockQuantity, out stockPrice);
                    stockQuantity = DataManager.GetRound(stockQuantity);
                    // The row fails when there is no stock left or when the rounded change
                    // quantity exceeds it. Because stockQuantity is positive past this point, the
                    // division below never divides by zero.
                    if (changeQuantity > stockQuantity || stockQuantity <= 0)
                    {
                        return string.Format(struStringTable.StockNotEnough, i + 1, dgvList.Rows[i].Cells[cGoodsNo.Name].Value, stockQuantity);
                    }

                    // Validation writes fresh figures back into the row, and SubmitData reads them
                    // afterwards. For example, a total of 100 over a quantity of 40 gives an old
                    // unit price of 2.5.
                    dgvList.Rows[i].Cells[cStockQuantity.Name].Value = stockQuantity;
                    dgvList.Rows[i].Cells[cPriceCount.Name].Value = stockPrice;   //总价.
                    dgvList.Rows[i].Cells[cOldSinglePrice.Name].Value = DataManager.GetRound(stockPrice / stockQuantity); //单价.
                }
                else
                {
                    // Any row that fails IsAvailabilityRow stops validation. As a result, every
                    // row in the grid is valid once this method returns an empty string.
                    return string.Format("第{0}行没有数据或变更数大于库存数！", i + 1);
                }
            }

            // IsChange stays false only when the grid has no rows.
            if (!IsChange)
            {
                return "请填写明细数据!";
            }

            return "";
        }

        /// <summary>
        /// 检查数据是否有效
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private Is IsAvailabilityRow(int rowIndex)
        {
            // A row is usable only when its goods ID, change quantity and new quality all have
            // values, and the change quantity does not exceed the stock quantity shown in the row.
            // For example, stock 5 with a change of 6 returns No.
            if (cGoodsID.ValueIsEffect(rowIndex)
                && cChangeQuantity.ValueIsEffect(rowIndex)
                && cNewQualityName.ValueIsEffect(rowIndex))
            {
                double stockQuantity = Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cStockQuantity.Name].Value.ToString());
                double changeQuantity = Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cChangeQuantity.Name].Value.ToString());

                if (changeQuantity > stockQuantity)
                    return Is.No;

                return Is.Yes;
            }

            return Is.No;
        }

        /// <summary>
        /// 设置默认质量.
        /// </summary>
        private void SetDefaultQuality()
        {
            SetDefaultObject.SetDefaultQuality(cbQuality, this.GetType());
        }

        /// <summary>
        ///添加或修改数据.
        /// </summary>
        public override void SubmitData(Object sender, EventArgs e)
        {
            // Focus leaves the grid before validation reads the cells, so a value still being
            // edited is committed first.
            tRemark.Focus();
            SplashScreen.BeginDisplay(WaitTypes.Load);

            // CheckInputData also refreshes the stock quantity, total amount and old unit price of
            // each row. The arrays below therefore carry those refreshed figures.
            String errMsg = CheckInputData();

            if (!String.IsNullOrEmpty(errMsg))
            {
                ShowErrorMsg(errMsg);
                return;
            }

            int goodLength = 0;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    goodLength++;
                }
            }

            // The arrays run in parallel, so index i in each one describes grid row i. Validation
            // has already required every row to be valid, so goodLength equals the row count and
            // index i always fits.
            int[] goodIDArray = new int[goodLength];
            double[] qualityStockArray = new double[goodLength];
            double[] qualityChangeArray = new double[goodLength];
            double[] oldSinglePriceArray = new double[goodLength];
            double[] newSinglePriceArray = new double[goodLength];
            int[] oldQualityArray = new int[goodLength];
            int[] newQualityArray = new int[goodLength];
            string[] remarkArray = new string[goodLength];

            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    goodIDArray[i] = Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value.ToString());
                    qualityStockArray[i] = Convert.ToDouble(dgvList.Rows[i].Cells[cStockQuantity.Name].Value.ToString());
                    qualityChangeArray[i] = Convert.ToDouble(dgvList.Rows[i].Cells[cChangeQuantity.Name].Value.ToString());
                    oldSinglePriceArray[i] = Convert.ToDouble(dgvList.Rows[i].Cells[cOldSinglePrice.Name].Value);
                    newSinglePriceArray[i] = Convert.ToDouble(dgvList.Rows[i].Cells[cNewSinglePrice.Name].Value);
                    oldQualityArray[i] = Convert.ToInt32(dgvList.Rows[i].Cells[cOldQualityName.Name].Tag.ToString());
                    newQualityArray[i] = Convert.ToInt32(dgvList.Rows[i].Cells[cNewQualityName.Name].Tag.ToString());
                    // The remark cell starts at "" through InitValue, so ToString has a value to
                    // work on.
                    remarkArray[i] = dgvList.Rows[i].Cells[cRemark.Name].Value.ToString();
                }
            }
            QualityChangeBLL bll = new QualityChangeBLL();
            ExecuteInfo msg = null;
            var actData = new BossDateTime( datActDate.Value.Date);
            if (_ID > 0)
            {
                // An update keeps the existing change number from labNo. An insert, below, passes
                // none.
                msg = bll.Update(labNo.Text, Convert.ToInt32(cbStock.Value), Convert.ToInt32(cbActPsn.Value),cbActPsn.Text, actData,
                    GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName, tRemark.Text, goodIDArray, qualityStockArray,qualityChangeArray , oldSinglePriceArray, newSinglePriceArray, oldQualityArray, newQualityArray, remarkArray);

                if (msg.IsSuccessed)
                {
                    // After a successful save the main form is notified, _ID is set from GetMaxID
                    // on the change view, and this form is replaced by the info window for that
                    // ID.
                    GlobalData.MainForm.SendMsg(EventMsgs.QualityPriceChange);
                    _ID = PublicMethods.GetMaxID(DBTables.V_QualityChange);
                    //显示数据
                    CloseAndOpenInfoWindow();
                }
                else
                {
                    ShowErrorMsg("修改失败！" + msg.Message);
                }
            }
            else
            {
                msg = bll.Insert(Convert.ToInt32(cbStock.Value), Convert.ToInt32(cbActPsn.Value),cbActPsn.Text, actData,
                    GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName, tRemark.Text, goodIDArray, qualityStockArray, qualityChangeArray,oldSinglePriceArray, newSinglePriceArray, oldQualityArray, newQualityArray, remarkArray);

                if (msg.IsSuccessed)
                {
                    GlobalData.MainForm.SendMsg(EventMsgs.QualityPriceChange);
                    _ID = PublicMethods.GetMaxID(DBTables.V_QualityChange);
                    //显示数据
                    CloseAndOpenInfoWindow();
                }
                else
                {
                    ShowErrorMsg("新增失败！" + msg.Message);
                }
            }

            SplashScreen.EndDisplay();
        }

        private void CloseAndOpenInfoWindow()
        {
            // The form closes first, and the info window then opens for the _ID that SubmitData
            // set just before.
            this.Close();
            GlobalData.MainForm.OpenWindow(new QualityChangeInfo(_ID));
        }

        /// <summary>
        /// 增加物品
        /// </summary>
        private void butAddGoods_Click(object sender, EventArgs e)
        {
            if (!cbStock.ValueIsEffect())
            {
                ShowErrorMsg("请选择仓库！");
                return;
            }

            // The picker is limited to the selected warehouse and to rows with positive quantity.
            string where = " t.StockID=" + Convert.ToInt32(cbStock.Value) +" and t.QuantityAmount>0";
            // Commits any pending cell edit before the dialog appends rows through AddSelectGoods.
            dgvList.EndEdit();
            dgvList.RefreshEdit();
            BossDateTime chkDateTime = new BossDateTime(datActDate.Value.Date);
            int stockID = Convert.ToInt32(cbStock.Value);
            var getStockForm=new GetStockGoods(stockID,chkDateTime,where);
            getStockForm.GetGoodsStockModel = AddSelectGoods;
            GlobalData.MainForm.OpenDailog(getStockForm);
            // Once the dialog closes, the cursor moves to the first row's change-quantity cell and
            // editing begins there.
            if (dgvList.Rows.Count > 0)
            {
                this.ActiveControl = dgvList;
                dgvList.CurrentCell = dgvList.Rows[0].Cells[cChangeQuantity.Name];
                dgvList.BeginEdit(true);
            }
        }

        /// <summary>
        /// 获取导入的物料数据
        /// </summary>
        /// <param name="inportData"></param>
        private void GetInportGoodsData(DataTable inportData)
        {
            BossDateTime chkDateTime = new BossDateTime(datActDate.Value.Date);
            GoodsStockQueryBLL bll = new GoodsStockQueryBLL(chkDateTime);
            int stockID = Convert.ToInt32(cbStock.Value);
            int goodsID = 0;
            int qualityID = 0;
            // Each imported row needs GoodsID, QualityID, FNo, QualityName, CurNum, CurMoney and
            // CurQualityID columns. A row with no matching stock only produces an information
            // message, and the loop continues.
            for (int i = 0; i < inportData.Rows.Count; i++)
            {
                goodsID= Convert.ToInt32(inportData.Rows[i]["GoodsID"].ToString());
                qualityID = Convert.ToInt32(inportData.Rows[i]["QualityID"].ToString());

                //只能导入系统存在的质量和物料
                var model = bll.GetModel(goodsID, qualityID, stockID, false);
                if (model == null)
                {
                    ShowInformationMsg(String.Format("物品：{0} 质量：{1} 没有对应库存。", inportData.Rows[i]["FNo"].ToString(), inportData.Rows[i]["QualityName"].ToString()));
                }
                else
                {
                    // AddSelectGoods appends at the end when it returns true, so the last grid row
                    // is the one just created.
                    if (AddSelectGoods(model))
                    {
                        int index = dgvList.Rows.Count - 1;
                        var row = dgvList.Rows[index];
                        row.Cells[cChangeQuantity.Name].Value = DataManager.GetRound(inportData.Rows[i]["CurNum"].ToString());
                        row.Cells[cNewSinglePrice.Name].Value = DataManager.GetRound(inportData.Rows[i]["CurMoney"].ToString());
                        // The column's combo box is used to look up the imported quality ID. When
                        // it reports "-100", the row keeps the old quality that AddSelectGoods
                        // copied in.
                        cNewQualityName.ComboBox.SelectByValue(inportData.Rows[i]["CurQualityID"].ToString());
                        if (cNewQualityName.ComboBox.Value != "-100")
                        {
                            row.Cells[cNewQualityName.Name].Value = cNewQualityName.ComboBox.Text;
                            row.Cells[cNewQualityName.Name].Tag = cNewQualityName.ComboBox.Value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 添加选中数据
        /// </summary>
        /// <param name="goodsStockQueryModel"></param>
        private Boolean AddSelectGoods(GoodsStockQueryModel goodsStockQueryModel)
        {
            if (goodsStockQueryModel == null)
            {
                return false;
            }

            // Quantities below 0.001 count as no stock, and the row is refused.
            if (goodsStockQueryModel.QuantityAmount < 0.001)
            {
                ShowErrorMsg(String.Format("物品：{0} 质量：{1} 没有对应库存。", goodsStockQueryModel.FName, goodsStockQueryModel.QualityName));
                return false;
            }

            int goodsID;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                // Existing rows are matched on goods ID plus their current new-quality Tag, and
                // rows without a Tag are skipped. A goods-and-quality pair that is already listed
                // is refused with a message.
                if (dgvList.Rows[i].Cells[cNewQualityName.Name].Tag != null && dgvList.Rows[i].Cells[cNewQualityName.Name].Tag.ToString() != "")
                {
                    goodsID = Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value);
                    if (goodsID == goodsStockQueryModel.ID && goodsStockQueryModel.QualityID == Convert.ToInt32(dgvList.Rows[i].Cells[cNewQualityName.Name].Tag))
                    {
                        ShowErrorMsg(String.Format("物品：{0} 质量：{1} 已在变更列表中", goodsStockQueryModel.FName, goodsStockQueryModel.QualityName));
                        return false;
                    }
                }
            }

            dgvList.Rows.Add();
            // Adding a row clears the select-all state of the check column.
            cChecked.SetSelectAllFalse();

            //锁定仓库，禁止修改
            if (!cbStock.ReadOnly)
            {
                cbStock.ReadOnly = true;
                datActDate.Enabled = false;
            }

            int index = dgvList.Rows.Count - 1;
            var row = dgvList.Rows[index];
            row.Cells[cGoodsNo.Name].Value = goodsStockQueryModel.FNo;
            row.Cells[cGoodsName.Name].Value = goodsStockQueryModel.FName;
            row.Cells[cBrandName.Name].Value = goodsStockQueryModel.BrandName;
            row.Cells[cSerialNumberName.Name].Value = goodsStockQueryModel.SerialNumberName;
            row.Cells[cBarcode.Name].Value = goodsStockQueryModel.Barcode;
            row.Cells[cGoodsType.Name].Value = goodsStockQueryModel.GoodsTypeName;
            row.Cells[cItemNo.Name].Value = goodsStockQueryModel.ItemNo;
            row.Cells[cModel.Name].Value = goodsStockQueryModel.FModel;
            row.Cells[cSpecifications.Name].Value = goodsStockQueryModel.Specifications;
            row.Cells[cColorName.Name].Value = goodsStockQueryModel.ColorName;
            row.Cells[cMaterials.Name].Value = goodsStockQueryModel.Materials;
            row.Cells[cVersion.Name].Value = goodsStockQueryModel.FVersion;
            row.Cells[cUnitName.Name].Value = goodsStockQueryModel.UnitName;
            row.Cells[cOriginName.Name].Value = goodsStockQueryModel.OriginText;
            row.Cells[cGoodsID.Name].Value = goodsStockQueryModel.ID;
            row.Cells[cStockQuantity.Name].Value = goodsStockQueryModel.QuantityAmount;
            // The change quantity defaults to the whole stock on hand, and the new quality starts
            // as a copy of the old one.
            row.Cells[cChangeQuantity.Name].Value = goodsStockQueryModel.QuantityAmount;
            row.Cells[cOldQualityName.Name].Value = goodsStockQueryModel.QualityName;
            row.Cells[cNewQualityName.Name].Value = goodsStockQueryModel.QualityName;
            row.Cells[cNewQualityName.Name].Tag = goodsStockQueryModel.QualityID;
            row.Cells[cOldQualityName.Name].Tag = goodsStockQueryModel.QualityID;
            row.Cells[cPriceCount.Name].Value = goodsStockQueryModel.PriceAmount;
            if (goodsStockQueryModel.QuantityAmount == 0)
            {
                row.Cells[cOldSinglePrice.Name].Value = DataManager.GetRound(goodsStockQueryModel.PriceAmount);
            }
            else
            {
                // The old unit price is the total amount divided by the quantity, rounded. For
                // example, 100 over 40 gives 2.5. The new price starts equal to it.
                row.Cells[cOldSinglePrice.Name].Value = DataManager.GetRound(goodsStockQueryModel.PriceAmount / goodsStockQueryModel.QuantityAmount);
            }
            row.Cells[cNewSinglePrice.Name].Value = row.Cells[cOldSinglePrice.Name].Value;
            // -100 marks a row added in this form. CheckInputData passes it as the detail ID when
            // it queries stock.
            row.Cells[cId.Name].Value = -100;

            return true;
        }

        #region 网格事件

        void dgvList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// 批量更改质量
        /// </summary>
        private void cbGoodsQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a batch quality overwrites the new quality name and Tag on every row. The
            // Tag is the combo's Value.
            string QualityName = cbQuality.Text;
            string QualityValue = cbQuality.Value;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                dgvList.Rows[i].Cells[cNewQualityName.Name].Value = QualityName;
                dgvList.Rows[i].Cells[cNewQualityName.Name].Tag = QualityValue;
            }
        }

        /// <summary>
        /// 删除物品
        /// </summary>
        private void butDelGoods_Click(object sender, EventArgs e)
        {
            int i = 0;
            // The index advances only when a row is kept, because RemoveAt shifts the later rows
            // up. For example, with rows 0 and 1 both checked, row 0 is removed, the old row 1
            // becomes row 0, and it is removed on the next pass.
            while (i < dgvList.Rows.Count)
            {
                if (((BossDataGridViewCheckBoxCell)dgvList.Rows[i].Cells[cChecked.Name]).Checked)
                {
                    dgvList.Rows.RemoveAt(i);
                }
                else
                {
                    i++;
                }
            }

            // Once the last row is gone, the warehouse and date can be chosen again.
            if (dgvList.Rows.Count == 0 && cbStock.ReadOnly)
            {
                cbStock.ReadOnly = false;
                datActDate.Enabled = true;
            }
            cChecked.SetSelectAllFalse(); //删除全选框.
        }

        /// <summary>
        /// 弹出设置默认质量界面.
        /// </summary>
        private void tsmDefQuality_Click(object sender, EventArgs e)
        {
            DefaultObject defObj = new DefaultObject(this.GetType(), DefaultObjectTypes.Quality);
            defObj.ShowInTaskbar = false;

            // The default quality is applied again only when the dialog returns OK. The dialog is
            // disposed in either case.
            if (DialogResult.OK == defObj.ShowDialog(this))
            {
                SetDefaultQuality();
            }

            defObj.Dispose();
        }

        /// <summary>
        /// 导入物料.
        /// </summary>
        private void butInportGoods_Click(object sender, EventArgs e)
        {

            if (!cbStock.ValueIsEffect())
            {
                ShowErrorMsg("请选择仓库！");
                return;
            }

            QualityChangeInportGoods inportForm = new QualityChangeInportGoods();
            // The import form passes its table back through GetInportGoodsData, which reads the
            // warehouse and date that are current at that moment.
            inportForm.GetInportGoodsData = GetInportGoodsData;
            inportForm.ShowDialog(this);
        }

        /// <summary>
        /// 条码或编号输入
        /// </summary>
        private void butNoOrBarcode_Click(object sender, EventArgs e)
        {
            if (!cbStock.ValueIsEffect())
            {
                ShowErrorMsg("请选择仓库！");
                return;
            }

            // This dialog gets the date as the date picker's text, while the other pickers build
            // it from datActDate.Value.Date.
            GetQuantityByGoodsNoOrBarcode goodsBarcodeForm = new  GetQuantityByGoodsNoOrBarcode(cbStock.ValueToInt(),cbStock.Text,new BossDateTime(datActDate.Text) );
            goodsBarcodeForm.GetGoodsStockModel = AddSelectGoods;
            goodsBarcodeForm.ShowDialog(this);
        }

        /// <summary>
        /// Message texts. In the templates, {0} is the 1-based row number and {1} is the goods
        /// number.
        /// </summary>
        private struct struStringTable
        {
            public const String StockIsNull = "请选择仓库！";
            public const String ActPsnIsNull = "请选择变更人！";
            public const String ExistEarlierData = "第{0}行物料 {1} 转入日期早于初始日期！";
            public const String StockNotEnough = "第{0}行，物品 {1} 库存不足！";
        }
    }
}
