/*
 * Shows purchase-return outbound detail rows in a read-only, paged grid, filtered by an
 * outbound-stock query control and a goods query control. The constructors fill those query
 * controls, InitUI connects the grid to a SELECT over the outbound detail index, and the Load
 * handler runs the first query. The grid reads GetWhere through a delegate, so each bind uses the
 * current filter values. The form rebinds when a CloseForm message arrives, and clicks on link
 * columns open the related outbound, return, order, provider or goods window.
 */
using VELRODEX;
using System;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ControlLib;
using DRADELIN.Global;
using DRADELIN.QueryLib;
using DRADELIN.QueryLib.UI;
using DRADELIN.ClassLib;

namespace DRADELIN.InOutStock
{
    /// <summary>
    /// 进货退货出库明细列表
    /// </summary>
    public partial class PurchaseReturnOutDetailList : ListForm
    {
        /// <summary>
        /// 进货退货出库明细列表
        /// </summary>
        public PurchaseReturnOutDetailList()
        {
            // InitUI touches controls that InitializeComponent creates, so it must run second.
            InitializeComponent();
            InitUI();

            // The default constructor binds empty query controls, while the other constructor
            // fills them from a given query object.
            goodsInfoForQuery.DataBind();
            qPurchaseReturnOutStock.DataBind();
        }

        /// <summary>
        /// 进货退货出库明细列表
        /// </summary>
        public PurchaseReturnOutDetailList(Q_PurchaseReturnOut q_PurchaseReturnOut)
        {
            InitializeComponent();
            InitUI();

            // The goods filter comes from the same query object's Q_Goods, so a null
            // q_PurchaseReturnOut throws here.
            qPurchaseReturnOutStock.ShowData(q_PurchaseReturnOut);
            goodsInfoForQuery.ShowData(q_PurchaseReturnOut.Q_Goods);

        }


        /// <summary>
        /// 初始化UI
        /// </summary>
        protected override void InitUI()
        {
            // The collapse strip hides and shows panelTop, and the reset button clears the inputs
            // inside panelQuery.
            closeQueryPanel1.QueryPanel = panelTop;
            butReset.ResetPanel = panelQuery;

            // With auto-generation off, only the designer columns appear, each bound through its
            // DataPropertyName.
            dgvList.AutoGenerateColumns = false;
            cID.IsSystemColumn = true;
            cInOutStockID.IsSystemColumn = true;
            cGoodsID.IsSystemColumn = true;
            cGoodsName.IsSystemColumn = true;
            cPurchaseOrderID.IsSystemColumn = true;
            cProviderID.IsSystemColumn = true;
            cPurchaseReturnID.IsSystemColumn = true;

            dgvList.HaveGoodsColumn = true;
            // cID is the grid's unique column; the hidden ID columns flagged above stay bound so
            // click handlers can read them.
            dgvList.UniqueColumn = cID;

            cPurchaseReturnQuantity.IsAmountValue = true;
            cQuantity.IsAmountValue = true;
            cInStockMoney.IsAmountValue = true;

            dgvList.PageChanger = tsPageSplit;
            // Rows are listed newest ActDate first, and rows with the same date fall back to FNo
            // descending.
            SelectDataSQL sql = new SelectDataSQL(DBTables.PurchaseReturnItemOutIndex);
            sql.GetWhere = this.GetWhere;
            sql.OrderBy = "ActDate desc,FNo desc";
            dgvList.SelectDataSQL = sql;
            dgvList.ExportExcelName = labtitle.Text;
        }

        /// <summary>
        /// 窗体加载时绑定列表数据并设置控件样式
        /// </summary>
        private void PurchaseReturnOutDetailList_Load(object sender, EventArgs e)
        {
            // The first query runs here, after the constructor has filled the query controls, so a
            // prefilled filter applies immediately.
            DgvListDataBind();
            ControlStyle csc = new ControlStyle(this);
            csc.SetStyle();
        }



        /// <summary>
        /// 消息传递的函数
        /// </summary>
        /// <param name="msg">消息标识</param>
        /// <param name="obj">消息内容</param>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Only CloseForm triggers a rebind; all other messages are ignored.
            if (msg == EventMsgs.CloseForm)
            {
                DgvListDataBind();
            }
        }

        /// <summary>
        /// 获取Where
        /// </summary>
        /// <returns>返回GetWhere</returns>
        protected override string GetWhere()
        {
            // The two fragments are appended with nothing between them, and two empty fragments
            // give an empty filter.
            string where = qPurchaseReturnOutStock.GetWhere();
            where += goodsInfoForQuery.GetGoodsWhere();

            return where;
        }

        /// <summary>
        /// DgvListDataBind
        /// </summary>
        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }


        /// <summary>
        /// 打开单据详细信息窗口
        /// </summary>
        public override void OpenDetailWindow()
        {
            // The outbound id comes from the hidden cInOutStockID cell of the current row, not
            // from the visible number.
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                int id = Convert.ToInt32(dgvList.Rows[dgvList.CurrentRow.Index].Cells[cInOutStockID.Name].Value);
                GlobalData.MainForm.OpenWindow(new PurchaseReturnOutInfo(id));
            }
        }




        /// <summary>
        /// 单元格单击事件，在这里判断是否打开相应的窗口
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means a header click, which is ignored.
            if (e.RowIndex > -1 && dgvList.GetSelectedRowIndex() > -1)
            {
                //若单击在单据的编号上则，则打开单据详细信息窗口
                if (e.ColumnIndex == this.cNo.Index)
                {
                    OpenDetailWindow();
                    return;
                }
                    //若单击在供应商名称上，则打开供应商信息
                else if (e.ColumnIndex == this.cProviderName.Index)
                {
                    // Each link column takes its key from a hidden ID column in the clicked row,
                    // here cProviderID.
                    OpenDialog.ProviderDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[this.cProviderID.Name].Value));
                    return;
                }
                    //若单击在进货单号上，则打开进货单信息
                else if (e.ColumnIndex == this.cPurchaseOrderNo.Index)
                {
                    OpenDialog.PurchaseOrderDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[this.cPurchaseOrderID.Name].Value));
                    return;
                }
                    
                    //若单击在物品编号上，则打开物品信息
                else if (e.ColumnIndex == this.cGoodsNo.Index)
                {
                    OpenDialog.GoodsDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[this.cGoodsID.Name].Value));
                    return;
                }

                //若单击在退货单号上，则打开退货单详细信息窗口
                else if (e.ColumnIndex == this.cPurchaseReturnNo.Index)
                {
                    // Unlike provider, order and goods, the return number opens a window in the
                    // main form rather than a dialog.
                    int id = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[this.cPurchaseReturnID.Name].Value);
                    GlobalData.MainForm.OpenWindow(new PurchaseOrder.PurchaseReturnInfo(id));
                }
                
            }
        }
    }
}
