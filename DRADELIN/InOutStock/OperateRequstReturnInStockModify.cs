/*
 * Window that records goods coming back into stock against a return bill, either as a new receipt
 * built from the bill's outstanding lines or as an edit of a saved receipt. InitUI picks the mode
 * from _ID: zero or less loads the return bill through ShowRequstReturnInfo, otherwise ShowInfo
 * loads the saved receipt and its lines. SubmitData runs CheckInputData, then InsertInStockInfo or
 * UpdateInStockInfo. Those read the header controls through GetInputData and each valid grid row
 * through GetInputDetailData, then pass one command list to the business layer. On success the
 * window broadcasts messages, closes and opens the receipt's information window; while a new
 * receipt is open, GetMsg reloads the bill when another window reports a change to it.
 */
using System;
using System.Collections.Generic;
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
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Model;
using DRADELIN.ClassLib;
using DRADELIN.ControlLib;
using DRADELIN.Global;

namespace DRADELIN.InOutStock
{
    /// <summary>
    /// 归还入库修改
    /// 2009-02-24
    /// </summary>
    public class OperateRequstReturnInStockModify : ModifyForm
    {
        /// <summary>
        /// Return bill the receipt draws from, -100 until a constructor or loader sets it. It is
        /// passed to the business layer on save and matched against OperateRequstReturnAdded
        /// messages.
        /// </summary>
        int _requstReturnID = -100;		//归还单ID
        /// <summary>
        /// Warehouse the saved receipt had when loaded, set only by ShowInfo. UpdateInStockInfo
        /// compares it with the current choice to decide how the old detail lines are marked
        /// deleted; it stays -100 for a new receipt.
        /// </summary>
        int _oldStockID = -100;					//原入库单仓库ID

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id">入库单ID</param>
        public OperateRequstReturnInStockModify(int id)
            : base()
        {
            // Opens an existing receipt: _ID is set before InitUI, so a positive id makes InitUI
            // take the edit branch and load the saved data.
            InitializeComponent();
            this._ID = id;
            InitUI();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="requstReturnID">归还单ID</param>
        public OperateRequstReturnInStockModify(double requstReturnID)
            : base()
        {
            // Opens a new receipt for a return bill. _ID is not assigned here, so InitUI's
            // new-receipt branch depends on the inherited _ID being zero or less. Only the double
            // parameter type separates this overload from the int one, and the value is truncated
            // to int.
            InitializeComponent();
            _requstReturnID = (int)requstReturnID;
            // The Tag is set here so the bill ID is present before ShowRequstReturnInfo runs; that
            // method sets it again.
            labRequstReturnNo.Tag = (int)requstReturnID;
            InitUI();
        }

        /// <summary>
        /// 初始化界面数据
        /// </summary>
        protected override void InitUI()
        {
            cId.IsSystemColumn = true;
            cGoodsNo.IsSystemColumn = true;
            cGoodsID.IsSystemColumn = true;
            cSinglePrice.IsSystemColumn = true;
            cPurchaseOrderDetailID.IsSystemColumn = true;
            cPurchaseOrderDetailNo.IsSystemColumn = true;
            cQuality.IsSystemColumn = true;
            cQuantity.IsSystemColumn = true;
            dgvList.HaveGoodsColumn = true;

            // Initial values for new rows: the quantity columns start from the text of decimal
            // zero and the remark from an empty string.
            cReturnQuantity.InitValue = 0m.ToString();
            cInStockQuantity.InitValue = 0m.ToString();
            cQuantity.InitValue = 0m.ToString();

            cRemark.InitValue = "";		//附加初始行

            // The operator list is bound and the logged-in user's person selected first;
            // SetDefaultActPsn then replaces that choice when a default stock manager is
            // configured.
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetDataWithOutLock());
            cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);
            SetDefaultActPsn();
            // The quality column's combo box accepts list items only and is bound to the product
            // quality table. ShowInfo also uses the same combo box to turn a quality ID into
            // display text.
            cQuality.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            cQuality.ComboBox.DataBindWithValueAndFName(new CommonDataBLL(CommonDataTypes.ProductQuality).GetDataWithOutLock());
            cbStock.DataBindWithIDAndFName(new StockBLL().GetDataWithOutLock());

            // Defaults from the configuration window: each stored value is applied only when it is
            // non-empty and its integer is above zero. A stored value that is not an integer makes
            // Convert.ToInt32 throw. These selections come before the mode branch, so in edit mode
            // ShowInfo's saved warehouse replaces the default one.
            Sys_SettingBLL sysblll = new Sys_SettingBLL();
            string v = sysblll.GetValue("OperateRequstReturnDataConfig", "StockID");
            if (v.Length > 0 && Convert.ToInt32(v) > 0)
            {
                cbStock.SelectByValue(v);
            }
            v = sysblll.GetValue("OperateRequstReturnDataConfig", "QualityID");
            if (v.Length > 0 && Convert.ToInt32(v) > 0)
            {
                cQuality.ComboBox.SelectByValue(v);
            }

            // Zero or less means a new receipt, so the receipt number panel is hidden and the
            // bill's outstanding lines are loaded; otherwise the saved receipt is shown under the
            // edit title.
            if (_ID <= 0)
            {
                panelNo.Visible = false;
                ShowRequstReturnInfo();
            }
            else
            {
                SetWindowTitle(StringTable.ModifyTitle);
                panelNo.Visible = true;
                ShowInStockInfo();
            }
        }

        /// <summary>
        /// 明细表中添加行
        /// </summary>
        void dgvListAddRows()
        {
            // Adds one empty row at the end. The loaders then write to Rows[i], so each call must
            // line up with the loop index, starting from a cleared grid.
            dgvList.Rows.Add();
        }

        /// <summary>
        /// Overridden with an empty body, so the call at the end of ShowInfo has no effect on this
        /// form.
        /// </summary>
        protected override void CanDel()
        {
        }

        private void OperateRequstReturnInStockModify_Load(object sender, EventArgs e)
        {
            // Applies the shared control styling once the form has loaded.
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        #region 接收消息
        /// <summary>
        /// 收到的相应消息
        /// </summary>
        /// <param name="msg">消息类型</param>
        /// <param name="obj">传递的相关参数</param>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.OperateRequstReturnAdded)
            {
                // A null payload refreshes the form for any return bill. Otherwise only a message
                // for this form's own bill refreshes it, and that also reloads the grid and drops
                // edits that were not saved. A saved receipt being edited keeps its own lines.
                if (_ID <= 0 && (obj == null || (int)obj == _requstReturnID))
                {
                    ShowRequstReturnInfo();
                }
            }
        }
        #endregion

