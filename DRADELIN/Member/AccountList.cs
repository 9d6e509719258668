/*
 * Shows member accounts from the V_Member view as a paged grid that can be exported to Excel,
 * filtered by the embedded member query control and sorted by balance. Each constructor runs
 * InitializeComponent, then InitUI, which gives the grid a SelectDataSQL whose WHERE clause comes
 * from GetWhere. Rows are first loaded in the Load handler and reloaded when GetMsg receives a
 * save, delete, close, return-money or in-money message. Clicking the number, points or balance
 * cell opens a member dialog, the points detail list or the account detail list. The toolbar opens
 * the top-up and account-adjust dialogs modally.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib;
using DRADELIN.Global;
using DRADELIN.ClassLib;
using DRADELIN.QueryLib;


namespace DRADELIN.Member
{
    /// <summary>
    /// 会员账户列表类
    /// </summary>
    public partial class AccountList : ListForm
    {
        public AccountList()
        {
            InitializeComponent();
            // InitUI must follow InitializeComponent, because it wires up controls that the
            // designer code creates.
            InitUI();
            memberInfoForQuery.DataBind();
        }

        /// <summary>
        /// 显示已经设定好条件数据并查询的列表
        /// </summary>
        /// <param name="q_Member"></param>
        public AccountList(QueryLib.Q_Member q_Member)
        {
            InitializeComponent();
            InitUI();
            // Fills the query control with the supplied conditions instead of calling DataBind.
            // GetWhere reads that control, so the first load in AccountList_Load is already
            // filtered by them.
            this.memberInfoForQuery.ShowData(q_Member);
        }

        private void AccountList_Load(object sender, EventArgs e)
        {
            // Loading happens here rather than in the constructors, after InitUI has installed the
            // SQL builder and the query conditions are set.
            DgvListDataBind();
            DRADELIN.ClassLib.ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        /// <summary>
        /// 初始ui
        /// </summary>
        protected override void InitUI()
        {
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            butReset.ResetPanel = panelQuery;
            this.dgvList.AutoGenerateColumns = false;
            // The hidden cId column, bound to the ID field, is the grid's unique column.
            this.dgvList.UniqueColumn = cId;
            this.dgvList.PageChanger = tsPageSplit;
            SelectDataSQL s = new SelectDataSQL(DBTables.V_Member);
            s.GetWhere = new GetWhereEvt(this.GetWhere);
            // Puts the largest balance first and breaks ties by member number FNo.
            s.OrderBy = "CAccountMoney desc,FNo";
            dgvList.SelectDataSQL = s;
            // The Excel export name is taken from the title label text.
            dgvList.ExportExcelName = labtitle.Text;
        }

        /// <summary>
        /// 绑定Dgv
        /// </summary>
        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }

        /// <summary>
        /// 响应消息
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="obj"></param>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Any message not listed leaves the grid as it is.
            switch (msg)
            {
                case EventMsgs.AfterDeleteData:
                case EventMsgs.AfterSave:
                case EventMsgs.AfterCloseForm:
                case EventMsgs.AfterReturnMoney:
                case EventMsgs.AfterInMoney:
                    DgvListDataBind();
                    break;
            }
        }

        /// <summary>
        /// 获得查询条件
        /// </summary>
        /// <returns></returns>
        protected override string GetWhere()
        {
            // Starting from "1=1" lets the query control's fragment be appended as is. An empty
            // fragment leaves "1=1", which selects every row of the view.
            string where = "1=1";
            where += memberInfoForQuery.GetWhere();
            return where;
        }

        /// <summary>
        /// 打开明细窗口
        /// </summary>
        public override void OpenDetailWindow()
        {
            // An index of -1 means no row is selected, so nothing opens.
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                int FID = dgvList.GetSelectID();
                GlobalData.MainForm.OpenWindow(new AccountDetailList(FID));
            }
        }

        /// <summary>
        /// 打开调整账户窗口
        /// </summary>
        private void OpenModifyWindow()
        {
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                int FID = dgvList.GetSelectID();
                // Member number and name are read from the current row by column name and handed
                // to the dialog together with the ID.
                AccountModify M = new AccountModify(FID,
                                        this.dgvList.CurrentRow.Cells[cNo.Name].Value.ToString(),
                                        this.dgvList.CurrentRow.Cells[cName.Name].Value.ToString());
                M.ShowDialog(this);
            }
        }

        /// <summary>
        /// 设置背景颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex > -1 && e.RowIndex <= dgvList.Rows.Count - 1)
            {
                int IsLock = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cIsLock.Name].Value.ToString());
                if (IsLock == 1)
                {
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = SystemConfig.Colors.Locked;
                }
            }
        }

        /// <summary>
        /// 打开账户调整窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbAccountManager_Click(object sender, EventArgs e)
        {
            OpenModifyWindow();
        }

        /// <summary>
        /// 判断打开何种窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives RowIndex -1 and is ignored.
            if (e.RowIndex > -1)
            {

                if (e.ColumnIndex == this.cNo.Index)
                {
                    // Only the number column re-checks the selection before opening the member
                    // dialog. The points column passes GetSelectID directly.
                    if (dgvList.GetSelectedRowIndex() > -1)
                    {
                        OpenDialog.MemberDlg(dgvList.GetSelectID());
                    }
                }
                else if (e.ColumnIndex == cPoint.Index)
                {
                    GlobalData.MainForm.OpenWindow(new PointDetailList(dgvList.GetSelectID()));
                }
                else if (e.ColumnIndex == cAccontMoney.Index)
                {
                    OpenDetailWindow();
                }
            }
        }

        /// <summary>
        /// 充值金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butInMoney_Click(object sender, EventArgs e)
        {
            // With a row selected, the top-up dialog opens for that member's ID. Otherwise its
            // parameterless constructor is used.
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                int FID = dgvList.GetSelectID();
                InMoneyModify M = new InMoneyModify(FID);
                M.ShowDialog(this);
            }
            else
            {
                InMoneyModify M = new InMoneyModify();
                M.ShowDialog(this);
            }
        }
    }
}
