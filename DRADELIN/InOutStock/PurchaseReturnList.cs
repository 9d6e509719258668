/*
 * Shows purchase returns whose stock-out process is not yet completed, filtered by the query
 * control and paged, and opens each one for stock-out. The constructor calls InitUI, which ties
 * the grid to a PurchaseReturn query whose filter comes from GetWhere. Load then fills the grid. A
 * click on the return number or on the stock-out button opens the detail window. A click on an
 * order number or a provider opens a dialog, using the IDs in hidden columns.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using DRADELIN.QueryLib;
 
namespace DRADELIN.InOutStock
{
    /// <summary>
    /// 进货退货单列表
    /// </summary>
    public partial class PurchaseReturnList : ListForm
    {
        public PurchaseReturnList()
        {
            InitializeComponent();
            InitUI();
        }
        protected override void InitUI()
        {
            closeQueryPanel1.QueryPanel = panelTop;
            butReset.ResetPanel = panelQuery;
            dgvList.AutoGenerateColumns = false;
            // OpenDetailWindow reads the selected row's ID through this unique column, so it must
            // stay set.
            dgvList.UniqueColumn = cID;
            cProviderID.IsSystemColumn = true;
            cID.IsSystemColumn = true;

            qPurchaseReturn.DataBind();
            dgvList.PageChanger = tsPageSplit;
            SelectDataSQL sds = new SelectDataSQL(VELRODEX.Core.DBTables.PurchaseReturn);
            sds.GetWhere = GetWhere;
            // Newest return date first; returns on the same date are ordered by FNo, descending.
            sds.OrderBy = "ActDate desc,FNo desc";
            dgvList.SelectDataSQL = sds;
            
            dgvList.ExportExcelName = labtitle.Text;
        }

        private void PurchaseReturnList_Load(object sender, System.EventArgs e)
        {
            // Binding waits for Load so that the query InitUI attached in the constructor is
            // already in place.
            DgvListDataBind();
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }
        protected override string GetWhere()
        {
           // The query control's clause is appended with no separator, so when it is not empty it
           // must begin with its own connector.
           return "OutStockProcess<>" + EnumManager.EToS(Processes.Completed) + qPurchaseReturn.GetWhere();
        }

        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }

        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.UpdateData)
            {
                DgvListDataBind();
            }
        }
        public override void OpenDetailWindow()
        {
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                double FNo = dgvList.GetSelectID() ;
                GlobalData.MainForm.OpenWindow(new PurchaseReturnOutModify(FNo));
            }
        }
        private void dgvList_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == cNo.Index)
                {
                    OpenDetailWindow();
                }
                else if (e.ColumnIndex == cPurcharseOrderNo.Index)
                {
                    OpenDialog.PurchaseOrderDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cPurchaseOrderID.Name].Value));
                }
                else if (e.ColumnIndex == cProviderName.Index)
                {
                    if (dgvList.GetSelectedRowIndex() > -1)
                        OpenDialog.ProviderDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cProviderID.Name].Value));
                }
            }
        }

        private void butOutStock_Click(object sender, System.EventArgs e)
        {
            OpenDetailWindow();
        }
    }
}
