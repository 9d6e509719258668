/*
 * Edits an item requisition slip that is stored in the sale order tables. The id passed to the
 * constructor decides whether the form opens as a blank new slip or loads an existing one through
 * ShowInfo, which fills the header controls and the detail grid. Goods reach the grid through the
 * find-goods dialog or the find box, and both paths go to AddSelectGoods, which refuses goods that
 * are already listed. On submit, CheckInputData validates the input, then GetInputData and
 * GetDetailData turn the controls and each usable grid row into sale order models. The sale order
 * BLL runs the resulting insert or update commands as one list, and on success the form is
 * replaced by the info window for the saved ID.
 */
using System;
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
using DRADELIN.ClassLib;

namespace DRADELIN.StockManage
{
    /// <summary>
    /// 物品领用单（存放在销售单表中：领用人为经手人，使用人为会员，归还日期为会员编号）
    /// </summary>
    public partial class OperateRequstModify : ModifyForm
    {
        /// <summary>
        /// Holds the messages that CheckInputData returns when either person picker has no
        /// effective value.
        /// </summary>
        private struct StringTable
        {
            public const string ActPsnIsNull = "请选择领用人！";
            public const string UsePsnIsNull = "请选择使用人！";
        }

        /// <summary>
        /// _ID is not set here, so InitUI shows a new slip whenever the inherited value is zero or
        /// below.
        /// </summary>
        public OperateRequstModify()
        {
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// 修改时所用
        /// </summary>
        public OperateRequstModify(int id)
        {
            InitializeComponent();
            // _ID must be set before InitUI runs, because InitUI reads it to decide whether to
            // call ShowInfo; with the two lines swapped, an existing slip would open as a new one.
            _ID = id;
            InitUI();
        }

        /// <summary>
        /// Sets up the grid and the pickers, then either hides the number panel for a new slip or
        /// loads the existing slip.
        /// </summary>
        protected override void InitUI()
        {
            dgvList.UniqueColumn = cGoodsID;
            cId.IsSystemColumn = true;
            cGoodsNo.IsSystemColumn = true;
            cGoodsID.IsSystemColumn = true;
            cQuality.IsSystemColumn = true;
            cQuantity.IsSystemColumn = true;
            dgvList.HaveGoodsColumn = true;
            // These initial values give a new row an ID of 0, which SubmitData treats as a row to
            // insert, and an empty remark, so the ToString call in GetDetailData has a value to
            // read.
            cId.InitValue = "0";
            cGoodsID.InitValue = "0";
            cQuantity.InitValue = "0";
            cRemark.InitValue = "";

            SetButtonToolTip(butAddGoods, "F12");

            cQuality.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // GetDetailData later reads the quality ID from the cell Tag and the quality name from
            // the cell Value.
            cQuality.ComboBox.DataBindWithValueAndFName(new CommonDataBLL(CommonDataTypes.GoodsQuality).GetDataWithOutLock());

            // One person table feeds both the requisitioner and user pickers, and the
            // requisitioner starts on the logged-in user's person ID.
            DataTable dtPsn = new PsnBLL().GetDataWithOutLock();
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(dtPsn);
            cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);
            cbUsePsn.DataBindWithIDFNoAndFNameNoDefault(dtPsn);

            // A non-positive _ID means a new slip: no number exists yet, so the number panel is
            // hidden and nothing is loaded.
            if (_ID <= 0)
            {
                SetWindowTitle("物品领用");
                panelNo.Visible = false;
                return;
            }
            SetWindowTitle("物品领用修改");
            ShowInfo();
        }

        protected override void CanDel()
        {
        }

        /// <summary>
        /// A goods picked in the find box goes to the same AddSelectGoods that the dialog uses, and
        /// the find box can open the dialog itself.
        /// </summary>
        private void OperateRequstModify_Load(object sender, EventArgs e)
        {
            findGoods.GetSelectGoodsModel += new GetSelectGoodsModel(AddSelectGoods);
            findGoods.OpenFindGoodsDlg += new EventHandler(OpenFindGoodsDlg);

            ControlStyle ctls = new ControlStyle(this);
            ctls.SetStyle();
        }

