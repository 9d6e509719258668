using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Model;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using DRADELIN.ClassLib;
using DRADELIN.Global;

namespace DRADELIN.InOutStock
{
    /// <summary>
    /// 进货入库
    /// </summary>
    public partial class PurchaseInModify : ModifyForm
    {
        /// <summary>
        /// 入库的进货单，-100表示未知；修改时由ShowInfo从入库单读取
        /// </summary>
        private int _purchaseOrderID = SystemConfig.DefaultIDValue;

        private struct StringTable
        {
            public const string StockIsNull = "请选择仓库！";
            public const string QualityIsNull = "请选择质量！";
            public const string ActPsnIsNull = "请选择入库人！";
            public const string ActDateEarlierInitDate = "第{0}行，物品 {1} 入库日期早于初始日期！";
        }

        /// <summary>
        /// 修改情况
        /// </summary>
        public PurchaseInModify(int id)
        {
            InitializeComponent();
            _ID = id;
            InitUI();
        }

        /// <summary>
        /// 新增情况
        /// </summary>
        public PurchaseInModify(double purchaseOrderID)
        {
            InitializeComponent();
            // The double parameter type is what separates this constructor from the int one: an
            // int argument binds to the modify constructor, so callers must pass the order ID as a
            // double to get new mode. The cast drops any fractional part.
            _purchaseOrderID = (int)purchaseOrderID;
            InitUI();
        }

        protected override void InitUI()
        {
            if (_ID > 0)
            {
                SetWindowTitle("进货入库修改");
                panelNo.Visible = true;
            }
            else
            {
                panelNo.Visible = false;
            }
            cId.IsSystemColumn = true;
            cGoodsNo.IsSystemColumn = true;
            cGoodsID.IsSystemColumn = true;
            cPurchaseOrderDetailID.IsSystemColumn = true;
            cPurchaseQuantity.IsSystemColumn = true;
            cInStockQuantity.IsSystemColumn = true;
            cQuantity.IsSystemColumn = true;
            dgvList.HaveGoodsColumn = true;
            cPurchaseQuantity.InitValue = "0";
            cInStockQuantity.InitValue = "0";
            cQuantity.InitValue = "0";
            cSinglePrice.InitValue = "0";
            cRemark.InitValue = "";

            cbStock.DataBindWithIDAndFName(new StockBLL().GetDataWithOutLock());
            cbQuality.DataBindWithValueAndFNameNoDefault(new CommonDataBLL(CommonDataTypes.GoodsQuality).GetDataWithOutLock());
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetDataWithOutLock());
            // The login user is selected first. SetDefaultActPsn then overrides it if a default is
            // configured. In modify mode, ShowInfo overrides both with the saved person.
            cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);
            SetDefaultActPsn();

