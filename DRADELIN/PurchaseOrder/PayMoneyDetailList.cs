/*
 * Defines a paged, read-only list of purchase payment details with a query panel. Both
 * constructors run InitializeComponent and then InitUI, which depends on the designer controls and
 * gives the grid its paging bar, its key column and a SelectDataSQL on View_PayMoney that calls
 * GetWhere on every bind. The Load handler and the ReflushPage message both go through
 * DgvListDataBind, so each refresh re-reads the current filter controls. Clicking a link cell
 * reads one of the hidden ID columns and opens the matching payment window, purchase order dialog
 * or provider dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;

using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;


namespace DRADELIN.PurchaseOrder
{
    public partial class PayMoneyDetailList : ListForm
    {
        #region 初始化
        public PayMoneyDetailList()
        {
            InitializeComponent();

            InitUI();
        }

        /// <summary>
        /// 通过“进货单”打开“付款单据”的构造方法
        /// </summary>
        public PayMoneyDetailList(DRADELIN.QueryLib.Q_PayMoney q_PayMoney)
        {
            InitializeComponent();

            //初始化界面
            InitUI();

            //查询条件赋值
            if (q_PayMoney.ProviderID > 0)
            {
                // These filters are set before Load, so the first DataBind in the Load handler
                // already applies them.
                tProvider.SetProviderInfo(q_PayMoney.ProviderID);
            }
            if (q_PayMoney.PurchaseOrderIsEffect())
            {
                tPurchaseOrderNo.Text = q_PayMoney.PurchaseOrderNo;
            }
        }

        /// <summary>
        /// 界面Load事件
        /// </summary>
        private void PayMoneyList_Load(object sender, EventArgs e)
        {
            // Data is bound first, and the control style is applied afterwards.
            DgvListDataBind();

            //进行界面风格设置
            DRADELIN.ClassLib.ControlStyle cs = new DRADELIN.ClassLib.ControlStyle(this);
            cs.SetStyle();
        }

        /// <summary>
        /// 重写GetMsg方法，处理页面刷新消息
        /// </summary>
        /// <param name="msg">消息类型</param>
        /// <param name="obj">消息携带的参数</param>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Every other message type is ignored.
            if (msg == EventMsgs.ReflushPage)
            {
                DgvListDataBind();
            }
        }

        protected override void InitUI()
        {
            closeQueryPanel1.QueryPanel = panelTop;

            butReset.ResetPanel = panelQuery;

            dgvList.AutoGenerateColumns = false;
            // The hidden ID column serves as the grid's row key.
            dgvList.UniqueColumn = cID;

            // This overrides the false value the designer sets on these three money columns.
            this.cPurchaseMoney.IsAmountValue = true;
            this.cInStockMoney.IsAmountValue = true;
            this.cActMoney.IsAmountValue = true;

            dgvList.PageChanger = tsPageSplit;

            // Sorting puts the latest payment date first, and payments on the same date are
            // ordered by FNo descending.
            SelectDataSQL sql = new SelectDataSQL( DBTables.View_PayMoney);
            sql.GetWhere = new GetWhereEvt(this.GetWhere);
            sql.OrderBy = "ActDate desc,FNo desc";
            dgvList.SelectDataSQL = sql;

            dgvList.ExportExcelName = this.labtitle.Text;

            VELRODEX.BLL.PsnBLL psnBLL = new VELRODEX.BLL.PsnBLL();
            // The combo is filled from GetData("") with no default entry.
            cbActPsn.DataBindWithIDAndFNameNoDefault(psnBLL.GetData(""));

        }


        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }

        protected override string GetWhere()
        {
            // Starting with "1=1" lets every optional condition begin with " and". For example,
            // tNo "A'1" with nothing else filled yields "1=1 and FNo like '%A''1%' ", where the
            // doubled quote keeps the text inside the literal.
            string whereSql = "1=1";

            if (tNo.IsNotEmpty())
            {
                whereSql = whereSql + " and FNo like '%" + tNo.Text.Replace("'", "''") + "%' ";
            }

            if (tProvider.ValueIsEffect())
            {
                whereSql = whereSql + " and ProviderID=" + tProvider.Value.ToString() + " ";
            }

            if (cbActPsn.ValueIsEffect())
            {
                whereSql = whereSql + " and ActPsnID=" + cbActPsn.Value;
            }

            // Begin and end are checked separately, so a range with only one side filled still
            // filters.
            if (dateActDate.BeginValueIsEffect())
            {
                whereSql = whereSql + " and ActDate>=" + dateActDate.BeginDateToQuery();
            }
            if (dateActDate.EndValueIsEffect())
            {
                whereSql = whereSql + " and ActDate<=" + dateActDate.EndDateToQuery();
            }

            if (this.tPurchaseOrderNo.IsNotEmpty())
            {
                whereSql = whereSql + " and PurchaseOrderNo like '%" + tPurchaseOrderNo.Text.Replace("'", "''") + "%' ";
            }

            if (datPurchaseActDate.BeginValueIsEffect())
            {
                whereSql = whereSql + " and PurchaseOrderActDate>=" + datPurchaseActDate.BeginDateToQuery();
            }
            if (datPurchaseActDate.EndValueIsEffect())
            {
                whereSql = whereSql + " and PurchaseOrderActDate<=" + datPurchaseActDate.EndDateToQuery();
            }

            return whereSql;
        }
        #endregion

        /// <summary>
        /// 打开当前选择行所关联的进货单
        /// </summary>
        public override void OpenDetailWindow()
        {
            // This guard stops the method when no row is selected.
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                // The row comes from CurrentCell, and the ID comes from the hidden
                // cPayPurchaseOrderID column.
                int PayPurchaseOrderID = Convert.ToInt32(dgvList.Rows[dgvList.CurrentCell.RowIndex].Cells[cPayPurchaseOrderID.Name].Value);

                DRADELIN.Global.GlobalData.MainForm.OpenWindow(new DRADELIN.PurchaseOrder.PayMoneyInfo(PayPurchaseOrderID));
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1 and are skipped here.
            if (e.RowIndex > -1)
            {
                if (dgvList.GetSelectedRowIndex() > -1)
                {
                    if (e.ColumnIndex == cNo.Index)
                    {
                        //打开当前窗口
                        OpenDetailWindow();
                    }

                    if (e.ColumnIndex == cPurchaseOrderNo.Index)
                    {
                        // cPurchaseOrderID is bound to SourceBillID.
                        Int32 purchaseOrderID = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cPurchaseOrderID.Name].Value.ToString());

                        DRADELIN.Global.OpenDialog.PurchaseOrderDlg(purchaseOrderID);
                    }

                    if (e.ColumnIndex == cProviderName.Index)
                    {
                        Int32 providerID = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cProviderID.Name].Value.ToString());

                        DRADELIN.Global.OpenDialog.ProviderDlg(providerID);
                    }
                }
            }
        }

    }
}