        /// <summary>
        /// 显示领用单信息
        /// </summary>
        protected override void ShowInfo()
        {
            // Reads the header from the requisition view by _ID; when no record is found, the form
            // closes through NoDataAndClose instead of showing empty fields.
            V_OperateRequstBLL bll = new V_OperateRequstBLL();
            V_OperateRequstModel model = bll.GetModelByID(_ID);
            if (model == null)
            {
                NoDataAndClose();
                return;
            }

            labNo.Text = model.FNo;
            // Appends the slip number to the title set in InitUI, so a title T and a number N
            // become T-N.
            string title = this.Text + "-" + model.FNo;
            SetWindowTitle(title);

            datActDate.Value = model.ActDate.Value;
            cbActPsn.SelectItemAtModifyInfo(model.ActPsnID, model.ActPsnName);
            // The user is stored as the sale order's member and the return date as the
            // member-number text; that text is applied only when it parses as a date, so an empty
            // value leaves the return-date control unchanged.
            cbUsePsn.SelectItemAtModifyInfo(model.MemberID, model.MemberName);
            if (DataManager.IsDateTime(model.MemberNo))
            {
                datBackDate.Value = new BossDateTime(model.MemberNo).Value;
            }
            tRemark.Text = model.Remark;

            // Details are fetched by slip number and ordered by goods number; SqlText doubles any
            // single quotes in the number before it goes into the filter text.
            dgvList.Rows.Clear();
            V_OperateRequstDetailBLL detailBll = new V_OperateRequstDetailBLL();
            V_OperateRequstDetailModel[] models = detailBll.GetModel(detailBll.GetData("FNo='" + SqlText(model.FNo) + "'", "*", "GoodsNo"));
            // With no detail models, the grid stays empty because it was already cleared.
            if (models == null)
            {
                return;
            }
            for (int i = 0; i < models.Length; i++)
            {
                // One row is added per model, and since the grid was cleared just above, row i
                // matches models[i].
                dgvList.Rows.Add();
                DataGridViewRow row = dgvList.Rows[i];
                row.Cells[cGoodsNo.Name].Value = models[i].GoodsNo;
                row.Cells[cGoodsName.Name].Value = models[i].GoodsName;
                row.Cells[cBrandName.Name].Value = models[i].BrandName;
                row.Cells[cSerialNumberName.Name].Value = models[i].SerialNumberName;
                row.Cells[cBarcode.Name].Value = models[i].Barcode;
                row.Cells[cGoodsType.Name].Value = models[i].GoodsTypeName;
                row.Cells[cItemNo.Name].Value = models[i].ItemNo;
                row.Cells[cModel.Name].Value = models[i].FModel;
                row.Cells[cSpecifications.Name].Value = models[i].Specifications;
                row.Cells[cColorName.Name].Value = models[i].ColorName;
                row.Cells[cMaterials.Name].Value = models[i].Materials;
                row.Cells[cVersion.Name].Value = models[i].FVersion;
                row.Cells[cUnitName.Name].Value = models[i].UnitName;
                row.Cells[cOriginName.Name].Value = models[i].OriginName;
                row.Cells[cQuality.Name].Value = models[i].QualityName;
                // The quality name goes to Value and its ID goes to Tag as text, and GetDetailData
                // parses the Tag back to an int when saving.
                row.Cells[cQuality.Name].Tag = models[i].QualityID.ToString();
                row.Cells[cQuantity.Name].Value = models[i].Quantity;
                row.Cells[cRemark.Name].Value = models[i].Remark;
                row.Cells[cGoodsID.Name].Value = models[i].GoodsID;
                // Keeping the stored detail ID lets SubmitData update this row instead of
                // inserting it.
                row.Cells[cId.Name].Value = models[i].ID;
            }
        }