            // 修改时仓库、质量和日期不能再改
            if (_ID > 0)
            {
                ShowInfo();
                cbStock.ReadOnly = true;
                cbQuality.ReadOnly = true;
                datActDate.Enabled = false;
            }
            else
            {
                ShowPurchaseOrderInfo();
            }
        }

        protected override void CanDel()
        {
        }

        private void PurchaseInModify_Load(object sender, EventArgs e)
        {
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        /// <summary>
        /// 进货单变化时重新读取进货单明细
        /// </summary>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Only new mode reloads. A bill being modified keeps its loaded rows.
            if (msg == EventMsgs.PurchaseOrder_Saved && _ID <= 0)
            {
                // A null payload reloads whichever order was saved. Reloading clears the grid, so
                // quantities the user entered are lost.
                if (obj == null || (int)obj == _purchaseOrderID)
                {
                    // The reload discards any edits already made in the grid.
                    ShowPurchaseOrderInfo();
                }
            }
        }

        /// <summary>
        /// 新增时读取进货单未入库的明细，入库数默认为进货数减已入库数
        /// </summary>
        private void ShowPurchaseOrderInfo()
        {
            V_PurchaseOrderBLL bll = new V_PurchaseOrderBLL();
            V_PurchaseOrderModel model = bll.GetModelByID(_purchaseOrderID);
            if (model == null)
            {
                // Reached when the order no longer exists or the ID is still the -100 default.
                NoDataAndClose();
                return;
            }
            labPurchaseOrderNo.Text = model.FNo;
            labPurchaseOrderNo.Tag = model.ID;
            labPurchaseDate.Text = model.ActDate.ShortDate();
            labProviderName.Text = model.ProviderName;
            labProviderName.Tag = model.ProviderID;

            dgvList.Rows.Clear();
            V_PurchaseOrderDetailBLL detailBll = new V_PurchaseOrderDetailBLL();
            V_PurchaseOrderDetailModel[] models = detailBll.GetModel(detailBll.GetData("FNo='" + SqlText(model.FNo) + "'"));
            if (models == null)
            {
                return;
            }
            for (int i = 0; i < models.Length; i++)
            {
                dgvList.Rows.Add();
                // 已全部入库的行不能再编辑
                if (models[i].InStockProcess == 2)
                {
                    // Row i matches models[i] because the grid was cleared above and one row is
                    // added per model. A read-only row normally gets 0 below, for example Quantity
                    // 10 and InStockQuantity 10, so IsAvailabilityRow rejects it and it is not
                    // saved.
                    dgvList.Rows[i].ReadOnly = true;
                }
                BindGoodsCells(i, models[i]);
                dgvList.Rows[i].Cells[cPurchaseQuantity.Name].Value = models[i].Quantity;
                dgvList.Rows[i].Cells[cInStockQuantity.Name].Value = models[i].InStockQuantity;
                // Example: purchased 10 with 4 already in stock gives a default of 6.
                dgvList.Rows[i].Cells[cQuantity.Name].Value = models[i].Quantity - models[i].InStockQuantity;
                dgvList.Rows[i].Cells[cRemark.Name].Value = "";
                // ID为0的行保存时新增
                dgvList.Rows[i].Cells[cId.Name].Value = 0;
            }
        }

        /// <summary>
        /// 修改时读取入库单
        /// </summary>
        protected override void ShowInfo()
        {
            V_PurchaseInStockBLL bll = new V_PurchaseInStockBLL();
            V_PurchaseInStockModel model = bll.GetModelByID(_ID);
            if (model == null)
            {
                NoDataAndClose();
                return;
            }
            _purchaseOrderID = model.PurchaseOrderID;

            labNo.Text = model.FNo;
            labPurchaseOrderNo.Text = model.PurchaseOrderNo;
            labPurchaseOrderNo.Tag = model.PurchaseOrderID;
            labPurchaseDate.Text = model.PurchaseActDate.ShortDate();
            labProviderName.Text = model.ProviderName;
            labProviderName.Tag = model.ProviderID;
            cbStock.SelectItemAtModifyInfo(model.StockID, model.StockName);
            datActDate.Value = model.ActDate.Value;
            cbActPsn.SelectItemAtModifyInfo(model.ActPsnID, model.ActPsnName);
            tRemark.Text = model.Remark;

            dgvList.Rows.Clear();
            VV_PurchaseInStockDetailBLL detailBll = new VV_PurchaseInStockDetailBLL();
            VV_PurchaseInStockDetailModel[] models = detailBll.GetModel(detailBll.GetData("FNo='" + SqlText(model.FNo) + "'"));
            if (models == null)
            {
                return;
            }
            // Quality is read from the first detail only. GetInputDetailData writes the single
            // cbQuality value to every row, so all details of a bill share one quality.
            cbQuality.SelectItemAtModifyInfo(models[0].QualityID, models[0].QualityName);
            V_PurchaseOrderDetailBLL orderDetailBll = new V_PurchaseOrderDetailBLL();
            V_PurchaseOrderDetailModel orderDetail;
            for (int i = 0; i < models.Length; i++)
            {
                dgvList.Rows.Add();
                orderDetail = orderDetailBll.GetModelByID(models[i].PurchaseOrderDetailID);
                if (orderDetail != null)
                {
                    BindGoodsCells(i, orderDetail);
                    // 已入库数不含本单的数量
                    dgvList.Rows[i].Cells[cInStockQuantity.Name].Value = orderDetail.InStockQuantity - models[i].Quantity;
                }
                // If the order detail no longer exists, the goods cells stay empty. The row then
                // fails IsAvailabilityRow and is left out on save.
                dgvList.Rows[i].Cells[cPurchaseQuantity.Name].Value = models[i].PurchaseOrderDetailQuantity;
                dgvList.Rows[i].Cells[cSinglePrice.Name].Value = models[i].SinglePrice;
                dgvList.Rows[i].Cells[cQuantity.Name].Value = models[i].Quantity;
                dgvList.Rows[i].Cells[cRemark.Name].Value = models[i].Remark;
                dgvList.Rows[i].Cells[cId.Name].Value = models[i].ID;
            }
        }

        /// <summary>
        /// 用进货单明细填写行的物品信息
        /// </summary>
        private void BindGoodsCells(int rowIndex, V_PurchaseOrderDetailModel model)
        {
            DataGridViewRow row = dgvList.Rows[rowIndex];
            row.Cells[cGoodsNo.Name].Value = model.GoodsNo;
            row.Cells[cGoodsName.Name].Value = model.GoodsName;
            row.Cells[cBrandName.Name].Value = model.BrandName;
            row.Cells[cSerialNumberName.Name].Value = model.SerialNumberName;
            row.Cells[cBarcode.Name].Value = model.Barcode;
            row.Cells[cGoodsType.Name].Value = model.GoodsTypeName;
            row.Cells[cItemNo.Name].Value = model.ItemNo;
            row.Cells[cModel.Name].Value = model.FModel;
            row.Cells[cSpecifications.Name].Value = model.Specifications;
            row.Cells[cColorName.Name].Value = model.ColorName;
            row.Cells[cMaterials.Name].Value = model.Materials;
            row.Cells[cVersion.Name].Value = model.FVersion;
            row.Cells[cUnitName.Name].Value = model.UnitName;
            row.Cells[cOriginName.Name].Value = model.OriginName;
            row.Cells[cPurchaseGoodsTypeName.Name].Value = model.PurchaseGoodsTypeText;
            row.Cells[cSinglePrice.Name].Value = model.SinglePrice;
            row.Cells[cGoodsID.Name].Value = model.GoodsID;
            row.Cells[cPurchaseOrderDetailID.Name].Value = model.ID;
        }

        /// <summary>
        /// 入库单主表数据
        /// </summary>
        private InOutStockModel GetInputData()
        {
            InOutStockModel model = new InOutStockModel();
            model.ID = _ID;
            model.BillType = BillTypes.PurchaseInStock.ToString();
            model.ItemID = Convert.ToInt32(labProviderName.Tag);
            model.ItemName = labProviderName.Text;
            model.SourceBillID = _purchaseOrderID;
            model.SourceBillNo = labPurchaseOrderNo.Text;
            model.StockID = Convert.ToInt32(cbStock.Value);
            model.StockName = cbStock.Text;
            // Only the date part is kept; the time of day is dropped.
            model.ActDate = new BossDateTime(datActDate.Value.Date);
            model.ActPsnID = Convert.ToInt32(cbActPsn.Value);
            model.ActPsnName = cbActPsn.Text;
            model.Remark = tRemark.Text;
            if (_ID <= 0)
            {
                // A new number is taken each time this runs. SubmitData calls it only after
                // validation passes.
                model.FNo = PublicMethods.GetNewNo(DBTables.InOutStock, BillTypes.PurchaseInStock);
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
                model.AddTime = BossDateTime.Now;
                model.IsDel = 0;
            }
            else
            {
                model.FNo = labNo.Text;
            }
            decimal priceAmount = 0;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    // Only valid rows are summed, the same rows that get detail commands. Example:
                    // price 2.5 × quantity 4 adds 10.
                    priceAmount += Convert.ToDecimal(dgvList.Rows[i].Cells[cSinglePrice.Name].Value) * Convert.ToDecimal(dgvList.Rows[i].Cells[cQuantity.Name].Value);
                }
            }
            model.PriceAmount = DataManager.Round(priceAmount);
            model.UpdateTime = BossDateTime.Now;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            return model;
        }

        /// <summary>
        /// 入库单明细数据，rowIndex须为有效行
        /// </summary>
        private InOutStockDetailModel GetInputDetailData(string fNo, string inOutTypeName, int addOrMinus, int rowIndex)
        {
            InOutStockDetailModel model = new InOutStockDetailModel();
            DataGridViewRow row = dgvList.Rows[rowIndex];
            // The cells are converted through ToString, so they must not be null. Columns with an
            // InitValue start from "0" or "".
            model.ID = Convert.ToInt32(row.Cells[cId.Name].Value.ToString());
            model.FNo = fNo;
            model.BillType = BillTypes.PurchaseInStock.ToString();
            model.SourceBillDetailID = Convert.ToInt32(row.Cells[cPurchaseOrderDetailID.Name].Value.ToString());
            model.SourceBillDetailNo = labPurchaseOrderNo.Text;
            model.Quantity = Convert.ToDecimal(row.Cells[cQuantity.Name].Value.ToString());
            model.SinglePrice = Convert.ToDecimal(row.Cells[cSinglePrice.Name].Value.ToString());
            // PriceCount is not rounded, while the header PriceAmount is.
            model.PriceCount = model.SinglePrice * model.Quantity;
            model.QualityID = cbQuality.ValueToInt();
            model.QualityName = cbQuality.Text;
            model.StockID = Convert.ToInt32(cbStock.Value);
            model.StockName = cbStock.Text;
            model.GoodsID = Convert.ToInt32(row.Cells[cGoodsID.Name].Value.ToString());
            model.InOutType = inOutTypeName;
            model.AddOrMinus = addOrMinus;
            model.Remark = row.Cells[cRemark.Name].Value.ToString();
            model.ActPsnID = Convert.ToInt32(cbActPsn.Value);
            model.ActPsnName = cbActPsn.Text;
            model.ItemID = Convert.ToInt32(labProviderName.Tag);
            model.ActDate = new BossDateTime(datActDate.Value.Date);
            model.AddTime = BossDateTime.Now;
            model.InOutStockDetailID = 0;
            model.IsDel = 0;
            return model;
        }

        protected override string CheckInputData()
        {
            if (!datActDate.ValueIsEffect())
            {
                return "请输入正确的日期";
            }
            if (!cbStock.ValueIsEffect())
            {
                return StringTable.StockIsNull;
            }
            if (cbQuality.ValueToInt() <= 0)
            {
                return StringTable.QualityIsNull;
            }
            if (!cbActPsn.ValueIsEffect())
            {
                return StringTable.ActPsnIsNull;
            }

            InOutStockDetailBLL detailBll = new InOutStockDetailBLL();
            BossDateTime actDate = new BossDateTime(datActDate.Value.Date);
            int stockID = Convert.ToInt32(cbStock.Value);
            int qualityID = cbQuality.ValueToInt();
            bool haveItem = false;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                // Rows with no goods or a quantity of 0 are skipped silently. Any row with a
                // positive quantity must pass IsAvailabilityRow, or saving stops with that row's
                // number.
                if (cGoodsID.ValueIsEffect(i) && cQuantity.ValueIsEffect(i) && Convert.ToDouble(dgvList.Rows[i].Cells[cQuantity.Name].Value) > 0)
                {
                    if (Is.Yes != IsAvailabilityRow(i))
                    {
                        return string.Format("第{0}行，入库数超过进货数！", i + 1);
                    }
                    // The check runs per goods for the chosen stock, quality and date. Changing
                    // any of these can change the result.
                    if (detailBll.IsEarlierInitStock(Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value), stockID, qualityID, actDate))
                    {
                        return string.Format(StringTable.ActDateEarlierInitDate, i + 1, dgvList.Rows[i].Cells[cGoodsNo.Name].Value);
                    }
                    haveItem = true;
                }
            }
            if (!haveItem)
            {
                return "请填写明细数据!";
            }
            // An empty string means the input passed; SubmitData tests it with IsNullOrEmpty.
            return "";
        }

        /// <summary>
        /// 有物品、入库数大于0且不超过进货数减已入库数的行为有效行
        /// </summary>
        private Is IsAvailabilityRow(int rowIndex)
        {
            if (cGoodsID.ValueIsEffect(rowIndex) && cQuantity.ValueIsEffect(rowIndex) && Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cQuantity.Name].Value) > 0
                && cPurchaseQuantity.ValueIsEffect(rowIndex) && cInStockQuantity.ValueIsEffect(rowIndex))
            {
                double quantity = Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cQuantity.Name].Value);
                double purchaseQuantity = Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cPurchaseQuantity.Name].Value);
                double inStockQuantity = Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cInStockQuantity.Name].Value);
                // Example: purchased 10 with 6 already in stock allows at most 4. Entering 5 gives
                // 5 > 4, so the row is invalid.
                if (quantity > purchaseQuantity - inStockQuantity)
                {
                    return Is.No;
                }
                return Is.Yes;
            }
            return Is.No;
        }

        public override void SubmitData(object sender, EventArgs e)
        {
            // Moving focus off the grid commits a cell still being edited, so the values read
            // below are current.
            tRemark.Focus();
            SplashScreen.BeginDisplay(WaitTypes.WaitCursor);
            string msg = CheckInputData();
            if (!string.IsNullOrEmpty(msg))
            {
                // The splash must be ended on every exit path before a message box is shown.
                SplashScreen.EndDisplay();
                ShowErrorMsg(msg);
                return;
            }

            InOutStockModel model = GetInputData();
            InOutStockBLL bll = new InOutStockBLL();
            InOutStockDetailBLL detailBll = new InOutStockDetailBLL();
            OleDbCommandList list = new OleDbCommandList();
            string inOutTypeName;
            int addOrMinus;
            // One in/out type and sign are used for every detail row of the bill.
            detailBll.GetInOutType(InOutStockTypes.PurchaseInStock, out inOutTypeName, out addOrMinus);

            ExecuteInfo ei;
            if (_ID <= 0)
            {
                list.Add(bll.GetInsertCommand(model));
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (Is.Yes == IsAvailabilityRow(i))
                    {
                        list.Add(detailBll.GetInsertCommand(GetInputDetailData(model.FNo, inOutTypeName, addOrMinus, i)));
                    }
                }
                // The header insert comes first in the list, followed by the detail inserts. The
                // order ID and provider are passed along with the list.
                ei = bll.PurchaseInStockInsert(list, model.FNo, _purchaseOrderID, model.ItemID);
                if (ei.IsSuccessed)
                {
                    // _ID is needed below for the saved message and the info window.
                    _ID = PublicMethods.GetMaxID(DBTables.InOutStock);
                }
            }
            else
            {
                list.Add(bll.GetUpdateCommand(model));
                // 先作废原有明细，再修改或新增界面中的有效行
                list.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStockDetail, " FNo='" + SqlText(model.FNo) + "'"));
                InOutStockDetailModel detailModel;
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (Is.Yes == IsAvailabilityRow(i))
                    {
                        detailModel = GetInputDetailData(model.FNo, inOutTypeName, addOrMinus, i);
                        // Rows loaded by ShowInfo carry their saved ID and are updated. Rows with
                        // ID 0 are inserted. Every detail model carries IsDel 0.
                        if (detailModel.ID > 0)
                        {
                            list.Add(detailBll.GetUpdateCommand(detailModel));
                        }
                        else
                        {
                            list.Add(detailBll.GetInsertCommand(detailModel));
                        }
                    }
                }
                ei = bll.PurchaseInStockUpdate(list, model.FNo, _purchaseOrderID, model.ItemID);
            }
            SplashScreen.EndDisplay();
            if (ei.IsSuccessed)
            {
                GlobalData.MainForm.SendMsg(EventMsgs.InStockBill_Saved, _ID);
                CloseAndOpenInfoWindow();
            }
            else
            {
                // After a failed insert _ID is still not positive, so the new-bill message is
                // chosen.
                ShowErrorMsg((_ID <= 0 ? "新增失败！" : "修改失败！") + ei.Message);
            }
        }

        private void CloseAndOpenInfoWindow()
        {
            // The info window opens with _ID, which was set above for a new bill.
            Close();
            GlobalData.MainForm.OpenWindow(new PurchaseInInfo(_ID));
        }

        private static string SqlText(string value)
        {
            // Single quotes are doubled so the value can sit inside a quoted SQL literal. Null
            // becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        #region 默认入库人
        private void SetDefaultActPsn()
        {
            Sys_DefaultPsnModel model = new Sys_DefaultPsnBLL().GetModel(PsnWorkTypes.InStock);
            if (model != null && model.ID > 0)
            {
                cbActPsn.SelectByValue(model.PsnID);
            }
        }

        private void tsmDefActPsn_Click(object sender, EventArgs e)
        {
            SystemSet.DefaultPsn dpForm = new DRADELIN.SystemSet.DefaultPsn(PsnWorkTypes.InStock);
            if (DialogResult.OK == dpForm.ShowDialog(this))
            {
                SetDefaultActPsn();
            }
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            dpForm.Dispose();
        }
        #endregion
    }
}
