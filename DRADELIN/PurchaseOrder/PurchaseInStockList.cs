/*
 * Shows a paged, read-only grid of purchase in-stock records and lets the user start a return from
 * one. The constructor builds the controls, then InitUI links the query panel, the pager and a
 * SelectDataSQL whose where clause comes from the query control through GetWhere, and only then is
 * the query control bound. On load and on a RefreshList message the grid is rebound through
 * DgvListDataBind. Clicking the in-stock number cell or the return button opens
 * PurchaseReturnModify for the selected row's ID. Clicking the purchase order number or provider
 * cell opens a dialog using the hidden ID columns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VELRODEX.Core;
using DRADELIN.Global;
using VELRODEX.Core.ControlLib.FormEx;

namespace DRADELIN.PurchaseOrder
{
    /// <summary>
    /// 进货入库单列表
    /// </summary>
    public partial class PurchaseInStockList : ListForm
    {
        public PurchaseInStockList()
        {
            InitializeComponent();

            this.InitUI();

            this.purchaseInForQuery.DataBind();
        } 

        #region 界面样式
        /// <summary>
        /// 初始化Ui
        /// </summary>
        protected override void InitUI()
        {          
            //1查询条设置
            closeQueryPanel1.QueryPanel = panelTop;
            // The reset button is pointed at panelQuery, which holds purchaseInForQuery and the
            // red note label.
            this.butReset.ResetPanel = this.panelQuery;

            //2列表设置
            this.dgvList.AutoGenerateColumns = false;

            // The three hidden ID columns are flagged as system columns here, overriding the false
            // set by the designer.
            this.cID.IsSystemColumn = true;
            this.cPurchaseOrderID.IsSystemColumn = true;
            this.cProviderID.IsSystemColumn = true;

            // cID is the grid's unique column, and GetSelectID is later called on this grid to get
            // the selected ID.
            this.dgvList.UniqueColumn = this.cID;

            this.dgvList.PageChanger = this.tsPageSplit;

            SelectDataSQL sqlData = new SelectDataSQL(DBTables.View_PurchaseIn);
            // The where clause is fetched through this callback, so the current query control
            // values are used when the grid is bound.
            sqlData.GetWhere = new GetWhereEvt(this.GetWhere);
            // Newest ActDate first; records sharing a date are ordered by FNo descending.
            sqlData.OrderBy = "ActDate desc,FNo desc";
            this.dgvList.SelectDataSQL = sqlData;
            this.dgvList.ExportExcelName = this.labtitle.Text;
        } 
        #endregion

        #region Form 事件
        private void PurchaseInList_Load(object sender, EventArgs e)
        {
            // The data is bound before ControlStyle styles the form's controls.
            this.DgvListDataBind();

            ClassLib.ControlStyle style = new ClassLib.ControlStyle(this);
            style.SetStyle();
        }
        #endregion

        #region 数据事件

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns>SQL查询条件</returns>
        protected override string GetWhere()
        {
            return this.purchaseInForQuery.GetWhere();
        }

        /// <summary>
        /// 绑定列表
        /// </summary>
        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }
        #endregion

        #region 打开窗口
        /// <summary>
        /// 打开明细窗口[未启用]
        /// </summary>
        public override void OpenDetailWindow()
        {
        }

        /// <summary>
        /// 打开修改窗口
        /// </summary>
        protected void OpenModifyWindow()
        {
            // With no row selected, nothing opens.
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                double purchaseInStockID = this.dgvList.GetSelectID();
                GlobalData.MainForm.OpenWindow(new PurchaseReturnModify(purchaseInStockID));
            }
        }
        #endregion
        #region 事件
        /// <summary>
        /// Form消息响应
        /// </summary>
        /// <param name="msg">消息类型</param>
        /// <param name="obj">消息数据</param>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.RefreshList)
            {
                this.DgvListDataBind();
            }
        }

        /// <summary>
        /// DataGridView单击事件
        /// </summary>
        /// <param name="sender">DataGridView</param>
        /// <param name="e">单击事件数据</param>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, so header clicks are ignored.
            if (e.RowIndex > -1)
            {
                //1入库单号点击事件
                if (e.ColumnIndex == this.cNo.Index)
                {
                    this.OpenModifyWindow();
                    return;
                }

                //2进货单号
                if (e.ColumnIndex == this.cPurchaseOrderNo.Index)
                {
                    // The purchase order ID is read by column name from the hidden
                    // cPurchaseOrderID cell in the clicked row.
                    OpenDialog.PurchaseOrderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cPurchaseOrderID.Name].Value));
                    return;
                }

                //3 供应商
                if (e.ColumnIndex == this.cProviderName.Index && this.dgvList.GetSelectedRowIndex() > -1)
                {
                    OpenDialog.ProviderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cProviderID.Name].Value));
                    return;
                }
            }
        }

        /// <summary>
        /// 退货
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void butReturnGoods_Click(object sender, EventArgs e)
        {
            // Runs the same path as clicking an in-stock number cell.
            this.OpenModifyWindow();
        }
        #endregion
    }
}
