/*
 * Goods list form with two modes: a normal list for browsing, opening details, changing the
 * default order and printing barcodes, and a query dialog that picks goods and hands them to a
 * caller through the two public delegates. InitUI gives dgvList a SelectDataSQL over V_Goods whose
 * filter comes from GetWhere, and List_Load then binds the grid. Picking goes through
 * GetGoodsModel. It loads the model, calls the delegate, appends the ID to _idStr and removes the
 * row, so later rebinds exclude goods that were already picked. Constructors must set IsQueryDlg
 * before InitUI because InitUI branches on it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.ButtonEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib.DgvEx;
using DRADELIN.QueryLib;
using DRADELIN.ClassLib;
using DRADELIN.ControlLib;
using VELRODEX.BLL;
using DRADELIN.Global;

using VELRODEX.Core.Printer.ObjectLib;
namespace DRADELIN.Goods
{
    /// <summary>
    /// 物品列表
    /// </summary>
    public partial class List : ListForm
    {
        /// <summary>
        /// 是否是查询窗口
        /// </summary>
        private bool _isQueryDlg = false;
        public bool IsQueryDlg
        {
            get { return _isQueryDlg; }
            // Shows or hides the pick buttons and the checkbox column together. Only the true
            // branch touches the update-user and update-time columns; setting false does not show
            // them again.
            set
            {
                _isQueryDlg = value;
                butSelect.Visible = _isQueryDlg;
                tssSelect.Visible = _isQueryDlg;

                butSelectAndExit.Visible = _isQueryDlg;
                tssSelectAndExit.Visible = _isQueryDlg;

                cChecked.Visible = _isQueryDlg;
                if (_isQueryDlg == true)
                {
                    cUpdateUserName.IsSystemColumn = true;///只保证料号|品名
                    cUpdateUserName.Visible = false;
                    cUpdateTime.IsSystemColumn = true;
                    cUpdateTime.Visible = false;
                }
            }
        }

        /// <summary>
        /// 当前已存在物品ID结果字符串集
        /// </summary>
        private string _idStr = "";

        /// <summary>
        /// When both delegates are set, GetGoodsModel uses this one and ignores
        /// GetSelectGoodsModel.
        /// </summary>
        public GetSelectGoodsWithPriceModel GetSelectGoodsModelWithPrice;

        public GetSelectGoodsModel GetSelectGoodsModel;

        /// <summary>
        /// Dialog constructor; idStr is a comma-separated list of goods IDs to leave out of the
        /// list. The passed q_Goods is modified in place before the query control shows it.
        /// </summary>
        public List(string idStr, DRADELIN.QueryLib.Q_Goods q_Goods)
        {
            InitializeComponent();

            this._idStr = idStr;
            // Must come before InitUI, which reads IsQueryDlg to decide which panels and columns
            // to hide.
            IsQueryDlg = true;
            InitUI();
            q_Goods.IsShowQuality = false;///查询控件中，不显示质量等级
            goodsInfoForQuery.ShowData(q_Goods);
        }

        public List()
        {
            InitializeComponent();
            IsQueryDlg = false;
            InitUI();
            DRADELIN.QueryLib.Q_Goods q_Goods = new DRADELIN.QueryLib.Q_Goods();
            q_Goods.IsShowQuality = false;///查询控件中，不显示质量等级
            goodsInfoForQuery.ShowData(q_Goods);
        }

        private void List_Load(object sender, EventArgs e)
        {
            DgvListDataBind();
            ControlStyle controlStyle = new ControlStyle(this);
            controlStyle.SetStyle();

            // Assigning the property to itself runs the setter again, reapplying its visibility
            // settings after binding and styling have run.
            IsQueryDlg = IsQueryDlg;
        }

        protected override void InitUI()
        {
            PanelShowQueryPanel.QueryPanel = panelTop;///设置查询窗口
            butReset.ResetPanel = panelQuery;///面板重置

            cId.IsSystemColumn = true;
            cIsLock.IsSystemColumn = true;

            cNo.IsSystemColumn = true;
            cName.IsSystemColumn = true;

            cChecked.IsSystemColumn = true;

            dgvList.HaveGoodsColumn = true;
            dgvList.UniqueColumn = cId;

            // The move-index strip calls MoveDataIndex back with the direction the user chose.
            tsMoveIndex.MoveDataIndex = MoveDataIndex;///设置默认排序调整事件
            tsMoveIndex.ShowDefaultModifyButton(false);
            tsMoveIndex.ShowExportExcelButton(false);
            tsMoveIndex.ShowPrintButton(false);

            dgvList.PageChanger = tsPageSplit;

            // The grid reads from the V_Goods view, takes its filter from GetWhere each time it
            // queries, and sorts by RIndex first, then FNo and FName.
            SelectDataSQL selectDataSQL = new SelectDataSQL(DBTables.V_Goods);
            selectDataSQL.GetWhere = GetWhere;
            selectDataSQL.OrderBy = "RIndex,FNo,FName";

            dgvList.SelectDataSQL = selectDataSQL;

            dgvList.ExportExcelName = this.labtitle.Text;

            // Dialog mode hides ordering, Excel export and the detail menu, and shows the checkbox
            // column used by the pick buttons.
            if (this.IsQueryDlg == true)
            {
                panelMoveIndex.Visible = false;
                tsPageSplit.ShowExportExcelButton(false);

                butViewDetail.Visible = false;
                tsViewDetailSeparator.Visible = false;

                cChecked.Visible = true;
            }
            else
            {
                cChecked.Visible = false;
            }

        }

        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }

        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Other messages are ignored; a goods change re-queries the grid with the current
            // filter.
            if (msg == EventMsgs.GoodsChanged)
            {
                DgvListDataBind();
            }
        }

        /// <summary>
        /// The where clause starts as "IsDel=0" (deleted goods are not listed) so every later part
        /// can be appended with a leading " and " without checking whether it is first.
        /// </summary>
        protected override string GetWhere()
        {
            string where = "IsDel=0";

            // The stored IDs are re-parsed before use. If no valid integer survives, no clause is
            // added, so the SQL never gets an empty "not in()".
            if (string.IsNullOrEmpty(this._idStr) == false)
            {
                // Example: _idStr "12, 7,x" becomes "12,7", giving " and id not in(12,7)".
                string safeIdStr = GetSafeIdStr(this._idStr);
                if (string.IsNullOrEmpty(safeIdStr) == false)
                {
                    where = where + " and id not in(" + safeIdStr + ")";
                }
            }

            // In the dialog, locked goods cannot be picked, so they are filtered out here.
            if (IsQueryDlg)
            {
                where += " and IsLock=0 ";
            }
            where += goodsInfoForQuery.GetWhere();

            return where;
        }

        /// <summary>
        /// 只保留整数ID
        /// </summary>
        /// <param name="idStr"></param>
        private string GetSafeIdStr(string idStr)
        {
            // Each comma-separated part is trimmed and parsed as an int, and parts that fail are
            // dropped. Example: "5,,abc, 007" yields "5,7". Empty input yields an empty string.
            List<string> ids = new List<string>();
            foreach (string part in idStr.Split(','))
            {
                int id;
                if (int.TryParse(part.Trim(), out id))
                {
                    ids.Add(id.ToString());
                }
            }
            return string.Join(",", ids.ToArray());
        }

        /// <summary>
        /// 获取物品数据模型
        /// </summary>
        /// <param name="rIndex"></param>
        private void GetGoodsModel(int rIndex)
        {
            // Negative row indexes, such as header clicks, are ignored.
            if (rIndex < 0)
            {
                return;
            }
            // Convert.ToInt32 turns a null cell into 0, which the next check rejects.
            int ID = Convert.ToInt32(dgvList.Rows[rIndex].Cells[cId.Name].Value);
            if (ID <= 0)
            {
                return;
            }
            bool getFlag = false;

            // A pick only counts when a delegate is set and the lookup returns a model. Otherwise
            // the row stays and _idStr is unchanged.
            if (GetSelectGoodsModelWithPrice != null)
            {
                V_GoodsWithPriceBLL bll = new V_GoodsWithPriceBLL();
                VELRODEX.Model.V_GoodsWithPriceModel goodsWithPriceModel = bll.GetModelByID(ID);
                if (goodsWithPriceModel != null)
                {
                    this.GetSelectGoodsModelWithPrice(goodsWithPriceModel);
                    getFlag = true;
                }
            }
            else if (this.GetSelectGoodsModel != null)
            {
                V_GoodsBLL bll = new V_GoodsBLL();
                VELRODEX.Model.V_GoodsModel goodsModel = bll.GetModelByID(ID);
                if (goodsModel != null)
                {
                    this.GetSelectGoodsModel(goodsModel);
                    getFlag = true;
                }
            }

            // On success the ID joins the exclusion list, e.g. "3" becomes "3,8", and the row is
            // removed. The pick loops detect success through this change in row count.
            if (getFlag)
            {
                if (string.IsNullOrEmpty(this._idStr) == false)
                {
                    this._idStr += "," + ID;
                }
                else
                {
                    this._idStr = ID.ToString();
                }
                this.dgvList.Rows.RemoveAt(rIndex);
            }

        }
        #region 按钮

        /// <summary>
        /// 调整默认排序
        /// </summary>
        /// <param name="moveDirection"></param>
        private void MoveDataIndex(IndexMoveDirection moveDirection)
        {
            // Works only when a row is selected. Failures are shown as messages, not thrown.
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                try
                {
                    // The move runs against the Goods table using the selected row's ID.
                    SelectDataSQL selectDataSQL = new SelectDataSQL(DBTables.Goods);
                    selectDataSQL.ID = dgvList.GetSelectID();
                    ExecuteInfo executeInfo = PublicMethods.MoveDataIndex(selectDataSQL, moveDirection);
                    if (executeInfo.IsSuccessed)
                    {
                        DgvListDataBind();
                        // After rebinding, the same goods is selected again so the highlight
                        // follows the moved row.
                        dgvList.SelectRowByID(selectDataSQL.ID);
                    }
                    else
                    {
                        ShowErrorMsg("修改失败！" + executeInfo.Message);
                    }
                }
                catch (Exception ex)
                {
                    ShowErrorMsg("修改失败！" + ex.ToString());
                }

            }
        }
        private void butNew_Click(object sender, EventArgs e)
        {
            // Opens an empty Modify dialog modally; this handler does not refresh the grid itself.
            Modify modify = new Modify();
            modify.ShowDialog(this);
        }
        /// <summary>
        /// 由父窗口触发详细信息事件方法
        /// </summary>
        public override void OpenDetailWindow()
        {
            // Does nothing when no row is selected.
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                Modify modify = new Modify(dgvList.GetSelectID());
                modify.ShowDialog(this);
            }
        }
        #endregion

        private void dgvList_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // The bounds check guards against paint events for rows outside the current row
            // collection.
            if (e.RowIndex > -1 && e.RowIndex <= dgvList.Rows.Count - 1)
            {
                // Rows without an IsLock value keep their default style.
                if (this.dgvList.Rows[e.RowIndex].Cells[cIsLock.Name].Value == null)
                {
                    return;
                }
                int isLock = Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[cIsLock.Name].Value.ToString());
                if (isLock == 1)
                {
                    // Only rows whose IsLock is 1 get the locked background color.
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = SystemConfig.Colors.Locked;
                }
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the cNo link column react, and only while a row is selected.
            if (e.RowIndex > -1 && e.ColumnIndex == this.cNo.Index && this.dgvList.GetSelectedRowIndex() > -1)
            {
                if (this.IsQueryDlg == false)
                {
                    this.OpenDetailWindow();
                }
                else
                {
                    // The clicked row's index is passed, not the selected row's index.
                    this.GetGoodsModel(e.RowIndex);
                }
            }
        }

        private void butAddGoods_Click(object sender, EventArgs e)
        {
            int r = 0;
            // The index advances only when the row is left alone: a successful pick removes row r,
            // so the next row slides into r. A checked row that fails to resolve is not removed,
            // so the loop steps past it.
            for (; r < this.dgvList.Rows.Count; )
            {
                // Example trace with rows A (checked), B and C (checked): A is picked at r=0 and
                // removed, B slides to 0 and is skipped so r becomes 1, C at 1 is picked and
                // removed, and the loop ends with one row left.
                if(this.cChecked.IsChecked(r))
                {
                    int rowCount = this.dgvList.Rows.Count;
                    this.GetGoodsModel(r);
                    if (this.dgvList.Rows.Count == rowCount)
                    {
                        r++;
                    }
                }
                else
                {
                    r++;
                }
            }
            // After the loop, all checkboxes are cleared whether or not every checked row was
            // picked.
            this.cChecked.SetSelectAllFalse();
        }

        private void tsmStockDetail_Click(object sender, EventArgs e)
        {
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                // The goods number is read from the current row's cNo cell and becomes the filter
                // of the stock window opened in the main form.
                string goodsNo =this.dgvList.Rows[this.dgvList.CurrentRow.Index].Cells[cNo.Name].Value.ToString();
                DRADELIN.QueryLib.Q_Goods q_Goods = new DRADELIN.QueryLib.Q_Goods();
                q_Goods.GoodsNo = goodsNo;
                DRADELIN.Global.GlobalData.MainForm.OpenWindow(new ImmediateStock(q_Goods));
            }
        }

        private void SaleOutDetail_Click(object sender, EventArgs e)
        {
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                DRADELIN.QueryLib.Q_Goods q_Goods = new DRADELIN.QueryLib.Q_Goods();
                q_Goods.GoodsNo = this.dgvList.Rows[this.dgvList.CurrentRow.Index].Cells[cNo.Name].Value.ToString();
                // Same pattern as the stock detail: the current row's goods number filters a sales
                // detail list.
                DRADELIN.Global.GlobalData.MainForm.OpenWindow(new DRADELIN.SaleOrder.DetailList(null, q_Goods));
            }
        }

        private void butPurchaseDetail_Click(object sender, EventArgs e)
        {
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                DRADELIN.QueryLib.Q_Goods q_Goods = new DRADELIN.QueryLib.Q_Goods();
                q_Goods.GoodsNo = this.dgvList.Rows[this.dgvList.CurrentRow.Index].Cells[cNo.Name].Value.ToString();
                // Same pattern, opening the purchase detail list filtered to the current goods
                // number.
                DRADELIN.Global.GlobalData.MainForm.OpenWindow(new DRADELIN.PurchaseOrder.DetailList(null, q_Goods));
            }
        }

        private void tsmHideCol_Click(object sender, EventArgs e)
        {
            HideGoodsColumn hideGoodsColumn = new HideGoodsColumn();
            // Grid columns are re-initialised only when the dialog returns OK.
            if (DialogResult.OK == hideGoodsColumn.ShowDialog(this))
            {
                dgvList.InitColumnInfo();
            }
        }

        private void tsbInportGoods_Click(object sender, EventArgs e)
        {
            InportGoods inportGoods = new InportGoods();
            inportGoods.ShowDialog(this);
        }


        public void PrintList()
        {
            try
            {
                // Prints the grid using the form text as title, the form's full type name and the
                // grid's current data source. Exceptions are shown as an error message.
                PrintGridBase print = new PrintGridBase(dgvList, this.Text, this.GetType().FullName, dgvList.GetDataSource());
                print.ShowDialog(this);
            }
            catch (Exception ex)
            {
                ShowErrorMsg(ex.ToString());
            }
        }

        /// <summary>
        /// 选择并退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butSelectAndExit_Click(object sender, EventArgs e)
        {
            // Same shape as the pick loop: r moves on only when the row at r stays, because each
            // successful pick removes the row at r and shifts the rest up.
            int r = 0;
            // A single pick happens first, as in butAddGoods_Click, but checkboxes are not cleared
            // because the form closes right after.
            for (; r < this.dgvList.Rows.Count; )
            {
                if (this.cChecked.IsChecked(r))
                {
                    int rowCount = this.dgvList.Rows.Count;
                    this.GetGoodsModel(r);
                    if (this.dgvList.Rows.Count == rowCount)
                    {
                        r++;
                    }
                }
                else
                {
                    r++;
                }
            }
            // Closes whether or not any row was picked.
            this.Close();
        }

        /// <summary>
        /// 获取dgvList第一行物品的ID
        /// </summary>
        private int GetFirstRowId()
        {
            // Returns 0 for an empty grid; callers treat any value below 1 as "no data".
            if (this.dgvList.Rows.Count < 1)
            {
                return 0;
            }
            return int.Parse(this.dgvList.Rows[0].Cells[cId.Name].Value.ToString());
        }

        /// <summary>
        /// 批量打印条码备注通用设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmPrintBarCodeSet_Click(object sender, EventArgs e)
        {
            // The configuration dialog uses the first row's goods as its sample.
            int firstRowGoodsId = GetFirstRowId();
            if (firstRowGoodsId < 1)
            {
                ShowErrorMsg("没有数据！");
                return;
            }
            GoodsBLL goodsBLL = new GoodsBLL();
            // Fresh lookup by ID; a missing record is reported the same way as an empty grid.
            VELRODEX.Model.GoodsModel goodsModel = goodsBLL.GetModelByID(firstRowGoodsId);
            if (goodsModel == null)
            {
                ShowErrorMsg("没有数据！");
                return;
            }
            GlobalData.MainForm.OpenDailog(new BarCodePrintConfig(goodsModel));
        }
        /// <summary>
        /// 使用通用设置打印条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsiUseConfigPrint_Click(object sender, EventArgs e)
        {
            int firstRowGoodsId = GetFirstRowId();
            if (firstRowGoodsId < 1)
            {
                ShowErrorMsg("没有数据！");
                return;
            }
            // The loop below performs one database lookup per grid row, so a loading splash is
            // shown around it.
            SplashScreen.BeginDisplay(WaitTypes.LoadingData);
            List<int> GoodsIDs = new List<int>();
            List<string> barcodes = new List<string>();
            List<string> remarks = new List<string>();
            GoodsBLL bll = new GoodsBLL();
            GoodsBarCodePrintConfig configModel = new GoodsBarCodePrintConfig();
            // The configuration is loaded once, and its attribute values are overwritten for each
            // goods in the loop.
            GoodsBarCodePrintConfigModel configEntity = configModel.GetConfig();
            // The loop walks every row currently in the grid, not just the checked ones;
            // firstRowGoodsId is reused to hold each row's ID.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                firstRowGoodsId = int.Parse(dgvList.Rows[i].Cells[cId.Name].Value.ToString());
                VELRODEX.Model.GoodsModel goodsModel = bll.GetModelByID(firstRowGoodsId);
                // Goods with a barcode shorter than 2 characters are skipped. All three lists are
                // appended together so they stay aligned by index.
                if (goodsModel != null&&goodsModel.Barcode.Length>=2)
                {
                    GoodsIDs.Add(firstRowGoodsId);
                    barcodes.Add(goodsModel.Barcode);
                    foreach(GoodsAttr goodsAttr in configEntity.GoodsAttrs)
                    {
                        goodsAttr.Value = getGoodsModelFildValue(goodsModel, goodsAttr.FieldName);
                    }
                    // The remark is built right after that goods' values are filled in, so each
                    // entry reflects its own goods before the next row overwrites them.
                    remarks.Add(configEntity.toReamrkString());
                }
            }
            DRADELIN.Barcode.Modify modify = new Barcode.Modify(GoodsIDs.ToArray(), barcodes.ToArray(), remarks.ToArray());
            // The splash ends before the barcode dialog opens in the main form.
            SplashScreen.EndDisplay();
            GlobalData.MainForm.OpenDailog(modify);
        }

        private string getGoodsModelFildValue(VELRODEX.Model.GoodsModel goodsModel,string fieldName)
        {
            // Looks up a public property on GoodsModel by exact, case-sensitive name. For example,
            // fieldName "Barcode" returns the goods' barcode as a string.
            Type type=typeof(VELRODEX.Model.GoodsModel);
            System.Reflection.PropertyInfo property=type.GetProperty(fieldName);
            // An unknown field name yields an empty string instead of an error.
            if(property==null)
            {
                return string.Empty;
            }

            object val = property.GetValue(goodsModel, null);
            // A null property value also yields an empty string, so remarks never contain "null".
            if (val == null)
            {
                return string.Empty;
            }
            return val.ToString();
        }
    }
}
