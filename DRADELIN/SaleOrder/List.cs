/*
 * Shows sale orders in a paged, read-only grid with a collapsible query panel. InitUI builds the
 * grid's select statement, whose filter comes from GetWhere: a fixed bill-type condition followed
 * by the conditions from the qSaleOrder control. The grid loads on form load and reloads when
 * GetMsg receives one of three messages. Clicking an order number opens the order's detail window,
 * clicking a member number opens the member dialog, and the toolbar opens new-order and sale-cost
 * windows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.Global;
using VELRODEX.Core.ControlLib.DgvEx;
using DRADELIN.ControlLib;
using DRADELIN.ClassLib;

namespace DRADELIN.SaleOrder
{
    public partial class List : ListForm
    {
        #region 初始化
        public List()
        {
            InitializeComponent();
            InitUI();
        }
        public List(DRADELIN.QueryLib.Q_SaleOrder q_SaleOrder)
        {
            InitializeComponent();
            InitUI();
            // InitUI has already bound qSaleOrder, so the preset conditions go into a bound
            // control; the grid queries with them later, in List_Load.
            this.qSaleOrder.SetQuery(q_SaleOrder);
        }
        private void List_Load(object sender, EventArgs e)
        {
            DgvListDataBind();
            DRADELIN.ClassLib.ControlStyle s = new DRADELIN.ClassLib.ControlStyle(this);
            s.SetStyle();
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        protected override void InitUI()
        {
            this.closeQueryPanel1.QueryPanel = panelTop;
            this.butReset.ResetPanel = panelQuery;
            this.cID.IsSystemColumn = true;
            this.cMemberID.IsSystemColumn = true;
            // Only the designer columns are shown, each mapped to its field through
            // DataPropertyName.
            this.dgvList.AutoGenerateColumns = false;
            this.cPriceAmount.IsAmountValue = true;
            this.cFinalPrice.IsAmountValue = true;
            // Replaces the Money text type that the designer set for this column.
            this.cHavePayMoney.TextType = TextType.Number;
            this.cHavePayMoney.IsAmountValue = true;
            this.cSaleCostMoney.IsAmountValue = true;
            this.dgvList.UniqueColumn = cID;
            this.dgvList.PageChanger = tsPageSplit;

            this.dgvList.SelectDataSQL = new SelectDataSQL(DBTables.AmtBillMast);
            dgvList.SelectDataSQL.GetWhere = new GetWhereEvt(GetWhere);
            // Newest sale date first; rows on the same date are ordered by order number,
            // descending.
            dgvList.SelectDataSQL.OrderBy = "ActDate desc,FNo desc";
            dgvList.ExportExcelName = this.labtitle.Text;
            qSaleOrder.DataBind();
        }
        /// <summary>
        /// 重写方法
        /// </summary>
        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }
        /// <summary>
        /// 重写方法
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="obj"></param>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.EmployeeNumeric || msg == EventMsgs.SaleOrderClose|| msg == EventMsgs.AddSign)
            {
                DgvListDataBind();
            }
        }
        #endregion

        #region 查询
        protected override string GetWhere()
        {
            string w = "BillType='" + BillTypes.InStock + "'";
            // The control's text is appended with no separator, so it must be empty or begin with
            // its own connector.
            w += qSaleOrder.GetWhere();
            return w;
        }
        #endregion

        #region 明细

        /// <summary>
        /// 打开明细窗体
        /// </summary>
        public override void OpenDetailWindow()
        {
            // Does nothing when no row is selected.
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                int selectID = dgvList.GetSelectID();
                GlobalData.MainForm.OpenWindow(new SaleOrder.Info(selectID));
            }
        }
        #endregion

        #region 修改

        private void OpenModifyWindow()
        {
            GlobalData.MainForm.OpenWindow(new SaleOrder.Modify());
        }

        private void butNew_Click(object sender, EventArgs e)
        {
            OpenModifyWindow();
        }
        #endregion
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == this.cNo.Index)
                { 
                    if (this.dgvList.GetSelectedRowIndex() > -1)
                    {
                        OpenDetailWindow();
                    }
                }
                else if (e.ColumnIndex == this.cMemberNo.Index)
                {
                    // Reads the hidden MemberID cell of the clicked row, not the selected row, and
                    // converts its text to an integer.
                    OpenDialog.MemberDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cMemberID.Name].Value.ToString()));
                }
            }
        }
        
        private void tsbAddCost_Click(object sender, EventArgs e)
        {
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                int selectID = dgvList.GetSelectID();
                // The selected order's ID becomes the cost window's first argument.
                SaleCostModify dlg = new SaleCostModify(selectID,0);
                GlobalData.MainForm.OpenDailog(dlg);
            }
        }
    }
}
