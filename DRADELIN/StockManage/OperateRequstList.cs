/*
 * Lists item requisition slips in a paged, read-only grid in one of two modes fixed at
 * construction. In out-stock mode, chosen only by passing 1 to the int constructor, New and Detail
 * are hidden, Out Stock is shown and slips whose out-stock process is finished are filtered out.
 * InitUI gives the grid a SelectDataSQL whose GetWhere delegate calls back into this form, so each
 * bind rebuilds the filter from the mode and the query panel. The grid is bound on Load and again
 * on a Refresh message. Clicking a slip number opens the detail or out-stock window for that row.
 */
using System;
using System.Windows.Forms;
using DRADELIN.Global;
using VELRODEX.Core;
using DRADELIN.ClassLib;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using DRADELIN.QueryLib.UI;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.ButtonEx;
using VELRODEX.Core.ControlLib.DgvEx;

namespace DRADELIN.StockManage
{
    public partial class OperateRequstList : ListForm
    {
        #region 窗体属性
        /// <summary>
        /// Set only by the int constructor, before InitUI runs. InitUI, List_Load, GetWhere and the
        /// cell click all read it; InitUI reads it once, so changing it later would not re-hide or
        /// re-show any buttons.
        /// </summary>
        private bool _bForOutStock = false;
        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton butRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butOutStock;
        private VELRODEX.Core.ControlLib.ToolStripEx.DetailToolStripButton butDetail;
        private System.Windows.Forms.ToolStripSeparator tssDetail;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panel5;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private System.Windows.Forms.Panel panel4;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit tsPageSplit;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelQuery;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ButtonEx.ResetButton butReset;
        private VELRODEX.Core.ControlLib.ButtonEx.QueryButton butQuery;
        private VELRODEX.Core.ControlLib.SeparateQueryPanel closeQueryPanel1;
        private System.Windows.Forms.Panel pantitle;
        private System.Windows.Forms.Label labtitle;
        private QOperateRequst qOperateRequst;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butNew;
        private System.Windows.Forms.ToolStripSeparator tssNew;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOutStockProcessText;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cReturnProcessText;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cIsCloseText;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateUserName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberID;
        #endregion

        #region 构造函数
        public OperateRequstList()
        {
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// Only the value 1 selects out-stock mode; any other value, such as 0 or 2, gives the same
        /// form as the parameterless constructor.
        /// </summary>
        public OperateRequstList(int forOutStock) //出库
        {
            InitializeComponent();
            if (forOutStock == 1)
            {
                _bForOutStock = true;
            }
            // Must follow the flag assignment, since InitUI reads _bForOutStock to choose which
            // buttons to hide and whether to extend the title.
            InitUI();
        }

        /// <summary>
        /// 带入查询条件，页面加载获取查询信息并自动查询(例如从查询统计表单打开后，自动查询)
        /// </summary>
        /// <param name="q_OperateRequst">操作请求查询</param>
        public OperateRequstList(DRADELIN.QueryLib.Q_SaleOrder q_OperateRequst)
        {
            InitializeComponent();
            InitUI();
            // Applied after InitUI, so the conditions are in place when List_Load first binds the
            // grid and GetWhere reads them.
            qOperateRequst.SetQuery(q_OperateRequst);
        }

        private void List_Load(object sender, EventArgs e)
        {
            // This first bind calls GetWhere through the SelectDataSQL set up in InitUI.
            DgvListDataBind();

            ControlStyle cs = new ControlStyle(this);
            // The style key is "1" in out-stock mode and empty otherwise.
            cs.SetStyle(_bForOutStock ? "1" : "");
        }

        #endregion

        #region 初始化
        protected override void InitUI()
        {
            // Links the collapse bar to the query area and the reset button to the condition
            // panel.
            closeQueryPanel1.QueryPanel = panelTop;
            butReset.ResetPanel = panelQuery;
            if (_bForOutStock)
            {
                butNew.Visible = false;
                tssNew.Visible = false;
                butDetail.Visible = false;
                labtitle.Text += "[领用出库]";
            }
            else
            {
                butOutStock.Visible = false;
            }
            dgvList.AutoGenerateColumns = false;
            // The hidden cID column, bound to ID, is the grid's unique column.
            dgvList.UniqueColumn = cID;
            dgvList.PageChanger = tsPageSplit;
            SelectDataSQL s = new SelectDataSQL(DBTables.OperateRequst);
            // A delegate rather than a fixed string, so edits made in the query panel apply on
            // every bind and page change.
            s.GetWhere = GetWhere;

            // Newest first; FNo orders slips that share the same ActDate.
            s.OrderBy = "ActDate desc,FNo desc";
            dgvList.SelectDataSQL = s;
            // Read after the title may have gained the out-stock suffix, so exports in that mode
            // carry the longer name.
            dgvList.ExportExcelName = labtitle.Text;

            qOperateRequst.DataBind();
           
        }
        #endregion

        #region 绑定
        /// <summary>
        /// 绑定datagridview
        /// </summary>
        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }
        #endregion

        /// <summary>
        /// Only Refresh is handled; every other message is ignored.
        /// </summary>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.Refresh)
            {
                this.DgvListDataBind();
            }
        }

        protected override string GetWhere()
        {
            // Every mode lists only slips of BillType RequstOrder; the query panel's conditions are
            // appended after this base clause, so they can narrow it but never lift it.
            string where = "IsDel=0 and BillType='" + BillTypes.RequstOrder + "'";
            // In out-stock mode the clause gains " and OutStockProcess<>" plus the EToS text of
            // Processes.Finish, so finished slips drop out of the list.
            if (_bForOutStock)
            {
                where += " and OutStockProcess<>" + EnumManager.EToS(Processes.Finish);
            }
            where += qOperateRequst.GetWhere();
            return where;
        }
        public override void OpenDetailWindow()
        {
            // An index of -1 means no row is selected, and then nothing opens.
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                int ID = dgvList.GetSelectID();
                GlobalData.MainForm.OpenWindow(new OperateRequstInfo(ID));
            }
        }
        private void OpenOutStockWindow()
        {
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                // Same guard as OpenDetailWindow, but the selected ID goes to the out-stock form
                // instead of the detail form.
                double ID = dgvList.GetSelectID();
                GlobalData.MainForm.OpenWindow(new DRADELIN.InOutStock.OperateRequstOutModify(ID));
            }
        }
        private void butNew_Click(object sender, EventArgs e)
        {
            GlobalData.MainForm.OpenWindow(new OperateRequstModify());
        }
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so only clicks on data cells in the slip-number link
            // column open a window.
            if (e.RowIndex > -1 && e.ColumnIndex==this.cNo.Index&&dgvList.GetSelectedRowIndex() > -1)                               
            {
                if (_bForOutStock)
                {
                    OpenOutStockWindow();
                    // The return keeps out-stock mode from also opening the detail window.
                    return;
                }
                OpenDetailWindow();

            }
        }
        /// <summary>
        /// This button is visible only in out-stock mode, where it does the same as clicking a slip
        /// number.
        /// </summary>
        private void butOutStock_Click(object sender, EventArgs e)
        {
            OpenOutStockWindow();
        }
    }
}
