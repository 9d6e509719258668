/*
 * Lists stock initialization bills. InitUI points the grid at the V_InOutStock view through a
 * query object, whose GetWhere callback builds the filter from the query panel. The grid is first
 * bound on Load, after InitUI has set the query, and is rebound when a RefreshStockQuantity
 * message arrives. Clicking the number column or the new button opens a detail or modify window.
 */
using System;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;
using DRADELIN.Global;

namespace DRADELIN.StockManage
{
    /// <summary>
    /// 库存初始化单列表
    /// </summary>
    public partial class InitStockList : ListForm
    {
        public InitStockList()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it configures designer-created controls.
            InitUI();
        }

        protected override void InitUI()
        {
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;
            this.cPriceAmount.IsAmountValue = true;

            this.dgvList.AutoGenerateColumns = false;
            this.cID.IsSystemColumn = true;
            // cID is a hidden system column that serves as the row key read later by GetSelectID.
            this.dgvList.UniqueColumn = this.cID;
            this.dgvList.PageChanger = this.tsPageSplit;

            this.cbStock.DataBindWithIDAndFNameNoDefault(new StockBLL().GetDataWithOutLock());
            this.cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetData(""));

            SelectDataSQL selectSql = new SelectDataSQL(DBTables.V_InOutStock);
            selectSql.GetWhere = new GetWhereEvt(this.GetWhere);
            // Newest bills come first; FNo breaks ties between bills on the same date.
            selectSql.OrderBy = "ActDate desc,FNo desc";
            this.dgvList.SelectDataSQL = selectSql;
            this.dgvList.ExportExcelName = this.labtitle.Text;
        }

        private void InitStockList_Load(object sender, EventArgs e)
        {
            this.DgvListDataBind();
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        /// <summary>
        /// 初始化单由 InitStockBLL 以 BillTypes.Init 写入出入库单
        /// </summary>
        protected override string GetWhere()
        {
            // Deleted rows and other bill types are always excluded; each filled filter appends an
            // "and" clause. For example, number "A1" and stock value 3 add " and FNo like '%A1%'
            // and StockID=3".
            string where = "IsDel=0 and BillType='" + BillTypes.Init.ToString() + "'";
            // Single quotes in the typed number are doubled so they cannot end the SQL literal.
            if (this.tNo.IsNotEmpty())
            {
                where += " and FNo like '%" + this.tNo.Text.Replace("'", "''") + "%'";
            }
            if (this.cbStock.ValueIsEffect())
            {
                where += " and StockID=" + this.cbStock.Value;
            }
            if (this.cbActPsn.ValueIsEffect())
            {
                where += " and ActPsnID=" + this.cbActPsn.Value;
            }
            if (this.dateActDate.BeginValueIsEffect())
            {
                where += " and ActDate>=" + this.dateActDate.BeginDateToQuery();
            }
            if (this.dateActDate.EndValueIsEffect())
            {
                where += " and ActDate<=" + this.dateActDate.EndDateToQuery();
            }
            return where;
        }

        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Any other message is ignored.
            if (msg == EventMsgs.RefreshStockQuantity)
            {
                this.DgvListDataBind();
            }
        }

        public override void OpenDetailWindow()
        {
            // A value of -1 means no row is selected, so nothing opens.
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                GlobalData.MainForm.OpenWindow(new InitStockInfo(this.dgvList.GetSelectID()));
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so header clicks are skipped.
            if (e.RowIndex > -1 && e.ColumnIndex == this.cNo.Index)
            {
                this.OpenDetailWindow();
            }
        }

        private void butNew_Click(object sender, EventArgs e)
        {
            GlobalData.MainForm.OpenWindow(new InitStockModify());
        }
    }
}
