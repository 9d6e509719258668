/*
 * Shows a dialog listing one provider's undeleted purchase orders that still have an unpaid
 * balance, filtered by order number and date range. GetWhere builds the query each time the grid
 * binds. Clicking a number cell passes that order to the AddPurchaseOrder callback. When the
 * callback accepts it, its ID is added to _idStr, so later queries leave it out as well.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;

namespace DRADELIN.PurchaseOrder
{
    /// <summary>
    /// 进货付款时选择供应商未付清的进货单，点击单号交给付款单
    /// </summary>
    public partial class GetPurchaseOrderForPay : ListForm
    {
        /// <summary>
        /// 选中的进货单交给调用者
        /// </summary>
        public AddPurchaseOrderInfo AddPurchaseOrder;

        /// <summary>
        /// Set once in the constructor and used in every query.
        /// </summary>
        private int _providerID;
        /// <summary>
        /// Comma-separated IDs to exclude from the list; it starts from the caller and grows as
        /// orders are handed over.
        /// </summary>
        private string _idStr;

        /// <param name="providerID">供应商</param>
        /// <param name="providerName">供应商名称</param>
        /// <param name="idStr">付款单上已有的进货单ID，逗号分隔</param>
        public GetPurchaseOrderForPay(int providerID, string providerName, string idStr)
        {
            InitializeComponent();
            _providerID = providerID;
            _idStr = idStr;
            this.Text = this.labtitle.Text + "：" + providerName;
            InitUI();
        }

        protected override void InitUI()
        {
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;
            this.cTotalMoney.IsAmountValue = true;
            this.cInStockMoney.IsAmountValue = true;
            this.cHavePayMoney.IsAmountValue = true;

            this.dgvList.AutoGenerateColumns = false;
            this.cID.IsSystemColumn = true;
            this.dgvList.UniqueColumn = this.cID;
            this.dgvList.PageChanger = this.tsPageSplit;

            // The grid reads the view sorted by date, then number, and calls GetWhere for its
            // filter on each bind.
            SelectDataSQL selectSql = new SelectDataSQL(DBTables.V_PurchaseOrder);
            selectSql.GetWhere = new GetWhereEvt(this.GetWhere);
            selectSql.OrderBy = "ActDate,FNo";
            this.dgvList.SelectDataSQL = selectSql;
            this.dgvList.ExportExcelName = this.labtitle.Text;
        }

        private void GetPurchaseOrderForPay_Load(object sender, EventArgs e)
        {
            this.DgvListDataBind();
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        protected override string GetWhere()
        {
            // TotalMoney>HavePayMoney keeps only orders with money still owed.
            string where = "IsDel=0 and BillType='" + BillTypes.PurchaseOrder + "' and ProviderID=" + _providerID + " and TotalMoney>HavePayMoney";
            // 只有整数进入 SQL
            string ids = string.Join(",", (_idStr ?? "").Split(',')
                .Select(s => s.Trim())
                .Where(s => { int v; return int.TryParse(s, out v); }));
            // For example, " 3,x,7" gives "3,7"; a null or fully invalid list gives an empty
            // string and adds no exclusion clause.
            if (!string.IsNullOrEmpty(ids))
            {
                where += " and ID not in(" + ids + ")";
            }
            // Doubling single quotes keeps the typed text inside the SQL string literal.
            if (this.tNo.IsNotEmpty())
            {
                where += " and FNo like '%" + this.tNo.Text.Replace("'", "''") + "%'";
            }
            // Both date bounds are inclusive and each applies only when set.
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
        }

        /// <summary>
        /// 把选中的进货单交给付款单；交出的进货单从列表中去掉
        /// </summary>
        public override void OpenDetailWindow()
        {
            int rIndex = this.dgvList.GetSelectedRowIndex();
            // A negative index means no row is selected; with no subscriber there is nowhere to
            // send the order.
            if (rIndex < 0 || this.AddPurchaseOrder == null)
            {
                return;
            }
            int id = this.dgvList.GetSelectID();
            // Only an accepted order is recorded and removed, e.g. _idStr "5" and id 9 become
            // "5,9", so rebinding will not list it again.
            if (this.AddPurchaseOrder(new V_PurchaseOrderBLL().GetModelByID(id)))
            {
                _idStr = string.IsNullOrEmpty(_idStr) ? id.ToString() : _idStr + "," + id;
                this.dgvList.Rows.RemoveAt(rIndex);
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header; only clicks on the number column hand over an order.
            if (e.RowIndex > -1 && e.ColumnIndex == this.cNo.Index)
            {
                this.OpenDetailWindow();
            }
        }
    }
}
