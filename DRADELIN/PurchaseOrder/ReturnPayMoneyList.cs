/*
 * Shows refunds recorded against purchase returns in a paged, read-only grid, filtered by the
 * query panel above it. InitUI gives the grid a SelectDataSQL over DBTables.ReturnPayMoney whose
 * where clause comes from GetWhere, so it must run before the Load handler makes the first
 * DgvListDataBind call. Clicking a link column opens the matching refund, provider, purchase order
 * or return order. A DataHaveChanged message rebinds the grid.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core;
using DRADELIN.Global;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;

namespace DRADELIN.PurchaseOrder
{
    public partial class ReturnPayMoneyList : ListForm
    {
        public ReturnPayMoneyList()
        {
            InitializeComponent();
            InitUI();
        }

        public ReturnPayMoneyList(string returnOrderNo)
        {
            InitializeComponent();
            InitUI();
            // The return order number is set after InitUI and before Load, so the first bind
            // already applies it as a partial match on SourceBillNo.
            this.tReturnOrderNo.Text = returnOrderNo;

        }

        private void InitAccountList_Load(object sender, EventArgs e)
        {

            DgvListDataBind();
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        protected override void InitUI()
        {

            // The close panel hides or shows panelTop, while Reset clears only panelQuery, so the
            // Query and Reset buttons themselves are left alone.
            closeQueryPanel1.QueryPanel = panelTop;
            this.butReset.ResetPanel = this.panelQuery;

            this.dgvList.AutoGenerateColumns = false;
            this.dgvList.UniqueColumn = this.cId;
            this.cActPrice.IsAmountValue = true;
            this.dgvList.PageChanger = this.tsPageSplit;

            SelectDataSQL sds = new SelectDataSQL(DBTables.ReturnPayMoney);
            sds.GetWhere = this.GetWhere;
            // Newest refund date first, and refunds on the same date are ordered by refund number.
            sds.OrderBy = "ActDate desc,FNo";
            this.dgvList.SelectDataSQL = sds;
            this.dgvList.ExportExcelName = this.labtitle.Text;

        }

        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        public override void GetMsg(EventMsgs msg, Object obj)
        {
            if (msg == EventMsgs.DataHaveChanged)
            {

                DgvListDataBind();

            }

        }

        protected override string GetWhere()
        {
            // "1=1" lets every filter below append with " and", whichever are set; with no filter
            // set the clause matches every row. Example: provider 7 and refund number A'1 give
            // "1=1 and ProviderID=7 and FNo like '%A''1%' ".
            string where = "1=1";
            if (this.tProvider.ValueIsEffect())
            {
                where += " and ProviderID=" + this.tProvider.Value;
            }

            if (dateActDate.BeginValueIsEffect())
            {
                where += " and ActDate>=" + dateActDate.BeginDateToQuery();
            }
            if (dateActDate.EndValueIsEffect())
            {
                where += " and ActDate<=" + dateActDate.EndDateToQuery();
            }

            if (this.dateAddDate.BeginValueIsEffect())
            {
                where += " and AddTime>=" + dateAddDate.BeginDateToQuery();
            }

            if (this.dateAddDate.EndValueIsEffect())
            {
                where += " and AddTime<=" + dateAddDate.EndDateToQuery();
            }

            // Text filters double each single quote so that the typed value stays inside the LIKE
            // literal.
            if (this.tNo.IsNotEmpty())
                where = where + " and FNo like '%" + tNo.Text.Replace("'", "''") + "%' ";

            if (this.tReturnOrderNo.IsNotEmpty())
                where = where + " and SourceBillNo like '%" + this.tReturnOrderNo.Text.Replace("'", "''") + "%' ";

            if (this.tPurchaseOrderNo.IsNotEmpty())
                where = where + " and PurchaseOrderNo like '%" + this.tPurchaseOrderNo.Text.Replace("'", "''") + "%' ";

            return where;
        }


        public override void OpenDetailWindow()
        {
            // Nothing opens when no row is selected.
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                int id = this.dgvList.GetSelectID();
                ReturnPayMoneyModify ipo = new ReturnPayMoneyModify(id);
                ipo.ShowDialog(this);
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so header clicks are ignored.
            if (e.RowIndex > -1 && this.dgvList.GetSelectedRowIndex() > -1)
            {
                // Each link column is paired with a hidden ID column, and that ID is read from the
                // clicked row before the target window opens.
                if (e.ColumnIndex == this.cNo.Index)
                {
                    OpenDetailWindow();
                }
                else if (e.ColumnIndex == this.cProviderNo.Index)
                {
                //打开供应商
                    int proID = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cProviderID.Name].Value.ToString());
                    OpenDialog.ProviderDlg(proID);

                }
                else if (e.ColumnIndex == this.cPurchaseOrderNo.Index)
                {
                    int pid = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cPurchaseOrderID.Name].Value.ToString());
                    OpenDialog.PurchaseOrderDlg(pid);

                }
                else if (e.ColumnIndex == this.cReturnOrderNo.Index)
                {
                    int rid = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cReturnOrderID.Name].Value.ToString());
                    // The return order opens in the main form's window host, not as a dialog like
                    // the provider and purchase order.
                    GlobalData.MainForm.OpenWindow( new PurchaseReturnInfo(rid)); 

                }

            }
        }

        private void butModify_Click(object sender, EventArgs e)
        {
            // Has the same effect as clicking the refund number on the selected row.
            OpenDetailWindow(); 
        }


    
    }
}