        /// <summary>
        /// 根据ID查找数据
        /// </summary>
        void ShowInStockInfo()
        {
            ShowInfo();
        }
        #region 界面操作数据
        /// <summary>
        /// 显示指定数据
        /// </summary>
        protected override void ShowInfo()
        {
            // Loads the saved receipt through the receipt view; when no row matches _ID, the form
            // reports it and closes, and nothing below runs.
            V_OperateRequstReturnInStockBLL blll = new V_OperateRequstReturnInStockBLL();
            V_OperateRequstReturnInStockModel model = blll.GetModelByID(_ID);
            if (model == null)
            {
                NoDataAndClose();
                return;
            }

            labNo.Text = model.FNo;
            // Keeping the loaded warehouse lets UpdateInStockInfo tell whether the user changed
            // it.
            _oldStockID = model.StockID;
            labRequstReturnNo.Text = model.RequstReturnNo;
            // The label Tag and _requstReturnID are both taken from the saved receipt, so the bill
            // link comes from the database and not from the constructor.
            labRequstReturnNo.Tag = model.RequstReturnID;
            _requstReturnID = model.RequstReturnID;

            datActDate.Text = model.ActDate.ShortDate();
            cbStock.SelectItemAtModifyInfo(model.StockID, model.StockName);
            cbActPsn.SelectItemAtModifyInfo(model.ActPsnID, model.ActPsnName);

            labReturnPsnName.Text = model.RequstReturnPsnName;
            labReturnPsnName.Tag = model.RequstReturnPsnID;
            labRequstReturnDate.Text = model.RequstReturnDate.ShortDate();
            // The earliest allowed receipt date is the return date, parsed back from the short
            // date text shown in the label.
            datActDate.MinDate = new BossDateTime(labRequstReturnDate.Text).Value;
            tRemark.Text = model.Remark;

            V_InStockDetailBLL detailBLLL = new V_InStockDetailBLL();
            V_OperateRequstReturnBLL operateReturnBLL = new V_OperateRequstReturnBLL();
            // Detail lines are selected by receipt number; SqlValue doubles any single quote so
            // the number stays inside the SQL literal.
            V_InStockDetailModel[] details = detailBLLL.GetModel(detailBLLL.GetData("FNo='" + SqlValue(model.FNo) + "'"));
            dgvList.Rows.Clear();
            for (int i = 0; i < details.Length; i++)
            {
                dgvListAddRows();

                dgvList.Rows[i].Cells[cBarcode.Name].Value = details[i].Barcode;
                dgvList.Rows[i].Cells[cBrandName.Name].Value = details[i].BrandName;
                dgvList.Rows[i].Cells[cGoodsName.Name].Value = details[i].GoodsName;
                dgvList.Rows[i].Cells[cGoodsNo.Name].Value = details[i].GoodsNo;
                dgvList.Rows[i].Cells[cItemNo.Name].Value = details[i].ItemNo;
                dgvList.Rows[i].Cells[cMaterials.Name].Value = details[i].Materials;
                dgvList.Rows[i].Cells[cModel.Name].Value = details[i].FModel;
                // The return quantity and the already received quantity are not read from the
                // saved line. They are queried per row from the return bill data, so they reflect
                // the bill's current state.
                dgvList.Rows[i].Cells[cReturnQuantity.Name].Value = operateReturnBLL.GetReturnQuantity(model.RequstReturnNo, details[i].GoodsID);
                dgvList.Rows[i].Cells[cRemark.Name].Value = details[i].Remark;
                dgvList.Rows[i].Cells[cSerialNumberName.Name].Value = details[i].SerialNumberName;
                dgvList.Rows[i].Cells[cSpecifications.Name].Value = details[i].Specifications;
                dgvList.Rows[i].Cells[cUnitName.Name].Value = details[i].UnitName;
                dgvList.Rows[i].Cells[cVersion.Name].Value = details[i].FVersion;
                dgvList.Rows[i].Cells[cOriginName.Name].Value = details[i].OriginName;
                // cId holds the saved detail ID, which makes UpdateInStockInfo update this line
                // rather than insert a new one.
                dgvList.Rows[i].Cells[cId.Name].Value = details[i].ID;
                dgvList.Rows[i].Cells[cColorName.Name].Value = details[i].ColorName;
                dgvList.Rows[i].Cells[cInStockQuantity.Name].Value = operateReturnBLL.GetReturnGoodsHaveInStockQuantity(details[i].ID, details[i].SourceBillDetailID);
                dgvList.Rows[i].Cells[cGoodsID.Name].Value = details[i].GoodsID;
                dgvList.Rows[i].Cells[cPurchaseOrderDetailID.Name].Value = details[i].SourceBillDetailID;
                dgvList.Rows[i].Cells[cPurchaseOrderDetailNo.Name].Value = details[i].SourceBillDetailNo;
                dgvList.Rows[i].Cells[cQuantity.Name].Value = details[i].Quantity;
                dgvList.Rows[i].Cells[cGoodsTypeName.Name].Value = details[i].GoodsTypeName;
                // The quality ID is kept in the cell Tag. The display text is found by selecting
                // that ID in the column's combo box and reading its Text, which leaves the combo
                // box on the last row's quality after the loop.
                dgvList.Rows[i].Cells[cQuality.Name].Tag = details[i].QualityID;
                cQuality.ComboBox.SelectByValue(details[i].QualityID);
                dgvList.Rows[i].Cells[cQuality.Name].Value = cQuality.ComboBox.Text;
                dgvList.Rows[i].Cells[cSinglePrice.Name].Value = details[i].SinglePrice;
            }
            CanDel();
        }

