/*
 * Shows a paged, read-only grid of stock-in detail rows, filtered by a stock-in query panel and a
 * goods query panel. InitUI points the grid at a SelectDataSQL over DBTables.PIN whose where
 * clause comes from GetWhere, so every DgvListDataBind reruns the query with the panels' current
 * criteria. Data loads when the form loads and again on each UpdatePurchaseIn message. Link
 * columns open the related stock-in, provider, purchase order or goods window, using ids kept in
 * hidden columns.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using DRADELIN.Global;
using VELRODEX.Core.ControlLib.ButtonEx;
using DRADELIN.QueryLib;
using DRADELIN.QueryLib.UI;
using DRADELIN.ClassLib;

namespace DRADELIN.InOutStock
{
    public partial class PurchaseInDetailList : ListForm
    {
        #region 构造函数

        public PurchaseInDetailList()
        {
            InitializeComponent();
            InitUI();

            // With no preset criteria, each query panel binds its own data; the other constructor
            // fills the panels from a given query instead.
            goodsInfoForQuery.DataBind();
            purchaseInForQuery.DataBind();
        }

        public PurchaseInDetailList(Q_PurchaseIn q_PurchaseIn)
        {
            InitializeComponent();
            InitUI();

            goodsInfoForQuery.ShowData(q_PurchaseIn.Q_Goods);

            purchaseInForQuery.ShowData(q_PurchaseIn);

            
        }

        #endregion

        protected override void InitUI()
        {
            closeQueryPanel1.QueryPanel = panelTop;
            butReset.ResetPanel = panelQuery;

            dgvList.AutoGenerateColumns = false;
            // The designer marks every column as non-system; here the hidden id columns and the
            // goods name are switched to system columns.
            cID.IsSystemColumn = true;
            cInOutStockID.IsSystemColumn = true;
            cGoodsID.IsSystemColumn = true;
            cGoodsName.IsSystemColumn = true;
            cPurchaseOrderID.IsSystemColumn = true;
            cProviderID.IsSystemColumn = true;

            dgvList.HaveGoodsColumn = true;
            dgvList.UniqueColumn = cID;

            cPurchaseQuantity.IsAmountValue = true;
            cQuantity.IsAmountValue = true;
            cInStockMoney.IsAmountValue = true;

            dgvList.PageChanger = tsPageSplit;

            SelectDataSQL s = new SelectDataSQL(DBTables.PIN);
            // GetWhere is assigned as a delegate, so the filter is read at each bind rather than
            // fixed now; rows come newest stock-in date first, then by stock-in number descending.
            s.GetWhere = GetWhere;
            s.OrderBy = "ActDate desc,FNo desc";

            dgvList.SelectDataSQL = s;


            dgvList.ExportExcelName = labtitle.Text;

        }

        private void PurchaseInList_Load(object sender, EventArgs e)
        {
            DgvListDataBind();

            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.UpdatePurchaseIn)
            {
                DgvListDataBind();
            }
        }

        protected override string GetWhere()
        {
            string where = purchaseInForQuery.GetWhere();
            where += goodsInfoForQuery.GetGoodsWhere();

            return where;
        }

        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }

        public override void OpenDetailWindow()
        {
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                // Takes the hidden stock-in header id, not the detail id in cID, so the window
                // shows the whole stock-in document.
                int id = Convert.ToInt32(dgvList.Rows[dgvList.CurrentRow.Index].Cells[cInOutStockID.Name].Value);
                GlobalData.MainForm.OpenWindow(new PurchaseInInfo(id));
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored; each link column opens the record
            // whose id sits in its matching hidden column.
            if (e.RowIndex > -1 && dgvList.GetSelectedRowIndex() > -1)
            {
                if (e.ColumnIndex.Equals(cNo.Index))
                {

                    OpenDetailWindow();
                }
                else if (e.ColumnIndex.Equals(cProviderName.Index))
                {
                    OpenDialog.ProviderDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cProviderID.Name].Value));
                }
                else if (e.ColumnIndex.Equals(cPurchaseOrderNo.Index))
                {
                    OpenDialog.PurchaseOrderDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cPurchaseOrderID.Name].Value));
                }
                else if (e.ColumnIndex.Equals(cGoodsNo.Index))
                {
                    OpenDialog.GoodsDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cGoodsID.Name].Value));
                }
            }
        }


    }
}
