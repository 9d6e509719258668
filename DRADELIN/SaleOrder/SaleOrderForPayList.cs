/*
 * Shows sale orders whose payment process is not Taked, lets the user filter them and opens a
 * payment dialog for the chosen order. InitUI ties the grid to a paged query on VSaleOrder whose
 * where clause comes from GetWhere. The Load handler then binds the grid. GetMsg rebinds it when a
 * payment-completed or order-modified message arrives.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;

namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// 销售结账列表
    /// </summary>
    public partial class SaleOrderForPayList : ListForm
    {
        public SaleOrderForPayList()
        {
            InitializeComponent();
            // InitUI must run after InitializeComponent, because it uses the designer-built
            // controls.
            InitUI();
        }

        private void SaleOrderForPayList_Load(object sender, EventArgs e)
        {

            this.DgvListDataBind();
            ControlStyle style = new ControlStyle(this);
            style.SetStyle();

        }

        protected override void  InitUI()
        {
            closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;
            this.dgvList.AutoGenerateColumns = false;
            // The hidden cID column becomes the grid's unique column; the designer had left this
            // null.
            this.dgvList.UniqueColumn = this.cID;
            this.cPriceAmount.IsAmountValue = true;
            this.cFinalPrice.IsAmountValue = true;
            this.cHavePayMoney.IsAmountValue = true;
            this.dgvList.PageChanger = this.tsPageSplit;
            SelectDataSQL sql =new SelectDataSQL( DBTables.VSaleOrder);
            sql.GetWhere =new GetWhereEvt( GetWhere);
            // Newest sale date first, and the higher order number first on equal dates.
            sql.OrderBy = "ActDate desc,FNo desc";
            this.dgvList.SelectDataSQL = sql;
            this.dgvList.ExportExcelName = this.labtitle.Text;
            this.saleOrderInfoForQuery.DataBind();
        }

        protected override void DgvListDataBind()
        {
             this.dgvList.DataBind();
           
        }

        protected override string GetWhere()
        {
            // The query control's clause is appended straight after this base condition, with no
            // separator added here.
            string where = "PaymentProcess<>" + EnumManager.EToS(Processes.Taked);
            where += this.saleOrderInfoForQuery.GetWhere();
            return where;
        }

        public override void OpenDetailWindow()
        {
            // Nothing happens when no row is selected.
            if (dgvList.GetSelectedRowIndex() > -1)
            {
              
                double ID = dgvList.GetSelectID();
                PayMoneyModify frm =new PayMoneyModify(ID);
                frm.ShowDialog(this);
                
            }

        }

        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Any other message is ignored.
            if (msg == EventMsgs.PayMoneyCompleted || msg == EventMsgs.SaleOrderModify)
            {
                this.DgvListDataBind();
            }

        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // Only the order-number and member-number columns react to clicks.
                if (e.ColumnIndex == this.cNo.Index)
                {
                    if (this.dgvList.GetSelectedRowIndex() > -1)
                    {
                        this.OpenDetailWindow();
                       

                    }
                }
                if (e.ColumnIndex == this.cMemberNo.Index)
                {
                    // The member ID comes from the clicked row's hidden cMemberID cell, parsed as
                    // an integer.
                    DRADELIN.Global.OpenDialog.MemberDlg( Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cMemberID.Name].Value.ToString()));

                }
            }
        }

        private void butPaySaleOrder_Click(object sender, EventArgs e)
        {
            // Same path as clicking an order number, but it uses the row that is currently
            // selected.
            OpenDetailWindow();
        }

       
    }
}
