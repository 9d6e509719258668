/*
 * Lets a user create a stock transfer bill that moves goods from one warehouse to another, or edit
 * a saved bill when the form is built with an ID. InitUI binds the warehouse and handler lists. In
 * edit mode ShowInfo and ShowDetailInfo then fill the header and the grid from the stored bill.
 * Rows reach the grid only through AddSelectGoods, whether they are picked in a dialog, typed in
 * by number or barcode, or imported, and the first row locks the source warehouse and the date.
 * SubmitData runs CheckInputData, packs every grid row into parallel arrays, calls
 * ChangeStock.Insert or Update, then closes this form and opens the info window for the bill.
 */
using DRADELIN.ControlLib;
using DRADELIN.Global;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Model;
using VELRODEX.Core.ControlLib.ButtonEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.DgvEx;
using System;
using System.Data;
using System.Windows.Forms;
using DRADELIN.ClassLib;
using DRADELIN.Goods;

namespace DRADELIN.StockManage
{
    /// <summary>修改商品转仓</summary>
    public class ChangeStockModify : VELRODEX.Core.ControlLib.FormEx.ModifyForm 
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panelNo;
        private System.Windows.Forms.Label labNo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Button butDelGoods;
        private VELRODEX.Core.ControlLib.ButtonEx.AddGoodsButton butAddGoods;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbActPsn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox1;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        /// <summary>
        /// Source warehouse; every stock lookup in this form uses it, and it is made read-only
        /// while the grid holds rows.
        /// </summary>
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbOutStock;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datActDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Detail grid; each row is one goods-and-quality pair. InitUI sets UniqueColumn and
        /// HaveGoodsColumn on it after InitializeComponent has reset them.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify dgvList;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbInStock;
        private System.Windows.Forms.Label label1;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn cChecked;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cGoodsNo;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cGoodsName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBrandName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSerialNumberName;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cBarcode;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsType;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cItemNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cModel;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSpecifications;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cColorName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMaterials;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cVersion;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cQualityName;
        /// <summary>
        /// Stock on hand in the source warehouse for the row. It is the upper bound for cInQuantity
        /// and the divisor when SubmitData works out the row's share of cost.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cQuantity;
        /// <summary>
        /// Quantity to transfer; IsAvailabilityRow rejects a row whose value is above cQuantity.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cInQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUnitName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOriginName;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cRemark;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsID;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cQualityID;
        /// <summary>
        /// Hidden total cost of the row's stock on hand, which SubmitData scales by the share being
        /// moved.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cPriceCount;
        private System.Windows.Forms.Button butInportGoods;
        private VELRODEX.Core.ControlLib.ButtonEx.OpenBarcodeInputButton butNoOrBarcode;
        /// <summary>
        /// Hidden detail ID: the stored detail ID for rows loaded from a saved bill, and -100 for
        /// rows added in this form. It is passed to StockIsNotEnough.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;

        #region 信息结构体（实现多语言）
        /// <summary>
        /// Message texts used by CheckInputData and the add handlers. In ExistEarlierData, {0} is
        /// the 1-based row and {1} the goods number; StockNotEnough adds {2} for the stock figure
        /// that StockIsNotEnough returns.
        /// </summary>
        struct StringTable
        {
            public const string OutStockIsNull = "请选择转出仓库！";
            public const string InStockIsNull = "请选择转入仓库！";
            public const string ActPsnIsNull = "请选择转仓人！";

            public const string ExistEarlierData = "第{0}行物料 {1} 转入日期早于初始日期！";
            public const string StockNotEnough = "第{0}行，物品 {1} 库存不足或入库台账中可能出现负库存，实际库存为{2}！";
        }
        #endregion

        #region 窗体初始化方法
        /// <summary>
        /// New-bill constructor. InitializeComponent must run before InitUI, because InitUI
        /// overrides grid settings that the designer code sets, such as UniqueColumn and
        /// HaveGoodsColumn.
        /// </summary>
        public ChangeStockModify()
        {
            InitializeComponent();
            InitUI();
        }
        /// <summary>修改保存窗体</summary>
        /// <param name="id">ID值</param>
        public ChangeStockModify(int id)
        {
            InitializeComponent();
            // _ID is set before InitUI so that InitUI takes the edit path and loads the bill; an
            // id of 0 or less behaves like a new bill.
            _ID = id;
            InitUI();
        }
        #endregion

        #region 增加修改后台代码
        /// <summary>初始化窗体界面 </summary>
        protected override void InitUI()
        {
            #region 定义列属性

            // Rows are keyed by goods ID for the custom grid. The system columns marked below get
            // the starting values that new rows are filled with.
            dgvList.UniqueColumn = cGoodsID;

            cId.IsSystemColumn = true;
            cGoodsNo.IsSystemColumn = true;
            cGoodsID.IsSystemColumn = true;
            cQualityID.IsSystemColumn = true;
            cInQuantity.IsSystemColumn = true;
            cQuantity.IsSystemColumn = true;
            cPriceCount.IsSystemColumn = true;

            dgvList.HaveGoodsColumn = true;

            cPriceCount.InitValue = "0";
            cId.InitValue = "0";
            cGoodsID.InitValue = "0";
            cInQuantity.InitValue = "0";
            cQuantity.InitValue = "0";
            cQualityID.InitValue = "0";
            cRemark.InitValue = "";
            #endregion

            // Both warehouse lists come from the same table, so either side can offer any
            // warehouse; CheckInputData refuses the same warehouse on both sides.
            DataTable dt = new StockBLL().GetDataWithOutLock();
            cbOutStock.DataBindWithIDAndFName(dt);
            cbInStock.DataBindWithIDAndFNameNoDefault(dt);

            ActPsnDataBind();

            // An _ID of 0 or less means a new bill, which has no bill number yet, so the number
            // panel is hidden.
            if (_ID <= 0)
            {
                SetWindowTitle("物品转仓");
                panelNo.Visible = false;
            }
            else
            {
                SetWindowTitle("物品转仓修改");
                ShowInfo();
            }

            SetButtonToolTip(butAddGoods, "F12");
            SetButtonToolTip(butNoOrBarcode, "Ctrl+T");
        }

