/*
 * Lists sales return orders and lets the user open the stock-in window for one. InitUI points the
 * grid at a view query whose filter comes from GetWhere, which merges a fixed InStockProcess
 * condition with the conditions from the query control. The grid is first bound on Load and
 * rebound whenever an InOutStockRefresh message arrives. Clicking a return number or the stock-in
 * button opens the modify window for the selected row, while clicking a sale order or member
 * number opens that record's dialog using ID values from hidden columns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VELRODEX.Core;
using DRADELIN.ClassLib;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.Global;
using VELRODEX.Core.ControlLib.DgvEx;

namespace DRADELIN.InOutStock
{
    /// <summary>
    /// 销售退货单列表
    /// </summary>
    public partial class SaleOrderReturnList : ListForm
    {
        #region 构造函数

        public SaleOrderReturnList()
        {
            InitializeComponent();
            // InitUI must follow InitializeComponent because it configures the controls that the
            // designer code creates.
            InitUI();
        }

        #endregion

        #region 页面管理

        /// <summary>
        /// 页面加载
        /// </summary>
        private void SaleReturnGoodsList_Load(object sender, EventArgs e)
        {
            // Binding is deferred to Load so that the SelectDataSQL set up in InitUI is in place
            // before the first query runs.
            DgvListDataBind();
            ControlStyle controlStyle = new ControlStyle(this);
            controlStyle.SetStyle();
        }

        protected override void InitUI()
        {
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;
            this.dgvList.AutoGenerateColumns = false;
            this.dgvList.UniqueColumn = this.cID;
            this.dgvList.PageChanger = this.tsPageSplit;
            SelectDataSQL sql = new SelectDataSQL(DBTables.view_SaleOrderReturnList);
            // GetWhere is passed as a delegate, so the filter is rebuilt from the query control on
            // every bind or page change rather than fixed once here.
            sql.GetWhere = this.GetWhere;
            sql.OrderBy = "ActDate desc,FNo desc";
            this.dgvList.SelectDataSQL = sql;
            this.dgvList.ExportExcelName = this.labtitle.Text;
            this.qSaleReturn.DataBind();
            // GetWhere already applies its own InStockProcess condition to every query.
            this.qSaleReturn.SetInStockProcessVisible(false);
        }

        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        #endregion

        #region 数据接收

        /// <summary>
        /// 接收消息
        /// </summary>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Only InOutStockRefresh triggers a rebind; all other messages are ignored.
            switch ((int)msg)
            {
                case (int)EventMsgs.InOutStockRefresh:
                    this.DgvListDataBind();
                    break;
            }
        }

        #endregion

        #region 查询

        protected override string GetWhere()
        {
            // With an empty query control the filter is just "InStockProcess<>2"; otherwise the
            // control's conditions are appended after " and ".
            string where = string.Format("InStockProcess<>{0}", 2);
            string qwhere = this.qSaleReturn.GetWhere();
            if (!string.IsNullOrEmpty(qwhere))
            {
                where += " and " + qwhere;
            }
            return where;
        }

        #endregion

        #region 明细

        public override void OpenDetailWindow()
        {
        }

        /// <summary>
        /// 打开销售退货入库
        /// </summary>
        private void OpenModifyWindow()
        {
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                // The ID of the selected row is passed to SaleReturnInModify.
                double selectid = this.dgvList.GetSelectID();
                GlobalData.MainForm.OpenWindow(new SaleReturnInModify(selectid));
            }
        }

        #endregion

        #region UI相关事件

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == this.cNo.Index && this.dgvList.GetSelectedRowIndex() > -1)
                {
                    this.OpenModifyWindow();
                }
                else if (e.ColumnIndex == this.cSaleOrderNo.Index)
                {
                    // The link column shows the order number, but the dialog is opened with the
                    // hidden cSaleOrderID value from the clicked row.
                    OpenDialog.SaleOrderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cSaleOrderID.Name].Value.ToString()));
                }
                else if (e.ColumnIndex == this.cMemberNo.Index)
                {
                    OpenDialog.MemberDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cMemberID.Name].Value.ToString()));
                }
            }
        }

        private void butInStock_Click(object sender, EventArgs e)
        {
            this.OpenModifyWindow();
        }

        #endregion
    }
}
