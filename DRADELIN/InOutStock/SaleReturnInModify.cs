/*
 * Records goods received back from a sale return, either creating a new in-stock bill from a sale
 * return or editing a saved one. The double-typed constructor loads the sale return and prefills
 * one grid row per return line with the quantity still outstanding. The int constructor instead
 * loads a saved bill and its lines. SubmitData checks the input with CheckInputData, then calls
 * InsertInStockInfo or UpdateInStockInfo depending on whether _ID is positive. Both build a header
 * with GetInputData and one detail per usable row with GetInputDetailData, and queue the commands
 * in one list for the business layer. On success they refresh the member's amounts, broadcast a
 * change message and replace this form with the info window.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.BLL;
using VELRODEX.Model;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using DRADELIN.Global;
using DRADELIN.ClassLib;

namespace DRADELIN.InOutStock
{
    /// <summary>
    /// 销售退货入库
    /// </summary>
    public partial class SaleReturnInModify : ModifyForm
    {
        /// <summary>
        /// Texts shown to the user. QuantityIsOver takes the 1-based row number as its format
        /// argument, and ActDateEarlierInitDate takes the goods number.
        /// </summary>
        private struct StringTable
        {
            public const string AddTitle = "退货入库";
            public const string ModifyTitle = "退货入库修改";
            public const string StockIsNull = "请选择仓库";
            public const string InStockPsnIsNull = "请选择入库人";
            public const string QuantityIsOver = "入库数超过退货数，在第{0}行！";
            public const string ActDateEarlierInitDate = "物品 {0} 入库日期早于初始日期！";
        }

        /// <summary>
        /// Source sale return ID, with -100 meaning none. It is set by the double constructor for a
        /// new bill, or from the saved bill's SourceBillID in ShowInfo. GetMsg compares DataReload
        /// payloads with it, and both save paths pass it to the business layer.
        /// </summary>
        private int _saleReturnID = -100;
        /// <summary>
        /// Stock ID the saved bill had when it was loaded. UpdateInStockInfo compares it with the
        /// current stock choice to decide how the old detail lines are removed. It stays -100 for a
        /// new bill.
        /// </summary>
        private int _oldStockID = -100;

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="id">入库单ID</param>
        public SaleReturnInModify(int id)
        {
            // The designer setup must run before InitUI, because InitUI configures the columns and
            // combo boxes it creates.
            InitializeComponent();
            // A positive id puts InitUI into edit mode. _saleReturnID stays -100 until ShowInfo
            // reads it from the bill.
            _ID = id;

            InitUI();
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="saleReturnID">销售退货ID</param>
        public SaleReturnInModify(double saleReturnID)
        {
            InitializeComponent();
            // Only the parameter type separates this overload from the edit one, so passing a
            // double selects the new-bill path. The value is truncated to int here, while the Tag
            // keeps the double until ShowSaleReturnInfo replaces it.
            _saleReturnID = (int)saleReturnID;
            this.labSaleReturnNo.Tag = saleReturnID;

            InitUI();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        protected override void InitUI()
        {
            // Sets the column library's IsSystemColumn flag on the ID, price, quality, quantity
            // and detail-number columns, which are the cells the checks and GetInputDetailData
            // read.
            cId.IsSystemColumn = true;
            cGoodsNo.IsSystemColumn = true;
            cGoodsID.IsSystemColumn = true;
            cSinglePrice.IsSystemColumn = true;
            cSaleReturnDetailID.IsSystemColumn = true;
            cReturnQuality.IsSystemColumn = true;
            cQuantity.IsSystemColumn = true;
            cSaleReturnDetailNo.IsSystemColumn = true;

            // Turned on here because the designer leaves it false.
            dgvList.HaveGoodsColumn = true;
            // Replaces the designer's null or empty InitValue with "0" for the three quantity
            // columns.
            cReturnQuantity.InitValue = "0";
            cHaveInStockQuantity.InitValue = "0";
            cQuantity.InitValue = "0";

            //备注赋初值 
            cRemark.InitValue = "";
            // The person list is bound and the logged-in user's person is selected first.
            // SetDefaultActPsn then overrides that choice when a default in-stock person exists,
            // so this call order sets the precedence.
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault( new PsnBLL().GetDataWithOutLock());
            cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);
            SetDefaultActPsn();
            // Bound before the load paths below run, since ShowInfo selects the saved stock in
            // this list.
            cbStock.DataBindWithIDAndFName(new StockBLL().GetDataWithOutLock());

            // These are two independent checks. The int constructor leaves _saleReturnID at -100,
            // and the double constructor never sets _ID, so normally only one branch runs.
            if (_saleReturnID > 0)
            {
                SetWindowTitle(StringTable.AddTitle);
                // The bill-number row is hidden for a new bill because its number is only
                // generated when the bill is saved.
                panelNo.Visible = false;
                ShowSaleReturnInfo();
            }
            if (_ID > 0)
            {
                SetWindowTitle(StringTable.ModifyTitle);
                panelNo.Visible = true;
                ShowInfo();
            }
        }

        #region UI相关

        private void SaleReturnModify_Load(object sender, EventArgs e)
        {
            // Applies the shared control styling to the whole form once it has loaded.
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        #endregion
        #region 界面操作

        /// <summary>
        /// 接收信息的方法。
        /// </summary>
        /// <param name="msg">消息</param>
        /// <param name="obj">参数</param>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            switch (msg)
            {
                case EventMsgs.DataReload:
                    // Reloads only while the bill is unsaved. A null payload always reloads;
                    // otherwise the payload must be a boxed int equal to _saleReturnID. Reloading
                    // clears the grid, so typed quantities are replaced by freshly computed
                    // outstanding amounts.
                    if (_ID <= 0 && (obj == null || (int)obj == _saleReturnID))
                    {
                        ShowSaleReturnInfo();
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region 逻辑操作

        /// <summary>
        /// 显示信息
        /// </summary>
        protected override void ShowInfo()
        {
            V_SaleReturnInStockBLL bll = new V_SaleReturnInStockBLL();
            V_SaleReturnInStockModel model = bll.GetModelByID(_ID);
            // A bill that no longer exists closes the form through NoDataAndClose, and none of the
            // controls are filled.
            if (model == null)
            {
                NoDataAndClose();
                return;
            }
            labNo.Text = model.FNo;
            // Captured before the user can change the stock, so UpdateInStockInfo can detect a
            // stock change.
            _oldStockID = model.StockID;

            labSaleOrderNo.Text = model.SaleOrderNo;
            labSaleOrderNo.Tag = model.SaleOrderID;
            labSaleDate.Text = model.SaleOrderActDate.ShortDate();
            labSaleReturnNo.Text = model.SaleOrderReturnNo;
            labSaleReturnNo.Tag = model.SourceBillID;
            // In edit mode the source return comes from the bill itself, so GetMsg and the save
            // calls target the same return that the labels show.
            _saleReturnID = model.SourceBillID;
            labReturnDate.Text = model.SaleOrderReturnActDate.ShortDate();
            labMemberNo.Text = model.MemberNo;
            labMemberNo.Tag = model.MemberID;
            labMemberName.Text = model.MemberName;
            datActDate.Text = model.ActDate.ShortDate();
            cbActPsn.SelectItemAtModifyInfo(model.ActPsnID, model.ActPsnName);
            cbStock.SelectItemAtModifyInfo(model.StockID, model.StockName);
            tRemark.Text = model.Remark;

            V_SaleReturnInStockDetailBLL detailBll = new V_SaleReturnInStockDetailBLL();
            // Details are matched by bill number, with the value escaped through EscapeSqlValue
            // before it goes into the filter string.
            V_SaleReturnInStockDetailModel[] details = detailBll.GetModel(detailBll.GetData("FNo='" + EscapeSqlValue(model.FNo) + "'"));
            // When the result is null the grid keeps its current rows and CanDel is not reached.
            if (details == null) return;
            dgvList.Rows.Clear();
            for (int i = 0; i < details.Length; i++)
            {
                // Rows are appended one at a time and addressed by i. This works because Clear
                // empties the grid and AllowUserToAddRows is false, so no extra row shifts the
                // indexes.
                dgvList.Rows.Add();
                dgvList.Rows[i].Cells[cBarcode.Name].Value = details[i].Barcode;
                dgvList.Rows[i].Cells[cBrandName.Name].Value = details[i].BrandName;
                dgvList.Rows[i].Cells[cGoodsName.Name].Value = details[i].GoodsName;
                dgvList.Rows[i].Cells[cGoodsNo.Name].Value = details[i].GoodsNo;
                dgvList.Rows[i].Cells[cItemNo.Name].Value = details[i].ItemNo;
                dgvList.Rows[i].Cells[cMaterials.Name].Value = details[i].Materials;
                dgvList.Rows[i].Cells[cModel.Name].Value = details[i].FModel;
                dgvList.Rows[i].Cells[cReturnQuantity.Name].Value = details[i].ReturnQuantity;
                dgvList.Rows[i].Cells[cSerialNumberName.Name].Value = details[i].SerialNumberName;
                dgvList.Rows[i].Cells[cSpecifications.Name].Value = details[i].Specifications;
                dgvList.Rows[i].Cells[cUnitName.Name].Value = details[i].UnitName;
                dgvList.Rows[i].Cells[cVersion.Name].Value = details[i].FVersion;
                dgvList.Rows[i].Cells[cOriginName.Name].Value = details[i].OriginName;
                dgvList.Rows[i].Cells[cColorName.Name].Value = details[i].ColorName;
                dgvList.Rows[i].Cells[cGoodsID.Name].Value = details[i].GoodsID;
                dgvList.Rows[i].Cells[cSaleReturnDetailID.Name].Value = details[i].SourceBillDetailID;
                dgvList.Rows[i].Cells[cSaleReturnDetailNo.Name].Value = details[i].SaleReturnNo;
                dgvList.Rows[i].Cells[cSaleGoodsTypeName.Name].Value = details[i].SaleGoodsTypeText;
                dgvList.Rows[i].Cells[cId.Name].Value = details[i].ID;
                dgvList.Rows[i].Cells[cQuantity.Name].Value = DataManager.GetRound(details[i].Quantity);
                // Subtracting this bill's own Quantity treats the view's InStockQuantity as
                // including this bill. For example, 5 received in total with 2 on this bill shows
                // 3 here, so CheckInputData allows at most ReturnQuantity minus 3.
                dgvList.Rows[i].Cells[cHaveInStockQuantity.Name].Value = DataManager.GetRound(details[i].InStockQuantity - details[i].Quantity);
                dgvList.Rows[i].Cells[cSinglePrice.Name].Value = details[i].SinglePrice; 
                // The quality ID goes in the cell Tag and the name in Value. CheckInputData and
                // GetInputDetailData read the ID back from the Tag.
                dgvList.Rows[i].Cells[cReturnQuality.Name].Tag = details[i].ReturnGoodsQualityID;
                dgvList.Rows[i].Cells[cReturnQuality.Name].Value = details[i].ReturnGoodsQualityName;
                dgvList.Rows[i].Cells[cRemark.Name].Value = details[i].Remark;
            }
            // CanDel is overridden below with an empty body, so this call changes nothing on this
            // form.
            CanDel();
        }

        /// <summary>
        /// 得到输入数据。
        /// </summary>
        /// <returns>入库单信息</returns>
        private InOutStockModel GetInputData()
        {
            InOutStockModel inOutStockInfo = new InOutStockModel();
            // CheckInputData has already rejected a stock value of zero or less before this
            // conversion runs.
            inOutStockInfo.StockID = Convert.ToInt32(cbStock.Value);
            inOutStockInfo.StockName = cbStock.Text;
            inOutStockInfo.BillType = BillTypes.SaleReturnInStock.ToString();
            // The member ID is carried in the label's Tag, set by ShowInfo or ShowSaleReturnInfo;
            // the header data lives in label texts and tags rather than in fields.
            inOutStockInfo.ItemID = Convert.ToInt32(labMemberNo.Tag);
            inOutStockInfo.ItemNo = labMemberNo.Text;
            inOutStockInfo.ItemName = labMemberName.Text;
            // For a new bill this Tag holds the int _saleReturnID; in edit mode it holds the
            // bill's SourceBillID.
            inOutStockInfo.SourceBillID = Convert.ToInt32(labSaleReturnNo.Tag);
            inOutStockInfo.SourceBillNo = labSaleReturnNo.Text;
            inOutStockInfo.ActPsnID = Convert.ToInt32(cbActPsn.Value);
            inOutStockInfo.ActPsnName = cbActPsn.Text;
            inOutStockInfo.ActDate = new BossDateTime(datActDate.Value.Date);
            inOutStockInfo.Remark = tRemark.Text;
            inOutStockInfo.ID = _ID;
            // Creator fields and a number are filled only for a new bill. InsertInStockInfo
            // assigns FNo again and UpdateInStockInfo sets it from labNo.Text, so the saved number
            // comes from those callers.
            if (_ID <= 0)
            {
                inOutStockInfo.FNo = PublicMethods.GetNewNo(DBTables.InOutStock, BillTypes.SaleReturnInStock);
                inOutStockInfo.AddUserID = GlobalData.LoginUser.UserID;
                inOutStockInfo.AddUserName = GlobalData.LoginUser.UserName;
                inOutStockInfo.AddTime = BossDateTime.Now;
            }
            inOutStockInfo.PriceAmount = 0;
            // Sums price times quantity over usable rows only. For example, rows of 2 x 12.50 and
            // 3 x 4.00 give 37.00, and a row with quantity 0 adds nothing because
            // IsAvailabilityRow rejects it.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    inOutStockInfo.PriceAmount += Convert.ToDecimal(dgvList.Rows[i].Cells[cSinglePrice.Name].Value) *
                        Convert.ToDecimal(dgvList.Rows[i].Cells[cQuantity.Name].Value);
                }
            }
            // Every save writes IsDel 0 and refreshes the update stamp and user, for new and
            // edited bills alike.
            inOutStockInfo.IsDel = 0;
            inOutStockInfo.UpdateTime = BossDateTime.Now;
            inOutStockInfo.UpdateUserID = GlobalData.LoginUser.UserID;
            inOutStockInfo.UpdateUserName = GlobalData.LoginUser.UserName;
            return inOutStockInfo;
        }

        /// <summary>
        /// 得到输入数据。
        /// </summary>
        /// <param name="rowIndex">行数</param>
        /// <returns>入出库详细信息</returns>
        private InOutStockDetailModel GetInputDetailData(string fNo, string inOutTypeName, int addOrMinus, int rowIndex)
        {
            // Combines one grid row with the header controls. Stock, acting person, member and
            // date are copied from the form, so every line agrees with the header.
            InOutStockDetailModel detailInfo = new InOutStockDetailModel();
            DataGridViewRow row = dgvList.Rows[rowIndex];
            // cId is 0 for rows prefilled from a sale return and holds the saved detail ID in edit
            // mode; UpdateInStockInfo uses it to choose between update and insert. Each cell read
            // with ToString must be filled, and both loaders fill all of them, including an empty
            // remark.
            detailInfo.ID = Convert.ToInt32(row.Cells[cId.Name].Value.ToString());
            detailInfo.InOutStockDetailID = 0;
            detailInfo.FNo = fNo;
            detailInfo.BillType = BillTypes.SaleReturnInStock.ToString();
            // Links the line to its sale return detail. The value is details[i].ID in
            // ShowSaleReturnInfo and SourceBillDetailID in ShowInfo.
            detailInfo.SourceBillDetailID = Convert.ToInt32(row.Cells[cSaleReturnDetailID.Name].Value.ToString());
            detailInfo.SourceBillDetailNo = row.Cells[cSaleReturnDetailNo.Name].Value.ToString();
            detailInfo.Quantity = Convert.ToDecimal(row.Cells[cQuantity.Name].Value.ToString());
            detailInfo.QualityID = Convert.ToInt32(row.Cells[cReturnQuality.Name].Tag.ToString());
            detailInfo.QualityName = row.Cells[cReturnQuality.Name].Value.ToString();
            detailInfo.SinglePrice = Convert.ToDecimal(row.Cells[cSinglePrice.Name].Value);
            // For example, 12.50 x 3 gives 37.50, which is the same term GetInputData adds into
            // the header's PriceAmount.
            detailInfo.PriceCount = detailInfo.SinglePrice * detailInfo.Quantity;
            detailInfo.GoodsID = Convert.ToInt32(row.Cells[cGoodsID.Name].Value.ToString());
            detailInfo.StockID = Convert.ToInt32(cbStock.Value);
            detailInfo.StockName = cbStock.Text;
            detailInfo.InOutType = InOutStockTypes.SaleReturnInStock.ToString();
            // The sign comes from InOutStockTypeBLL.GetInOutType in the caller and is stored
            // unchanged on every line.
            detailInfo.AddOrMinus = addOrMinus;
            detailInfo.Remark = row.Cells[cRemark.Name].Value.ToString();
            detailInfo.ActPsnID = Convert.ToInt32(cbActPsn.Value);
            detailInfo.ActPsnName = cbActPsn.Text;
            detailInfo.ItemID = Convert.ToInt32(labMemberNo.Tag.ToString());
            detailInfo.ActDate = new BossDateTime(datActDate.Value.Date);
            detailInfo.AddTime = BossDateTime.Now;
            detailInfo.IsDel = 0;
            return detailInfo;
        }
        /// <summary>
        /// Fills the header labels from a sale return and prefills one row per return detail for a
        /// new bill. It is called from InitUI and again from GetMsg on DataReload.
        /// </summary>
        private void ShowSaleReturnInfo()
        {
            V_SaleReturnBLL bll = new V_SaleReturnBLL();
            V_SaleReturnModel model = bll.GetModelByID(_saleReturnID);
            if (model == null)
            {
                NoDataAndClose();
                return;
            }
            labSaleReturnNo.Text = model.FNo;
            // Replaces the double Tag that the constructor stored with the int ID.
            labSaleReturnNo.Tag = _saleReturnID;
            labSaleOrderNo.Text = model.SaleOrderNo;
            labSaleOrderNo.Tag = model.SaleOrderID;
            labSaleDate.Text = model.SaleOrderActDate.ShortDate();
            labMemberName.Text = model.MemberName;
            labMemberNo.Text = model.MemberNo;
            labMemberNo.Tag = model.MemberID;
            labReturnDate.Text = model.ActDate.ShortDate();

            dgvList.Rows.Clear();
            InOutStockBLL inOutBll = new InOutStockBLL();
            V_SaleReturnDetailBLL detailbll = new V_SaleReturnDetailBLL();
            V_SaleReturnDetailModel[] details = detailbll.GetModel(detailbll.GetData("FNo='" + EscapeSqlValue(model.FNo) + "'"));
            for (int i = 0; i < details.Length; i++)
            {
                dgvList.Rows.Add();
                dgvList.Rows[i].Cells[cBarcode.Name].Value = details[i].Barcode;
                dgvList.Rows[i].Cells[cBrandName.Name].Value = details[i].BrandName;
                dgvList.Rows[i].Cells[cGoodsName.Name].Value = details[i].GoodsName;
                dgvList.Rows[i].Cells[cGoodsNo.Name].Value = details[i].GoodsNo;
                dgvList.Rows[i].Cells[cItemNo.Name].Value = details[i].ItemNo;
                dgvList.Rows[i].Cells[cMaterials.Name].Value = details[i].Materials;
                dgvList.Rows[i].Cells[cModel.Name].Value = details[i].FModel;
                dgvList.Rows[i].Cells[cReturnQuantity.Name].Value = DataManager.GetRound(details[i].ReturnQuantity);
                dgvList.Rows[i].Cells[cSerialNumberName.Name].Value = details[i].SerialNumberName;
                dgvList.Rows[i].Cells[cSpecifications.Name].Value = details[i].Specifications;
                dgvList.Rows[i].Cells[cUnitName.Name].Value = details[i].UnitName;
                dgvList.Rows[i].Cells[cVersion.Name].Value = details[i].FVersion;
                dgvList.Rows[i].Cells[cOriginName.Name].Value = details[i].OriginName;
                dgvList.Rows[i].Cells[cColorName.Name].Value = details[i].ColorName;
                // Here InStockQuantity is the amount earlier bills have already received for the
                // return line.
                dgvList.Rows[i].Cells[cHaveInStockQuantity.Name].Value = DataManager.GetRound(details[i].InStockQuantity);
                dgvList.Rows[i].Cells[cGoodsID.Name].Value = details[i].GoodsID;
                dgvList.Rows[i].Cells[cSaleReturnDetailID.Name].Value = details[i].ID;
                dgvList.Rows[i].Cells[cSaleReturnDetailNo.Name].Value = details[i].FNo;
                dgvList.Rows[i].Cells[cSaleGoodsTypeName.Name].Tag = details[i].SaleGoodsTypeID;
                dgvList.Rows[i].Cells[cSaleGoodsTypeName.Name].Value = details[i].SaleGoodsTypeText;
                dgvList.Rows[i].Cells[cReturnQuality.Name].Tag = details[i].ReturnGoodsQualityID;
                dgvList.Rows[i].Cells[cReturnQuality.Name].Value = details[i].ReturnGoodsQualityName;             
                // Prefills the outstanding amount: return 5 with 2 already received gives 3. A
                // fully received line gives 0, which IsAvailabilityRow then skips. The value is
                // stored as a string, and the checks convert it either way.
                dgvList.Rows[i].Cells[cQuantity.Name].Value = DataManager.GetRound(details[i].ReturnQuantity - 
                                                                            details[i].InStockQuantity).ToString();
                // The price is the sale's outbound single price, rounded by DataManager.GetRound.
                dgvList.Rows[i].Cells[cSinglePrice.Name].Value = DataManager.GetRound(details[i].OutStockSinglePrice);
                dgvList.Rows[i].Cells[cRemark.Name].Value = "";
                // cId 0 marks every prefilled row as new, so saving inserts all of them.
                dgvList.Rows[i].Cells[cId.Name].Value = 0; 
            }
        }

        /// <summary>
        /// 检查输入数据
        /// </summary>
        protected override string CheckInputData()
        {
            ///判断日期是否有效
            if (!this.datActDate.ValueIsEffect())
            {
                // Returns the first failing check's message; SubmitData treats any non-empty
                // result as a failure.
                return "请输入正确的日期";
            }
            // A combo value of zero or less means no stock was chosen.
            if (Convert.ToInt32(cbStock.Value) <= 0)
            {
                return StringTable.StockIsNull;
            }
            if (!cbActPsn.ValueIsEffect())
            {
                return StringTable.InStockPsnIsNull;
            }

            bool haveDetail = false;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    // Only usable rows are checked. For example, return 5 with 3 already received
                    // and 3 entered gives 6 > 5, so row i+1 is reported.
                    if (Convert.ToDouble(dgvList.Rows[i].Cells[cQuantity.Name].Value) +
                        Convert.ToDouble(dgvList.Rows[i].Cells[cHaveInStockQuantity.Name].Value) >
                        Convert.ToDouble(dgvList.Rows[i].Cells[cReturnQuantity.Name].Value))
                    {
                        return string.Format(StringTable.QuantityIsOver, (i + 1).ToString());
                    }
                    haveDetail = true;
                }
            }
            // At least one row must pass IsAvailabilityRow, so a grid whose quantities are all
            // zero cannot be saved.
            if (!haveDetail)
            {
                return "请填写明细数据!";
            }
            // Any result other than -1 from the grid's HaveRepeatRow fails the check.
            if (dgvList.HaveRepeatRow() > -1)
            {
                return "明细数据有重复！";
            }
            //判断入库时间是否早于初始化日期
            InOutStockDetailBLL bll = new InOutStockDetailBLL();
            BossDateTime newActDate = new BossDateTime(datActDate.Value.Date);
            int stockID = Convert.ToInt32(cbStock.Value);
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    // For each usable row, asks the database whether the chosen date falls before
                    // the initial stock date for that goods, stock and quality ID taken from the
                    // cell Tag. The first match reports its goods number.
                    if (bll.IsEarlierInitStock(Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value), stockID,
                            Convert.ToInt32(dgvList.Rows[i].Cells[cReturnQuality.Name].Tag.ToString()), newActDate))
                    {
                        return string.Format(StringTable.ActDateEarlierInitDate, dgvList.Rows[i].Cells[cGoodsNo.Name].Value);
                    }
                }
            }
            // An empty string means every check passed.
            return "";
        }

        /// <summary>
        /// 插入数据信息
        /// </summary>
        private void InsertInStockInfo()
        {
            InOutStockModel inOutStockInfo = GetInputData();
            InOutStockBLL bll = new InOutStockBLL();
            // This one number is used for the header and passed to every detail line, so all of
            // them share it.
            inOutStockInfo.FNo = PublicMethods.GetNewNo(DBTables.InOutStock, BillTypes.SaleReturnInStock);
            OleDbCommandList sqlInfoList = new OleDbCommandList();
            // The header insert is queued first, followed by one insert per usable row.
            // SaleReurnInStockInsert receives the whole list together with the sale return ID and
            // number.
            sqlInfoList.Add(bll.GetInsertCommand(inOutStockInfo));

            string inOutTypeName = ""; int addOrMinus = -1;
            InOutStockTypeBLL ioTypeBll = new InOutStockTypeBLL();
            ioTypeBll.GetInOutType(InOutStockTypes.SaleReturnInStock, out inOutTypeName, out addOrMinus);

            InOutStockDetailBLL ioStockDetailbll = new InOutStockDetailBLL();
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    sqlInfoList.Add(ioStockDetailbll.GetInsertCommand(GetInputDetailData(inOutStockInfo.FNo, inOutTypeName, addOrMinus, i)));
                }
            }

            // The member refresh and the broadcast below run only after the list succeeds, and
            // outside that list.
            ExecuteInfo returnMessage = bll.SaleReurnInStockInsert(sqlInfoList, _saleReturnID, inOutStockInfo.FNo);
            if (returnMessage.IsSuccessed)
            {
                MembersBLL membersBll = new MembersBLL();
                membersBll.UpdateInStockMoneyAmount(Convert.ToInt32(labMemberNo.Tag));
                GlobalData.MainForm.SendMsg(EventMsgs.InOutStockDataModify);
                // The new bill's ID is taken as the highest InOutStock ID; CloseAndOpenInfoWindow
                // opens the info window with it.
                _ID = PublicMethods.GetMaxID(DBTables.InOutStock);
                CloseAndOpenInfoWindow();
                return;
            }
            // On failure the form stays open with its input, so the user can submit again.
            ShowErrorMsg("新增失败！" + returnMessage.Message);
        }

        /// <summary>
        /// 更改入库单信息
        /// </summary>
        private void UpdateInStockInfo()
        {
            InOutStockModel inOutStockInfo = GetInputData();
            InOutStockBLL bll = new InOutStockBLL();
            OleDbCommandList sqlInfoList = new OleDbCommandList();
            inOutStockInfo.ID = _ID;
            // ID and number come from the loaded bill, replacing whatever GetInputData set.
            inOutStockInfo.FNo = labNo.Text;
            sqlInfoList.Add(bll.GetUpdateCommand(inOutStockInfo));
            string inOutTypeName = ""; int addOrMinus = -1;
            InOutStockTypeBLL ioTypeBll = new InOutStockTypeBLL();
            ioTypeBll.GetInOutType(InOutStockTypes.SaleReturnInStock, out inOutTypeName, out addOrMinus);

            InOutStockDetailBLL ioStockDetailbll = new InOutStockDetailBLL();
            ExecuteInfo returnMessage = null;
            // With the same stock, marking the old lines deleted is only queued, so it runs with
            // the list. With a changed stock, the lines are marked deleted at once and
            // UpdateQuantityAndPriceAmount runs for the number before any updates are queued.
            if (_oldStockID == cbStock.ValueToInt())
            {
                sqlInfoList.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStockDetail, " FNo='" + EscapeSqlValue(inOutStockInfo.FNo) + "'"));
            }
            else
            {
                returnMessage = PublicMethods.SetDataIsDel(DBTables.InOutStockDetail, " FNo='" + EscapeSqlValue(inOutStockInfo.FNo) + "'");
                if (returnMessage.IsSuccessed)
                {
                    returnMessage = ioStockDetailbll.UpdateQuantityAndPriceAmount(inOutStockInfo.FNo);
                }
                if (!returnMessage.IsSuccessed)
                {
                    ShowErrorMsg("修改失败！" + returnMessage.Message);
                    return;
                }
            }


            // Each row with a saved cId becomes an update carrying IsDel 0 from
            // GetInputDetailData, and rows with cId 0 become inserts. Lines whose rows no longer
            // qualify stay deleted.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    InOutStockDetailModel inOutStockDetailInfo = GetInputDetailData(inOutStockInfo.FNo, inOutTypeName, addOrMinus, i);
                    if (inOutStockDetailInfo.ID > 0)
                    {
                        sqlInfoList.Add(ioStockDetailbll.GetUpdateCommand(inOutStockDetailInfo));
                    }
                    else
                    {
                        sqlInfoList.Add(ioStockDetailbll.GetInsertCommand(inOutStockDetailInfo));
                    }
                }
            }

            // A failed immediate delete in the changed-stock branch has already stopped the save
            // above, so the result of the list decides success here.
            returnMessage = bll.SaleReurnInStockUpdate(sqlInfoList, _saleReturnID, inOutStockInfo.FNo);
            if (returnMessage.IsSuccessed)
            {
                MembersBLL membersBll = new MembersBLL();
                // Member amounts and the broadcast follow the same order as in InsertInStockInfo;
                // _ID already holds the edited bill's ID.
                membersBll.UpdateInStockMoneyAmount(Convert.ToInt32(labMemberNo.Tag));
                GlobalData.MainForm.SendMsg(EventMsgs.InOutStockDataModify);
                CloseAndOpenInfoWindow();
                return;
            }
            ShowErrorMsg("修改失败！" + returnMessage.Message);
        }

        /// <summary>
        /// 关闭本窗口并打开信息窗口
        /// </summary>
        private void CloseAndOpenInfoWindow()
        {
            // This form closes first, then the info window opens for _ID. After an insert, _ID
            // must already have been set from GetMaxID.
            Close();
            GlobalData.MainForm.OpenWindow(new SaleReturnInInfo(_ID));
        }

        /// <summary>
        /// 数据是否有效
        /// </summary>
        /// <param name="rowIndex">行数</param>
        /// <returns>1=有效,0=无效</returns>
        private Is IsAvailabilityRow(int rowIndex)
        {
            if (cQuantity.ValueIsEffect(rowIndex)
                && Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cQuantity.Name].Value) > 0
                && cSinglePrice.ValueIsEffect(rowIndex)
                && cReturnQuality.ValueIsEffect(rowIndex))
            {
                return Is.Yes;
            }
            return Is.No;
        }

        /// <summary>
        /// 设置默认的入库人员信息
        /// </summary>
        private void SetDefaultActPsn()
        {
            Sys_DefaultPsnBLL bll = new Sys_DefaultPsnBLL();
            Sys_DefaultPsnModel model = bll.GetModel(PsnWorkTypes.InStock);
            // Only a stored model with a positive ID changes the selection; otherwise the current
            // person stays selected.
            if (model != null && model.ID > 0)
            {
                cbActPsn.SelectByValue(model.PsnID);
            }
        }

        /// <summary>
        /// Overrides the base hook with no action.
        /// </summary>
        protected override void CanDel()
        {
        }

        /// <summary>
        /// 转义SQL条件中的单引号
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Doubles single quotes for the filter strings built with FNo: A'B becomes A''B, and
            // null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion

        /// <summary>
        /// 提交数据
        /// </summary>
        public override void SubmitData(object sender, EventArgs e)
        {
            // Moving focus out of the grid ends any cell edit in progress, so the typed value is
            // in the cell before the checks read it.
            tRemark.Focus();
            SplashScreen.BeginDisplay();
            // On a validation failure the splash screen is closed before the message is shown.
            string inputDataCheck = CheckInputData();
            if (!string.IsNullOrEmpty(inputDataCheck))
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(inputDataCheck);
                return;
            }
            // _ID of zero or less means a new bill; InsertInStockInfo sets _ID when it succeeds.
            if (_ID <= 0)
            {
                InsertInStockInfo();
            }
            else
            {
                UpdateInStockInfo();
            }
            // Runs after either save path. On success this form has already closed and the info
            // window is open.
            SplashScreen.EndDisplay();
        }

        #region 事件
        /// <summary>
        /// 设置默认的入库人员
        /// </summary>
        private void tsmDefActPsn_Click(object sender, EventArgs e)
        {
            // Opens the default-person dialog for the in-stock work type. Only OK reapplies the
            // default to the combo, and the dialog is disposed either way, because a form shown
            // with ShowDialog is not disposed when it closes.
            DRADELIN.SystemSet.DefaultPsn defPsn = new DRADELIN.SystemSet.DefaultPsn( PsnWorkTypes.InStock);
            if (DialogResult.OK == defPsn.ShowDialog(this))
            {
                SetDefaultActPsn();
            }
            defPsn.Dispose();
        }
        #endregion
    }
}