        /// <summary>绑定经手人数据</summary>
        private void ActPsnDataBind()
        {
            // The login user is selected first. SetDefaultActPsn then replaces it when a default
            // transfer handler is configured, so a configured default takes precedence.
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetDataWithOutLock());
            cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);

            SetDefaultActPsn();
        }

        /// <summary>设置默认经手人</summary>
        private void SetDefaultActPsn()
        {
            Sys_DefaultPsnModel defaultPsnModel = new Sys_DefaultPsnBLL().GetModel(PsnWorkTypes.转仓人);
            // A null model, or an ID of 0 or less, means no default is set, and the login user
            // stays selected.
            if (defaultPsnModel != null && defaultPsnModel.ID > 0)
            {
                cbActPsn.SelectByValue(defaultPsnModel.PsnID);
            }
        }

        /// <summary>不能删除</summary>
        protected override void CanDel()
        {
        }

        /// <summary>
        /// On load, applies the shared ControlStyle to the form's controls.
        /// </summary>
        private void ChangeStockModify_Load(object sender, EventArgs e)
        {
            ControlStyle myControlStyle = new ControlStyle(this);
            myControlStyle.SetStyle();
        }

        /// <summary>显示信息 </summary>
        protected override void ShowInfo()
        {
            V_ChangeStockBLL bll = new V_ChangeStockBLL();
            V_ChangeStockModel model = bll.GetModelByID(_ID);
            // An unknown ID closes the form through NoDataAndClose instead of showing an empty
            // bill.
            if (model == null)
            {
                NoDataAndClose();
                return;
            }

            labNo.Text = model.FNo;
            // Appends the bill number to the title InitUI set, so 物品转仓修改 becomes 物品转仓修改-<FNo>.
            string windowTitle = this.Text + "-" + model.FNo;
            SetWindowTitle(windowTitle);

            cbOutStock.SelectItemAtModifyInfo(model.OutStockID, model.OutStockName);
            cbInStock.SelectItemAtModifyInfo(model.InStockID, model.InStockName);
            datActDate.Value = model.ActDate.Value;
            cbActPsn.SelectItemAtModifyInfo(model.ActPsnID, model.ActPsnName);

            tRemark.Text = model.Remark;

            // The source warehouse and date are locked because the loaded rows' stock and cost
            // were read for them.
            cbOutStock.ReadOnly = true;
            datActDate.Enabled = false;

            ShowDetailInfo();
        }

        /// <summary>绑定明细数据 </summary>
        private void ShowDetailInfo()
        {
            V_ChangeStockDetailBLL bll = new V_ChangeStockDetailBLL();
            dgvList.Rows.Clear();
            // Loads the detail rows by bill number, ordered by goods number. Single quotes are
            // doubled so the number stays inside the SQL literal: A'B becomes 'A''B'.
            V_ChangeStockDetailModel[] modelList = bll.GetModel(bll.GetData("FNo='" + labNo.Text.Replace("'", "''") + "'", "*", "GoodsNo"));

            // A null result leaves the grid empty, since it was cleared above.
            if (modelList == null)
                return;
            BossDateTime date = new BossDateTime(datActDate.Value.Date);
            // Stock queries are taken as of the bill date, without the time part.
            GoodsStockQueryBLL myGoodsStockQueryBLL = new GoodsStockQueryBLL(date);

            double quantity = 0;
            double priceCount = 0;
            // Grid row i matches modelList[i] because the grid was just cleared and one row is
            // added per model.
            for (int i = 0; i < modelList.Length; i++)
            {
                dgvList.Rows.Add();
                dgvList.Rows[i].Cells[cGoodsNo.Name].Value = modelList[i].GoodsNo;
                dgvList.Rows[i].Cells[cGoodsName.Name].Value = modelList[i].GoodsName;
                dgvList.Rows[i].Cells[cBarcode.Name].Value = modelList[i].Barcode;
                dgvList.Rows[i].Cells[cGoodsID.Name].Value = modelList[i].GoodsID;
                dgvList.Rows[i].Cells[cItemNo.Name].Value = modelList[i].ItemNo;
                dgvList.Rows[i].Cells[cMaterials.Name].Value = modelList[i].Materials;
                dgvList.Rows[i].Cells[cModel.Name].Value = modelList[i].FModel;
                dgvList.Rows[i].Cells[cQuantity.Name].Value = modelList[i].NewPrice;
                dgvList.Rows[i].Cells[cInQuantity.Name].Value = modelList[i].Quantity;


                // Queries the source warehouse with this row's goods, quality and stored detail
                // ID. Of the two outputs, only priceCount is written to the grid.
                myGoodsStockQueryBLL.GetStockQuanlityAndPriceAmount(
                    modelList[i].GoodsID, modelList[i].QualityID, Convert.ToInt32(cbOutStock.Value),
                    modelList[i].InOutStockDetailID, out quantity, out priceCount);

                dgvList.Rows[i].Cells[cPriceCount.Name].Value = priceCount;

                dgvList.Rows[i].Cells[cRemark.Name].Value = modelList[i].Remark;
                dgvList.Rows[i].Cells[cSerialNumberName.Name].Tag = modelList[i].SerialNumberID;
                dgvList.Rows[i].Cells[cSerialNumberName.Name].Value = modelList[i].SerialNumberName;
                dgvList.Rows[i].Cells[cSpecifications.Name].Value = modelList[i].Specifications;
                dgvList.Rows[i].Cells[cUnitName.Name].Tag = modelList[i].UnitID;
                dgvList.Rows[i].Cells[cUnitName.Name].Value = modelList[i].UnitName;
                dgvList.Rows[i].Cells[cVersion.Name].Value = modelList[i].FVersion;
                dgvList.Rows[i].Cells[cOriginName.Name].Tag = modelList[i].OriginID;
                dgvList.Rows[i].Cells[cOriginName.Name].Value = modelList[i].OriginName;
                dgvList.Rows[i].Cells[cId.Name].Value = modelList[i].InOutStockDetailID;
                dgvList.Rows[i].Cells[cColorName.Name].Value = modelList[i].ColorName;
                dgvList.Rows[i].Cells[cColorName.Name].Tag = modelList[i].ColorID;                
                dgvList.Rows[i].Cells[cGoodsType.Name].Value = modelList[i].GoodsTypeName;
                dgvList.Rows[i].Cells[cGoodsType.Name].Tag = modelList[i].GoodsTypeID;               
                dgvList.Rows[i].Cells[cQualityID.Name].Value = modelList[i].QualityID;
                dgvList.Rows[i].Cells[cQualityName.Name].Value = modelList[i].PurchaseGoodsTypeText;
            }
        }

        /// <summary>检查输入数据的合法性 </summary>
        protected override string CheckInputData()
        {
            // Checks run in a fixed order and return the first failure's message; an empty string
            // lets SubmitData save. Header fields come first, then duplicate rows, then per-row
            // date and stock checks.
            if (!datActDate.ValueIsEffect())
            {
                return "请输入正确的日期";
            }

            if (!cbOutStock.ValueIsEffect())
            {
                return StringTable.OutStockIsNull;
            }
            if (!cbInStock.ValueIsEffect())
            {
                return StringTable.InStockIsNull;
            }

            if (!cbActPsn.ValueIsEffect())
            {
                return StringTable.ActPsnIsNull;
            }

            // The source and target warehouse must differ.
            if (Convert.ToInt32(cbOutStock.Value) == Convert.ToInt32(cbInStock.Value))
            {
                return "转出仓与转入仓不能为同一仓库！";
            }

            //检查各行是否有重复
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                // Only valid rows are compared. Each is checked against every later row, and equal
                // goods ID plus equal quality ID is a duplicate: a match between rows 1 and 3
                // returns 第 1 行与第 3 行的值重复！.
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    int mGoodsID = Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value);
                    int qualityID = Convert.ToInt32(dgvList.Rows[i].Cells[cQualityID.Name].Value);
                    for (int j = i + 1; j < dgvList.Rows.Count; j++)
                    {
                        if (mGoodsID == Convert.ToInt32(dgvList.Rows[j].Cells[cGoodsID.Name].Value)
                            && qualityID == Convert.ToInt32(dgvList.Rows[j].Cells[cQualityID.Name].Value))
                        {
                            return string.Format("第 {0} 行与第 {1} 行的值重复！", i + 1, j + 1);
                        }
                    }
                }
            }

            #region 检验是否有负库存

            // isBlankRow is set true once any valid row is seen; still false after the loop means
            // the grid had no rows.
            bool isBlankRow = false;
            int mStockID = Convert.ToInt32(cbOutStock.Value);

            InOutStockDetailBLL myInOutStockDetailBLL = new InOutStockDetailBLL();
            BossDateTime date = new BossDateTime(datActDate.Value.Date);
            GoodsStockQueryBLL myGoodsStockQueryBLL = new GoodsStockQueryBLL(date);

            double nowQuantity;
            double inPercent = 0;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    isBlankRow = true;
                    int goodsID = Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value);
                    int qualityID = Convert.ToInt32(dgvList.Rows[i].Cells[cQualityID.Name].Value);
                    nowQuantity = DataManager.GetRound(Convert.ToDouble(dgvList.Rows[i].Cells[cInQuantity.Name].Value));

                    // Refuses the row when the bill date is earlier than the goods' initial stock
                    // record in the source warehouse.
                    if (myInOutStockDetailBLL.IsEarlierInitStock(goodsID, mStockID, qualityID, date))
                    {
                        return string.Format(StringTable.ExistEarlierData, i + 1, dgvList.Rows[i].Cells[cGoodsNo.Name].Value.ToString());
                    }

                    // This value is overwritten by the out argument of StockIsNotEnough, which
                    // then becomes the stock figure in the error message.
                    inPercent = Convert.ToDouble(dgvList.Rows[i].Cells[cQuantity.Name].Value);
                    // Asks whether moving nowQuantity out of the source warehouse on the bill date
                    // would leave stock short. It passes the row's detail ID, which is -100 for
                    // rows added here.
                    if (myGoodsStockQueryBLL.StockIsNotEnough(
                        goodsID,
                        qualityID,
                        mStockID,
                        nowQuantity, Convert.ToInt32(dgvList.Rows[i].Cells[cId.Name].Value.ToString()), out inPercent))
                    {
                        return string.Format(StringTable.StockNotEnough, i + 1, dgvList.Rows[i].Cells[cGoodsNo.Name].Value, inPercent);
                    }
                }
                else
                {
                    // Any invalid row, whether empty or moving more than its stock, stops the
                    // check, so a bill is only saved when every row is valid.
                    return string.Format("第{0}行没有数据或转仓数大于在仓数！", i + 1);
                }
            }

            // Reached with isBlankRow false only when the grid has no rows.
            if (!isBlankRow)
                return "请填写明细数据!";
            #endregion

            return "";
        }

        /// <summary>该行是否可用</summary>
        /// <param name="rowIndex">行数</param>
        /// <returns>是否可用</returns>
        private Is IsAvailabilityRow(int rowIndex)
        {
            // A row counts only when goods ID, move quantity and quality ID all hold effective
            // values and the move does not exceed stock. For example, stock 5 and move 6 gives No,
            // while stock 5 and move 5 gives Yes.
            if (
                    cGoodsID.ValueIsEffect(rowIndex)
                    && cInQuantity.ValueIsEffect(rowIndex)
                     && cQualityID.ValueIsEffect(rowIndex)
                )
            {
                // cQuantity is not tested by ValueIsEffect above, so it must already hold a
                // number. Both ShowDetailInfo and AddSelectGoods fill it for every row they add.
                double quantity = Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cQuantity.Name].Value.ToString());
                double inQuantity = Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cInQuantity.Name].Value.ToString());
                if (inQuantity > quantity)
                    return Is.No;
                return Is.Yes;
            }
            return Is.No;
        }

        /// <summary>提交数据 </summary>
        /// <param name="sender">发送</param>
        /// <param name="e">事件</param>
        public override void SubmitData(object sender, System.EventArgs e)
        {
            tRemark.Focus();
            SplashScreen.BeginDisplay(WaitTypes.Add_Ing);
            // Nothing is packed or saved unless validation passes; on failure the message is shown
            // and the method returns.
            string msg = CheckInputData();
            if (!string.IsNullOrEmpty(msg))
            {
                ShowErrorMsg(msg);
                return;
            }
            //保存
            int detailCount = 0;
            // Counts valid rows to size the arrays. Because CheckInputData rejects any invalid
            // row, this equals the grid's row count.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    detailCount++;
                }
            }
            int[] mGoodsID = new int[detailCount];
            double[] mStockQuantity = new double[detailCount];
            double[] mMoveQuantity = new double[detailCount];
            double[] mPriceCount = new double[detailCount];
            int[] mQualityID = new int[detailCount];
            string[] mRemark = new string[detailCount];

            // The arrays are indexed by grid row i. That stays in range because every row passed
            // IsAvailabilityRow in CheckInputData.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    mGoodsID[i] = Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value.ToString());
                    mStockQuantity[i] = Convert.ToDouble(dgvList.Rows[i].Cells[cQuantity.Name].Value.ToString());
                    mMoveQuantity[i] = Convert.ToDouble(dgvList.Rows[i].Cells[cInQuantity.Name].Value.ToString());
                    // Cost moved is the row's total cost scaled by the share of stock moved. For
                    // example, stock 10, cost 200 and move 4 give 4 / 10 * 200 = 80, which
                    // DataManager.GetRound then rounds.
                    mPriceCount[i] = DataManager.GetRound(mMoveQuantity[i] / Convert.ToDouble(dgvList.Rows[i].Cells[cQuantity.Name].Value.ToString()) *
                       Convert.ToDouble(dgvList.Rows[i].Cells[cPriceCount.Name].Value.ToString()));
                    mQualityID[i] = Convert.ToInt32(dgvList.Rows[i].Cells[cQualityID.Name].Value.ToString());
                    mRemark[i] = dgvList.Rows[i].Cells[cRemark.Name].Value.ToString();

                }
            }

            // Update reuses the existing bill number from labNo, while Insert takes no number.
            ChangeStock myChangeStock = new ChangeStock();
            ExecuteInfo execInfo = null;
            BossDateTime bDate = new BossDateTime(datActDate.Value.Date);
            if (_ID > 0)
            {
                execInfo = myChangeStock.Update
                        (
                           labNo.Text,
                           Convert.ToInt32(cbOutStock.Value),
                           Convert.ToInt32(cbInStock.Value),
                           Convert.ToInt32(cbActPsn.Value),
                           cbActPsn.Text, 
                           bDate,
                           GlobalData.LoginUser.UserID,
                           GlobalData.LoginUser.UserName,
                           tRemark.Text,
                           mGoodsID,
                           mStockQuantity,
                           mMoveQuantity,
                           mPriceCount,
                           mQualityID,
                           mRemark
                        );
                // On success, sends UpdateInStornColor and RefreshStockQuantity to the main form,
                // then replaces this form with the info window.
                if (execInfo.IsSuccessed)
                {
                    GlobalData.MainForm.SendMsg(EventMsgs.UpdateInStornColor);
                    GlobalData.MainForm.SendMsg(EventMsgs.RefreshStockQuantity);
                    _ID = PublicMethods.GetMaxID(DBTables.TBL_ChangeStock);
                    CloseAndOpenInfoWindow();
                }
                else
                {
                    ShowErrorMsg("修改失败！" + execInfo.Message);
                }
            }
            else
            {
                execInfo = myChangeStock.Insert
                        (
                           Convert.ToInt32(cbOutStock.Value),
                           Convert.ToInt32(cbInStock.Value),
                           Convert.ToInt32(cbActPsn.Value),
                           cbActPsn.Text, 
                           bDate,
                           GlobalData.LoginUser.UserID,
                           GlobalData.LoginUser.UserName,
                           tRemark.Text,
                           mGoodsID,
                           mStockQuantity,
                           mMoveQuantity,
                           mPriceCount,
                           mQualityID,
                           mRemark
                        );
                if (execInfo.IsSuccessed)
                {
                    GlobalData.MainForm.SendMsg(EventMsgs.UpdateInStornColor);
                    GlobalData.MainForm.SendMsg(EventMsgs.RefreshStockQuantity);
                    // After an insert, _ID is taken as the highest ID in the transfer table, and
                    // CloseAndOpenInfoWindow opens the bill with that ID.
                    _ID = PublicMethods.GetMaxID(DBTables.TBL_ChangeStock);
                    CloseAndOpenInfoWindow();
                }
                else
                {
                    ShowErrorMsg("新增失败！" + execInfo.Message);
                }
            }

            // Ends the wait splash after the save attempt in either branch.
            SplashScreen.EndDisplay();
        }

        /// <summary>关闭当前窗口并打开一个查看信息的窗口 </summary>
        private void CloseAndOpenInfoWindow()
        {
            // Closes this form, then opens ChangeStockInfo with the current _ID, so callers set
            // _ID to the saved bill first.
            Close();
            GlobalData.MainForm.OpenWindow(new ChangeStockInfo(_ID));
        }

        /// <summary>添加商品</summary>
        /// <param name="sender">发送</param>
        /// <param name="e">事件</param>
        private void butAddGoods_Click(object sender, EventArgs e)
        {
            // A source warehouse is required because the picker lists only that warehouse's stock.
            if (!cbOutStock.ValueIsEffect())
            {
                ShowErrorMsg(StringTable.OutStockIsNull);
                return;
            }
            // Limits the picker to goods in the source warehouse whose stock is above zero, e.g. "
            // t.StockID=3 and t.QuantityAmount>0".
            string strWhere = " t.StockID=" + Convert.ToInt32(cbOutStock.Value) + " and t.QuantityAmount>0";
            // Commits any open cell edit before the dialog adds rows.
            dgvList.EndEdit();
            dgvList.RefreshEdit();

            BossDateTime goodsDate = new BossDateTime(datActDate.Value.Date);
            int pStockID = Convert.ToInt32(cbOutStock.Value);
            // The picker receives the warehouse, the bill date and the filter, and passes chosen
            // goods back to AddSelectGoods.
            GetStockGoods addGood = new GetStockGoods(pStockID, goodsDate, strWhere);
            addGood.GetGoodsStockModel = new GetGoodsStockModel(AddSelectGoods);
            GlobalData.MainForm.OpenDailog(addGood);

            #region 如果行数大于0，光标移到第一行
            // After the dialog, if any rows exist, focus goes to the first row's stock cell in
            // edit mode.
            if (dgvList.Rows.Count > 0)
            {
                ActiveControl = dgvList;
                dgvList.CurrentCell = dgvList.Rows[0].Cells[cQuantity.Name];
                dgvList.BeginEdit(true);
            }
            #endregion
        }

        /// <summary>
        /// Callback for the import dialog. For each imported row, it looks up stock for that row's
        /// GoodsID and QualityID in the source warehouse on the bill date and reports goods that
        /// have no stock record. Every other row goes through AddSelectGoods. An added row is the
        /// grid's last row, so its move quantity is then replaced by the imported CurNum, rounded
        /// by DataManager.GetRound. Rows that AddSelectGoods refuses, for no stock or for being a
        /// duplicate, are skipped.
        /// </summary>
        private void GetInportGoodsData(DataTable inportData)
        {
            BossDateTime goodsDate = new BossDateTime(datActDate.Value.Date);
            GoodsStockQueryBLL myBLL = new GoodsStockQueryBLL(goodsDate);
            int pStockID = Convert.ToInt32(cbOutStock.Value);
            int goodsID = 0;
            int qualityID = 0;
            GoodsStockQueryModel myResult;
            int rowIndex;
            DataGridViewRow myRow;
            for (int i = 0; i < inportData.Rows.Count; i++)
            {
                goodsID = Convert.ToInt32(inportData.Rows[i]["GoodsID"].ToString());
                qualityID = Convert.ToInt32(inportData.Rows[i]["QualityID"].ToString());
                myResult = myBLL.GetModel(goodsID, qualityID, pStockID, false);
                if (myResult == null)
                {
                    ShowInformationMsg(string.Format("物品：{0} 质量：{1} 没有对应库存。", inportData.Rows[i]["FNo"].ToString(), inportData.Rows[i]["QualityName"].ToString()));
                }
                else
                {
                    if (AddSelectGoods(myResult) == true)
                    {
                        rowIndex = dgvList.Rows.Count - 1;
                        myRow = dgvList.Rows[rowIndex];
                        myRow.Cells[cInQuantity.Name].Value = DataManager.GetRound(inportData.Rows[i]["CurNum"].ToString());

                    }
                }

            }

        }

        /// <summary>添加选择的商品</summary>
        /// <param name="goodsStockQueryModel">商品信息模式</param>
        private bool AddSelectGoods(GoodsStockQueryModel goodsStockQueryModel)
        {
            // Null input adds nothing and returns false.
            if (goodsStockQueryModel == null)
            {
                return false;
            }
            // Stock under 0.001 counts as none, so such goods are refused with a message.
            if (goodsStockQueryModel.QuantityAmount < 0.001)
            {
                ShowErrorMsg(string.Format("物品：{0} 质量：{1} 没有对应库存。", goodsStockQueryModel.FName, goodsStockQueryModel.QualityName));
                return false;
            }
            int goodsId;
            // A goods-and-quality pair already in the grid is refused, which matches the duplicate
            // rule in CheckInputData.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                goodsId = Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value);
                if (goodsId == goodsStockQueryModel.ID
                    && goodsStockQueryModel.QualityID == Convert.ToInt32(dgvList.Rows[i].Cells[cQualityID.Name].Value)
                                    )
                {
                    ShowErrorMsg(string.Format("物品：{0} 质量：{1} 已在转仓列表中", goodsStockQueryModel.FName, goodsStockQueryModel.QualityName));
                    return false;
                }
            }
            dgvList.Rows.Add();
            // Clears all check marks once the new row is added.
            cChecked.SetSelectAllFalse();
            // The first added row locks the source warehouse and the date, because each row's
            // stock and cost were read for them. butDelGoods unlocks both when the grid becomes
            // empty.
            if (!cbOutStock.ReadOnly)
            {
                cbOutStock.ReadOnly = true;
                datActDate.Enabled = false;
            }

            int rowIndex = dgvList.Rows.Count - 1;
            DataGridViewRow myRow = dgvList.Rows[rowIndex];
            myRow.Cells[cGoodsNo.Name].Value = goodsStockQueryModel.FNo;
            myRow.Cells[cGoodsName.Name].Value = goodsStockQueryModel.FName;
            myRow.Cells[cBrandName.Name].Value = goodsStockQueryModel.BrandName;
            myRow.Cells[cSerialNumberName.Name].Value = goodsStockQueryModel.SerialNumberName;
            myRow.Cells[cBarcode.Name].Value = goodsStockQueryModel.Barcode;
            myRow.Cells[cGoodsType.Name].Value = goodsStockQueryModel.GoodsTypeName;
            myRow.Cells[cItemNo.Name].Value = goodsStockQueryModel.ItemNo;
            myRow.Cells[cModel.Name].Value = goodsStockQueryModel.FModel;
            myRow.Cells[cSpecifications.Name].Value = goodsStockQueryModel.Specifications;
            myRow.Cells[cColorName.Name].Value = goodsStockQueryModel.ColorName;
            myRow.Cells[cMaterials.Name].Value = goodsStockQueryModel.Materials;
            myRow.Cells[cVersion.Name].Value = goodsStockQueryModel.FVersion;
            myRow.Cells[cUnitName.Name].Value = goodsStockQueryModel.UnitName;
            myRow.Cells[cOriginName.Name].Value = goodsStockQueryModel.OriginText;
            myRow.Cells[cGoodsID.Name].Value = goodsStockQueryModel.ID;
            // Stock and move quantity both start at the full stock on hand, so by default the
            // whole stock is moved.
            myRow.Cells[cQuantity.Name].Value = goodsStockQueryModel.QuantityAmount;
            myRow.Cells[cInQuantity.Name].Value = goodsStockQueryModel.QuantityAmount;
            myRow.Cells[cQualityName.Name].Value = goodsStockQueryModel.QualityName;
            myRow.Cells[cQualityID.Name].Value = goodsStockQueryModel.QualityID;
            myRow.Cells[cPriceCount.Name].Value = goodsStockQueryModel.PriceAmount;
            // -100 marks a row that was not loaded from a saved bill.
            myRow.Cells[cId.Name].Value = -100;
            return true;
        }

        /// <summary>从表格中删除所选商品</summary>
        /// <param name="sender">发送事件</param>
        /// <param name="e">传递参数</param>
        private void butDelGoods_Click(object sender, EventArgs e)
        {
            // i advances only when the row stays, because RemoveAt shifts later rows up into index
            // i.
            for (int i = 0; i < dgvList.Rows.Count; )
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
            // Once the grid is empty, the source warehouse and date can be changed again.
            if (dgvList.Rows.Count == 0 && cbOutStock.ReadOnly == true)
            {
                cbOutStock.ReadOnly = false;
                datActDate.Enabled = true;
            }
            cChecked.SetSelectAllFalse();
        }

        /// <summary>导入物品</summary>
        /// <param name="sender">发送</param>
        /// <param name="e">事件</param>
        private void butInportGoods_Click(object sender, EventArgs e)
        {
            // Imported rows are looked up in the source warehouse, so it must be chosen first; the
            // dialog passes its data to GetInportGoodsData.
            if (!cbOutStock.ValueIsEffect())
            {
                ShowErrorMsg(StringTable.OutStockIsNull);
                return;
            }
            ChangeStockInportGoods myForm = new ChangeStockInportGoods();
            myForm.GetInportGoodsData = GetInportGoodsData;
            myForm.ShowDialog(this);
        }

        /// <summary>
        /// Opens the number-or-barcode dialog for the source warehouse, passing its ID, its name
        /// and the bill date parsed from the picker text. Chosen goods come back through
        /// AddSelectGoods.
        /// </summary>
        private void butNoOrBarcode_Click(object sender, EventArgs e)
        {
            if (!cbOutStock.ValueIsEffect())
            {
                ShowErrorMsg(StringTable.OutStockIsNull);
                return;
            }
            GetQuantityByGoodsNoOrBarcode myFrom = new GetQuantityByGoodsNoOrBarcode((int)cbOutStock.ValueToInt(), cbOutStock.Text, new BossDateTime(datActDate.Text));
            myFrom.GetGoodsStockModel = new GetGoodsStockModel(AddSelectGoods);
            myFrom.ShowDialog(this);
        }

        #endregion

        #region 自动生成代码

        /// <summary>释放</summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only when disposing is true, then lets the base
            // form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that builds the toolbar, number panel, header panel and grid, and wires
        /// the button and Load handlers. The order in Columns.AddRange sets the grid's column
        /// order, and cGoodsType, cGoodsID, cQualityID, cPriceCount and cId are hidden. Grid
        /// settings made here, such as UniqueColumn = null and HaveGoodsColumn = false, are
        /// replaced afterwards by InitUI.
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panelNo = new System.Windows.Forms.Panel();
            this.labNo = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.butInportGoods = new System.Windows.Forms.Button();
            this.butDelGoods = new System.Windows.Forms.Button();
            this.butNoOrBarcode = new VELRODEX.Core.ControlLib.ButtonEx.OpenBarcodeInputButton();
            this.butAddGoods = new VELRODEX.Core.ControlLib.ButtonEx.AddGoodsButton(this.components);
            this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.cbInStock = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.cbOutStock = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.datActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify();
            this.cChecked = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn();
            this.cGoodsNo = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cGoodsName = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cBrandName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSerialNumberName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBarcode = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cGoodsType = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cItemNo = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cModel = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSpecifications = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cColorName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMaterials = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cVersion = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cQualityName = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cQuantity = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cInQuantity = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cUnitName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOriginName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRemark = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cGoodsID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cQualityID = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cPriceCount = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panelNo.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.panel1.Size = new System.Drawing.Size(1016, 48);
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
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1016, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.HotKey = System.Windows.Forms.Keys.F10;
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
            // butExit
            // 
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // panelNo
            // 
            this.panelNo.Controls.Add(this.labNo);
            this.panelNo.Controls.Add(this.label10);
            this.panelNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNo.Location = new System.Drawing.Point(0, 48);
            this.panelNo.Name = "panelNo";
            this.panelNo.Size = new System.Drawing.Size(1016, 27);
            this.panelNo.TabIndex = 0;
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new System.Drawing.Point(92, 10);
            this.labNo.Name = "labNo";
            this.labNo.Size = new System.Drawing.Size(53, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "转仓单号";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "转仓单号：";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.butInportGoods);
            this.panelTop.Controls.Add(this.butDelGoods);
            this.panelTop.Controls.Add(this.butNoOrBarcode);
            this.panelTop.Controls.Add(this.butAddGoods);
            this.panelTop.Controls.Add(this.cbActPsn);
            this.panelTop.Controls.Add(this.label6);
            this.panelTop.Controls.Add(this.label7);
            this.panelTop.Controls.Add(this.groupBox1);
            this.panelTop.Controls.Add(this.cbInStock);
            this.panelTop.Controls.Add(this.cbOutStock);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.datActDate);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 75);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1016, 112);
            this.panelTop.TabIndex = 1;
            // 
            // butInportGoods
            // 
            this.butInportGoods.Image = global::DRADELIN.Properties.Resources.EXCEL;
            this.butInportGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butInportGoods.Location = new System.Drawing.Point(177, 73);
            this.butInportGoods.Name = "butInportGoods";
            this.butInportGoods.Size = new System.Drawing.Size(75, 26);
            this.butInportGoods.TabIndex = 9;
            this.butInportGoods.Text = "导入物品";
            this.butInportGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butInportGoods.UseVisualStyleBackColor = true;
            this.butInportGoods.Click += new System.EventHandler(this.butInportGoods_Click);
            // 
            // butDelGoods
            // 
            this.butDelGoods.Image = global::DRADELIN.Properties.Resources.MinusAct;
            this.butDelGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDelGoods.Location = new System.Drawing.Point(501, 73);
            this.butDelGoods.Name = "butDelGoods";
            this.butDelGoods.Size = new System.Drawing.Size(75, 26);
            this.butDelGoods.TabIndex = 10;
            this.butDelGoods.Text = "删除所选";
            this.butDelGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDelGoods.UseVisualStyleBackColor = true;
            this.butDelGoods.Click += new System.EventHandler(this.butDelGoods_Click);
            // 
            // butNoOrBarcode
            // 
            this.butNoOrBarcode.Image = global::DRADELIN.Properties.Resources.BarCodeHS;
            this.butNoOrBarcode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butNoOrBarcode.Location = new System.Drawing.Point(318, 73);
            this.butNoOrBarcode.Name = "butNoOrBarcode";
            this.butNoOrBarcode.Size = new System.Drawing.Size(117, 26);
            this.butNoOrBarcode.TabIndex = 8;
            this.butNoOrBarcode.Text = "编号或条码输入";
            this.butNoOrBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butNoOrBarcode.UseVisualStyleBackColor = true;
            this.butNoOrBarcode.Click += new System.EventHandler(this.butNoOrBarcode_Click);
            // 
            // butAddGoods
            // 
            this.butAddGoods.Image = global::DRADELIN.Properties.Resources.AddAct;
            this.butAddGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAddGoods.Location = new System.Drawing.Point(36, 73);
            this.butAddGoods.Name = "butAddGoods";
            this.butAddGoods.Size = new System.Drawing.Size(75, 26);
            this.butAddGoods.TabIndex = 8;
            this.butAddGoods.Text = "添加物品";
            this.butAddGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butAddGoods.UseVisualStyleBackColor = true;
            this.butAddGoods.Click += new System.EventHandler(this.butAddGoods_Click);
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = false;
            this.cbActPsn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbActPsn.DisplayMember = "Name";
            this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new System.Drawing.Point(90, 41);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new System.Drawing.Size(184, 20);
            this.cbActPsn.TabIndex = 5;
            this.cbActPsn.ValueMember = "ID";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "转仓人：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(325, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "转仓日期：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tRemark);
            this.groupBox1.Location = new System.Drawing.Point(624, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(369, 102);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "备注：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.String;
            this.tRemark.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tRemark.ForeColor = System.Drawing.Color.Black;
            this.tRemark.HotKey = System.Windows.Forms.Keys.None;
            this.tRemark.Location = new System.Drawing.Point(8, 16);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(354, 79);
            this.tRemark.TabIndex = 0;
            // 
            // cbInStock
            // 
            this.cbInStock.AllowNull = false;
            this.cbInStock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbInStock.DisplayMember = "Name";
            this.cbInStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInStock.FormattingEnabled = true;
            this.cbInStock.Location = new System.Drawing.Point(392, 4);
            this.cbInStock.Name = "cbInStock";
            this.cbInStock.ReadOnly = false;
            this.cbInStock.Size = new System.Drawing.Size(184, 20);
            this.cbInStock.TabIndex = 3;
            this.cbInStock.ValueMember = "ID";
            // 
            // cbOutStock
            // 
            this.cbOutStock.AllowNull = false;
            this.cbOutStock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbOutStock.DisplayMember = "Name";
            this.cbOutStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutStock.FormattingEnabled = true;
            this.cbOutStock.Location = new System.Drawing.Point(90, 6);
            this.cbOutStock.Name = "cbOutStock";
            this.cbOutStock.ReadOnly = false;
            this.cbOutStock.Size = new System.Drawing.Size(184, 20);
            this.cbOutStock.TabIndex = 1;
            this.cbOutStock.ValueMember = "ID";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(337, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "转入仓：";
            // 
            // datActDate
            // 
            this.datActDate.Location = new System.Drawing.Point(392, 38);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new System.Drawing.Size(142, 21);
            this.datActDate.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(34, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "转出仓：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 187);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1016, 380);
            this.panel2.TabIndex = 10;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.AllowUserToSetColumnInfo = true;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvList.CanExportExcel = true;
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
            this.cChecked,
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
            this.cQualityName,
            this.cQuantity,
            this.cInQuantity,
            this.cUnitName,
            this.cOriginName,
            this.cRemark,
            this.cGoodsID,
            this.cQualityID,
            this.cPriceCount,
            this.cId});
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
            this.dgvList.Size = new System.Drawing.Size(1016, 380);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            // 
            // cChecked
            // 
            this.cChecked.Frozen = true;
            this.cChecked.HeaderText = "";
            this.cChecked.IsSystemColumn = false;
            this.cChecked.Name = "cChecked";
            this.cChecked.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cChecked.Width = 22;
            // 
            // cGoodsNo
            // 
            this.cGoodsNo.AllowNull = true;
            this.cGoodsNo.DataPropertyName = "GoodsNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cGoodsNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cGoodsNo.Frozen = true;
            this.cGoodsNo.HeaderText = "物品编号";
            this.cGoodsNo.InitTag = "-100";
            this.cGoodsNo.InitValue = "";
            this.cGoodsNo.IsSystemColumn = false;
            this.cGoodsNo.MaxInputLength = 255;
            this.cGoodsNo.Name = "cGoodsNo";
            this.cGoodsNo.ReadOnly = true;
            this.cGoodsNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsNo.TextType = VELRODEX.Core.TextType.String;
            // 
            // cGoodsName
            // 
            this.cGoodsName.AllowNull = true;
            this.cGoodsName.DataPropertyName = "GoodsName";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cGoodsName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cGoodsName.FillWeight = 120F;
            this.cGoodsName.Frozen = true;
            this.cGoodsName.HeaderText = "物品名称";
            this.cGoodsName.InitTag = "-100";
            this.cGoodsName.InitValue = "";
            this.cGoodsName.IsSystemColumn = false;
            this.cGoodsName.MaxInputLength = 255;
            this.cGoodsName.Name = "cGoodsName";
            this.cGoodsName.ReadOnly = true;
            this.cGoodsName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsName.TextType = VELRODEX.Core.TextType.String;
            this.cGoodsName.Width = 120;
            // 
            // cBrandName
            // 
            this.cBrandName.AllowNull = true;
            this.cBrandName.DataPropertyName = "BrandName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cBrandName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cBrandName.Frozen = true;
            this.cBrandName.HeaderText = "品牌";
            this.cBrandName.InitTag = null;
            this.cBrandName.InitValue = null;
            this.cBrandName.IsSystemColumn = false;
            this.cBrandName.MaxInputLength = 255;
            this.cBrandName.Name = "cBrandName";
            this.cBrandName.ReadOnly = true;
            this.cBrandName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBrandName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cSerialNumberName
            // 
            this.cSerialNumberName.AllowNull = true;
            this.cSerialNumberName.DataPropertyName = "SerialNumberName";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cSerialNumberName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cSerialNumberName.Frozen = true;
            this.cSerialNumberName.HeaderText = "系列";
            this.cSerialNumberName.InitTag = null;
            this.cSerialNumberName.InitValue = null;
            this.cSerialNumberName.IsSystemColumn = false;
            this.cSerialNumberName.MaxInputLength = 255;
            this.cSerialNumberName.Name = "cSerialNumberName";
            this.cSerialNumberName.ReadOnly = true;
            this.cSerialNumberName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSerialNumberName.TextType = VELRODEX.Core.TextType.String;
            this.cSerialNumberName.Width = 80;
            // 
            // cBarcode
            // 
            this.cBarcode.AllowNull = true;
            this.cBarcode.DataPropertyName = "Barcode";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cBarcode.DefaultCellStyle = dataGridViewCellStyle8;
            this.cBarcode.Frozen = true;
            this.cBarcode.HeaderText = "条码";
            this.cBarcode.InitTag = "-100";
            this.cBarcode.InitValue = "";
            this.cBarcode.IsSystemColumn = false;
            this.cBarcode.MaxInputLength = 255;
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.ReadOnly = true;
            this.cBarcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cBarcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBarcode.TextType = VELRODEX.Core.TextType.String;
            this.cBarcode.Width = 110;
            // 
            // cGoodsType
            // 
            this.cGoodsType.AllowNull = true;
            this.cGoodsType.DataPropertyName = "GoodsTypeName";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cGoodsType.DefaultCellStyle = dataGridViewCellStyle9;
            this.cGoodsType.HeaderText = "物品类别";
            this.cGoodsType.InitTag = null;
            this.cGoodsType.InitValue = null;
            this.cGoodsType.IsSystemColumn = false;
            this.cGoodsType.MaxInputLength = 255;
            this.cGoodsType.Name = "cGoodsType";
            this.cGoodsType.ReadOnly = true;
            this.cGoodsType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsType.TextType = VELRODEX.Core.TextType.String;
            this.cGoodsType.Visible = false;
            // 
            // cItemNo
            // 
            this.cItemNo.AllowNull = true;
            this.cItemNo.DataPropertyName = "ItemNo";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cItemNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.cItemNo.HeaderText = "货号";
            this.cItemNo.InitTag = null;
            this.cItemNo.InitValue = null;
            this.cItemNo.IsSystemColumn = false;
            this.cItemNo.MaxInputLength = 255;
            this.cItemNo.Name = "cItemNo";
            this.cItemNo.ReadOnly = true;
            this.cItemNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cItemNo.TextType = VELRODEX.Core.TextType.String;
            this.cItemNo.Width = 80;
            // 
            // cModel
            // 
            this.cModel.AllowNull = true;
            this.cModel.DataPropertyName = "FModel";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cModel.DefaultCellStyle = dataGridViewCellStyle11;
            this.cModel.HeaderText = "型号";
            this.cModel.InitTag = null;
            this.cModel.InitValue = null;
            this.cModel.IsSystemColumn = false;
            this.cModel.MaxInputLength = 255;
            this.cModel.Name = "cModel";
            this.cModel.ReadOnly = true;
            this.cModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cModel.TextType = VELRODEX.Core.TextType.String;
            this.cModel.Width = 80;
            // 
            // cSpecifications
            // 
            this.cSpecifications.AllowNull = true;
            this.cSpecifications.DataPropertyName = "Specifications";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cSpecifications.DefaultCellStyle = dataGridViewCellStyle12;
            this.cSpecifications.HeaderText = "规格";
            this.cSpecifications.InitTag = null;
            this.cSpecifications.InitValue = null;
            this.cSpecifications.IsSystemColumn = false;
            this.cSpecifications.MaxInputLength = 255;
            this.cSpecifications.Name = "cSpecifications";
            this.cSpecifications.ReadOnly = true;
            this.cSpecifications.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSpecifications.TextType = VELRODEX.Core.TextType.String;
            this.cSpecifications.Width = 80;
            // 
            // cColorName
            // 
            this.cColorName.AllowNull = true;
            this.cColorName.DataPropertyName = "ColorName";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cColorName.DefaultCellStyle = dataGridViewCellStyle13;
            this.cColorName.HeaderText = "颜色";
            this.cColorName.InitTag = null;
            this.cColorName.InitValue = null;
            this.cColorName.IsSystemColumn = false;
            this.cColorName.MaxInputLength = 255;
            this.cColorName.Name = "cColorName";
            this.cColorName.ReadOnly = true;
            this.cColorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cColorName.TextType = VELRODEX.Core.TextType.String;
            this.cColorName.Width = 60;
            // 
            // cMaterials
            // 
            this.cMaterials.AllowNull = true;
            this.cMaterials.DataPropertyName = "Materials";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cMaterials.DefaultCellStyle = dataGridViewCellStyle14;
            this.cMaterials.HeaderText = "材料";
            this.cMaterials.InitTag = null;
            this.cMaterials.InitValue = null;
            this.cMaterials.IsSystemColumn = false;
            this.cMaterials.MaxInputLength = 255;
            this.cMaterials.Name = "cMaterials";
            this.cMaterials.ReadOnly = true;
            this.cMaterials.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMaterials.TextType = VELRODEX.Core.TextType.String;
            this.cMaterials.Width = 80;
            // 
            // cVersion
            // 
            this.cVersion.AllowNull = true;
            this.cVersion.DataPropertyName = "FVersion";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cVersion.DefaultCellStyle = dataGridViewCellStyle15;
            this.cVersion.HeaderText = "版本";
            this.cVersion.InitTag = null;
            this.cVersion.InitValue = null;
            this.cVersion.IsSystemColumn = false;
            this.cVersion.MaxInputLength = 255;
            this.cVersion.Name = "cVersion";
            this.cVersion.ReadOnly = true;
            this.cVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cVersion.TextType = VELRODEX.Core.TextType.String;
            this.cVersion.Width = 60;
            // 
            // cQualityName
            // 
            this.cQualityName.AllowNull = true;
            this.cQualityName.DataPropertyName = "QualityName";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.cQualityName.DefaultCellStyle = dataGridViewCellStyle16;
            this.cQualityName.HeaderText = "质量";
            this.cQualityName.InitTag = "-100";
            this.cQualityName.InitValue = "";
            this.cQualityName.IsSystemColumn = false;
            this.cQualityName.MaxInputLength = 255;
            this.cQualityName.Name = "cQualityName";
            this.cQualityName.ReadOnly = true;
            this.cQualityName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cQualityName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQualityName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cQuantity
            // 
            this.cQuantity.AllowNull = true;
            this.cQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.Format = "f";
            this.cQuantity.DefaultCellStyle = dataGridViewCellStyle17;
            this.cQuantity.HeaderText = "库存";
            this.cQuantity.InitTag = "-100";
            this.cQuantity.InitValue = "";
            this.cQuantity.IsSystemColumn = false;
            this.cQuantity.MaxInputLength = 255;
            this.cQuantity.Name = "cQuantity";
            this.cQuantity.ReadOnly = true;
            this.cQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQuantity.TextType = VELRODEX.Core.TextType.Float;
            this.cQuantity.Width = 50;
            // 
            // cInQuantity
            // 
            this.cInQuantity.AllowNull = false;
            this.cInQuantity.DataPropertyName = "InQuantity";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle18.Format = "f";
            this.cInQuantity.DefaultCellStyle = dataGridViewCellStyle18;
            this.cInQuantity.HeaderText = "转仓数";
            this.cInQuantity.InitTag = "-100";
            this.cInQuantity.InitValue = "";
            this.cInQuantity.IsSystemColumn = false;
            this.cInQuantity.MaxInputLength = 255;
            this.cInQuantity.Name = "cInQuantity";
            this.cInQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cInQuantity.TextType = VELRODEX.Core.TextType.NumInput;
            this.cInQuantity.Width = 50;
            // 
            // cUnitName
            // 
            this.cUnitName.AllowNull = true;
            this.cUnitName.DataPropertyName = "UnitName";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.cUnitName.DefaultCellStyle = dataGridViewCellStyle19;
            this.cUnitName.HeaderText = "单位";
            this.cUnitName.InitTag = null;
            this.cUnitName.InitValue = null;
            this.cUnitName.IsSystemColumn = false;
            this.cUnitName.MaxInputLength = 255;
            this.cUnitName.Name = "cUnitName";
            this.cUnitName.ReadOnly = true;
            this.cUnitName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUnitName.TextType = VELRODEX.Core.TextType.String;
            this.cUnitName.Width = 50;
            // 
            // cOriginName
            // 
            this.cOriginName.AllowNull = true;
            this.cOriginName.DataPropertyName = "OriginName";
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            this.cOriginName.DefaultCellStyle = dataGridViewCellStyle20;
            this.cOriginName.HeaderText = "产地";
            this.cOriginName.InitTag = null;
            this.cOriginName.InitValue = null;
            this.cOriginName.IsSystemColumn = false;
            this.cOriginName.MaxInputLength = 255;
            this.cOriginName.Name = "cOriginName";
            this.cOriginName.ReadOnly = true;
            this.cOriginName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cOriginName.TextType = VELRODEX.Core.TextType.String;
            this.cOriginName.Width = 56;
            // 
            // cRemark
            // 
            this.cRemark.AllowNull = true;
            this.cRemark.DataPropertyName = "Remark";
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            this.cRemark.DefaultCellStyle = dataGridViewCellStyle21;
            this.cRemark.HeaderText = "备注";
            this.cRemark.InitTag = "-100";
            this.cRemark.InitValue = "";
            this.cRemark.IsSystemColumn = false;
            this.cRemark.MaxInputLength = 255;
            this.cRemark.Name = "cRemark";
            this.cRemark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cRemark.TextType = VELRODEX.Core.TextType.String;
            this.cRemark.Width = 200;
            // 
            // cGoodsID
            // 
            this.cGoodsID.AllowNull = true;
            this.cGoodsID.DataPropertyName = "GoodsID";
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            this.cGoodsID.DefaultCellStyle = dataGridViewCellStyle22;
            this.cGoodsID.HeaderText = "cGoodsID";
            this.cGoodsID.InitTag = null;
            this.cGoodsID.InitValue = null;
            this.cGoodsID.IsSystemColumn = false;
            this.cGoodsID.MaxInputLength = 255;
            this.cGoodsID.Name = "cGoodsID";
            this.cGoodsID.ReadOnly = true;
            this.cGoodsID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsID.TextType = VELRODEX.Core.TextType.Int;
            this.cGoodsID.Visible = false;
            // 
            // cQualityID
            // 
            this.cQualityID.AllowNull = true;
            this.cQualityID.DataPropertyName = "QualityID";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            this.cQualityID.DefaultCellStyle = dataGridViewCellStyle23;
            this.cQualityID.HeaderText = "cQualityID";
            this.cQualityID.InitTag = "-100";
            this.cQualityID.InitValue = "";
            this.cQualityID.IsSystemColumn = false;
            this.cQualityID.MaxInputLength = 255;
            this.cQualityID.Name = "cQualityID";
            this.cQualityID.ReadOnly = true;
            this.cQualityID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQualityID.TextType = VELRODEX.Core.TextType.Int;
            this.cQualityID.Visible = false;
            // 
            // cPriceCount
            // 
            this.cPriceCount.AllowNull = true;
            this.cPriceCount.DataPropertyName = "PriceCount";
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.White;
            this.cPriceCount.DefaultCellStyle = dataGridViewCellStyle24;
            this.cPriceCount.HeaderText = "cPriceCount";
            this.cPriceCount.InitTag = "-100";
            this.cPriceCount.InitValue = "";
            this.cPriceCount.IsSystemColumn = false;
            this.cPriceCount.MaxInputLength = 255;
            this.cPriceCount.Name = "cPriceCount";
            this.cPriceCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPriceCount.TextType = VELRODEX.Core.TextType.String;
            this.cPriceCount.Visible = false;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "ID";
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle25;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cId.TextType = VELRODEX.Core.TextType.Int;
            this.cId.Visible = false;
            // 
            // ChangeStockModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 567);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelNo);
            this.Controls.Add(this.panel1);
            this.Name = "ChangeStockModify";
            this.Text = "物品转仓";
            this.Load += new System.EventHandler(this.ChangeStockModify_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panelNo.ResumeLayout(false);
            this.panelNo.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
