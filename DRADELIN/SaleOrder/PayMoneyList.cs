/*
 * Shows sales settlement records in a paged, read-only grid filtered by the qPaySaleOrder query
 * control. InitUI connects the collapsible query panel, reset button, pager and amount columns,
 * and gives the grid a select on DBTables.PrimaryTable whose where clause comes from GetWhere at
 * fetch time. The Load event does the first fetch and applies ControlStyle, and GetMsg refetches
 * after a SaveSuccess message. Clicking a number, member or sale order link cell opens the
 * matching dialog for that row.
 */
using System;
using System.Windows.Forms;
using DRADELIN.ClassLib;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.QueryLib;
using DRADELIN.Global;

namespace DRADELIN.SaleOrder {
    /// <summary>
    /// 销售结账主界面.
    /// </summary>
    public partial class PayMoneyList : ListForm {

        /// <summary>
        /// 构造方法1.
        /// </summary>
        public PayMoneyList() {
            // InitializeComponent must run first, because InitUI uses the controls it creates.
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// 构造方法2.
        /// </summary>
        public PayMoneyList(Q_PaySaleOrder q_PaySaleOrder) {
            InitializeComponent();
            InitUI();
            // This runs after InitUI, so the preset comes after the query control's DataBind and
            // is already set when Load does the first fetch.
            this.qPaySaleOrder.SetQuery(q_PaySaleOrder);
        }

        #region 事件

        /// <summary>
        /// 加载事件.
        /// </summary>
        private void PayMoneyList_Load(object sender, EventArgs e) {
            this.DgvListDataBind();
            ControlStyle c = new ControlStyle(this);
            c.SetStyle();
        }

        #endregion

        #region 界面设置

        /// <summary>
        /// 初始化界面.
        /// </summary>
        protected override void InitUI() {
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = panelQuery;
            this.cSaleOrderMoney.IsAmountValue = true;
            this.cPayMoneyAmount.IsAmountValue = true;
            this.cAccountMinus.IsAmountValue = true;
            this.dgvList.AutoGenerateColumns = false;
            // The hidden cID column identifies rows, and tsPageSplit pages through the results.
            this.dgvList.UniqueColumn = this.cID;
            this.dgvList.PageChanger = tsPageSplit;
            SelectDataSQL selectSql = new SelectDataSQL(DBTables.PrimaryTable);
            // GetWhere is passed as a callback, so each fetch reads the current query criteria;
            // results are sorted newest ActDate first, with ties broken by FNo descending.
            selectSql.GetWhere = new GetWhereEvt(this.GetWhere);
            selectSql.OrderBy = "ActDate desc,FNo desc";
            this.dgvList.SelectDataSQL = selectSql;
            dgvList.ExportExcelName = labtitle.Text;
            this.qPaySaleOrder.DataBind();
        } 

        #endregion

        #region 列表

        /// <summary>
        /// 列表数据绑定.
        /// </summary>
        protected override void DgvListDataBind() {
            this.dgvList.DataBind();
        }

        #endregion

        #region GetMsg

        /// <summary>
        /// 接收消息函数.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="obj"></param>
        public override void GetMsg(EventMsgs msg, object obj) {
            // Only SaveSuccess triggers a refetch; every other message is ignored.
            if (msg == EventMsgs.SaveSuccess) {
                this.DgvListDataBind();
            }
        }

        #endregion

        #region 查询设置

        /// <summary>
        /// 返回where条件语句.
        /// </summary>
        protected override string GetWhere() {

            // The "1=1" base lets the query control's fragment be appended directly; with no
            // criteria entered, the clause stays "1=1" and matches every row.
            string where = "1=1";

            #region 查询设置

            where += this.qPaySaleOrder.GetWhere();

            #endregion
            return where;
        }

        #endregion

        #region 打开详细窗口

        /// <summary>
        /// 打开详细窗口.
        /// </summary>
        public override void OpenDetailWindow() {
            // An index of -1 means no row is selected, and then no dialog opens.
            if (this.dgvList.GetSelectedRowIndex() > -1) {
                int saleOrderID = this.dgvList.GetSelectID();
                PayMoneyInfo dlg = new PayMoneyInfo(saleOrderID);
                dlg.ShowDialog(this);
            }
        }

        #endregion

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e) {
            // A RowIndex of -1 is the header row, so header clicks do nothing.
            if (e.RowIndex > -1) {
                if (e.ColumnIndex == this.cNo.Index) {
                    if (this.dgvList.GetSelectedRowIndex() > -1) {
                        this.OpenDetailWindow();
                    }
                } else if (e.ColumnIndex == this.cMemberNo.Index) {
                    // The member ID comes from the hidden cMemberID cell of the clicked row, not
                    // from the selected row.
                    OpenDialog.MemberDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[cMemberID.Name].Value.ToString()));
                } else if (e.ColumnIndex == this.cSaleOrderNo.Index) {
                    OpenDialog.SaleOrderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[cSaleOrderID.Name].Value.ToString()));
                }
            }
        }
    }
}