        /// <summary>
        /// Returns the first problem found as a message, or an empty string when the slip can be
        /// saved; the checks run in order: date, requisitioner, user, at least one usable row, then
        /// repeated rows.
        /// </summary>
        protected override string CheckInputData()
        {
            if (!datActDate.ValueIsEffect())
            {
                return "请输入正确的日期";
            }
            if (!cbActPsn.ValueIsEffect())
            {
                return StringTable.ActPsnIsNull;
            }
            if (!cbUsePsn.ValueIsEffect())
            {
                return StringTable.UsePsnIsNull;
            }
            // One usable row is enough here; rows that are not usable are skipped when saving
            // rather than rejected.
            bool haveGoods = false;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    haveGoods = true;
                    break;
                }
            }
            if (!haveGoods)
            {
                return "请填写明细数据!";
            }
            // A result of -1 means no repeat was found, and any index of zero or more points to a
            // repeated row.
            if (dgvList.HaveRepeatRow() > -1)
            {
                return "明细数据有重复！";
            }
            return "";
        }

        /// <summary>
        /// 有物品、领用数和质量的行为有效行
        /// </summary>
        private Is IsAvailabilityRow(int rowIndex)
        {
            // Goods, quantity and quality must all be effective; SubmitData saves only rows that
            // pass this check, and CheckInputData requires at least one such row.
            if (cGoodsID.ValueIsEffect(rowIndex) && cQuantity.ValueIsEffect(rowIndex) && cQuality.ValueIsEffect(rowIndex))
            {
                return Is.Yes;
            }
            return Is.No;
        }

        /// <summary>
        /// Builds the sale order header: the requisitioner fills the ActPsn fields, the user fills
        /// the Member fields, and all price and money fields are set to zero.
        /// </summary>
        private SaleOrderModel GetInputData()
        {
            SaleOrderModel model = new SaleOrderModel();
            model.ActDate = new BossDateTime(datActDate.Value.Date);
            model.ActPsnID = Convert.ToInt32(cbActPsn.Value);
            model.ActPsnName = cbActPsn.Text;
            model.BillType = BillTypes.RequstOrder.ToString();
            model.MemberID = Convert.ToInt32(cbUsePsn.Value);
            model.MemberName = cbUsePsn.Text;
            // The return date is stored as its short-date text in MemberNo, or as an empty string
            // when the date control is not effective; ShowInfo reverses this by parsing MemberNo.
            model.MemberNo = datBackDate.ValueIsEffect() ? new BossDateTime(datBackDate.Value.Date).ShortDate() : "";
            model.PriceAmount = 0m;
            model.DiscountRate = 0m;
            model.PremiumMoney = 0m;
            model.FinalMoney = 0m;
            model.Remark = tRemark.Text;
            // A new slip gets a fresh number for the requisition bill type and starts with
            // not-started processes, not closed, not deleted and with the current user as creator;
            // an existing slip keeps its ID and the number shown in labNo.
            if (_ID <= 0)
            {
                model.FNo = PublicMethods.GetNewNo(DBTables.SaleOrder, BillTypes.RequstOrder);
                model.OutStockMoney = 0;
                model.HavePayMoney = 0;
                model.OutStockProcess = (int)Processes.NotStart;
                model.OutStockProcessText = EnumManager.GetProcessesText(model.OutStockProcess);
                model.PaymentProcess = (int)Processes.NotStart;
                model.PaymentProcessText = EnumManager.GetProcessesText(model.PaymentProcess);
                model.IsClose = (int)Is.No;
                model.IsCloseText = EnumManager.GetText(Is.No);
                model.IsDel = (int)Is.No;
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
                model.AddTime = BossDateTime.Now;
            }
            else
            {
                model.ID = _ID;
                model.FNo = labNo.Text;
            }
            // The update stamps are set for both new and existing slips.
            model.UpdateTime = BossDateTime.Now;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            return model;
        }

        /// <summary>
        /// Builds the detail for grid row rowIndex under slip number fNo; the goods fields are
        /// copied from the current goods record, not from the grid cells.
        /// </summary>
        private SaleOrderDetailModel GetDetailData(string fNo, int rowIndex)
        {
            SaleOrderDetailModel model = new SaleOrderDetailModel();
            DataGridViewRow row = dgvList.Rows[rowIndex];
            model.FNo = fNo;
            // An ID of 0 marks a row added in this session, and SubmitData inserts those rows and
            // updates the rest.
            model.ID = Convert.ToInt32(row.Cells[cId.Name].Value.ToString());
            model.BillType = BillTypes.RequstOrder.ToString();
            GoodsModel goodsModel = new GoodsBLL().GetModelByID(Convert.ToInt32(row.Cells[cGoodsID.Name].Value.ToString()));
            // When the goods record is not found, the goods fields keep the model's defaults, but
            // quantity and quality are still filled in.
            if (null != goodsModel)
            {
                model.GoodsID = goodsModel.ID;
                model.GoodsName = goodsModel.FName;
                model.GoodsNo = goodsModel.FNo;
                model.BrandID = goodsModel.BrandID;
                model.BrandName = goodsModel.BrandName;
                model.Barcode = goodsModel.Barcode;
                model.ColorID = goodsModel.ColorID;
                model.ColorName = goodsModel.ColorName;
                model.FModel = goodsModel.FModel;
                model.FVersion = goodsModel.FVersion;
                model.ItemNo = goodsModel.ItemNo;
                model.Materials = goodsModel.Materials;
                model.OriginID = goodsModel.OriginID;
                model.OriginName = goodsModel.OriginText;
                model.SaleOutReferPrice = goodsModel.SaleOutReferPrice;
                model.SerialNumberID = goodsModel.SerialNumberID;
                model.SerialNumberName = goodsModel.SerialNumberName;
                model.Specifications = goodsModel.Specifications;
                model.UnitID = goodsModel.UnitID;
                model.UnitName = goodsModel.UnitName;
                model.GoodsTypeID = goodsModel.GoodsTypeID;
                model.GoodsTypeName = goodsModel.GoodsTypeName;
            }
            model.SaleGoodsTypeID = 0;
            model.SaleGoodsTypeText = "";
            model.DiscountRate = 0m;
            // IsAvailabilityRow has already required goods, quantity and quality for every row
            // that reaches this method.
            model.Quantity = Convert.ToDecimal(row.Cells[cQuantity.Name].Value.ToString());
            model.SinglePrice = 0m;
            model.FinalPrice = 0m;
            model.PriceCount = 0m;
            model.Remark = row.Cells[cRemark.Name].Value.ToString();
            model.QualityID = Convert.ToInt32(row.Cells[cQuality.Name].Tag.ToString());
            model.QualityName = row.Cells[cQuality.Name].Value.ToString();
            model.IsDel = (int)Is.No;
            // 仓库在领用出库时选择
            model.StockID = 0;
            model.StockName = "";
            // Each detail starts with no source detail, an outbound quantity of zero and a
            // not-started outbound process.
            model.SourceBillDetailID = 0;
            model.OutStockQuantity = 0;
            model.OutStockProcess = (int)Processes.NotStart;
            model.OutStockProcessText = EnumManager.GetProcessesText(model.OutStockProcess);
            return model;
        }

        /// <summary>
        /// Validates the input, builds one command list and runs it through the sale order BLL in a
        /// single call, then either opens the info window or shows the failure.
        /// </summary>
        public override void SubmitData(object sender, EventArgs e)
        {
            tRemark.Focus();
            // The splash screen is ended on every path, including the early return after a failed
            // check.
            SplashScreen.BeginDisplay(WaitTypes.SaveData);
            string msg = CheckInputData();
            if (!string.IsNullOrEmpty(msg))
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(msg);
                return;
            }

            SaleOrderModel model = GetInputData();
            SaleOrderBLL bll = new SaleOrderBLL();
            SaleOrderDetailBLL detailBll = new SaleOrderDetailBLL();
            SaleOrderDetailModel detailModel;
            OleDbCommandList cmdList = new OleDbCommandList();
            ExecuteInfo info;
            // For an existing slip, all detail rows with this number are first marked deleted,
            // then each usable row is updated by its ID, or inserted when its ID is 0.
            // GetDetailData writes IsDel as No for every kept row, while rows removed from the
            // grid get no command after the delete mark.
            if (_ID > 0)
            {
                cmdList.Add(bll.GetUpdateCommand(model));
                // This delete mark is placed before the row commands in the list.
                cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.SaleOrderDetail, " FNo='" + SqlText(model.FNo) + "'"));
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (Is.Yes == IsAvailabilityRow(i))
                    {
                        detailModel = GetDetailData(model.FNo, i);
                        if (detailModel.ID > 0)
                        {
                            cmdList.Add(detailBll.GetUpdateCommand(detailModel));
                        }
                        else
                        {
                            cmdList.Add(detailBll.GetInsertCommand(detailModel));
                        }
                    }
                }
                info = bll.Update(cmdList, BillTypes.RequstOrder, _ID);
                // 领用单的 PaymentProcess 是归还状态(Update 按销售单的付款重算了它)
                bll.UpdateRequstHaveReturnProcess(_ID);
            }
            else
            {
                // For a new slip, the header insert and one insert per usable row share the
                // generated number, and Insert returns the new header ID through _ID.
                cmdList.Add(bll.GetInsertCommand(model));
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (Is.Yes == IsAvailabilityRow(i))
                    {
                        cmdList.Add(detailBll.GetInsertCommand(GetDetailData(model.FNo, i)));
                    }
                }
                info = bll.Insert(cmdList, model.FNo, BillTypes.RequstOrder, out _ID);
            }
            SplashScreen.EndDisplay();
            if (info.IsSuccessed)
            {
                GlobalData.MainForm.SendMsg(EventMsgs.Refresh, _ID);
                CloseAndOpenInfoWindow();
            }
            else
            {
                // The message is chosen by model.ID, which GetInputData sets only for an existing
                // slip, and it ends with the BLL's own message.
                ShowErrorMsg((model.ID > 0 ? "修改失败！" : "新增失败！") + info.Message);
            }
        }

        /// <summary>
        /// Close runs before the info window is opened with _ID, which after an insert holds the ID
        /// returned by Insert.
        /// </summary>
        private void CloseAndOpenInfoWindow()
        {
            Close();
            GlobalData.MainForm.OpenWindow(new OperateRequstInfo(_ID));
        }

        /// <summary>
        /// Doubles each single quote, so a'b becomes a''b inside a quoted SQL literal; a null value
        /// becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void butAddGoods_Click(object sender, EventArgs e)
        {
            // Clearing the find box first makes the dialog open without a goods-number filter.
            findGoods.Text = "";
            OpenFindGoodsDlg(sender, e);
        }

        /// <summary>
        /// 打开查找物品窗口
        /// </summary>
        private void OpenFindGoodsDlg(object sender, EventArgs e)
        {
            // Commits any cell edit in progress before the dialog opens.
            dgvList.EndEdit();
            dgvList.RefreshEdit();
            Q_Goods q = new Q_Goods();
            q.IsShowLock = false;
            // Text in the find box becomes the query's goods number, while blank or whitespace
            // text leaves that field unset.
            if (!string.IsNullOrWhiteSpace(findGoods.Text))
            {
                q.GoodsNo = findGoods.Text;
            }
            List list = new List(string.Empty, q);
            // Selections made in the dialog go through AddSelectGoods, the same as those from the
            // find box.
            list.GetSelectGoodsModel += new GetSelectGoodsModel(AddSelectGoods);
            GlobalData.MainForm.OpenDailog(list);
            // After OpenDailog returns, the first row without an effective quantity gets focus and
            // opens for editing, so the quantity for a newly added goods can be typed at once.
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
        /// 添加所选的物品
        /// </summary>
        private bool AddSelectGoods(V_GoodsModel v_GoodsModel)
        {
            // A null selection adds nothing and returns false; a goods ID already in the grid is
            // refused with a message, so picking ID 15 twice adds only the first.
            if (v_GoodsModel == null) { return false; }
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value) == v_GoodsModel.ID)
                {
                    ShowErrorMsg(string.Format("物品：{0} 已在领用列表中", v_GoodsModel.FName));
                    findGoods.Text = "";
                    return false;
                }
            }
            dgvList.Rows.Add();
            DataGridViewRow row = dgvList.Rows[dgvList.Rows.Count - 1];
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
            row.Cells[cUnitName.Name].Value = v_GoodsModel.UnitName;
            row.Cells[cOriginName.Name].Value = v_GoodsModel.OriginText;
            row.Cells[cGoodsID.Name].Value = v_GoodsModel.ID;
            // 新增的行ID为0，保存时新增
            row.Cells[cId.Name].Value = 0;
            // After a goods is added, the check marks in the checkbox column are cleared and the
            // find box is emptied.
            cChecked.SetSelectAllFalse();
            findGoods.Text = "";
            return true;
        }

        private void butDelGoods_Click(object sender, EventArgs e)
        {
            // The index advances only when a row is kept, because RemoveAt shifts the later rows
            // up; for example, with rows A, B and C where A and B are checked, index 0 is removed
            // twice and then C is kept.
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
            cChecked.SetSelectAllFalse();
        }
    }
}
