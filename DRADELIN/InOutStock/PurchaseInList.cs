/*
 * Shows a paged, read-only list of purchase inbound records and lets the user open them. Both
 * constructors create the designer controls, wire the grid in InitUI, then either bind the query
 * control's defaults or fill it from a passed query object. The grid's SelectDataSQL targets the
 * PurchaseIn table and takes its filter from the query control through GetWhere. The list is bound
 * on form Load and again when a Close message arrives. Link-column clicks open the record, its
 * supplier or its purchase order, using ids kept in hidden columns of the same row.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;

using DRADELIN;
using VELRODEX.Core;
using DRADELIN.ClassLib;
using DRADELIN.Global;

namespace DRADELIN.InOutStock {
    public partial class PurchaseInList : VELRODEX.Core.ControlLib.FormEx.ListForm {
        /// <summary>
        /// 列表状态，进货入库单列表
        /// </summary>
        public PurchaseInList() {
            // InitializeComponent must run first, because InitUI sets properties on the controls
            // it creates.
            this.InitializeComponent();
            InitUI();
            purchaseInForQuery.DataBind();
        }

        /// <summary>
        /// 列表状态，进货入库单列表（带查询参数）
        /// </summary>
        public PurchaseInList(DRADELIN.QueryLib.Q_PurchaseIn q_PurchaseIn) {
            this.InitializeComponent();
            InitUI();
            // Fills the query control from the given conditions instead of binding its defaults,
            // so the filter read through GetWhere reflects them.
            purchaseInForQuery.ShowData(q_PurchaseIn);
        }

        #region  窗体初始状态设置
        protected override void InitUI() {
            //关闭查询框设置
            closeQueryPanel1.QueryPanel = panelTop;
            //重置设置
            butReset.ResetPanel = panelQuery;
            //不自动生成列
            dgvList.AutoGenerateColumns = false;
            //系统列，没有为单元格初始化时自动添加的参数，想象Excel，有些列虽然是可见列，但是没有实际的作用，这里称为系统列
            cID.IsSystemColumn = true;
            cPurchaseOrderID.IsSystemColumn = true;
            cProviderID.IsSystemColumn = true;

            //设置删除时，用一个不重复值列
            dgvList.UniqueColumn = cID;
            //列表中的分页控件
            dgvList.PageChanger = tsPageSplit;
            //列表设置
            SelectDataSQL selectDataSQL = new SelectDataSQL(DBTables.PurchaseIn);
            selectDataSQL.GetWhere = new GetWhereEvt(GetWhere);
            // Newest entry date first; rows with the same date are ordered by entry number,
            // highest first.
            selectDataSQL.OrderBy = "ActDate desc,FNo desc";
            dgvList.SelectDataSQL = selectDataSQL;
            //设置导出Excel文件的名字，默认是程序的全名称（类库名.文件名），也是导出Excel文件时保存的默认名字
            dgvList.ExportExcelName = labtitle.Text;
        }
        
        /// <summary>
        /// 窗体load事件
        /// </summary>
        private void PurchaseInList_Load(object sender, EventArgs e) {
            DgvListDataBind();
            ControlStyle style = new ControlStyle(this);
            style.SetStyle();
        }

        /// <summary>
        /// 主查询条件
        /// </summary>
        /// <returns></returns>
        protected override string GetWhere() {
            // The where-clause text comes entirely from the query control; this form adds no
            // conditions of its own.
            return purchaseInForQuery.GetWhere();
        }
        #endregion

        #region 列表数据操作
        /// <summary>
        /// 绑定列表数据
        /// </summary>
        protected override void DgvListDataBind() {
            dgvList.DataBind();
        }
        #endregion 列表数据操作

        #region 列表中操作
        /// <summary>
        /// 弹出窗口
        /// </summary>
        public override void OpenDetailWindow() {
            // Does nothing when no row is selected; otherwise passes the selected row's id,
            // converted to int, to the detail window.
            if (dgvList.GetSelectedRowIndex() > -1) {
                GlobalData.MainForm.OpenWindow(new PurchaseInInfo(Convert.ToInt32(dgvList.GetSelectID())));
            }
        }
        #endregion

        #region 其他窗口返回该窗口参数
        /// <summary>
        /// 获取父窗体传来的参数
        /// </summary>
        /// <param name="msg">窗体传递消息的类型</param>
        /// <param name="obj">内容</param>
        public override void GetMsg(EventMsgs msg, object obj) {
            // Only Close triggers a reload of the list; any other message is ignored.
            if (msg == EventMsgs.Close) {
                DgvListDataBind();
            }
        }
        #endregion

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e) {
            // A RowIndex of -1 is the column header row, so header clicks open nothing.
            if (e.RowIndex > -1) {
                if (e.ColumnIndex == cNo.Index) {
                    OpenDetailWindow();
                }
                else if (e.ColumnIndex == cProviderName.Index) {
                    // The supplier and purchase-order links read the id from a hidden column of
                    // the clicked row, not from the displayed name or number.
                    if (dgvList.GetSelectedRowIndex() > -1)
                        OpenDialog.ProviderDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cProviderID.Name].Value));
                }
                else if (e.ColumnIndex == cPurchaseOrderNo.Index) {
                    if (dgvList.GetSelectedRowIndex() > -1)
                        OpenDialog.PurchaseOrderDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cPurchaseOrderID.Name].Value));
                }
            }
        }
    }
}
