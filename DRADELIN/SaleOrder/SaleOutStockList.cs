/*
 * Lists sale-out stock orders in a paged, read-only grid filtered by the query control, for
 * starting sales returns. Every grid load pulls its filter from the query control through
 * GetWhere. Clicking an order number, or the return button, opens a return-goods edit window for
 * the selected row's ID. Member and sale order number cells open their own dialogs. A
 * ReturnGoodsOrder message reloads the grid.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;

namespace DRADELIN.SaleOrder
{
    public partial class SaleOutStockList : ListForm
    {
        public SaleOutStockList()
        {
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// The sale order number is set only after InitUI has bound the query control. The grid
        /// picks it up on Load through GetWhere.
        /// </summary>
        public SaleOutStockList(string saleOrderNo)
        {
            InitializeComponent();
            InitUI();
            this.saleOutForQuery.SetSaleOrderNo(saleOrderNo);
        }

        protected override void InitUI()
        {
              this.closeQueryPanel1.QueryPanel = this.panelTop;
      this.butReset.ResetPanel = this.panelQuery;
      this.dgvList.AutoGenerateColumns = false;
      // The three hidden ID columns are flagged as system columns. cID is the unique column the
      // grid uses to identify rows.
      this.cID.IsSystemColumn       = true;
      this.cSaleOrderID.IsSystemColumn            = true;
      this.cMemberID.IsSystemColumn       = true;
      this.dgvList.UniqueColumn     = this.cID;
      this.dgvList.PageChanger      = this.tsPageSplit;
      this.dgvList.SelectDataSQL    = new SelectDataSQL(DBTables.V_SaleOutOrder);
      // Passing the method rather than a string makes each bind rebuild the filter from the
      // current query inputs.
      this.dgvList.SelectDataSQL.GetWhere = GetWhere;
      // Sorts newest out date first, and breaks ties by order number, highest first.
      this.dgvList.SelectDataSQL.OrderBy = "ActDate desc,FNo desc";
      this.dgvList.ExportExcelName  = this.labtitle.Text;
      this.saleOutForQuery.DataBind();
        
        }

        private void SaleOutList_Load(object sender, EventArgs e)
        {
            DgvListDataBind();
            ClassLib.ControlStyle style = new ClassLib.ControlStyle(this);
            style.SetStyle();
        }

        protected override string GetWhere()
        {
            return saleOutForQuery.GetWhere();
        }

        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        public override void GetMsg(VELRODEX.Core.EventMsgs msg, object obj)
        {
            switch (msg)
            {
                case VELRODEX.Core.EventMsgs.ReturnGoodsOrder:
                    DgvListDataBind();
                    break;
            }
        }

        public override void OpenDetailWindow()
        {
        }

        public void OpenModifyWindow()
        {
            // A value of -1 means no row is selected, so nothing opens.
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                DRADELIN.Global.GlobalData.MainForm.OpenWindow(new ReturnGoodsModify(Convert.ToDouble(this.dgvList.GetSelectID())));
            }
          
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is a header click, which is ignored.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == this.cNo.Index)
                {
                    OpenModifyWindow();
                }
                else if (e.ColumnIndex == this.cMemberNo.Index && this.dgvList.GetSelectedRowIndex() > -1)
                {
                    // The member ID comes from the hidden cMemberID cell of the clicked row.
                    DRADELIN.Global.OpenDialog.MemberDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cMemberID.Name].Value));
                }
                else if (e.ColumnIndex == this.cSaleOrderNo.Index && this.dgvList.GetSelectedRowIndex() > -1)
                {
                    DRADELIN.Global.OpenDialog.SaleOrderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cSaleOrderID.Name].Value));
                }

            }
        }

        private void butReturnGoods_Click(object sender, EventArgs e)
        {
            this.OpenModifyWindow();
        }
    }
}