        /// <summary>
        /// 获取用户输入的数据
        /// </summary>
        /// <returns></returns>
        InOutStockModel GetInputData()
        {
            // Builds the receipt header from the top controls. The return person and bill come
            // from label Tags filled by the loaders; Convert.ToInt32 accepts both the string Tag
            // set by ShowRequstReturnInfo and the int Tag set by ShowInfo.
            InOutStockModel m = new InOutStockModel();
            m.StockID = Convert.ToInt32(cbStock.Value);
            m.StockName = cbStock.Text;
            m.BillType = BillTypes.RequstReturn.ToString();
            m.ItemID = Convert.ToInt32(labReturnPsnName.Tag);
            m.ItemName = labReturnPsnName.Text;
            m.SourceBillID = Convert.ToInt32(labRequstReturnNo.Tag);
            m.SourceBillNo = labRequstReturnNo.Text;
            m.ActDate = new BossDateTime(datActDate.Value.Date);
            m.Remark = tRemark.Text;
            m.ActPsnID = Convert.ToInt32(cbActPsn.Value);
            m.ActPsnName = cbActPsn.Text;
            // Creation fields are filled only for a negative _ID. InsertInStockInfo assigns the
            // number again after this call, and UpdateInStockInfo overwrites FNo and ID with the
            // saved values.
            if (_ID < 0)
            {
                m.FNo = PublicMethods.GetNewNo(DBTables.InOutStockMain, BillTypes.RequstReturn);
                m.AddUserID = GlobalData.LoginUser.UserID;
                m.AddUserName = GlobalData.LoginUser.UserName;
                m.AddTime = BossDateTime.Now;
                m.IsDel = (int)Is.No;
            }
            //金额
            decimal allPrice = 0;
            // The header amount sums price times quantity over valid rows only: 12.5 x 4 plus 3 x
            // 2 gives 56. A row with zero quantity adds nothing because IsAvailabilityRow rejects
            // it.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    allPrice += Convert.ToDecimal(dgvList.Rows[i].Cells[cSinglePrice.Name].Value)
                                            * Convert.ToDecimal(dgvList.Rows[i].Cells[cQuantity.Name].Value.ToString());
                }
            }
            m.PriceAmount = allPrice;
            m.UpdateTime = BossDateTime.Now;
            m.UpdateUserID = GlobalData.LoginUser.UserID;
            m.UpdateUserName = GlobalData.LoginUser.UserName;
            return m;
        }

        /// <summary>
        /// 获取出入库明细的输入数据
        /// </summary>
        /// <param name="fNo">单号</param>
        /// <param name="inOutTypeName">出入库类型</param>
        /// <param name="addOrMinus">出入库标志，+1或-1</param>
        /// <param name="rowIndex">行下标</param>
        /// <returns></returns>
        InOutStockDetailModel GetInputDetailData(string fNo, string inOutTypeName, int addOrMinus, int rowIndex)
        {
            // Turns grid row rowIndex into a detail model under header number fNo. The id, source
            // detail, quantity, price and goods cells and the quality cell's Tag are converted
            // without checks, so they must hold usable values. An ID of 0, as set by
            // ShowRequstReturnInfo, marks a new line.
            InOutStockDetailModel m = new InOutStockDetailModel();
            DataGridViewRow row = dgvList.Rows[rowIndex];
            m.ID = Convert.ToInt32(row.Cells[cId.Name].Value.ToString());
            m.FNo = fNo;
            m.BillType = BillTypes.RequstReturn.ToString();
            m.SourceBillDetailID = Convert.ToInt32(row.Cells[cPurchaseOrderDetailID.Name].Value.ToString());
            m.SourceBillDetailNo = row.Cells[cPurchaseOrderDetailNo.Name].Value.ToString();
            m.Quantity = Convert.ToDecimal(row.Cells[cQuantity.Name].Value.ToString());
            m.SinglePrice = Convert.ToDecimal(row.Cells[cSinglePrice.Name].Value);
            m.QualityID = Convert.ToInt32(row.Cells[cQuality.Name].Tag.ToString());
            m.QualityName = row.Cells[cQuality.Name].Value.ToString();
            // Line amount is price times quantity, the same per-row term GetInputData adds into
            // the header amount.
            m.PriceCount = Convert.ToDecimal(row.Cells[cSinglePrice.Name].Value) * m.Quantity;
            m.GoodsID = Convert.ToInt32(row.Cells[cGoodsID.Name].Value.ToString());
            m.StockID = Convert.ToInt32(cbStock.Value);
            m.StockName = cbStock.Text;
            m.InOutType = InOutStockTypes.RequstReturnInStock.ToString();
            // The sign comes from the in/out type the caller looked up, so this method does not
            // decide whether stock rises or falls.
            m.AddOrMinus = addOrMinus;
            m.Remark = row.Cells[cRemark.Name].Value.ToString();
            m.ActPsnID = Convert.ToInt32(cbActPsn.Value);
            m.ActPsnName = cbActPsn.Text;
            // Header-level values such as warehouse, operator, return person and date are copied
            // onto every line from the same controls.
            m.ItemID = Convert.ToInt32(labReturnPsnName.Tag.ToString());
            m.ActDate = new BossDateTime(datActDate.Value.Date);
            m.AddTime = BossDateTime.Now;
            m.IsDel = (int)Is.No;
            m.InOutStockDetailID = 0;
            return m;
        }
        #endregion

        #region 新增、修改数据
        /// <summary>
        /// 显示归还单信息
        /// </summary>
        private void ShowRequstReturnInfo()
        {
            // Fills a new receipt from the bill in _requstReturnID; if the bill cannot be loaded,
            // the form reports it and closes.
            V_OperateRequstReturnBLL operateBLL = new V_OperateRequstReturnBLL();
            V_OperateRequstReturnModel model = operateBLL.GetModelByID(_requstReturnID);
            if (model == null)
            {
                NoDataAndClose();
                return;
            }

            labRequstReturnNo.Text = model.FNo;
            labRequstReturnNo.Tag = _requstReturnID;
            labReturnPsnName.Text = model.ProviderName;
            labReturnPsnName.Tag = model.ProviderID.ToString();
            labRequstReturnDate.Text = model.ActDate.ShortDate();
            // The receipt date may not be earlier than the return date.
            datActDate.MinDate = model.ActDate.Value;

            dgvList.Rows.Clear();
            PurchaseOrderDetailBLL detailBLL = new PurchaseOrderDetailBLL();
            // Bill lines are read from the order detail table, filtered by bill number and the
            // return bill type; a null result leaves the already cleared grid empty.
            PurchaseOrderDetailModel[] details = detailBLL.GetModel(detailBLL.GetData("FNo='" + SqlValue(model.FNo) + "' and BillType='"+BillTypes.RequstReturn.ToString()+"'"));
            if (details == null) return;
            for (int i = 0; i < details.Length; i++)
            {
                dgvListAddRows();

                // A line whose returned quantity has all been received, compared after rounding,
                // becomes read-only: 5 returned and 5 received locks the row.
                if (DataManager.GetRound(details[i].Quantity) <= DataManager.GetRound(details[i].InStockQuantity))
                {
                    dgvList.Rows[i].ReadOnly = true;
                }
                dgvList.Rows[i].Cells[cBarcode.Name].Value = details[i].Barcode;
                dgvList.Rows[i].Cells[cBrandName.Name].Value = details[i].BrandName;
                dgvList.Rows[i].Cells[cGoodsName.Name].Value = details[i].GoodsName;
                dgvList.Rows[i].Cells[cGoodsNo.Name].Value = details[i].GoodsNo;
                dgvList.Rows[i].Cells[cItemNo.Name].Value = details[i].ItemNo;
                dgvList.Rows[i].Cells[cMaterials.Name].Value = details[i].Materials;
                dgvList.Rows[i].Cells[cModel.Name].Value = details[i].FModel;
                dgvList.Rows[i].Cells[cReturnQuantity.Name].Value = DataManager.GetRound(details[i].Quantity);
                dgvList.Rows[i].Cells[cSerialNumberName.Name].Value = details[i].SerialNumberName;
                dgvList.Rows[i].Cells[cSpecifications.Name].Value = details[i].Specifications;
                dgvList.Rows[i].Cells[cUnitName.Name].Value = details[i].UnitName;
                dgvList.Rows[i].Cells[cVersion.Name].Value = details[i].FVersion;
                dgvList.Rows[i].Cells[cOriginName.Name].Value = details[i].OriginName;
                dgvList.Rows[i].Cells[cColorName.Name].Value = details[i].ColorName;
                dgvList.Rows[i].Cells[cInStockQuantity.Name].Value = DataManager.GetRound(details[i].InStockQuantity);
                dgvList.Rows[i].Cells[cGoodsID.Name].Value = details[i].GoodsID;
                // The hidden source detail columns hold the bill line's own ID and number, which
                // GetInputDetailData stores as SourceBillDetailID and SourceBillDetailNo.
                dgvList.Rows[i].Cells[cPurchaseOrderDetailID.Name].Value = details[i].ID;
                dgvList.Rows[i].Cells[cPurchaseOrderDetailNo.Name].Value = details[i].FNo;
                dgvList.Rows[i].Cells[cGoodsTypeName.Name].Value = details[i].GoodsTypeName;
                // The proposed quantity is what is still outstanding: 10 returned and 4 received
                // gives 6. A fully received line gets 0, which IsAvailabilityRow treats as
                // invalid, so that line is left out of the save.
                dgvList.Rows[i].Cells[cQuantity.Name].Value = (DataManager.GetRound(details[i].Quantity - details[i].InStockQuantity)).ToString();
                dgvList.Rows[i].Cells[cSinglePrice.Name].Value = details[i].SinglePrice;
                dgvList.Rows[i].Cells[cRemark.Name].Value = "";
                // ID 0 marks every line as new, so saving inserts it.
                dgvList.Rows[i].Cells[cId.Name].Value = 0;
            }
        }

        /// <summary>
        /// 检查输入数据是否有效
        /// 返回空字符串表示有效，否则返回错误信息
        /// </summary>
        /// <returns></returns>
        protected override string CheckInputData()
        {
            // Checks run in order and the first failure message is returned; the empty string
            // means the input can be saved. Date, warehouse and operator are checked before the
            // grid.
            if (!datActDate.ValueIsEffect())
            {
                return "请输入正确的日期";
            }

            if (Convert.ToInt32(cbStock.Value) <= 0)
            {
                return StringTable.StockIsNull;
            }
            if (!cbActPsn.ValueIsEffect())
            {
                return StringTable.InStockPsnIsNull;
            }

            bool thereIsEffectiveRow = false;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    // A valid row may not push the total past the returned quantity: with 10
                    // returned and 4 already received, entering 7 gives 11 > 10 and reports the
                    // row's 1-based number.
                    if (Convert.ToDouble(dgvList.Rows[i].Cells[cQuantity.Name].Value)
                        + Convert.ToDouble(dgvList.Rows[i].Cells[cInStockQuantity.Name].Value) >
                        Convert.ToDouble(dgvList.Rows[i].Cells[cReturnQuantity.Name].Value))
                    {
                        return string.Format(StringTable.QuantityIsOver, (i + 1).ToString());
                    }
                    thereIsEffectiveRow = true;
                }
            }
            // At least one row must pass IsAvailabilityRow, so a grid whose rows all have zero
            // quantity fails here.
            if (!thereIsEffectiveRow)
            {
                return "请填写明细数据!";
            }

            //检查是否有重复的行
            if (dgvList.HaveRepeatRow() > -1)
            {
                return "明细数据有重复！";
            }
            //判断入库日期是否早于初始化日期
            InOutStockDetailBLL blll = new InOutStockDetailBLL();
            // Each valid row is checked against the stock initialisation date for its goods, the
            // chosen warehouse and its quality ID from the cell Tag. The first row whose receipt
            // date is earlier blocks the save and is named by its goods number.
            BossDateTime actDate = new BossDateTime(datActDate.Value.Date);
            int id = Convert.ToInt32(cbStock.Value);
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i) && blll.IsEarlierInitStock(Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value),
                    id, Convert.ToInt32(dgvList.Rows[i].Cells[cQuality.Name].Tag.ToString()), actDate))
                {
                    return string.Format(StringTable.ActDateEarlierInitDate, dgvList.Rows[i].Cells[cGoodsNo.Name].Value);
                }
            }
            return "";
        }


        /// <summary>
        /// 新增入库单
        /// </summary>
        void InsertInStockInfo()
        {
            // Saves a new receipt. The header insert is queued first, then one insert per valid
            // row, and the whole list goes to the business layer with the receipt number and
            // return bill ID.
            InOutStockModel im = GetInputData();
            InOutStockBLL blll = new InOutStockBLL();
            im.FNo = PublicMethods.GetNewNo(DBTables.InOutStockMain, BillTypes.RequstReturn);
            OleDbCommandList cmdList = new OleDbCommandList();
            cmdList.Add(blll.GetInsertCommand(im));

            string inOutTypeName = "";
            int addOrMinus = -1;
            InOutStockTypeBLL inOutTypeBLL = new InOutStockTypeBLL();
            // The in/out type's name and sign come from the type table; the empty name and -1 are
            // only the values held before this call.
            inOutTypeBLL.GetInOutType(InOutStockTypes.RequstReturnInStock, out inOutTypeName, out addOrMinus);

            InOutStockDetailBLL detailBLL = new InOutStockDetailBLL();
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    cmdList.Add(detailBLL.GetInsertCommand(GetInputDetailData(im.FNo, inOutTypeName, addOrMinus, i)));
                }
            }
            ExecuteInfo info = new ExecuteInfo();
            info = blll.OperateRequstReturnInStockInsert(cmdList, im.FNo, this._requstReturnID);
            if (info.IsSuccessed)
            {
                // After success, the new receipt's ID is taken as the highest ID in the main
                // table. _ID must hold it before CloseAndOpenInfoWindow opens the information
                // window.
                _ID = PublicMethods.GetMaxID(DBTables.InOutStockMain);
                //发送添加入库单成功的消息
                GlobalData.MainForm.SendMsg(EventMsgs.OperateRequstReturnInStockAdded, this._ID);
                // Other windows are told about the receipt and asked to refresh stock quantities
                // before this one closes.
                GlobalData.MainForm.SendMsg(EventMsgs.RefreshStockQuantity);
                CloseAndOpenInfoWindow();
            }
            else
            {
                // On failure the form stays open with the user's input, so the save can be tried
                // again.
                ShowErrorMsg("新增失败！" + info.Message);
            }
        }

        /// <summary>
        /// 修改入库单
        /// </summary>
        void UpdateInStockInfo()
        {
            // Saves changes to a loaded receipt; its ID and number come from _ID and the number
            // label, not from GetInputData.
            InOutStockModel im = GetInputData();
            InOutStockBLL blll = new InOutStockBLL();
            OleDbCommandList cmdList = new OleDbCommandList();
            im.ID = this._ID;
            im.FNo = labNo.Text;
            cmdList.Add(blll.GetUpdateCommand(im));
            string inOutTypeName = "";
            int addOrMinus = -1;
            InOutStockTypeBLL inOutTypeBLL = new InOutStockTypeBLL();
            inOutTypeBLL.GetInOutType(InOutStockTypes.RequstReturnInStock, out inOutTypeName, out addOrMinus);

            InOutStockDetailBLL detailBLL = new InOutStockDetailBLL();
            //如果修改了仓库，则要先删除原明细再添加
            ExecuteInfo executeInfo = null;
            // With the same warehouse, marking the old detail lines deleted is queued in cmdList,
            // so it runs in the same batch as the updates and inserts below. With a different
            // warehouse, the lines are marked deleted and the amounts recalculated right away,
            // while the lines still name the old warehouse, before that batch starts; when this
            // step fails, the save stops with its message.
            if (_oldStockID == cbStock.ValueToInt())
            {
                cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStockDetail, " FNo='" + SqlValue(im.FNo) + "'"));
            }
            else
            {
                executeInfo = PublicMethods.SetDataIsDel(DBTables.InOutStockDetail, " FNo='" + SqlValue(im.FNo) + "'");
                if (executeInfo.IsSuccessed)
                {
                    //重新计算入库单的金额
                    executeInfo = detailBLL.UpdateQuantityAndPriceAmount(im.FNo);
                }
                if (!executeInfo.IsSuccessed)
                {
                    ShowErrorMsg("修改失败！" + executeInfo.Message);
                    return;
                }
            }

            InOutStockDetailModel detailModel;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                // Valid rows with a saved ID are updated and the rest inserted. Rows that are no
                // longer valid get no command, so the deletion mark set above stays on them; each
                // line sent carries IsDel = Is.No from GetInputDetailData.
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    detailModel = GetInputDetailData(im.FNo, inOutTypeName, addOrMinus, i);
                    if (detailModel.ID > 0)
                    {
                        cmdList.Add(detailBLL.GetUpdateCommand(detailModel));
                    }
                    else
                    {
                        cmdList.Add(detailBLL.GetInsertCommand(detailModel));
                    }
                }
            }

            // The queued commands are passed on together with the receipt number and the return
            // bill ID.
            executeInfo = blll.OperateRequstReturnInStockUpdate(cmdList, im.FNo, this._requstReturnID);

            if (executeInfo.IsSuccessed)
            {
                //发送添加入库单成功的消息
                GlobalData.MainForm.SendMsg(EventMsgs.OperateRequstReturnInStockAdded, this._ID);
                GlobalData.MainForm.SendMsg(EventMsgs.RefreshStockQuantity);
                CloseAndOpenInfoWindow();
            }
            else
            {
                ShowErrorMsg("修改失败！" + executeInfo.Message);
            }
        }

        private void CloseAndOpenInfoWindow()
        {
            // Closes this form and opens the information window for _ID, so _ID must already hold
            // the saved receipt's ID.
            this.Close();
            GlobalData.MainForm.OpenWindow(new OperateRequstReturnInInfo(this._ID));
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        static string SqlValue(string value)
        {
            // Doubles each single quote for use inside a quoted SQL literal, so A'B becomes A''B;
            // null becomes the empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion

        /// <summary>
        /// 判断一行是否有效，Is.Yes-有效，Is.No-无效
        /// </summary>
        /// <returns></returns>
        Is IsAvailabilityRow(int rowIndex)
        {
            // A row counts only when its quantity is valid and above zero and its price and
            // quality cells are both valid. The amount total, the checks and both save paths skip
            // rows that fail.
            if (cQuantity.ValueIsEffect(rowIndex) && Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cQuantity.Name].Value) > 0
                && cSinglePrice.ValueIsEffect(rowIndex) && cQuality.ValueIsEffect(rowIndex)
                )
            {
                return Is.Yes;
            }
            return Is.No;
        }

        /// <summary>
        /// 设置默认出入库人
        /// </summary>
        void SetDefaultActPsn()
        {
            // Looks up the default stock manager. Only a record with ID above zero replaces the
            // current operator selection; otherwise the earlier choice stays.
            Sys_DefaultPsnBLL psnBLL = new Sys_DefaultPsnBLL();
            Sys_DefaultPsnModel psnModel = psnBLL.GetModel(PsnWorkTypes.StockManager);
            if (psnModel != null && psnModel.ID > 0)
            {
                cbActPsn.SelectByValue(psnModel.PsnID);
            }
        }

        #region 2009-09-17 一键呼叫
        /// <summary>
        /// 提交数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SubmitData(object sender, EventArgs e)
        {
            // Focus moves off the grid first so a cell still being edited is committed before
            // values are read. The splash screen is closed before an error message is shown, and
            // otherwise after the save call returns.
            tRemark.Focus();
            SplashScreen.BeginDisplay();
            string error = CheckInputData();
            if (!string.IsNullOrEmpty(error))
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(error);
                return;
            }
            // The mode follows _ID as in InitUI: zero or less inserts, anything else updates.
            if (_ID <= 0)
            {
                InsertInStockInfo();
            }
            else
            {
                UpdateInStockInfo();
            }
            SplashScreen.EndDisplay();
        }
        #endregion

        #region 2009-10-13 设置默认入库人或入库仓库
        private void tsmDefActPsn_Click(object sender, EventArgs e)
        {
            // Opens the default person dialog for the stock manager role and reapplies the default
            // only when the dialog closes with OK; the dialog is disposed afterwards.
            VELRODEX.Core.ControlLib.FormEx.BaseForm form = new DRADELIN.SystemSet.DefaultPsn(PsnWorkTypes.StockManager);
            if (DialogResult.OK == form.ShowDialog(this))
            {
                SetDefaultActPsn();
            }
            form.Dispose();
        }
        #endregion

        private void tsmDefaultData_Click(object sender, EventArgs e)
        {
            // Opens the default data settings. InitUI reads those settings only when the form is
            // built, so changes apply to forms opened later.
            OperateRequstReturnDataConfig config = new OperateRequstReturnDataConfig();
            config.ShowDialog(this);
        }

        #region 内部结构
        /// <summary>
        /// 所有静态字符串
        /// </summary>
        private struct StringTable
        {
            //标题
            public const string ModifyTitle = "归还入库修改";

            public const string StockIsNull = "请选择仓库";
            public const string InStockPsnIsNull = "请选择入库人";

            /// <summary>
            /// {0} receives the 1-based row number from CheckInputData.
            /// </summary>
            public const string QuantityIsOver = "第{0}行入库数超过领用数！";
            /// <summary>
            /// {0} receives the goods number of the offending row.
            /// </summary>
            public const string ActDateEarlierInitDate = "物品 {0} 入库日期早于初始日期！";
        }
        #endregion

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base form's cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: toolbar, receipt number panel, header panel and detail grid. The grid
        /// does not let users add or delete rows, so rows come only from the two loaders. Quantity,
        /// quality and remark are the cells left editable; goods ID, detail ID, source detail and
        /// price columns are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.panel1 = new Panel();
            this.toptoolStrip = new ToolScriptOperation(this.components);
            this.butOk = new SubmitToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.butExit = new ExitToolStripButton();
            this.groupBox1 = new GroupBox();
            this.tRemark = new BossTextBox();
            this.datActDate = new BossDateTimePicker();
            this.label4 = new Label();
            this.label6 = new Label();
            this.label2 = new Label();
            this.label7 = new Label();
            this.panelNo = new Panel();
            this.labNo = new Label();
            this.label10 = new Label();
            this.panelTop = new Panel();
            this.cbActPsn = new BossComboBox();
            this.label8 = new Label();
            this.labReturnPsnName = new Label();
            this.label1 = new Label();
            this.cbStock = new BossComboBox();
            this.labRequstReturnNo = new Label();
            this.labRequstReturnDate = new Label();
            this.panel5 = new Panel();
            this.dgvList = new BossDataGridViewForModify();
            this.cGoodsNo = new BaseDataGridViewTextColumn();
            this.cGoodsName = new BaseDataGridViewTextColumn();
            this.cBrandName = new BaseDataGridViewTextColumn();
            this.cSerialNumberName = new BaseDataGridViewTextColumn();
            this.cBarcode = new BaseDataGridViewTextColumn();
            this.cGoodsTypeName = new BaseDataGridViewTextColumn();
            this.cItemNo = new BaseDataGridViewTextColumn();
            this.cModel = new BaseDataGridViewTextColumn();
            this.cSpecifications = new BaseDataGridViewTextColumn();
            this.cColorName = new BaseDataGridViewTextColumn();
            this.cMaterials = new BaseDataGridViewTextColumn();
            this.cVersion = new BaseDataGridViewTextColumn();
            this.cReturnQuantity = new BaseDataGridViewTextColumn();
            this.cQuantity = new BossDataGridViewTextColumn();
            this.cQuality = new BossComboBoxColumn();
            this.cUnitName = new BaseDataGridViewTextColumn();
            this.cInStockQuantity = new BaseDataGridViewTextColumn();
            this.cOriginName = new BaseDataGridViewTextColumn();
            this.cRemark = new BaseDataGridViewTextColumn();
            this.cGoodsID = new BaseDataGridViewTextColumn();
            this.cId = new BaseDataGridViewTextColumn();
            this.cPurchaseOrderDetailID = new BaseDataGridViewTextColumn();
            this.cPurchaseOrderDetailNo = new BaseDataGridViewTextColumn();
            this.cSinglePrice = new BaseDataGridViewTextColumn();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.tsmDefaultData = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelNo.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(995, 48);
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
            this.toolStripSeparator1,
            this.toolStripDropDownButton1,
            this.toolStripSeparator2,
            this.butExit});
            this.toptoolStrip.Location = new Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = ToolStripRenderMode.System;
            this.toptoolStrip.Size = new Size(995, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.Image = DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new Padding(0, 5, 0, 0);
            this.butOk.Size = new Size(45, 45);
            this.butOk.Text = "确  定";
            this.butOk.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.Image = DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new Padding(0, 5, 0, 0);
            this.butExit.Size = new Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tRemark);
            this.groupBox1.Location = new Point(668, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(411, 88);
            this.groupBox1.TabIndex = 12;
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
            this.tRemark.Location = new Point(8, 16);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new Size(396, 65);
            this.tRemark.TabIndex = 0;
            // 
            // datActDate
            // 
            this.datActDate.Location = new Point(366, 69);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new Size(142, 21);
            this.datActDate.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(319, 39);
            this.label4.Name = "label4";
            this.label4.Size = new Size(41, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "仓库：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(44, 73);
            this.label6.Name = "label6";
            this.label6.Size = new Size(53, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "入库人：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(32, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "归还单号：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(295, 73);
            this.label7.Name = "label7";
            this.label7.Size = new Size(65, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "入库日期：";
            // 
            // panelNo
            // 
            this.panelNo.Controls.Add(this.labNo);
            this.panelNo.Controls.Add(this.label10);
            this.panelNo.Dock = DockStyle.Top;
            this.panelNo.Location = new Point(0, 48);
            this.panelNo.Name = "panelNo";
            this.panelNo.Size = new Size(995, 27);
            this.panelNo.TabIndex = 1;
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new Point(102, 12);
            this.labNo.Name = "labNo";
            this.labNo.Size = new Size(53, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "入库单号";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(32, 12);
            this.label10.Name = "label10";
            this.label10.Size = new Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "入库单号：";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.cbActPsn);
            this.panelTop.Controls.Add(this.label8);
            this.panelTop.Controls.Add(this.label7);
            this.panelTop.Controls.Add(this.datActDate);
            this.panelTop.Controls.Add(this.labReturnPsnName);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.groupBox1);
            this.panelTop.Controls.Add(this.cbStock);
            this.panelTop.Controls.Add(this.labRequstReturnNo);
            this.panelTop.Controls.Add(this.labRequstReturnDate);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.label6);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 75);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(995, 100);
            this.panelTop.TabIndex = 0;
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = false;
            this.cbActPsn.BackColor = Color.FromArgb(255, 230, 230);
            this.cbActPsn.DisplayMember = "FName";
            this.cbActPsn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new Point(103, 69);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new Size(142, 20);
            this.cbActPsn.TabIndex = 9;
            this.cbActPsn.ValueMember = "ID";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(295, 10);
            this.label8.Name = "label8";
            this.label8.Size = new Size(65, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "归还日期：";
            // 
            // labReturnPsnName
            // 
            this.labReturnPsnName.AutoSize = true;
            this.labReturnPsnName.Location = new Point(103, 39);
            this.labReturnPsnName.Name = "labReturnPsnName";
            this.labReturnPsnName.Size = new Size(41, 12);
            this.labReturnPsnName.TabIndex = 5;
            this.labReturnPsnName.Text = "归还人";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(44, 39);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "归还人：";
            // 
            // cbStock
            // 
            this.cbStock.AllowNull = false;
            this.cbStock.BackColor = Color.FromArgb(255, 230, 230);
            this.cbStock.DisplayMember = "Name";
            this.cbStock.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStock.FormattingEnabled = true;
            this.cbStock.Location = new Point(366, 35);
            this.cbStock.Name = "cbStock";
            this.cbStock.ReadOnly = false;
            this.cbStock.Size = new Size(200, 20);
            this.cbStock.TabIndex = 7;
            this.cbStock.ValueMember = "ID";
            // 
            // labRequstReturnNo
            // 
            this.labRequstReturnNo.AutoSize = true;
            this.labRequstReturnNo.Location = new Point(103, 10);
            this.labRequstReturnNo.Name = "labRequstReturnNo";
            this.labRequstReturnNo.Size = new Size(53, 12);
            this.labRequstReturnNo.TabIndex = 1;
            this.labRequstReturnNo.Text = "归还单号";
            // 
            // labRequstReturnDate
            // 
            this.labRequstReturnDate.AutoSize = true;
            this.labRequstReturnDate.Location = new Point(366, 10);
            this.labRequstReturnDate.Name = "labRequstReturnDate";
            this.labRequstReturnDate.Size = new Size(53, 12);
            this.labRequstReturnDate.TabIndex = 3;
            this.labRequstReturnDate.Text = "归还日期";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(0, 175);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(995, 355);
            this.panel5.TabIndex = 7;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.BackgroundColor = SystemColors.Window;
            this.dgvList.CanExportExcel = true;
            this.dgvList.AllowUserToSetColumnInfo = true;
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
            this.cGoodsTypeName,
            this.cItemNo,
            this.cModel,
            this.cSpecifications,
            this.cColorName,
            this.cMaterials,
            this.cVersion,
            this.cReturnQuantity,
            this.cQuantity,
            this.cQuality,
            this.cUnitName,
            this.cInStockQuantity,
            this.cOriginName,
            this.cRemark,
            this.cGoodsID,
            this.cId,
            this.cPurchaseOrderDetailID,
            this.cPurchaseOrderDetailNo,
            this.cSinglePrice});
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
            this.dgvList.Size = new Size(995, 355);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            // 
            // cGoodsNo
            // 
            this.cGoodsNo.AllowNull = true;
            this.cGoodsNo.DataPropertyName = "GoodsNo";
            dataGridViewCellStyle4.BackColor = Color.White;
            this.cGoodsNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cGoodsNo.Frozen = true;
            this.cGoodsNo.HeaderText = "物品编号";
            this.cGoodsNo.InitTag = null;
            this.cGoodsNo.InitValue = null;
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
            this.cGoodsName.AllowNull = true;
            this.cGoodsName.DataPropertyName = "GoodsName";
            dataGridViewCellStyle5.BackColor = Color.White;
            this.cGoodsName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cGoodsName.Frozen = true;
            this.cGoodsName.HeaderText = "物品名称";
            this.cGoodsName.InitTag = null;
            this.cGoodsName.InitValue = null;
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
            this.cBrandName.IsSystemColumn = false;
            this.cBrandName.MaxInputLength = 255;
            this.cBrandName.Name = "cBrandName";
            this.cBrandName.ReadOnly = true;
            this.cBrandName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cBrandName.TextType = TextType.String;
            this.cBrandName.Width = 60;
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
            this.cSerialNumberName.IsSystemColumn = false;
            this.cSerialNumberName.MaxInputLength = 255;
            this.cSerialNumberName.Name = "cSerialNumberName";
            this.cSerialNumberName.ReadOnly = true;
            this.cSerialNumberName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cSerialNumberName.TextType = TextType.String;
            this.cSerialNumberName.Width = 60;
            // 
            // cBarcode
            // 
            this.cBarcode.AllowNull = true;
            this.cBarcode.DataPropertyName = "Barcode";
            dataGridViewCellStyle8.BackColor = Color.White;
            this.cBarcode.DefaultCellStyle = dataGridViewCellStyle8;
            this.cBarcode.HeaderText = "条码";
            this.cBarcode.InitTag = null;
            this.cBarcode.InitValue = null;
            this.cBarcode.IsSystemColumn = false;
            this.cBarcode.MaxInputLength = 255;
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.ReadOnly = true;
            this.cBarcode.Resizable = DataGridViewTriState.True;
            this.cBarcode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cBarcode.TextType = TextType.String;
            // 
            // cGoodsTypeName
            // 
            this.cGoodsTypeName.AllowNull = true;
            this.cGoodsTypeName.DataPropertyName = "GoodsTypeName";
            dataGridViewCellStyle9.BackColor = Color.White;
            this.cGoodsTypeName.DefaultCellStyle = dataGridViewCellStyle9;
            this.cGoodsTypeName.HeaderText = "物品类别";
            this.cGoodsTypeName.InitTag = null;
            this.cGoodsTypeName.InitValue = null;
            this.cGoodsTypeName.IsSystemColumn = false;
            this.cGoodsTypeName.MaxInputLength = 255;
            this.cGoodsTypeName.Name = "cGoodsTypeName";
            this.cGoodsTypeName.ReadOnly = true;
            this.cGoodsTypeName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cGoodsTypeName.TextType = TextType.String;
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
            this.cVersion.IsSystemColumn = false;
            this.cVersion.MaxInputLength = 255;
            this.cVersion.Name = "cVersion";
            this.cVersion.ReadOnly = true;
            this.cVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cVersion.TextType = TextType.String;
            this.cVersion.Width = 60;
            // 
            // cReturnQuantity
            // 
            this.cReturnQuantity.AllowNull = true;
            this.cReturnQuantity.DataPropertyName = "ReturnQuantity";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = Color.White;
            dataGridViewCellStyle16.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle16.Format = "f";
            this.cReturnQuantity.DefaultCellStyle = dataGridViewCellStyle16;
            this.cReturnQuantity.HeaderText = "归还数";
            this.cReturnQuantity.InitTag = null;
            this.cReturnQuantity.InitValue = null;
            this.cReturnQuantity.IsSystemColumn = false;
            this.cReturnQuantity.MaxInputLength = 255;
            this.cReturnQuantity.Name = "cReturnQuantity";
            this.cReturnQuantity.ReadOnly = true;
            this.cReturnQuantity.Resizable = DataGridViewTriState.True;
            this.cReturnQuantity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cReturnQuantity.TextType = TextType.Decimal;
            this.cReturnQuantity.Width = 60;
            // 
            // cQuantity
            // 
            this.cQuantity.AllowNull = false;
            this.cQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = Color.FromArgb(255, 192, 192);
            dataGridViewCellStyle17.Format = "f";
            this.cQuantity.DefaultCellStyle = dataGridViewCellStyle17;
            this.cQuantity.HeaderText = "入库数";
            this.cQuantity.InitTag = "-100";
            this.cQuantity.InitValue = "";
            this.cQuantity.IsSystemColumn = false;
            this.cQuantity.MaxInputLength = 255;
            this.cQuantity.Name = "cQuantity";
            this.cQuantity.Resizable = DataGridViewTriState.True;
            this.cQuantity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cQuantity.TextType = TextType.PositiveDecimal;
            this.cQuantity.Width = 60;
            // 
            // cQuality
            // 
            this.cQuality.AllowNull = false;
            this.cQuality.DataPropertyName = "Quality";
            dataGridViewCellStyle18.BackColor = Color.FromArgb(255, 192, 192);
            this.cQuality.DefaultCellStyle = dataGridViewCellStyle18;
            this.cQuality.HeaderText = "质量";
            this.cQuality.InitTag = "-100";
            this.cQuality.InitValue = "";
            this.cQuality.IsSystemColumn = false;
            this.cQuality.MaxInputLength = 255;
            this.cQuality.Name = "cQuality";
            this.cQuality.Resizable = DataGridViewTriState.True;
            this.cQuality.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cQuality.TextType = TextType.Int;
            this.cQuality.Width = 80;
            // 
            // cUnitName
            // 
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
            // 
            // cInStockQuantity
            // 
            this.cInStockQuantity.AllowNull = true;
            this.cInStockQuantity.DataPropertyName = "InStockQuantity";
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.BackColor = Color.White;
            dataGridViewCellStyle20.Format = "f";
            this.cInStockQuantity.DefaultCellStyle = dataGridViewCellStyle20;
            this.cInStockQuantity.HeaderText = "已入库";
            this.cInStockQuantity.InitTag = null;
            this.cInStockQuantity.InitValue = null;
            this.cInStockQuantity.IsSystemColumn = false;
            this.cInStockQuantity.MaxInputLength = 255;
            this.cInStockQuantity.Name = "cInStockQuantity";
            this.cInStockQuantity.ReadOnly = true;
            this.cInStockQuantity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cInStockQuantity.TextType = TextType.PositiveDecimal;
            this.cInStockQuantity.Width = 60;
            // 
            // cOriginName
            // 
            this.cOriginName.AllowNull = true;
            this.cOriginName.DataPropertyName = "OriginName";
            dataGridViewCellStyle21.BackColor = Color.White;
            this.cOriginName.DefaultCellStyle = dataGridViewCellStyle21;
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
            // 
            // cRemark
            // 
            this.cRemark.AllowNull = true;
            this.cRemark.DataPropertyName = "Remark";
            dataGridViewCellStyle22.BackColor = Color.White;
            this.cRemark.DefaultCellStyle = dataGridViewCellStyle22;
            this.cRemark.HeaderText = "备注";
            this.cRemark.InitTag = null;
            this.cRemark.InitValue = null;
            this.cRemark.IsSystemColumn = false;
            this.cRemark.MaxInputLength = 255;
            this.cRemark.Name = "cRemark";
            this.cRemark.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cRemark.TextType = TextType.String;
            this.cRemark.Width = 220;
            // 
            // cGoodsID
            // 
            this.cGoodsID.AllowNull = true;
            this.cGoodsID.DataPropertyName = "GoodsID";
            dataGridViewCellStyle23.BackColor = Color.White;
            this.cGoodsID.DefaultCellStyle = dataGridViewCellStyle23;
            this.cGoodsID.HeaderText = "cGoods";
            this.cGoodsID.InitTag = null;
            this.cGoodsID.InitValue = null;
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
            this.cId.DataPropertyName = "Id";
            dataGridViewCellStyle24.BackColor = Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle24;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.ReadOnly = true;
            this.cId.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cId.TextType = TextType.Int;
            this.cId.Visible = false;
            // 
            // cPurchaseOrderDetailID
            // 
            this.cPurchaseOrderDetailID.AllowNull = true;
            this.cPurchaseOrderDetailID.DataPropertyName = "PurchaseOrderDetailID";
            dataGridViewCellStyle25.BackColor = Color.White;
            this.cPurchaseOrderDetailID.DefaultCellStyle = dataGridViewCellStyle25;
            this.cPurchaseOrderDetailID.HeaderText = "cPurchaseOrderDetailID";
            this.cPurchaseOrderDetailID.InitTag = null;
            this.cPurchaseOrderDetailID.InitValue = null;
            this.cPurchaseOrderDetailID.IsSystemColumn = false;
            this.cPurchaseOrderDetailID.MaxInputLength = 255;
            this.cPurchaseOrderDetailID.Name = "cPurchaseOrderDetailID";
            this.cPurchaseOrderDetailID.ReadOnly = true;
            this.cPurchaseOrderDetailID.Resizable = DataGridViewTriState.True;
            this.cPurchaseOrderDetailID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cPurchaseOrderDetailID.TextType = TextType.Int;
            this.cPurchaseOrderDetailID.Visible = false;
            // 
            // cPurchaseOrderDetailNo
            // 
            this.cPurchaseOrderDetailNo.AllowNull = true;
            this.cPurchaseOrderDetailNo.DataPropertyName = "PurchaseOrderDetailNo";
            dataGridViewCellStyle26.BackColor = Color.White;
            this.cPurchaseOrderDetailNo.DefaultCellStyle = dataGridViewCellStyle26;
            this.cPurchaseOrderDetailNo.HeaderText = "cPurchaseOrderDtailNo";
            this.cPurchaseOrderDetailNo.InitTag = null;
            this.cPurchaseOrderDetailNo.InitValue = null;
            this.cPurchaseOrderDetailNo.IsSystemColumn = false;
            this.cPurchaseOrderDetailNo.MaxInputLength = 255;
            this.cPurchaseOrderDetailNo.Name = "cPurchaseOrderDetailNo";
            this.cPurchaseOrderDetailNo.TextType = TextType.String;
            this.cPurchaseOrderDetailNo.Visible = false;
            // 
            // cSinglePrice
            // 
            this.cSinglePrice.AllowNull = true;
            this.cSinglePrice.DataPropertyName = "SinglePrice";
            dataGridViewCellStyle27.BackColor = Color.White;
            dataGridViewCellStyle27.Format = "f";
            this.cSinglePrice.DefaultCellStyle = dataGridViewCellStyle27;
            this.cSinglePrice.HeaderText = "cSinglePrice";
            this.cSinglePrice.InitTag = null;
            this.cSinglePrice.InitValue = null;
            this.cSinglePrice.IsSystemColumn = false;
            this.cSinglePrice.MaxInputLength = 255;
            this.cSinglePrice.Name = "cSinglePrice";
            this.cSinglePrice.ReadOnly = true;
            this.cSinglePrice.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cSinglePrice.TextType = TextType.PositiveDecimal;
            this.cSinglePrice.Visible = false;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmDefaultData});
            this.toolStripDropDownButton1.Image = DRADELIN.Properties.Resources.iSet;
            this.toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new Size(54, 45);
            this.toolStripDropDownButton1.Text = "设  置";
            this.toolStripDropDownButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // tsmDefaultData
            // 
            this.tsmDefaultData.Name = "tsmDefaultData";
            this.tsmDefaultData.Size = new Size(152, 22);
            this.tsmDefaultData.Text = "默认数据设置";
            this.tsmDefaultData.Click += new EventHandler(this.tsmDefaultData_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 48);
            // 
            // OperateRequstReturnInStockModify
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(995, 530);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelNo);
            this.Controls.Add(this.panel1);
            this.Name = "OperateRequstReturnInStockModify";
            this.Text = "归还入库";
            this.Load += new EventHandler(this.OperateRequstReturnInStockModify_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelNo.ResumeLayout(false);
            this.panelNo.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        private Panel panel1;
        private ToolScriptOperation toptoolStrip;
        private SubmitToolStripButton butOk;
        private ToolStripSeparator toolStripSeparator1;
        private ExitToolStripButton butExit;
        private GroupBox groupBox1;
        private BossDateTimePicker datActDate;
        private Label label4;
        private Label label6;
        private Label label2;
        private Label label7;
        /// <summary>
        /// Detail grid; every load and save path reaches its cells by row index and column name.
        /// </summary>
        private BossDataGridViewForModify dgvList;
        private Panel panelNo;
        /// <summary>
        /// Receipt number label; UpdateInStockInfo takes the saved number from its text.
        /// </summary>
        private Label labNo;
        private Label label10;
        private Panel panelTop;
        private Panel panel5;
        private Label label8;
        /// <summary>
        /// Return person label; its Tag holds the person ID saved as ItemID.
        /// </summary>
        private Label labReturnPsnName;
        private Label labRequstReturnDate;
        private Label label1;
        private BossComboBox cbStock;
        /// <summary>
        /// Return bill label; its Tag holds the bill ID saved as SourceBillID.
        /// </summary>
        private Label labRequstReturnNo;
        private BossComboBox cbActPsn;
        private BossTextBox tRemark;
        private BaseDataGridViewTextColumn cGoodsNo;
        private BaseDataGridViewTextColumn cGoodsName;
        private BaseDataGridViewTextColumn cBrandName;
        private BaseDataGridViewTextColumn cSerialNumberName;
        private BaseDataGridViewTextColumn cBarcode;
        private BaseDataGridViewTextColumn cGoodsTypeName;
        private BaseDataGridViewTextColumn cItemNo;
        private BaseDataGridViewTextColumn cModel;
        private BaseDataGridViewTextColumn cSpecifications;
        private BaseDataGridViewTextColumn cColorName;
        private BaseDataGridViewTextColumn cMaterials;
        private BaseDataGridViewTextColumn cVersion;
        private BaseDataGridViewTextColumn cReturnQuantity;
        /// <summary>
        /// Editable quantity column, the only one IsAvailabilityRow tests for a value above zero.
        /// </summary>
        private BossDataGridViewTextColumn cQuantity;
        /// <summary>
        /// Quality column: the cell shows the name, while the cell Tag holds the ID used on save
        /// and in the checks.
        /// </summary>
        private BossComboBoxColumn cQuality;
        private BaseDataGridViewTextColumn cUnitName;
        private BaseDataGridViewTextColumn cInStockQuantity;
        private BaseDataGridViewTextColumn cOriginName;
        private BaseDataGridViewTextColumn cRemark;
        private BaseDataGridViewTextColumn cGoodsID;
        private BaseDataGridViewTextColumn cId;
        private BaseDataGridViewTextColumn cPurchaseOrderDetailID;
        private BaseDataGridViewTextColumn cPurchaseOrderDetailNo;
        private BaseDataGridViewTextColumn cSinglePrice;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem tsmDefaultData;
        private ToolStripSeparator toolStripSeparator2;
        #endregion
    }

}
